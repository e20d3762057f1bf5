/*
 * Part of the main window's view model: it holds login and replay state, the one-click buy and
 * sell toggles, the two-line amount/quantity captions under each order button, and the checks that
 * run before an order goes out. The buy toggle and the sell toggle are two independent axes, each
 * set through SetBuyToggle or SetSellToggle; every mode change raises change notifications for all
 * the Is* flags so the bound buttons repaint. A price click reaches OneClickBuy, OneClickSell or
 * OneClickHogaDoubleClick. Each one sizes the order with CalcOneClickQty, runs ValidateBuy or
 * ValidateSell (which show a warning box and return false on the first failed rule), then calls
 * SendBuyOrderOnSta or SendSellOrders. When no toggle is active, a click opens a manual quantity
 * dialog.
 */
using DevExpress.Mvvm; // [260108] BindableBase 대체
using CYRETOR.Trade.Hogameme.Models;
using CYRETOR.Trade.Hogameme.Services;
using CYRETOR.Trade.Hogameme.Views;
using CYRETOR.Trade.Hogameme.Replay;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.WebSockets;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Windows.Forms;

namespace CYRETOR.Trade.Hogameme.ViewModels
{
    /// <summary>
    /// MainWindow ViewModel.
    /// </summary>
    public partial class MainViewModel : BindableBase
    {
        private double _candleHighPct;
        private double _candleLowPct;
        private double _candleOpenPct;
        private double _candleClosePct;
        private JM _currentJm;
        private ICollectionView _michegyulView;
        private Action<ClassChartItem> _onChart8452Received;
        /// <summary>
        /// These flags are volatile, so a write made on one thread is seen by a reader on another
        /// without taking a lock.
        /// </summary>
        private volatile bool _chegyulDirty;
        private volatile bool _hogaDirty;
        private volatile bool _obvoroDirty;
        private double _lastTickPrice;
        private double _lastTickHigh;
        private double _lastTickLow;
        private long _lastTickVolume;
        private long _lastTickCvolume;
        private string _lastTickChetime;
        private DispatcherTimer _uiRefreshTimer;
        private const int DAILY_CHART_UPDATE_MS = 500;
        private const int MIN_CHART_UPDATE_MS = 500;
        /// <summary>
        /// Static, so every instance of this view model shares one stored context.
        /// </summary>
        private static SynchronizationContext _uiSyncContext;
        private const int USER_INPUT_WINDOW_MS = 500;
        private EtfHolding _selectedEtfHolding;
        private CategoryTab _etfSelectedTab;
        private DispatcherTimer _etfRefreshTimer;
        private int _etfTotalCount;
        private int _etfHoldingCount;
        private bool _etfLoading;
        private DateTime _cdSellStartTime;
        private DateTime _cdSellNextAt;
        private const long CreditRetryAutoPct = 90L;
        private const long CreditRetryStepBase = 8L;
        private const int CreditRetryPromoteThreshold = 1;
        private DateTime _creditRetryNextAt;
        private const int CreditRetryResponseTimeoutSec = 60;
        private DateTime _creditRetry2NextAt;
        private const string RotUndSamsung = "005930";
        private const string RotUndHynix = "000660";

        // ── 로그인/계좌 상태
        public bool IsLoggedIn
        {
            get => GetValue<bool>();
            // CanOneClick is derived from IsLoggedIn and has no setter of its own, so its change
            // has to be raised here; the command states are refreshed for the same reason.
            set { SetValue(value); RaisePropertyChanged(nameof(CanOneClick)); RefreshCommandStates(); }
        }
        /// <summary>
        /// True only when logged in and a stock code is set; it is re-raised from the IsLoggedIn
        /// setter.
        /// </summary>
        public bool CanOneClick => IsLoggedIn && !string.IsNullOrEmpty(StockCode);
        /// <summary>
        /// Reads as "미접속" until a value is stored; LoginId reads as an empty string instead of
        /// null.
        /// </summary>
        public string LoginStatus { get => GetValue<string>() ?? "미접속"; set => SetValue(value); }
        public string LoginId     { get => GetValue<string>() ?? ""; set => SetValue(value); }

        // ── Replay Mode 속성
        public string ReplayTimeDisplay
        {
            get => GetValue<string>() ?? "";
            set => SetValue(value);
        }
        public double ReplaySpeed
        {
            // The stored default is 0, so before any speed is set, and for any zero or negative
            // value, the getter reports 1.0.
            get { double v = GetValue<double>(); return v <= 0 ? 1.0 : v; }
            set
            {
                // SetValue returns false when the value is unchanged, so the display text, the
                // ReplayController static and a running replay are only updated on a real change;
                // a replay that does not exist yet just takes the controller value.
                if (SetValue(value))
                {
                    RaisePropertyChanged(nameof(ReplaySpeedDisplay));
                    ReplayController.ReplaySpeed = value;
                    if (ReplayController.Replay != null)
                        ReplayController.Replay.SetSpeed(value);
                }
            }
        }
        public string ReplaySpeedDisplay => $"{ReplaySpeed:F1}x";
        public bool IsReplayPlaying
        {
            get => GetValue<bool>();
            // IsReplayStopped is the negation of this flag, so its notification is raised only
            // when this flag actually changes.
            set { if (SetValue(value)) RaisePropertyChanged(nameof(IsReplayStopped)); }
        }
        public bool IsReplayStopped => !IsReplayPlaying;

