/*
 * A Location holding one ItemModifier, a level, a slot count, base and skill factors, a limit with
 * an unlimited flag, and a LaborType.
 */
namespace DriftwoodIsland.Data
{
    public class Labor : Location
    {
        public ItemModifier ItemModifier { get; set; }
        public int Level { get; set; }
        public int Slots { get; set; }
        public float BaseFactor { get; set; }
        public float SkillFactor { get; set; }
        public bool Unlimited { get; set; }
        public int Limit { get; set; }
        public LaborType Type { get; set; }
    }
}
