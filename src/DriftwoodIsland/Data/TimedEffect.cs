/*
 * Two time windows, an effect span and a cooldown span, each given as a start and an end.
 */
using System;

namespace DriftwoodIsland.Data
{
    public class TimedEffect
    {
        public DateTime EffectStart { get; set; }
        public DateTime EffectEnd { get; set; }
        public DateTime CooldownStart { get; set; }
        public DateTime CooldownEnd { get; set; }
    }
}
