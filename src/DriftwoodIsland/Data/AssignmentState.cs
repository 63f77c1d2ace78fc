/*
 * Three assignment states with fixed numeric values 0 to 2.
 */
namespace DriftwoodIsland.Data
{
    public enum AssignmentState
    {
        Wonky = 0,
        External = 1,
        Completable = 2
    }
}
