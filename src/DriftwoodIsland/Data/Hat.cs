/*
 * An Item with a list of skill modifiers, the same shape as Tool.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Hat : Item
    {
        public List<SkillModifier> SkillModifiers { get; set; }
    }
}
