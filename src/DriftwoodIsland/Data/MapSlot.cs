/*
 * A Slot that also keeps an Explore as legacy data.
 */
namespace DriftwoodIsland.Data
{
    public class MapSlot : Slot
    {
        public Explore _LegacyExplore { get; set; }
    }
}
