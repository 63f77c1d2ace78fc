/*
 * A Slot that also keeps a Build in its legacy member.
 */
namespace DriftwoodIsland.Data
{
    public class CampSlot : Slot
    {
        public Build _LegacyBuild { get; set; }
    }
}
