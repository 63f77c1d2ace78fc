/*
 * Declares no members, so any value of this enum is unnamed.
 */
namespace DriftwoodIsland.Data
{
    public enum SlotType
    {
    }
}
