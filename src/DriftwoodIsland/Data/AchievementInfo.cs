/*
 * A struct, so elements taken from a list are copies and must be stored back after a change.
 */
namespace DriftwoodIsland.Data
{
    public struct AchievementInfo
    {
        public string Id { get; set; }
        public float Counter { get; set; }
        public bool RewardClaimed { get; set; }
    }
}
