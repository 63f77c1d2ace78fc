/*
 * A Location adding Discover and Search parts, a slot id and an ExploreType.
 */
namespace DriftwoodIsland.Data
{
    public class Explore : Location
    {
        public Discover Discover { get; set; }
        public Search Search { get; set; }
        public int SlotId { get; set; }
        public ExploreType Type { get; set; }
    }
}
