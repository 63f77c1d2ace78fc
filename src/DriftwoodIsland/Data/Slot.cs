/*
 * A Base with a position, a size and an int slot id; Camp and Map hold slots in int-keyed
 * dictionaries.
 */
namespace DriftwoodIsland.Data
{
    public class Slot : Base
    {
        public float PosX { get; set; }
        public float PosY { get; set; }
        public float SizeX { get; set; }
        public float SizeY { get; set; }
        public int SlotId { get; set; }
    }
}
