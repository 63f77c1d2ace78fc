/*
 * Seven shop item kinds, numbered 0 to 6 by explicit values.
 */
namespace DriftwoodIsland.Data
{
    public enum ShopItemType
    {
        PieceConstant = 0,
        PiecePermanent = 1,
        PieceBan = 2,
        EnergyMove = 3,
        EnergyJuice = 4,
        EnergyPoint = 5,
        EnergyCymax = 6
    }
}
