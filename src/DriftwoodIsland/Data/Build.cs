/*
 * A Location that adds a Tier, a list of part amounts, a slot id and a flag.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Build : Location
    {
        public Tier Tier { get; set; }
        public List<ItemAmount> Parts { get; set; }
        public int SlotId { get; set; }
        public bool Question { get; set; }
    }
}
