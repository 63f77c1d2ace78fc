/*
 * Seventeen build categories with explicit values 0 to 16, so reordering the lines keeps each
 * member's number.
 */
namespace DriftwoodIsland.Data
{
    public enum BuildCategory
    {
        Special = 0,
        Garden = 1,
        Decoration = 2,
        Beds = 3,
        Chairs = 4,
        Seating = 5,
        Storage = 6,
        StyleFurniture = 7,
        DryingRack = 8,
        Cooking = 9,
        Brewing = 10,
        Drying = 11,
        Crafting = 12,
        Platform = 13,
        Recycling = 14,
        Explore = 15,
        Potion = 16
    }
}
