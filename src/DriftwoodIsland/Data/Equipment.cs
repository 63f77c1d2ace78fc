/*
 * A tool and a hat, each with a flag; the serializer uses fields 1, 2, 10 and 11.
 */
namespace DriftwoodIsland.Data
{
    public class Equipment
    {
        public Tool Tool { get; set; }
        public bool CanEquipTool { get; set; }
        public Hat Hat { get; set; }
        public bool CanEquipHat { get; set; }
    }
}
