/*
 * An Explore that also keeps a legacy MapSlot.
 */
namespace DriftwoodIsland.Data
{
    public class FriendExplore : Explore
    {
        public MapSlot _LegacySlot { get; set; }
    }
}
