/*
 * An Item carrying a list of Modifier entries.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Buff : Item
    {
        public List<Modifier> Modifiers { get; set; }
    }
}
