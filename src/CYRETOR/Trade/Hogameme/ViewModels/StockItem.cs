namespace CYRETOR.Trade.Hogameme.ViewModels;

/// <summary>
/// 종목 ComboBox 아이템 — "005930 삼성전자" 형식 표시
/// </summary>
public class StockItem
{
    public string 종목코드 { get; set; } = "";
    public string 종목명  { get; set; } = "";
    public string 시장구분 { get; set; } = ""; // KSP/KDQ

    /// <summary>표시 문자열: "005930 삼성전자"</summary>
    public string 표시명 => $"{종목코드} {종목명}";

    /// <summary>
    /// A ComboBox with no display member shows the code and name through this.
    /// </summary>
    public override string ToString() => 표시명;
}