        public string SelectedAccount
        {
            get => GetValue<string>() ?? "";
            set => SetValue(value);
        }

        // ── 원클릭 주문 모드 ──────────
        public enum OneClickMode
        {
            /// <summary>
            /// None turns a toggle off; the comments in this enum split the other values into buy
            /// modes and sell modes.
            /// </summary>
            None,
            // 매수 모드
            CashPct, CreditPct, Qty, Amt, TestCredit1,
            // 매도 모드
            SellPct, SellAll, TestCreditSell,
        }

        // ── 독립 2축 토글: 매수모드 × 매도모드 ──
        private static bool IsBuyMode(OneClickMode m)
            => m == OneClickMode.CashPct || m == OneClickMode.CreditPct
            || m == OneClickMode.Qty || m == OneClickMode.Amt
            || m == OneClickMode.TestCredit1;
        /// <summary>
        /// TestCreditSell is not counted as a sell mode here; OneClickSell checks for it separately
        /// before this test.
        /// </summary>
        private static bool IsSellMode(OneClickMode m)
            => m == OneClickMode.SellPct || m == OneClickMode.SellAll;

        public OneClickMode ActiveBuyMode
        {
            get => _activeBuyMode;
            // No equality check: every assignment, even of the same value, raises this property
            // and the whole toggle flag set.
            set
            {
                _activeBuyMode = value;
                RaisePropertyChanged();
                RaiseAllToggleChanged();
            }
        }
        public string ActiveBuyParam
        {
            get => _activeBuyParam;
            // Only this property is raised; the Is* flags read the param, so callers must set the
            // param before the mode, whose setter raises all the flags.
            set { _activeBuyParam = value; RaisePropertyChanged(); }
        }
        public OneClickMode ActiveSellMode
        {
            get => _activeSellMode;
            set
            {
                _activeSellMode = value;
                RaisePropertyChanged();
                RaiseAllToggleChanged();
            }
        }
        public string ActiveSellParam
        {
            get => _activeSellParam;
            set { _activeSellParam = value; RaisePropertyChanged(); }
        }

        // 병합 뷰 — 매수 모드가 활성이면 매수, 아니면 매도
        public OneClickMode ActiveMode => IsBuyMode(_activeBuyMode) ? _activeBuyMode : _activeSellMode;
        /// <summary>
        /// Buy wins: when any buy mode is active, the merged view shows the buy side even if a sell
        /// toggle is also on. ValidateBuy falls back to ActiveMode when it is given no explicit
        /// mode.
        /// </summary>
        public string ActiveModeParam => IsBuyMode(_activeBuyMode) ? _activeBuyParam : _activeSellParam;

        // 매수
        public bool IsCash50       => ActiveBuyMode == OneClickMode.CashPct    && ActiveBuyParam == "50";
        /// <summary>
        /// Params are compared as exact strings, so "50" matches IsCash50 but a value such as "050"
        /// matches no flag.
        /// </summary>
        public bool IsCash60       => ActiveBuyMode == OneClickMode.CashPct    && ActiveBuyParam == "60";
        public bool IsCash70       => ActiveBuyMode == OneClickMode.CashPct    && ActiveBuyParam == "70";
        public bool IsCash80       => ActiveBuyMode == OneClickMode.CashPct    && ActiveBuyParam == "80";
        public bool IsCash90       => ActiveBuyMode == OneClickMode.CashPct    && ActiveBuyParam == "90";
        public bool IsCash100      => ActiveBuyMode == OneClickMode.CashPct    && ActiveBuyParam == "100";
        public bool IsTestCredit1  => ActiveBuyMode == OneClickMode.TestCredit1;
        public bool IsCredit50     => ActiveBuyMode == OneClickMode.CreditPct  && ActiveBuyParam == "50";
        public bool IsCredit60     => ActiveBuyMode == OneClickMode.CreditPct  && ActiveBuyParam == "60";
        public bool IsCredit70     => ActiveBuyMode == OneClickMode.CreditPct  && ActiveBuyParam == "70";
        public bool IsCredit80     => ActiveBuyMode == OneClickMode.CreditPct  && ActiveBuyParam == "80";
        public bool IsCredit90     => ActiveBuyMode == OneClickMode.CreditPct  && ActiveBuyParam == "90";
        public bool IsCredit100    => ActiveBuyMode == OneClickMode.CreditPct  && ActiveBuyParam == "100";
        public bool IsQty100       => ActiveBuyMode == OneClickMode.Qty        && ActiveBuyParam == "100";
        public bool IsQty1000      => ActiveBuyMode == OneClickMode.Qty        && ActiveBuyParam == "1000";
        public bool IsQty10000     => ActiveBuyMode == OneClickMode.Qty        && ActiveBuyParam == "10000";
        public bool IsQty100000    => ActiveBuyMode == OneClickMode.Qty        && ActiveBuyParam == "100000";
        public bool IsQty1000000   => ActiveBuyMode == OneClickMode.Qty        && ActiveBuyParam == "1000000";
        public bool IsAmt1M        => ActiveBuyMode == OneClickMode.Amt        && ActiveBuyParam == "1000000";
        public bool IsAmt10M       => ActiveBuyMode == OneClickMode.Amt        && ActiveBuyParam == "10000000";
        public bool IsAmt1A        => ActiveBuyMode == OneClickMode.Amt        && ActiveBuyParam == "100000000";
        public bool IsAmt3A        => ActiveBuyMode == OneClickMode.Amt        && ActiveBuyParam == "300000000";
        public bool IsAmt5A        => ActiveBuyMode == OneClickMode.Amt        && ActiveBuyParam == "500000000";
        public bool IsAmt10A       => ActiveBuyMode == OneClickMode.Amt        && ActiveBuyParam == "1000000000";

