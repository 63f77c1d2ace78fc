/*
 * An Item tagged with a PartType.
 */
namespace DriftwoodIsland.Data
{
    public class Part : Item
    {
        public PartType Type { get; set; }
    }
}
