/*
 * A Modifier subtype that adds no members of its own.
 */
namespace DriftwoodIsland.Data
{
    public class DurationModifier : Modifier
    {
    }
}
