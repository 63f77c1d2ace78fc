/*
 * A Location holding a single ItemAmount.
 */
namespace DriftwoodIsland.Data
{
    public class Forage : Location
    {
        public ItemAmount ItemAmount { get; set; }
    }
}
