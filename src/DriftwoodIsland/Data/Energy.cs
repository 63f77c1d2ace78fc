/*
 * An Amount subtype with no extra members; Person.Energy uses it.
 */
namespace DriftwoodIsland.Data
{
    public class Energy : Amount
    {
    }
}
