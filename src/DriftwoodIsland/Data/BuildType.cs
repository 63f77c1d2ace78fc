/*
 * Seven build types numbered 0 to 6, referenced by Tier.Type.
 */
namespace DriftwoodIsland.Data
{
    public enum BuildType
    {
        Special = 0,
        Furniture = 1,
        Plants = 2,
        Craft = 3,
        Recycling = 4,
        Expedition = 5,
        Potion = 6
    }
}
