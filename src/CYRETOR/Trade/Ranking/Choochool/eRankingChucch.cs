/*
 * Three enumerations without explicit values, so each member's number is its position, starting at
 * zero.
 */
namespace CYRETOR.Trade.Ranking.Choochool
{
    public enum PatternFamily
    {
        수평,
        사선,
        지지,
        제외
    }

    public enum PivotKind
    {
        High,
        Low
    }

    public enum DiagonalResistanceState
    {
        Break,
        Touch,
        Below,
        Resistance
    }


}
