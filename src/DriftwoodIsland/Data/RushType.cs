/*
 * Three rush modes numbered 0 to 2, used by VersionOverride.
 */
namespace DriftwoodIsland.Data
{
    public enum RushType
    {
        Normal = 0,
        Half = 1,
        Free = 2
    }
}
