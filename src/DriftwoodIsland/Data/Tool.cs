/*
 * An Item with a list of skill modifiers, the same shape as Hat.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Tool : Item
    {
        public List<SkillModifier> SkillModifiers { get; set; }
    }
}
