/*
 * Four part kinds numbered 0 to 3, with None first.
 */
namespace DriftwoodIsland.Data
{
    public enum PartType
    {
        None = 0,
        Button = 1,
        Bush = 2,
        Grass = 3
    }
}
