/*
 * A Base with an assignment, amount, duration, description, icon, cost lists and stories. Build,
 * Explore, Labor, Forage, Consume and Rehab derive from it.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Location : Base
    {
        public Assignment Assignment { get; set; }
        public Amount Amount { get; set; }
        public Duration Duration { get; set; }
        public DescriptionInfo DescriptionInfo { get; set; }
        public IconInfo IconInfo { get; set; }
        public List<ItemAmount> Cost { get; set; }
        public List<Story> Stories { get; set; }
        public List<ItemModifier> DynamicCost { get; set; }
    }
}
