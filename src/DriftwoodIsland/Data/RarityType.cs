/*
 * Three rarities; the serializer writes Common, Rare and Ultra as 0, 1 and 2.
 */
namespace DriftwoodIsland.Data
{
    public enum RarityType
    {
        Common = 0,
        Rare = 1,
        Ultra = 2
    }
}
