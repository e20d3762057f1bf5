/*
 * Holdings row that serves either as a per-stock group row or as a child row for one account, the
 * two linked by Id and ParentId. Quantity and price setters store values through BindableBase and
 * then raise change for every derived valuation, profit and stop-loss property, so bound grids
 * recompute on each update. All profit figures come from this row's own 평균단가, 현재가 and 보유수량, so
 * each row, group or child, computes them independently from whatever values it was given.
 */
using DevExpress.Mvvm;

namespace CYRETOR.Trade.Hogameme.ViewModels;

public class ObvoroItem : BindableBase
{
    // 그룹/하위행 구분
    public int Id { get; set; }           // expression 키 — 자식은 0
    public int ParentId { get; set; } = -1; // 부모 Id (-1=그룹 행)
    public bool IsGroup { get; set; }     // true=종목 그룹행, false=개별계좌행

    // 그룹 행에만 설정됨
    public string 종목명 { get; set; } = "";
    public string 종목코드 { get; set; } = "";

    // 공통 — 그룹 행은 합산값, 자식 행은 개별값
    public string 계좌번호 { get; set; } = "";
    public string 계좌표시 => 계좌번호.Length >= 3 ? 계좌번호.Substring(계좌번호.Length - 3) : 계좌번호;
    public string 신용구분 { get; set; } = "";   // "현금"/"유통"/"자기융자"/"유통융자"
    /// <summary>
    /// Child rows indent with a tree glyph and show the account suffix and 신용구분, for example "  └
    /// 123 현금".
    /// </summary>
    public string 표시명 => IsGroup ? 종목명 : $"  └ {계좌표시} {신용구분}";

    public string 운전자내역 { get => GetValue<string>() ?? ""; set { if(SetValue(value)) RaisePropertyChanged(nameof(운전자내역)); } }

    public long 보유수량 { get => GetValue<long>(); set { if(SetValue(value))
        RaisePropertiesChanged(nameof(보유수량표시), nameof(평가금액), nameof(평가금액표시),
                               nameof(평가손익), nameof(평가손익표시), nameof(수익률), nameof(수익률표시), nameof(IsProfit)); } }
    public string 보유수량표시 => 보유수량.ToString("#,0");

    public long 매도가능수량 { get => GetValue<long>(); set { if(SetValue(value))
        RaisePropertiesChanged(nameof(매도가능수량표시), nameof(Is손절도달)); } }
    public string 매도가능수량표시 => 매도가능수량.ToString("#,0");

    public string 대출일 { get; set; } = "";

    public long 평균단가 { get => GetValue<long>(); set { if(SetValue(value))
        RaisePropertiesChanged(nameof(평균단가표시), nameof(평가손익), nameof(평가손익표시),
                               nameof(수익률), nameof(수익률표시), nameof(IsProfit), nameof(Is손절도달)); } }
    public string 평균단가표시 => 평균단가.ToString("#,0");

    public long 현재가 { get => GetValue<long>(); set { if(SetValue(value)) {
        RaisePropertiesChanged(nameof(현재가표시), nameof(평가금액), nameof(평가금액표시),
                               nameof(평가손익), nameof(평가손익표시), nameof(수익률), nameof(수익률표시), nameof(IsProfit), nameof(Is손절도달)); } } }
    public string 현재가표시 => 현재가.ToString("#,0");

    /// <summary>손절가 (0이면 미설정)</summary>
    public long 손절가
    {
        get => GetValue<long>();
        set { if (SetValue(value)) RaisePropertiesChanged(nameof(손절가표시), nameof(Is손절도달)); }
    }
    public string 손절가표시 => 손절가 > 0 ? 손절가.ToString("#,0") : "";

    /// <summary>손절등락률 % (0이면 미설정, 예:-3.0 = -3%)</summary>
    public double 손절등락률
    {
        get => GetValue<double>();
        set { if (SetValue(value)) RaisePropertiesChanged(nameof(손절등락률표시), nameof(Is손절도달)); }
    }
    public string 손절등락률표시 => 손절등락률 != 0 ? $"{손절등락률:F2}%" : "";

    /// <summary>현재가 ≤ 손절가(있을 때) 또는 수익률 ≤ 손절등락률(있을 때) 이고 매도가능수량 > 0이면 true</summary>
    public bool Is손절도달
    {
        get
        {
            // No current price or nothing sellable means no stop signal, even when a threshold is
            // crossed.
            if (현재가 <= 0 || 매도가능수량 <= 0) return false;
            bool 가격도달 = 손절가 > 0 && 현재가 <= 손절가;
            // Requires 평균단가 above 0 because 수익률 falls back to 0 otherwise; with 손절등락률 -3.0, 평균단가
            // 10,000 and 현재가 9,700, 수익률 is -3.0 and the check fires.
            bool 등락률도달 = 손절등락률 != 0 && 평균단가 > 0 && 수익률 <= 손절등락률;
            return 가격도달 || 등락률도달;
        }
    }

    // 파생 계산 — 계좌번호 단위 (혼합평단 오류 방지)
    public long 평가금액 => 현재가 * 보유수량;
    /// <summary>
    /// With 현재가 10,500, 평균단가 10,000 and 보유수량 20, this gives 200,000, and 수익률 becomes 5.0, shown as
    /// "+5.00%".
    /// </summary>
    public long 평가손익 => (현재가 - 평균단가) * 보유수량;
    public double 수익률 => 평균단가 > 0 ? (double)(현재가 - 평균단가) / 평균단가 * 100.0 : 0;
    public string 평가금액표시 => 평가금액.ToString("#,0");
    public string 평가손익표시 => 평가손익 >= 0 ? $"+{평가손익:#,0}" : $"{평가손익:#,0}";
    public string 수익률표시 => 수익률 >= 0 ? $"+{수익률:F2}%" : $"{수익률:F2}%";
    public bool IsProfit => 수익률 >= 0;
}
