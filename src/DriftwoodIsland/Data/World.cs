/*
 * Game-wide switches and state: a set of Use flags, a pearl level, three TimedEffect windows,
 * rehab and labor tracking, the Map and Camp, a time offset and the game start.
 */
using System;

namespace DriftwoodIsland.Data
{
    public class World
    {
        public bool UseParts { get; set; }
        public bool UseBottle { get; set; }
        public bool UseSteamEngine { get; set; }
        public bool UsePearls { get; set; }
        public bool UseHeal { get; set; }
        public int PearlLevel { get; set; }
        public bool UsePackage { get; set; }
        public bool UseNewBuyerPack { get; set; }
        public bool UseGarden { get; set; }
        public bool UseEssence { get; set; }
        public TimedEffect SteamEngineGems { get; set; }
        public TimedEffect BottleEffect { get; set; }
        public RehabEffect RehabEffect { get; set; }
        public bool UseHunt { get; set; }
        public bool UsePirates { get; set; }
        public LaborTracking LaborTracking { get; set; }
        public Map Map { get; set; }
        public Camp Camp { get; set; }
        public TimeSpan TimeOffset { get; set; }
        /// <summary>
        /// The example sets this with new DateTime(year, month, day), which gives a DateTime of
        /// Kind Unspecified.
        /// </summary>
        public DateTime GameStart { get; set; }
        public bool HasKongregateReward { get; set; }
        public TimedEffect SteamEngineAds { get; set; }
    }
}
