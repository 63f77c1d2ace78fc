/*
 * Garden state: a level id, move and point counters, board and data strings, int arrays for goals
 * and for the current and stored pieces, and a group id.
 */
namespace DriftwoodIsland.Data
{
    public class GardenData
    {
        public int LevelId { get; set; }
        public int Moves { get; set; }
        public int CumulativePoints { get; set; }
        public int CumulativeMoves { get; set; }
        public string BoardState { get; set; }
        public string Data { get; set; }
        public int[] Goals { get; set; }
        public int[] CurrentPiece { get; set; }
        public int[] StoragePiece { get; set; }
        public string GroupId { get; set; }
    }
}
