/*
 * An Amount bound to an Item, with a float chance.
 */
namespace DriftwoodIsland.Data
{
    public class ItemAmount : Amount
    {
        public Item Item { get; set; }
        public float Chance { get; set; }
    }
}
