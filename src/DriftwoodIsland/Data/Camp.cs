/*
 * A Base holding the tile grid size and tile dimensions. It has two slot layouts: string-keyed
 * legacy CampSlot maps, and int-keyed Slot maps with named tier lists.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Camp : Base
    {
        public int NumOfHorizontalTiles { get; set; }
        public int NumOfVerticalTiles { get; set; }
        public float TileWidth { get; set; }
        public float TileHeight { get; set; }
        public Dictionary<string, CampSlot> _LegacySlots { get; set; }
        public Dictionary<string, List<CampSlot>> _LegacyTiers { get; set; }
        public Dictionary<int, Slot> Slots { get; set; }
        public Dictionary<string, List<Slot>> Tiers { get; set; }
    }
}