        // 매도
        public bool IsSellAll      => ActiveSellMode == OneClickMode.SellAll;
        /// <summary>
        /// The sell flags read only the sell axis, so a button here can be lit at the same time as
        /// a buy button.
        /// </summary>
        public bool IsSell50       => ActiveSellMode == OneClickMode.SellPct   && ActiveSellParam == "50";
        public bool IsSell60       => ActiveSellMode == OneClickMode.SellPct   && ActiveSellParam == "60";
        public bool IsSell70       => ActiveSellMode == OneClickMode.SellPct   && ActiveSellParam == "70";
        public bool IsSell80       => ActiveSellMode == OneClickMode.SellPct   && ActiveSellParam == "80";
        public bool IsSell90       => ActiveSellMode == OneClickMode.SellPct   && ActiveSellParam == "90";

        /// <summary>모드/파라미터 변경 시 모든 토글 프로퍼티 알림</summary>
        private void RaiseAllToggleChanged()
        {
            // 매수
            RaisePropertyChanged(nameof(IsCash50));      RaisePropertyChanged(nameof(IsCash60));
            // Every flag is raised on any mode change, because turning one mode on turns the
            // previous one off and both buttons must repaint.
            RaisePropertyChanged(nameof(IsCash70));      RaisePropertyChanged(nameof(IsCash80));
            RaisePropertyChanged(nameof(IsCash90));      RaisePropertyChanged(nameof(IsCash100));
            RaisePropertyChanged(nameof(IsCredit50));    RaisePropertyChanged(nameof(IsCredit60));
            RaisePropertyChanged(nameof(IsCredit70));    RaisePropertyChanged(nameof(IsCredit80));
            RaisePropertyChanged(nameof(IsCredit90));    RaisePropertyChanged(nameof(IsCredit100));
            RaisePropertyChanged(nameof(IsQty100));      RaisePropertyChanged(nameof(IsQty1000));
            RaisePropertyChanged(nameof(IsQty10000));    RaisePropertyChanged(nameof(IsQty100000));
            RaisePropertyChanged(nameof(IsQty1000000));
            RaisePropertyChanged(nameof(IsAmt1M));       RaisePropertyChanged(nameof(IsAmt10M));
            RaisePropertyChanged(nameof(IsAmt1A));       RaisePropertyChanged(nameof(IsAmt3A));
            RaisePropertyChanged(nameof(IsAmt5A));       RaisePropertyChanged(nameof(IsAmt10A));
            // 매도
            RaisePropertyChanged(nameof(IsSellAll));
            RaisePropertyChanged(nameof(IsSell50));      RaisePropertyChanged(nameof(IsSell60));
            RaisePropertyChanged(nameof(IsSell70));      RaisePropertyChanged(nameof(IsSell80));
            RaisePropertyChanged(nameof(IsSell90));
            RaisePropertyChanged(nameof(IsTestCredit1));
            // 현재 모드 표시
            RaisePropertyChanged(nameof(ActiveModeDisplay));
        }

