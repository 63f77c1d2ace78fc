/*
 * A Modifier that refers to a single Item.
 */
namespace DriftwoodIsland.Data
{
    public class ItemModifier : Modifier
    {
        public Item Item { get; set; }
    }
}
