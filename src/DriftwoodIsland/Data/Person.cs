/*
 * A Base for characters with description, icon and look data, energy, equipment, an assignment,
 * skills and a charge amount. It also keeps legacy health and eating fields. Bird and Mech derive
 * from it.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Person : Base
    {
        public DescriptionInfo DescriptionInfo { get; set; }
        public IconInfo IconInfo { get; set; }
        public LookInfo LookInfo { get; set; }
        public Health _LegacyHealth { get; set; }
        public Energy Energy { get; set; }
        public Equipment Equipment { get; set; }
        public Assignment Assignment { get; set; }
        public List<Skill> Skills { get; set; }
        public bool Vanilla { get; set; }
        public List<string> _LegacyCanEat { get; set; }
        public Amount Charge { get; set; }
    }
}
