/*
 * A start and end time with a list of production modifiers and a legacy list of gains.
 */
using System;
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class LaborTracking
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public List<ItemAmount> _LegacyGains { get; set; }
        public List<ItemModifier> Production { get; set; }
    }
}
