/*
 * Two assignment kinds, Read and Write, valued 0 and 1.
 */
namespace DriftwoodIsland.Data
{
    public enum AssignmentType
    {
        Read = 0,
        Write = 1
    }
}
