/*
 * Holds definition tables: recipes, objects and groups keyed by string, and wants keyed by int. It
 * also has trigger maps in both directions, shop items, a map, a camp, version fields and an
 * override.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class CookBook
    {
        public Dictionary<string, Recipe> Recipes { get; set; }
        public int Version { get; set; }
        public int Revision { get; set; }
        public string Tag { get; set; }
        public Dictionary<string, Base> Objects { get; set; }
        public Dictionary<string, List<Base>> Groups { get; set; }
        public Dictionary<int, Want> Wants { get; set; }
        public Dictionary<string, List<int>> Triggers { get; set; }
        public Dictionary<string, ShopItem> ShopItems { get; set; }
        /// <summary>
        /// Triggers and ReverseTriggers are independent dictionaries; neither is derived from the
        /// other.
        /// </summary>
        public Dictionary<int, List<string>> ReverseTriggers { get; set; }
        public Map Map { get; set; }
        public Camp Camp { get; set; }
        public string Init { get; set; }
        public VersionOverride VersionOverride { get; set; }
    }
}
