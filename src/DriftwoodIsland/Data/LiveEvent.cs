/*
 * A named event with a LiveEventState, start and end times, intro and outro seen flags, and a
 * legacy completion flag.
 */
using System;

namespace DriftwoodIsland.Data
{
    public class LiveEvent
    {
        public string Name { get; set; }
        public LiveEventState State { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool _LegacyCompleted { get; set; }
        public bool SeenIntroStory { get; set; }
        public bool SeenOutroStory { get; set; }
    }
}
