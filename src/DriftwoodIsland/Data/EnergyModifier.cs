/*
 * A Modifier subtype with no extra members; Food lists these.
 */
namespace DriftwoodIsland.Data
{
    public class EnergyModifier : Modifier
    {
    }
}
