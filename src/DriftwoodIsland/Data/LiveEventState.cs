/*
 * Four event states numbered 0 to 3, with None first.
 */
namespace DriftwoodIsland.Data
{
    public enum LiveEventState
    {
        None = 0,
        Locked = 1,
        Active = 2,
        Completed = 3
    }
}
