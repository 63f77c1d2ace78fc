/*
 * Five icon id strings for the body, the head, the hair and the arm with and without equipment.
 */
namespace DriftwoodIsland.Data
{
    public class LookInfo
    {
        public string BodyIconId { get; set; }
        public string HeadIconId { get; set; }
        public string HairIconId { get; set; }
        public string ArmNotEquipedIconId { get; set; }
        public string ArmEquipedIconId { get; set; }
    }
}
