/*
 * An Item with separate lists of health and energy modifiers.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Food : Item
    {
        public List<HealthModifier> HealthModifiers { get; set; }
        public List<EnergyModifier> EnergyModifiers { get; set; }
    }
}
