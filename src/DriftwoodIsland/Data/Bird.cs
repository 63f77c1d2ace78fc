/*
 * A Person subtype adding a skill type, a rarity and a points amount.
 */
namespace DriftwoodIsland.Data
{
    public class Bird : Person
    {
        public SkillType Type { get; set; }
        public RarityType Rarity { get; set; }
        public ItemAmount Points { get; set; }
    }
}
