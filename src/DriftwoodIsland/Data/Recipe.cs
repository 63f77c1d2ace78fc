/*
 * A Base with content text and a force-upgrade flag.
 */
namespace DriftwoodIsland.Data
{
    public class Recipe : Base
    {
        public string Content { get; set; }
        public bool ForceUpgrade { get; set; }
    }
}
