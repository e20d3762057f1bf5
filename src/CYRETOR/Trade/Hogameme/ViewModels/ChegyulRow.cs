/*
 * Holds one execution record and derives its display strings and price colour from the raw
 * numbers.
 */
namespace CYRETOR.Trade.Hogameme.ViewModels;

/// <summary>
/// 체결 기록 행 ViewModel
/// </summary>
public class ChegyulRow
{
    public long 체결가 { get; set; }
    public long 체결량 { get; set; }
    public string 구분 { get; set; } = "";  // 매수/매도
    public double 기준가 { get; set; } = 0; // 전일종가

    public string 체결가표시 => 체결가.ToString("#,0");
    public string 체결량표시 => 체결량.ToString("#,0");
    /// <summary>
    /// With 기준가 at 0, every price stays white.
    /// </summary>
    public string 가격색상 => 기준가 > 0 ? (체결가 > 기준가 ? "#FF5555" : 체결가 < 기준가 ? "#5599FF" : "#FFFFFF") : "#FFFFFF";
}
