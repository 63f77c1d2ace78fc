/*
 * Common root holding an Id, a Group, lock data, counters, a creation time and memory strings.
 * Items, Locations, People, Recipes, Slots, Maps and Camps derive from it, so GameData.Objects can
 * hold them all.
 */
using System;
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Base
    {
        public string Id { get; set; }
        public string Group { get; set; }
        public Lock Lock { get; set; }
        public string Generated { get; set; }
        public bool IsNew { get; set; }
        public int UseCount { get; set; }
        public DateTime CreationTime { get; set; }
        public List<string> Memory { get; set; }
    }
}
