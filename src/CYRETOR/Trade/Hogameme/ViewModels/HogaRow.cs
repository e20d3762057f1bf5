/*
 * One order-book row that raises PropertyChanged for each raw value and also for every display
 * string derived from it, so bound views refresh both. Setters notify only when the value actually
 * changes, and each one names its dependent computed properties explicitly. A new derived property
 * needs its name added to the matching setter, or the view keeps showing stale text. Display
 * strings turn zero and negative quantities and prices into empty cells.
 */
using System.ComponentModel;

namespace CYRETOR.Trade.Hogameme.ViewModels;

/// <summary>
/// 호가창 한 행 ViewModel — 미체결 컬럼 포함
/// </summary>
public class HogaRow : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;
    private void Notify(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

    private long _매도잔량;
    public long 매도잔량
    {
        get => _매도잔량;
        set { if (_매도잔량 != value) { _매도잔량 = value; Notify(nameof(매도잔량)); Notify(nameof(매도잔량표시)); } }
    }

    private long _매수잔량;
    public long 매수잔량
    {
        get => _매수잔량;
        set { if (_매수잔량 != value) { _매수잔량 = value; Notify(nameof(매수잔량)); Notify(nameof(매수잔량표시)); } }
    }

    private long _가격;
    public long 가격
    {
        get => _가격;
        set { if (_가격 != value) { _가격 = value; Notify(nameof(가격)); Notify(nameof(가격표시)); } }
    }

    private double _등락률;
    public double 등락률
    {
        get => _등락률;
        // Four notifications are needed because 등락률 drives its own text and both colour
        // properties, 등락률색상 and 가격색상, which share the same rule.
        set
        {
            if (_등락률 != value)
            {
                _등락률 = value;
                Notify(nameof(등락률));
                Notify(nameof(등락률표시));
                Notify(nameof(등락률색상));
                Notify(nameof(가격색상));
            }
        }
    }

    private bool _is현재가;
    public bool Is현재가
    {
        get => _is현재가;
        set { if (_is현재가 != value) { _is현재가 = value; Notify(nameof(Is현재가)); } }
    }

    // ── 미체결 컬럼 ──────────────────────
    private long _미체결매도;
    public long 미체결매도
    {
        get => _미체결매도;
        set { if (_미체결매도 != value) { _미체결매도 = value; Notify(nameof(미체결매도)); Notify(nameof(미체결매도표시)); } }
    }

    private long _미체결매수;
    public long 미체결매수
    {
        get => _미체결매수;
        set { if (_미체결매수 != value) { _미체결매수 = value; Notify(nameof(미체결매수)); Notify(nameof(미체결매수표시)); } }
    }

    // ── 표시용 파생 프로퍼티 ────────────────────────
    public string 매도잔량표시 => _매도잔량 > 0 ? _매도잔량.ToString("#,0") : "";
    public string 매수잔량표시 => _매수잔량 > 0 ? _매수잔량.ToString("#,0") : "";
    public string 가격표시 => _가격 > 0 ? _가격.ToString("#,0") : "";
    /// <summary>
    /// The sign test uses the raw value, so 0 shows as "+0.0%", 3.14 as "+3.1%", and -0.04 as
    /// "-0.0%" after one-decimal rounding.
    /// </summary>
    public string 등락률표시 => _등락률 >= 0 ? $"+{_등락률:F1}%" : $"{_등락률:F1}%";
    public string 등락률색상 => _등락률 > 0 ? "#FF5555" : _등락률 < 0 ? "#5599FF" : "#FFFFFF";
    /// <summary>
    /// 가격색상 depends on 등락률 rather than 가격, so the 가격 setter does not notify it.
    /// </summary>
    public string 가격색상 => _등락률 > 0 ? "#FF5555" : _등락률 < 0 ? "#5599FF" : "#FFFFFF";
    public string 미체결매도표시 => _미체결매도 > 0 ? _미체결매도.ToString("#,0") : "";
    public string 미체결매수표시 => _미체결매수 > 0 ? _미체결매수.ToString("#,0") : "";

    // ── 고가/저가/시가/가중평균 마커 ──────────────────

    private bool _is고가;
    /// <summary>
    /// Each marker flag also notifies 마커색상; when several flags are true, only the highest-priority
    /// colour shows.
    /// </summary>
    public bool Is고가
    {
        get => _is고가;
        set { if (_is고가 != value) { _is고가 = value; Notify(nameof(Is고가)); Notify(nameof(마커색상)); } }
    }

    private bool _is저가;
    public bool Is저가
    {
        get => _is저가;
        set { if (_is저가 != value) { _is저가 = value; Notify(nameof(Is저가)); Notify(nameof(마커색상)); } }
    }

    private bool _is시가;
    public bool Is시가
    {
        get => _is시가;
        set { if (_is시가 != value) { _is시가 = value; Notify(nameof(Is시가)); Notify(nameof(마커색상)); } }
    }

    private bool _is가중평균;
    public bool Is가중평균
    {
        get => _is가중평균;
        set { if (_is가중평균 != value) { _is가중평균 = value; Notify(nameof(Is가중평균)); Notify(nameof(마커색상)); } }
    }

    /// <summary>왼쪽 컬러 바 — 우선순위: 고가(빨강) > 저가(파랑) > 시가(회색) > 가중평균(주황)</summary>
    public string 마커색상 =>
        _is고가 ? "#FF3333" :
        _is저가 ? "#3399FF" :
        _is시가 ? "#6688AA" :
        _is가중평균 ? "#FF8800" :
        "Transparent";
}
