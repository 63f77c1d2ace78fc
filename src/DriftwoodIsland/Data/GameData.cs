/*
 * Root of a saved game, the object the example writes and loads. It holds recipe, object, group,
 * trigger, story and live-event tables keyed by string, plus assignments, achievements, tutorial,
 * world and settings. Objects and Selected hold Base values, so Build, Food and Person entries
 * share one dictionary.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class GameData
    {
        public Dictionary<string, Recipe> Recipes { get; set; }
        public List<Assignment> Assignments { get; set; }
        public CookBookVersion CookBookVersion { get; set; }
        public Dictionary<string, Base> Objects { get; set; }
        public Dictionary<string, List<Base>> Groups { get; set; }
        public Dictionary<string, List<Want>> Triggers { get; set; }
        public Dictionary<string, Story> Stories { get; set; }
        public Dictionary<string, Base> Selected { get; set; }
        /// <summary>
        /// Want, Recipe and Base override no equality, so Want keys compare by reference and a
        /// lookup needs the same instance.
        /// </summary>
        public Dictionary<Want, List<string>> Wants { get; set; }
        public Dictionary<string, Amount> WantAmounts { get; set; }
        public List<AchievementInfo> Achievements { get; set; }
        public Tutorial Tutorial { get; set; }
        public World World { get; set; }
        public string UID { get; set; }
        public Settings Settings { get; set; }
        public GardenData _LegacyGardenData { get; set; }
        public Dictionary<string, LiveEvent> LiveEvents { get; set; }
        public Dictionary<string, string> Garden { get; set; }
    }
}
