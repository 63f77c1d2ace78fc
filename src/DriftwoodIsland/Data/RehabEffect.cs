/*
 * A death counter paired with a Duration, held by World.
 */
namespace DriftwoodIsland.Data
{
    public class RehabEffect
    {
        public int DeathCounter { get; set; }
        public Duration Duration { get; set; }
    }
}