        // ── 각 주문버튼 아래 계산 정보 (금액+수량) ─────
        private string FormatBtnInfo(OneClickMode mode, string param)
        {
            // CurrentPrice is truncated to a whole long; a zero or negative price, or a computed
            // quantity of zero, gives an empty caption. Example: price 10,000 and qty 1,234 give
            // amt 12,340,000, which shows as "1,234만" over "1,234주".
            long price = (long)CurrentPrice;
            if (price <= 0) return "";
            long qty = CalcOneClickQty(price, mode, param);
            if (qty <= 0) return "";
            long amt = qty * price;
            return FormatAmt(amt) + "\n" + FormatQty(qty);
        }
        private static string FormatAmt(long amt)
        {
            // Amounts of 100,000,000 or more show with one decimal, so 250,000,000 gives "2.5억".
            // From 10,000 up, integer division drops the remainder, so 12,345,678 gives "1,234만".
            // Smaller amounts show in full with thousands separators.
            if (amt >= 100000000L) return $"{amt / 100000000.0:F1}억";
            if (amt >= 10000L) return $"{amt / 10000L:#,0}만";
            return $"{amt:#,0}";
        }
        private static string FormatQty(long qty)
        {
            // From 10,000 shares up the count shows with one decimal, so 25,000 gives "2.5만주";
            // below that it shows in full, such as "1,234주".
            if (qty >= 10000L) return $"{qty / 10000.0:F1}만주";
            return $"{qty:#,0}주";
        }
        public string CashBtnInfo50  => FormatBtnInfo(OneClickMode.CashPct, "50");
        public string CashBtnInfo60  => FormatBtnInfo(OneClickMode.CashPct, "60");
        public string CashBtnInfo70  => FormatBtnInfo(OneClickMode.CashPct, "70");
        public string CashBtnInfo80  => FormatBtnInfo(OneClickMode.CashPct, "80");
        public string CashBtnInfo90  => FormatBtnInfo(OneClickMode.CashPct, "90");
        public string CashBtnInfo100 => FormatBtnInfo(OneClickMode.CashPct, "100");
        /// <summary>
        /// The credit captions are computed only when _currentJm is set and its 신용증거금율 is strictly
        /// between 0 and 100; otherwise they are empty and CreditStatusText below explains why.
        /// </summary>
        public string CreditBtnInfo50 => (_currentJm?.신용증거금율 > 0 && _currentJm.신용증거금율 < 100) ? FormatBtnInfo(OneClickMode.CreditPct, "50") : "";
        public string CreditBtnInfo60 => (_currentJm?.신용증거금율 > 0 && _currentJm.신용증거금율 < 100) ? FormatBtnInfo(OneClickMode.CreditPct, "60") : "";
        public string CreditBtnInfo70 => (_currentJm?.신용증거금율 > 0 && _currentJm.신용증거금율 < 100) ? FormatBtnInfo(OneClickMode.CreditPct, "70") : "";
        public string CreditBtnInfo80 => (_currentJm?.신용증거금율 > 0 && _currentJm.신용증거금율 < 100) ? FormatBtnInfo(OneClickMode.CreditPct, "80") : "";
        public string CreditBtnInfo90 => (_currentJm?.신용증거금율 > 0 && _currentJm.신용증거금율 < 100) ? FormatBtnInfo(OneClickMode.CreditPct, "90") : "";
        public string CreditBtnInfo100 => (_currentJm?.신용증거금율 > 0 && _currentJm.신용증거금율 < 100) ? FormatBtnInfo(OneClickMode.CreditPct, "100") : "";
        /// <summary>
        /// Empty when no stock is loaded or the margin rate is usable. A rate of 0 or less gives
        /// "신용조회중", and 100 or more gives "신용불가", matching the two credit rejections in
        /// ValidateBuy.
        /// </summary>
        public string CreditStatusText => _currentJm == null ? "" :
            _currentJm.신용증거금율 <= 0 ? "신용조회중" :
            _currentJm.신용증거금율 >= 100 ? "신용불가" : "";
        public string QtyBtnInfo100  => FormatBtnInfo(OneClickMode.Qty, "100");
        public string QtyBtnInfo1000 => FormatBtnInfo(OneClickMode.Qty, "1000");
        public string QtyBtnInfo10000 => FormatBtnInfo(OneClickMode.Qty, "10000");
        public string QtyBtnInfo100000 => FormatBtnInfo(OneClickMode.Qty, "100000");
        public string QtyBtnInfo1000000 => FormatBtnInfo(OneClickMode.Qty, "1000000");
        public string AmtBtnInfo1M  => FormatBtnInfo(OneClickMode.Amt, "1000000");
        public string AmtBtnInfo10M => FormatBtnInfo(OneClickMode.Amt, "10000000");
        public string AmtBtnInfo1A  => FormatBtnInfo(OneClickMode.Amt, "100000000");
        public string AmtBtnInfo3A  => FormatBtnInfo(OneClickMode.Amt, "300000000");
        public string AmtBtnInfo5A  => FormatBtnInfo(OneClickMode.Amt, "500000000");
        public string AmtBtnInfo10A => FormatBtnInfo(OneClickMode.Amt, "1000000000");
        /// <summary>
        /// These captions sum the ask side of the book for the first 1 to 4 levels.
        /// </summary>
        public string HogaBtnInfo1 => FormatHogaBtnInfo(1);
        public string HogaBtnInfo2 => FormatHogaBtnInfo(2);
        public string HogaBtnInfo3 => FormatHogaBtnInfo(3);
        public string HogaBtnInfo4 => FormatHogaBtnInfo(4);
        public string SellBtnInfoAll => FormatSellBtnInfo("all");
        public string SellBtnInfo50  => FormatSellBtnInfo("50");
        public string SellBtnInfo60  => FormatSellBtnInfo("60");
        public string SellBtnInfo70  => FormatSellBtnInfo("70");
        public string SellBtnInfo80  => FormatSellBtnInfo("80");
        public string SellBtnInfo90  => FormatSellBtnInfo("90");
        // N호가까지 매도잔량 누적 (금액+수량)
        private string FormatHogaBtnInfo(int n)
        {
            // Only levels 1 to 4 are accepted, so the loop reads indexes 0 to 3 of both books'
            // arrays.
            if (_currentJm == null || n < 1 || n > 4) return "";
            // 정규장 호가 우선, 없으면 NXT 호가
            HOGA hq = _currentJm.hoga;
            HOGA hqN = _currentJm.hogaNxt;
            long cumQty = 0, cumAmt = 0;
            for (int i = 0; i < n; i++)
            {
                // Price and quantity each fall back to the hogaNxt book on their own whenever the
                // hoga value is zero or less.
                long ask = hq.매도호가[i];
                if (ask <= 0) ask = hqN.매도호가[i];
                long askQty = hq.매도잔량[i];
                if (askQty <= 0) askQty = hqN.매도잔량[i];
                // A level with no price or no quantity after the fallback is skipped, not counted
                // as zero. Example, n=2: 10,000×300 plus 10,050×200 gives qty 500 and amount
                // 5,010,000, shown as "501만" over "500주".
                if (ask <= 0 || askQty <= 0) continue;
                cumQty += askQty;
                cumAmt += askQty * ask;
            }
            if (cumQty <= 0) return "";
            return FormatAmt(cumAmt) + "\n" + FormatQty(cumQty);
        }

