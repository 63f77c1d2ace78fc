/*
 * A level, id, visibility flag, build type and category, and an order number, used by Build.
 */
namespace DriftwoodIsland.Data
{
    public class Tier
    {
        public int Level { get; set; }
        public string Id { get; set; }
        public bool Visible { get; set; }
        public BuildType Type { get; set; }
        public BuildCategory Category { get; set; }
        public int Order { get; set; }
    }
}
