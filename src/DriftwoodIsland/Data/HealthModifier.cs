/*
 * A Modifier subtype with no extra members; Food lists these.
 */
namespace DriftwoodIsland.Data
{
    public class HealthModifier : Modifier
    {
    }
}
