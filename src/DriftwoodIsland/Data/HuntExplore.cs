/*
 * An Explore subtype that adds no members of its own.
 */
namespace DriftwoodIsland.Data
{
    public class HuntExplore : Explore
    {
    }
}