        private string FormatSellBtnInfo(string param)
        {
            long price = (long)CurrentPrice;
            if (price <= 0) return "";
            // "all" maps to SellAll with param "0"; every other param is passed as a SellPct
            // percentage.
            long qty = param == "all"
                ? CalcOneClickQty(price, OneClickMode.SellAll, "0")
                : CalcOneClickQty(price, OneClickMode.SellPct, param);
            if (qty <= 0) return "";
            long amt = qty * price;
            return FormatAmt(amt) + "\n" + FormatQty(qty);
        }

        /// <summary>btnInfo 전체 갱신 알림</summary>
        private void RaiseAllBtnInfoChanged()
        {
            // All of these captions are computed getters with no backing field, so the UI picks up
            // new prices, balances or margin rates only when this method raises them.
            RaisePropertyChanged(nameof(CashBtnInfo50)); RaisePropertyChanged(nameof(CashBtnInfo60));
            RaisePropertyChanged(nameof(CashBtnInfo70)); RaisePropertyChanged(nameof(CashBtnInfo80));
            RaisePropertyChanged(nameof(CashBtnInfo90)); RaisePropertyChanged(nameof(CashBtnInfo100));
            RaisePropertyChanged(nameof(CreditBtnInfo50)); RaisePropertyChanged(nameof(CreditBtnInfo60));
            RaisePropertyChanged(nameof(CreditBtnInfo70)); RaisePropertyChanged(nameof(CreditBtnInfo80));
            RaisePropertyChanged(nameof(CreditBtnInfo90)); RaisePropertyChanged(nameof(CreditBtnInfo100));
            RaisePropertyChanged(nameof(CreditStatusText));
            RaisePropertyChanged(nameof(QtyBtnInfo100)); RaisePropertyChanged(nameof(QtyBtnInfo1000));
            RaisePropertyChanged(nameof(QtyBtnInfo10000)); RaisePropertyChanged(nameof(QtyBtnInfo100000));
            RaisePropertyChanged(nameof(QtyBtnInfo1000000));
            RaisePropertyChanged(nameof(AmtBtnInfo1M)); RaisePropertyChanged(nameof(AmtBtnInfo10M));
            RaisePropertyChanged(nameof(AmtBtnInfo1A)); RaisePropertyChanged(nameof(AmtBtnInfo3A));
            RaisePropertyChanged(nameof(AmtBtnInfo5A)); RaisePropertyChanged(nameof(AmtBtnInfo10A));
            RaisePropertyChanged(nameof(HogaBtnInfo1)); RaisePropertyChanged(nameof(HogaBtnInfo2));
            RaisePropertyChanged(nameof(HogaBtnInfo3)); RaisePropertyChanged(nameof(HogaBtnInfo4));
            RaisePropertyChanged(nameof(SellBtnInfoAll)); RaisePropertyChanged(nameof(SellBtnInfo50));
            RaisePropertyChanged(nameof(SellBtnInfo60)); RaisePropertyChanged(nameof(SellBtnInfo70));
            RaisePropertyChanged(nameof(SellBtnInfo80)); RaisePropertyChanged(nameof(SellBtnInfo90));
        }

        /// <summary>현재 ActiveMode 표시 텍스트 (항상 빈 문자열)</summary>
        public string ActiveModeDisplay => "";

        /// <summary>매수 토글 (독립)</summary>
        private void SetBuyToggle(OneClickMode mode, string param)
        {
            // Choosing the active mode and param a second time turns the buy toggle off; any other
            // choice replaces it. Passing None with "" while a mode is active goes through the
            // else branch and also ends with the toggle off.
            if (ActiveBuyMode == mode && ActiveBuyParam == param)
            {
                ActiveBuyMode = OneClickMode.None;
                ActiveBuyParam = "";
            }
            else
            {
                // Param first: the mode setter raises every flag, and the flags must already see
                // the new param. In the off branch the order does not matter, because every flag
                // is false once the mode is None.
                ActiveBuyParam = param;
                ActiveBuyMode = mode;
            }
        }
        /// <summary>매도 토글 (독립)</summary>
        private void SetSellToggle(OneClickMode mode, string param)
        {
            // Same rules as SetBuyToggle, applied to the sell axis only, so the buy toggle is left
            // as it is.
            if (ActiveSellMode == mode && ActiveSellParam == param)
            {
                ActiveSellMode = OneClickMode.None;
                ActiveSellParam = "";
            }
            else
            {
                ActiveSellParam = param;
                ActiveSellMode = mode;
            }
        }

