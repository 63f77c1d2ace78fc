/*
 * A Base with parts, duration, amount and costs; on read, the three lists are appended to rather
 * than replaced.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Search : Base
    {
        public List<ItemAmount> Parts { get; set; }
        public Duration Duration { get; set; }
        public Amount Amount { get; set; }
        public List<ItemAmount> Cost { get; set; }
        public List<ItemModifier> DynamicCost { get; set; }
    }
}
