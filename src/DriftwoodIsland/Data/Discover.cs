/*
 * Amount, Duration, Cost and DynamicCost use serializer field numbers 2, 3, 5 and 6.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Discover : Base
    {
        public Amount Amount { get; set; }
        public Duration Duration { get; set; }
        public List<ItemAmount> Cost { get; set; }
        public List<ItemModifier> DynamicCost { get; set; }
    }
}
