/*
 * An index and an enabled flag, serialized as fields 1 and 2.
 */
namespace DriftwoodIsland.Data
{
    public class Tutorial
    {
        public int Index { get; set; }
        public bool Enabled { get; set; }
    }
}
