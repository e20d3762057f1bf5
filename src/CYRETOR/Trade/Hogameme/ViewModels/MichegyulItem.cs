/*
 * Pending-order row for DevExpress binding: the quantity and price values use BindableBase storage
 * and raise change for their formatted text, while the other fields are plain properties that send
 * no notification when set.
 */
using DevExpress.Mvvm;

namespace CYRETOR.Trade.Hogameme.ViewModels;

public class MichegyulItem : BindableBase
{
    public string 종목명 { get; set; } = "";
    public string 종목코드 { get; set; } = "";
    public string 계좌번호 { get; set; } = "";
    /// <summary>
    /// Shows only the last three characters, so an account number ending in 123 displays "123";
    /// shorter strings pass through unchanged.
    /// </summary>
    public string 계좌표시 => 계좌번호.Length >= 3 ? 계좌번호.Substring(계좌번호.Length - 3) : 계좌번호;
    public string 주문번호 { get; set; } = "";
    public string 구분 { get; set; } = "";

    public long 주문수량 { get => GetValue<long>(); set { if (SetValue(value))
        RaisePropertiesChanged(nameof(주문수량표시)); } }
    public string 주문수량표시 => 주문수량.ToString("#,0");

    public long 미체결수량 { get => GetValue<long>(); set { if (SetValue(value))
        RaisePropertiesChanged(nameof(미체결수량표시)); } }
    public string 미체결수량표시 => 미체결수량.ToString("#,0");

    public long 주문가격 { get => GetValue<long>(); set { if (SetValue(value))
        RaisePropertiesChanged(nameof(주문단가표시)); } }
    public string 주문단가표시 => 주문가격.ToString("#,0");

    public bool IsBuy => 구분 == "매수";

    /// <summary>신용거래 여부</summary>
    public bool Is신용 { get; set; } = false;

    /// <summary>신용 표시 — 대출일이 있으면 "신용" 표시</summary>
    public string 대출일 { get; set; } = "";
    /// <summary>
    /// Is신용 alone, or a non-empty 대출일 other than "00000000", marks the order as 신용.
    /// </summary>
    public string 신용표시 => Is신용 || (!string.IsNullOrEmpty(대출일) && 대출일 != "00000000") ? "신용" : "";
    public string 대출일표시 => string.IsNullOrEmpty(대출일) || 대출일 == "00000000" ? "" : 대출일;

    /// <summary>거래소 구분 — KRX(한국거래소) 또는 NXT(대체거래소)</summary>
    public string 거래소 { get; set; } = "KRX";
}
