/*
 * A lock flag, a float count and a blacklist flag.
 */
namespace DriftwoodIsland.Data
{
    public class Lock
    {
        public bool State { get; set; }
        public float Count { get; set; }
        public bool Blacklisted { get; set; }
    }
}
