/*
 * Four exploration kinds numbered 0 to 3.
 */
namespace DriftwoodIsland.Data
{
    public enum ExploreType
    {
        Explore = 0,
        Hunt = 1,
        Pirates = 2,
        Friend = 3
    }
}