        // ── 매수 검증 ───────────────────────────────
        private bool ValidateBuy(long price, long qty, OneClickMode? mode = null)
        {
            // The checks run in a fixed order and stop at the first failure with a warning box:
            // login, stock code, price, quantity, then either the credit rule or the cash rule.
            if (!IsLoggedIn)
            {
                System.Windows.MessageBox.Show("로그인되어 있지 않습니다.", "매수 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            if (string.IsNullOrEmpty(StockCode))
            {
                System.Windows.MessageBox.Show("종목이 선택되지 않았습니다.", "매수 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            if (price <= 0)
            {
                System.Windows.MessageBox.Show("가격이 올바르지 않습니다.", "매수 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            if (qty <= 0)
            {
                System.Windows.MessageBox.Show("주문 수량이 0입니다.\n현금 부족이거나 설정 금액이 너무 작습니다.", "매수 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            // A credit buy is checked only against the margin rate and never against cash. Every
            // other mode needs total cash across all accounts to cover price × qty.
            if ((mode ?? ActiveMode) == OneClickMode.CreditPct)
            {
                long margin = _currentJm?.신용증거금율 ?? 0;
                if (margin <= 0)
                {
                    System.Windows.MessageBox.Show("이 종목은 신용매수 대상이 아닙니다. (신용증거금율 0%)", "신용매수 불가",
                        System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return false;
                }
                if (margin >= 100)
                {
                    System.Windows.MessageBox.Show(
                        $"증거금율 {margin}%로 신용 레버리지 효과가 없습니다.", "신용매수 불가",
                        System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return false;
                }
            }
            else
            {
                // Example: price 20,000 and qty 300 need 6,000,000; with 5,000,000 available the
                // box shows both figures and the buy is refused.
                long cash = Obvoro.GetCashAllAcc();
                long required = price * qty;
                if (cash < required)
                {
                    System.Windows.MessageBox.Show(
                        $"현금 부족\n필요: {required:#,0}원\n가용: {cash:#,0}원", "매수 불가",
                        System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return false;
                }
            }
            return true;
        }

        // ── 매도 검증 ───────────────────────────────
        /// <summary>매도 대상 보유 목록(그룹 행이면 전계좌, 아니면 선택 행 해당 건). 우선순위 신용→현금, 이후 대출일자 순.</summary>
        private List<HAVE> GetSellTargetHaves()
        {
            // No selected row, or a row without a stock code, gives an empty list, so
            // GetSellAvailableQty returns 0.
            ObvoroItem item = SelectedObvoroItem;
            if (item == null || string.IsNullOrEmpty(item.종목코드))
                return new List<HAVE>();
            if (!item.IsGroup)  // ★ 단일 행 매도: 선택한 계좌+대출일에 해당하는 보유만
            {
                // A single row is looked up by account, code and 대출일, with a null 대출일 searched as
                // an empty string; no match gives an empty list.
                HAVE single = Obvoro.보유찾기(item.계좌번호, item.종목코드, item.대출일 ?? "");
                return single == null ? new List<HAVE>() : new List<HAVE> { single };
            }
            // A group row gathers every account's holdings of the code that have 매도가능수량 above
            // zero, credit holdings first, then by 대출일자 ascending with null sorting as an empty
            // string.
            return Obvoro.GetHavesByCodeAllAcc(item.종목코드)
                .Where(h => h.매도가능수량 > 0)
                .OrderBy(h => h.Is신용 ? 0 : 1)   // 신용 먼저(true=0), 현금 나중(false=1)
                .ThenBy(h => h.대출일자 ?? "")    // 대출일자 빠른 순
                .ToList();
        }

        /// <summary>매도 대상 보유별 매도가능수량 합</summary>
        private long GetSellAvailableQty()
        {
            // The sum over the same targets that GetSellTargetHaves returns, so a single row
            // limits the sale to that one holding.
            return GetSellTargetHaves().Sum(h => h.매도가능수량);
        }

        private bool ValidateSell(long price, long qty)
        {
            if (!IsLoggedIn)
            {
                System.Windows.MessageBox.Show("로그인되어 있지 않습니다.", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            if (string.IsNullOrEmpty(StockCode))
            {
                System.Windows.MessageBox.Show("종목이 선택되지 않았습니다.", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            if (price <= 0)
            {
                System.Windows.MessageBox.Show("가격이 올바르지 않습니다.", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }

            // ── 잔고 다중항목: SelectedObvoroItem만 처리. 종목코드 매칭 확인 ──
            ObvoroItem item = SelectedObvoroItem;
            // The selected balance row must be for the same code as the current stock, so a
            // leftover selection from another stock cannot be sold.
            if (item == null || item.종목코드 != StockCode)
            {
                System.Windows.MessageBox.Show(
                    "잔고에서 매도할 항목을 먼저 선택하세요.", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }

            // The available quantity is checked before the quantity, so a position with nothing to
            // sell reports that first even when qty is also 0.
            long available = GetSellAvailableQty();
            if (available <= 0)
            {
                System.Windows.MessageBox.Show("매도가능 수량이 없습니다.", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            if (qty <= 0)
            {
                System.Windows.MessageBox.Show("주문 수량이 0입니다.", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            // Example: a request for 1,500 shares against 1,200 available is refused and both
            // numbers are shown.
            if (qty > available)
            {
                System.Windows.MessageBox.Show(
                    $"매도가능 수량 초과\n요청: {qty:#,0}주\n가능: {available:#,0}주", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }
            return true;
        }

        // ── 원클릭 주문 실행 (매수/매도 독립 2축) ──────
        // 매수 토글 활성 + 호가 클릭 → 매수 시도
        // 매도 토글 활성 + 호가 클릭 → 매도 시도
        // 토글 비활성 → 수동 주문 (다이얼로그)
        public void OneClickBuy(long price)
        {
            // TestCredit1
            if (ActiveBuyMode == OneClickMode.TestCredit1)
            {
                // TestCredit1 always sends one share as a credit buy; the toggle is cleared only
                // when the send reports success.
                if (!ValidateBuy(price, 1)) return;
                if (SendBuyOrderOnSta(StockCode, 1, price, "2", "00", true))
                    SetBuyToggle(OneClickMode.None, "");
                return;
            }

            // Any other buy mode sizes the order from the active param. A failed validation or a
            // failed send leaves the toggle on, so the user can click again.
            if (IsBuyMode(ActiveBuyMode))
            {
                long qty = CalcOneClickQty(price, ActiveBuyMode, ActiveBuyParam);
                if (!ValidateBuy(price, qty)) return;
                bool isCredit = ActiveBuyMode == OneClickMode.CreditPct;
                if (SendBuyOrderOnSta(StockCode, qty, price, "2", "00", isCredit))
                    SetBuyToggle(OneClickMode.None, "");
            }
            else
            {
                // 토글 없음 → 수동 매수 (다이얼로그)
                ManualBuy(price);
            }
        }

        public void OneClickSell(long price)
        {
            // TestCreditSell
            if (ActiveSellMode == OneClickMode.TestCreditSell)
            {
                // TestCreditSell has its own handler and skips the percentage sizing and
                // ValidateSell below.
                OnTestCreditSellAtPrice(price);
                return;
            }

            if (IsSellMode(ActiveSellMode))
            {
                long qty = CalcOneClickQty(price, ActiveSellMode, ActiveSellParam);
                if (!ValidateSell(price, qty)) return;
                // As on the buy side, the sell toggle is cleared only after SendSellOrders returns
                // true.
                if (SendSellOrders(StockCode, qty, price, "00"))
                    SetSellToggle(OneClickMode.None, "");
            }
            else
            {
                // 토글 없음 → 수동 매도 (다이얼로그)
                ManualSell(price);
            }
        }

        // ── 수동 매수: 가격 클릭 시 수량 입력 다이얼로그 ──
        private void ManualBuy(long price)
        {
            if (!IsLoggedIn)
            {
                System.Windows.MessageBox.Show("로그인되어 있지 않습니다.", "매수 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }
            if (string.IsNullOrEmpty(StockCode))
            {
                System.Windows.MessageBox.Show("종목을 선택하세요.", "매수 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }
            string name = _currentJm?.종목명 ?? StockCode;
            // The buy dialog opens with an empty field, because a default of 0 is shown as "".
            long? qty = ShowQtyInputDialog(
                $"매수 수량 입력\n{name} @ {price:#,0}원",
                "매수 수량", 0);
            // Cancel, empty input, text that does not parse, and zero or negative values all end
            // here with no order and no warning.
            if (qty == null || qty <= 0) return;

            // ManualBuy passes no mode, so ValidateBuy falls back to ActiveMode; the order itself
            // always goes out as a cash buy.
            if (!ValidateBuy(price, qty.Value)) return;
            SendBuyOrderOnSta(StockCode, qty.Value, price, "2", "00", false);
        }

        // ── 수동 매도: 가격 클릭 시 수량 입력 다이얼로그 ──
        private void ManualSell(long price)
        {
            if (!IsLoggedIn)
            {
                System.Windows.MessageBox.Show("로그인되어 있지 않습니다.", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }
            if (string.IsNullOrEmpty(StockCode))
            {
                System.Windows.MessageBox.Show("종목을 선택하세요.", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            ObvoroItem item = SelectedObvoroItem;
            if (item == null || item.종목코드 != StockCode)
            {
                System.Windows.MessageBox.Show(
                    "잔고에서 매도할 항목을 먼저 선택하세요.", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            long available = GetSellAvailableQty();
            if (available <= 0)
            {
                System.Windows.MessageBox.Show("매도가능 수량이 없습니다.", "매도 불가",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            string name = _currentJm?.종목명 ?? StockCode;
            // A group row sums all accounts, so no single credit tag applies and it is left out; a
            // single row shows its 신용구분.
            string credTag = item.IsGroup ? "" : $" [{item.신용구분}]";  // 체크 합계면 구분 생략(전계좌 합산 매도)
            long? qty = ShowQtyInputDialog(
                $"매도 수량 입력{credTag}\n{name} @ {price:#,0}원\n매도가능: {available:#,0}주",
                "매도 수량", available);
            if (qty == null || qty <= 0) return;

            if (!ValidateSell(price, qty.Value)) return;
            SendSellOrders(StockCode, qty.Value, price, "00");
        }

        /// <summary>수량 입력 다이얼로그 (XtraInputBox)</summary>
        private static long? ShowQtyInputDialog(string message, string title, long defaultQty = 0)
        {
            // A positive default is shown with thousands separators, so the parsing below has to
            // strip them.
            string defaultStr = defaultQty > 0 ? defaultQty.ToString("#,0") : "";
            string result = DevExpress.XtraEditors.XtraInputBox.Show(message, title, defaultStr);
            if (string.IsNullOrEmpty(result)) return null;
            // Commas are removed before parsing, so "1,500" becomes 1500. A negative number parses
            // and is returned, and callers reject it with their qty <= 0 checks.
            result = result.Replace(",", "").Trim();
            if (long.TryParse(result, out long qty)) return qty;
            return null;
        }

        /// <summary>호가 더블클릭 → 매수 토글 활성이면 매수, 아니면 매도 토글로 주문</summary>
        public void OneClickHogaDoubleClick(long price)
        {
            // A zero price or no stock ignores the double-click silently; when neither toggle is
            // active nothing happens, unlike the single-click path.
            if (price <= 0 || string.IsNullOrEmpty(StockCode)) return;

            // 매수 토글 우선. 사용한 토글은 주문 전 해제
            if (IsBuyMode(ActiveBuyMode))
            {
                OneClickMode bMode = ActiveBuyMode;
                string bParam = ActiveBuyParam;
                // The toggle is read and then cleared before the order, so it is used up even when
                // validation or sending fails.
                SetBuyToggle(OneClickMode.None, ""); // 매수 토글 클리어

                long qty = CalcOneClickQty(price, bMode, bParam);
                // The mode is passed explicitly because the toggle is already cleared; ActiveMode
                // would no longer report CreditPct, and a credit buy would wrongly be checked
                // against cash.
                if (!ValidateBuy(price, qty, bMode)) return;
                bool isCredit = (bMode == OneClickMode.CreditPct);
                SendBuyOrderOnSta(StockCode, qty, price, "2", "00", isCredit);
            }
            else if (IsSellMode(ActiveSellMode))
            {
                OneClickMode sMode = ActiveSellMode;
                string sParam = ActiveSellParam;
                // The sell toggle is also cleared before validation, and it is only reached when
                // no buy mode is active.
                SetSellToggle(OneClickMode.None, "");

                long qty = CalcOneClickQty(price, sMode, sParam);
                if (!ValidateSell(price, qty)) return;
                SendSellOrders(StockCode, qty, price, "00");
            }
        }

        /// <summary>
        /// 전계좌 계좌별 매수 수량 계획 계산.
        /// CashPct: 현금×%, CreditPct: 신용가능 계좌만 현금÷증거금율×%.
        /// </summary>
        private List<(string acc, long qty)> CalcBuyPlanPerAccount(long price, OneClickMode mode, string modeParam)
        {
            // Returns an empty plan when modeParam is not a whole number or the price is zero or
            // less.
            var plan = new List<(string acc, long qty)>();
            if (!long.TryParse(modeParam, out long pct) || price <= 0) return plan;
            long marginPct = _currentJm?.신용증거금율 ?? 0;
            foreach (string acc in Obvoro.전계좌목록)
            {
                if (string.IsNullOrEmpty(acc)) continue;
                // Credit mode skips accounts where credit is not available, and every mode skips
                // accounts with an empty id or no positive cash.
                if (mode == OneClickMode.CreditPct
                    && !Obvoro.IsCreditAvailableOf(acc)) { continue; }
                long cash = Obvoro.GetCashOf(acc);
                if (cash <= 0) { continue; }
                long qty = 0;
                switch (mode)
                {
                    case OneClickMode.CashPct:
                        // Example: cash 10,000,000 at 50% and price 20,000 gives 5,000,000 /
                        // 20,000 = 250 shares. The budget is truncated to a long before the
                        // integer division by price.
                        qty = (long)((double)cash * pct / 100.0) / price;
                        break;
                    // Example with a margin rate of 40: 10,000,000 × 100 / 40 = 25,000,000, times
                    // 50% is 12,500,000, and divided by 20,000 that gives 625 shares. A rate
                    // outside 1 to 99 leaves qty at 0.
                    case OneClickMode.CreditPct:
                        // 한도 = 현금/(증거금율/100) → cash*100/증거금율*pct/100
                        if (marginPct > 0 && marginPct < 100)
                            qty = (long)((double)cash * 100 / marginPct * pct / 100.0) / price;
                        break;
                }
                // Only accounts that can afford at least one share are added, so the plan can be
                // empty even when accounts exist.
                if (qty > 0) plan.Add((acc, qty));
            }
            return plan;
        }
    }
}
