/*
 * Six skill kinds numbered 0 to 5.
 */
namespace DriftwoodIsland.Data
{
    public enum SkillType
    {
        Defence = 0,
        Distraction = 1,
        Attack = 2,
        Combat = 3,
        General = 4,
        ItemFind = 5
    }
}
