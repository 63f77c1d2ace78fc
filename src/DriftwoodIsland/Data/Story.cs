/*
 * A Recipe extended with telling text, a Location, the people involved, a float progress and an
 * interrupt flag.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Story : Recipe
    {
        public string Telling { get; set; }
        public Location Location { get; set; }
        public List<Person> People { get; set; }
        public float Progress { get; set; }
        public bool IgnoreInterupt { get; set; }
    }
}
