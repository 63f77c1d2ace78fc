/*
 * A Location with a death counter, stored in serializer field 1.
 */
namespace DriftwoodIsland.Data
{
    public class Rehab : Location
    {
        public int DeathCounter { get; set; }
    }
}
