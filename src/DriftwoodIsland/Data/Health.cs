/*
 * An Amount subtype with no extra members; Person keeps one as legacy.
 */
namespace DriftwoodIsland.Data
{
    public class Health : Amount
    {
    }
}
