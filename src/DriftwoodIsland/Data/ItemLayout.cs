/*
 * Two layout modes, Ordinal and SideScroll, valued 0 and 1.
 */
namespace DriftwoodIsland.Data
{
    public enum ItemLayout
    {
        Ordinal = 0,
        SideScroll = 1
    }
}
