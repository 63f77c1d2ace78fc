/*
 * A Recipe with an Amount and an int version.
 */
namespace DriftwoodIsland.Data
{
    public class Want : Recipe
    {
        public Amount Amount { get; set; }
        public int Version { get; set; }
    }
}
