/*
 * A Recipe with a shop item type and a dependency string.
 */
namespace DriftwoodIsland.Data
{
    public class ShopItem : Recipe
    {
        public ShopItemType Type { get; set; }
        public string Dependency { get; set; }
    }
}
