/*
 * An Item subtype that adds no members of its own.
 */
namespace DriftwoodIsland.Data
{
    public class Resource : Item
    {
    }
}
