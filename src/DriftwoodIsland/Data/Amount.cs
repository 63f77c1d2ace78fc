/*
 * A mutable numeric range with flags; Energy, Health, Skill and ItemAmount derive from it and
 * share these fields.
 */
namespace DriftwoodIsland.Data
{
    public class Amount
    {
        public float Min { get; set; }
        public float Max { get; set; }
        public float RawCurrent { get; set; }
        public float Sequence { get; set; }
        public bool Unlimited { get; set; }
        public bool Overflow { get; set; }
        public bool Underflow { get; set; }
    }
}
