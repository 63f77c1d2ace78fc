/*
 * An Amount tagged with a SkillType and a hidden flag.
 */
namespace DriftwoodIsland.Data
{
    public class Skill : Amount
    {
        public SkillType Type { get; set; }
        public bool IsHidden { get; set; }
    }
}
