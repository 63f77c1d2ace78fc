/*
 * A flag and a cost for half rush, an engine flag, and a RushType.
 */
namespace DriftwoodIsland.Data
{
    public class VersionOverride
    {
        public bool UseHalfRushCost { get; set; }
        public int HalfRushCost { get; set; }
        public bool UseSteamEngine { get; set; }
        public RushType RushType { get; set; }
    }
}
