/*
 * Shared base of the seven modifier classes: min, max and current values, percent variants, and
 * two target strings.
 */
namespace DriftwoodIsland.Data
{
    public class Modifier
    {
        public float Min { get; set; }
        public float Max { get; set; }
        public float Current { get; set; }
        public float PercentCurrent { get; set; }
        public float PercentMax { get; set; }
        public string TargetMax { get; set; }
        public string TargetCurrent { get; set; }
    }
}
