/*
 * Three labor levels, None, Light and Heavy, valued 0 to 2.
 */
namespace DriftwoodIsland.Data
{
    public enum LaborType
    {
        None = 0,
        Light = 1,
        Heavy = 2
    }
}
