/*
 * A time span split into whole days, hours, minutes and seconds.
 */
namespace DriftwoodIsland.Data
{
    public class Duration
    {
        public int Days { get; set; }
        public int Hours { get; set; }
        public int Minutes { get; set; }
        public int Seconds { get; set; }
    }
}
