/*
 * A Location tied to a single Item.
 */
namespace DriftwoodIsland.Data
{
    public class Consume : Location
    {
        public Item Item { get; set; }
    }
}
