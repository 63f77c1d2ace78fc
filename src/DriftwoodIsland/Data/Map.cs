/*
 * A Base tile grid. The serializer reads fields 1 to 7 and appends slot entries to existing
 * dictionaries, where a repeated key throws.
 */
using System.Collections.Generic;

namespace DriftwoodIsland.Data
{
    public class Map : Base
    {
        public int NumOfHorizontalTiles { get; set; }
        public int NumOfVerticalTiles { get; set; }
        public float TileWidth { get; set; }
        public float TileHeight { get; set; }
        public Dictionary<string, MapSlot> _LegacySlots { get; set; }
        public Dictionary<int, Slot> FixedSlots { get; set; }
        public Dictionary<int, Slot> DynamicSlots { get; set; }
    }
}
