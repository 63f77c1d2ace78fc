/*
 * A Modifier aimed at one SkillType.
 */
namespace DriftwoodIsland.Data
{
    public class SkillModifier : Modifier
    {
        public SkillType Type { get; set; }
    }
}
