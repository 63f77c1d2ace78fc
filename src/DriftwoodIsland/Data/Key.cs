/*
 * An Item with a visibility flag.
 */
namespace DriftwoodIsland.Data
{
    public class Key : Item
    {
        public bool Visible { get; set; }
    }
}
