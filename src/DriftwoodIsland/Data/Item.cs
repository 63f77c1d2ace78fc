/*
 * A Base with amount, duration, description, icon and layout; Resource, Food, Tool, Hat and other
 * item kinds derive from it.
 */
namespace DriftwoodIsland.Data
{
    public class Item : Base
    {
        public Amount Amount { get; set; }
        public Duration Duration { get; set; }
        public DescriptionInfo DescriptionInfo { get; set; }
        public IconInfo IconInfo { get; set; }
        public ItemLayout Layout { get; set; }
    }
}
