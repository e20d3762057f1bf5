/*
 * Holds the bindable state of the trading screen's main view model and the logic that runs when
 * that state is assigned. Most properties are stored through GetValue/SetValue. Their setters fan
 * out to dependent work: cash assignment rebuilds the per-account cash list, stock code assignment
 * refreshes command states and autofills sell and retry inputs, and price assignment refreshes
 * button info. The file also maps day prices onto a candle bar within ±30% of the reference price,
 * works out one-click order quantities, and manages per-chart moving-average toggles that become
 * MaSetting lists.
 */
using DevExpress.Mvvm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Data;
using CYRETOR.Trade.Hogameme.Charts;

namespace CYRETOR.Trade.Hogameme.ViewModels
{
    // MainViewModel 속성 / Bindable 프로퍼티
    public partial class MainViewModel
    {
        // ===== 예수금 표시 =====
        // 설정될 때마다 계좌별 예수금 목록을 다시 만든다.
        public string CashDisplay
        {
            // Returns "" when the value is unset or null, so bindings and string operations never
            // receive null.
            get => GetValue<string>(nameof(CashDisplay)) ?? "";
            // The rebuild runs on every assignment, because the setter ignores whether SetValue
            // reported a change.
            set { SetValue(value, nameof(CashDisplay)); RefreshCashPerAccount(); }
        }

        /// <summary>Boyoo에서 계좌별 예수금 읽어 CashPerAccount 갱신. CashDisplay setter 에서 자동 호출.</summary>
        private void RefreshCashPerAccount()
        {
            // The list is cleared and rebuilt from scratch on each call, so its order follows
            // Obvoro.전계좌목록.
            CashPerAccount.Clear();
            foreach (var acc in Obvoro.전계좌목록)
            {
                if (string.IsNullOrEmpty(acc)) continue;
                // Cash is formatted with thousands separators, so a cash value of 1234567 shows as
                // "1,234,567원".
                long cash = Obvoro.GetCashOf(acc);

                // When no metadata exists, meta is null and the nickname, account name and detail
                // all become "".
                var meta = GlobaObvoro.GetAcc(acc);   // 닉네임/계좌명/계좌상세 (없으면 null)
                CashPerAccount.Add(new CashAccountInfo
                {
                    AccNo = acc,
                    Display = cash.ToString("#,0") + "원",
                    Nickname = meta?.계좌별명 ?? "",
                    AccountName = meta?.계좌명 ?? "",
                    DetailName = meta?.계좌상세 ?? "",
                    IsCreditAvailable = Obvoro.IsCreditAvailableOf(acc),
                });
            }
        }

        // ===== 종목 검색 =====
        public string SearchText
        {
            get => GetValue<string>(nameof(SearchText)) ?? "";
            // FilterStocks runs only when SetValue reports a real change, so assigning the same
            // text again does not re-filter.
            set { if (SetValue(value, nameof(SearchText))) FilterStocks(value); }
        }

        public StockItem SelectedStock
        {
            get => GetValue<StockItem>(nameof(SelectedStock));
            // OnSelectedStockChanged runs only on an actual change of selection.
            set { if (SetValue(value, nameof(SelectedStock))) OnSelectedStockChanged(); }
        }

        public bool IsSearchOpen
        {
            get => GetValue<bool>(nameof(IsSearchOpen));
            set => SetValue(value, nameof(IsSearchOpen));
        }

        public int SearchHighlightIndex
        {
            get => GetValue<int>(nameof(SearchHighlightIndex));
            set => SetValue(value, nameof(SearchHighlightIndex));
        }

        public string StockCode
        {
            get => GetValue<string>(nameof(StockCode)) ?? "";
            set
            {
                // Unlike SearchText, every step below runs on each assignment, even an unchanged
                // one. The order is CanOneClick, command states, cash-unpaid-sell autofill, then
                // the two credit-retry display and autofill pairs.
                SetValue(value, nameof(StockCode));
                RaisePropertyChanged(nameof(CanOneClick));
                RefreshCommandStates();
                AutoFillCdSellQty();
                RaisePropertyChanged(nameof(CdSellStockDisplay));

                RaisePropertyChanged(nameof(CreditRetryStockDisplay));
                AutoFillCreditRetryInputs();

                RaisePropertyChanged(nameof(CreditRetry2StockDisplay));
                AutoFillCreditRetry2Inputs();
            }
        }

        public string StockName
        {
            get => GetValue<string>(nameof(StockName)) ?? "";
            set
            {
                // Only display names are re-raised here; no autofill or command refresh runs when
                // the name changes.
                SetValue(value, nameof(StockName));
                RaisePropertyChanged(nameof(CdSellStockDisplay));

                RaisePropertyChanged(nameof(CreditRetryStockDisplay));
            }
        }

        public decimal CurrentPrice
        {
            get => GetValue<decimal>(nameof(CurrentPrice));
            // Each price tick re-evaluates command availability and every button label derived
            // from price.
            set { SetValue(value, nameof(CurrentPrice)); RefreshCommandStates(); RaiseAllBtnInfoChanged(); }
        }

        private long CalcOneClickQty(long price, OneClickMode mode, string modeParam)
        {
            // The parameter is parsed before the mode is checked, so a non-numeric modeParam
            // yields 0 in every mode, including SellAll, which does not use it.
            if (!long.TryParse(modeParam, out long param)) return 0;   // 파라미터 파싱 실패 = 실행 안 함

            switch (mode)
            {
                case OneClickMode.CashPct:
                case OneClickMode.CreditPct:
                    // 자산% 매수는 계좌마다 예수금이 달라 수량도 계좌별로 갈림 → 계좌별 계획 수량의 합을 반환.
                    return CalcBuyPlanPerAccount(price, mode, modeParam).Sum(p => p.Item2);

                case OneClickMode.Qty: return param;
                // This is integer division, so it floors: an amount of 1,000,000 at a price of
                // 70,000 gives 14 shares. A price of zero or less returns 0.
                case OneClickMode.Amt: return price > 0 ? param / price : 0;
                case OneClickMode.SellAll: return GetSellAvailableQty();
                case OneClickMode.SellPct:
                    long avail = GetSellAvailableQty();
                    if (avail <= 0) return 0;
                    // The result is rounded up, so 7 available shares at 50% gives 3.5, which
                    // becomes 4. At 100% the result is all available shares.
                    return (long)Math.Ceiling(avail * param / 100.0);

                default: return 0;
            }
        }

        // ── 캔들바 — 고가/저가/시가/현재가를 기준가 상·하한(±30%) 범위 안의 위치(0~1)로 표시 ──
        // 가격을 선형 매핑: pct = (상한 - 가격) / (상한 - 하한).
        // 시가/고가/저가/현재가 중 하나라도 0 이하면 전부 0.
        public double CandleHighPct
        {
            get => _candleHighPct;
            set { _candleHighPct = value; RaisePropertyChanged(); }
        }
        public double CandleLowPct
        {
            get => _candleLowPct;
            set { _candleLowPct = value; RaisePropertyChanged(); }
        }
        public double CandleOpenPct
        {
            get => _candleOpenPct;
            set { _candleOpenPct = value; RaisePropertyChanged(); }
        }
        public double CandleClosePct
        {
            get => _candleClosePct;
            set { _candleClosePct = value; RaisePropertyChanged(); }
        }
        public string CandleBodyColor
        {
            // Percentages shrink as price rises, so close <= open means the current price is at or
            // above the open. Equal values also show red.
            get => (_candleClosePct <= _candleOpenPct) ? "#FF5555" : "#5599FF"; // 상승=빨강, 하락=파랑
        }
        private void UpdateCandleBar()
        {
            // With no stock, a non-positive reference price or a non-positive range, the method
            // returns without touching the bar, so the previous values stay shown.
            if (_currentJm == null) return;
            double 기준가 = _currentJm.기준가;
            if (기준가 <= 0) return;
            // For a reference price of 10,000, the upper limit is 13,000, the lower limit is 7,000
            // and the range is 6,000. A high of 12,000 then maps to (13000-12000)/6000 ≈ 0.167.
            double 상한 = Math.Floor(기준가 * 1.30);
            double 하한 = Math.Ceiling(기준가 * 0.70);
            double 범위 = 상한 - 하한;
            if (범위 <= 0) return;
            double 현재가 = (double)CurrentPrice;
            double 시가 = _currentJm.시가;
            double 고가 = _currentJm.고가;
            double 저가 = _currentJm.저가;
            if (시가 <= 0 || 고가 <= 0 || 저가 <= 0 || 현재가 <= 0) { CandleHighPct = 0; CandleLowPct = 0; CandleOpenPct = 0; CandleClosePct = 0; return; } // 0값 방어
            // A price at the upper limit maps to 0 and one at the lower limit maps to 1. Prices
            // outside the limits are clamped into the 0 to 1 range.
            CandleHighPct = Math.Max(0.0, Math.Min(1.0, (상한 - 고가) / 범위));
            CandleLowPct = Math.Max(0.0, Math.Min(1.0, (상한 - 저가) / 범위));
            CandleOpenPct = Math.Max(0.0, Math.Min(1.0, (상한 - 시가) / 범위));
            CandleClosePct = Math.Max(0.0, Math.Min(1.0, (상한 - 현재가) / 범위));
            // CandleBodyColor is computed with no setter of its own, so it is raised here after
            // both the open and close percentages are final.
            RaisePropertyChanged(nameof(CandleBodyColor));
        }

        // ── 신용증거금율(%) 표시 ──
        public string CreditRateDisplay
        {
            get => GetValue<string>(nameof(CreditRateDisplay)) ?? "";
            // HasCreditRate is derived from this value, so its change must be raised by hand.
            set { SetValue(value, nameof(CreditRateDisplay)); RaisePropertyChanged(nameof(HasCreditRate)); }
        }
        public bool HasCreditRate => !string.IsNullOrEmpty(CreditRateDisplay);   // 값 있을 때만 라벨/숫자 노출

        /// <summary>_currentJm 의 신용증거금율로 CreditRateDisplay 갱신. 종목이 없으면 비움.</summary>
        private void UpdateCreditRateDisplay()
        {
            // The display is cleared when there is no loaded stock data or the stock code is
            // empty. That path returns before the button refresh.
            if (_currentJm == null || string.IsNullOrEmpty(StockCode)) { CreditRateDisplay = ""; return; }
            long newVal = _currentJm.신용증거금율;
            // A rate of 45 shows as "신용45%", a rate of 0 or less shows "조회안됨", and 100 or more
            // shows "신용불가".
            if (newVal <= 0) CreditRateDisplay = "조회안됨";            // 0/음수 = 미수신
            else if (newVal >= 100) CreditRateDisplay = "신용불가";    // 100% 이상 = 신용거래 불가 종목
            else CreditRateDisplay = $"신용{newVal}%";
            RaiseAllBtnInfoChanged();      // 버튼 라벨 갱신
        }

        public decimal PriceChange
        {
            get => GetValue<decimal>(nameof(PriceChange));
            set => SetValue(value, nameof(PriceChange));
        }

        public int BuyQuantity
        {
            get => GetValue<int>(nameof(BuyQuantity));
            set => SetValue(value, nameof(BuyQuantity));
        }

        public decimal BuyPrice
        {
            get => GetValue<decimal>(nameof(BuyPrice));
            set => SetValue(value, nameof(BuyPrice));
        }

        public int BuyOrderType
        {
            get => GetValue<int>(nameof(BuyOrderType));
            set => SetValue(value, nameof(BuyOrderType));
        }

        public int SellQuantity
        {
            get => GetValue<int>(nameof(SellQuantity));
            set => SetValue(value, nameof(SellQuantity));
        }

        public decimal SellPrice
        {
            get => GetValue<decimal>(nameof(SellPrice));
            set => SetValue(value, nameof(SellPrice));
        }

        public int SellOrderType
        {
            get => GetValue<int>(nameof(SellOrderType));
            set => SetValue(value, nameof(SellOrderType));
        }

        public int QuickQuantity
        {
            get => GetValue<int>(nameof(QuickQuantity));
            set => SetValue(value, nameof(QuickQuantity));
        }

        public ObvoroItem SelectedObvoroItem
        {
            get => GetValue<ObvoroItem>(nameof(SelectedObvoroItem));
            // The selection handler runs only when the selected item actually changes.
            set { if (SetValue(value, nameof(SelectedObvoroItem))) OnSelectedObvoroChanged(value); }
        }

        public MichegyulItem SelectedMichegyulItem
        {
            get => GetValue<MichegyulItem>(nameof(SelectedMichegyulItem));
            // After the handler runs, the cancel command re-checks whether it can execute. The ?.
            // skips this while the command is still null.
            set { if (SetValue(value, nameof(SelectedMichegyulItem))) { OnSelectedMichegyulChanged(value); CancelMichegyulCommand?.RaiseCanExecuteChanged(); } }
        }

        // ── 개발자 테스트 바 입력값 (수량/단가/원주문번호) ──
        public long TestOrdQty
        {
            get => GetValue<long>(nameof(TestOrdQty));
            set => SetValue(value, nameof(TestOrdQty));
        }

        public long TestOrdPrice
        {
            get => GetValue<long>(nameof(TestOrdPrice));
            set => SetValue(value, nameof(TestOrdPrice));
        }

        public string TestOrgOrdNo
        {
            get => GetValue<string>(nameof(TestOrgOrdNo));
            set => SetValue(value, nameof(TestOrgOrdNo));
        }

        public string TestMgntrnCode
        {
            // Falls back to "101" while the value is unset or set to null.
            get => GetValue<string>(nameof(TestMgntrnCode)) ?? "101";   // 101 현금매수 기본
            set => SetValue(value, nameof(TestMgntrnCode));
        }

        public string TestLoanDt
        {
            get => GetValue<string>(nameof(TestLoanDt)) ?? "";   // 만기 YYYYMMDD 직접 입력
            set => SetValue(value, nameof(TestLoanDt));
        }

        // ===== 호가(체결잔량) 표시 =====
        public int HogaTabIndex
        {
            get => _hogaTabIndex;
            set
            {
                // Reassigning the same tab does nothing. On a change the work runs in order:
                // notify, rebuild the hoga rows, refresh the pending-order view, then update the
                // hoga pending-order marks.
                if (_hogaTabIndex != value)
                {
                    _hogaTabIndex = value;
                    RaisePropertyChanged();
                    UpdateHogaData();
                    // _michegyulView stays null until MichegyulView is first read, so before then
                    // the refresh is skipped.
                    _michegyulView?.Refresh();
                    UpdateHogaMichegyul();
                }
            }
        }

        public int HogaScrollIndex
        {
            get => GetValue<int>(nameof(HogaScrollIndex));
            set => SetValue(value, nameof(HogaScrollIndex));
        }

        public string 총매도잔량
        {
            get => GetValue<string>(nameof(총매도잔량)) ?? "";
            set => SetValue(value, nameof(총매도잔량));
        }

        public string 총매수잔량
        {
            get => GetValue<string>(nameof(총매수잔량)) ?? "";
            set => SetValue(value, nameof(총매수잔량));
        }

        public ICollectionView MichegyulView
        {
            get
            {
                if (_michegyulView == null)
                {
                    // The view is created lazily on first read. GetDefaultView returns the same
                    // view object for the same collection, so this filter applies to every binding
                    // that uses the default view.
                    _michegyulView = CollectionViewSource.GetDefaultView(MichegyulItems);
                    _michegyulView.Filter = MichegyulViewFilter;
                }
                return _michegyulView;
            }
        }

        private bool MichegyulViewFilter(object obj)
        {
            // Keeps only MichegyulItem instances and hides any other object in the collection.
            return obj is MichegyulItem;
        }

        // ===== 차트 데이터 =====
        public DataTable DailyChartData
        {
            get => GetValue<DataTable>(nameof(DailyChartData));
            set => SetValue(value, nameof(DailyChartData));
        }

        public DataTable Min15ChartData
        {
            get => GetValue<DataTable>(nameof(Min15ChartData));
            set => SetValue(value, nameof(Min15ChartData));
        }

        public DataTable Min30ChartData
        {
            get => GetValue<DataTable>(nameof(Min30ChartData));
            set => SetValue(value, nameof(Min30ChartData));
        }

        // ===== MA 토글 =====
        #region MA 토글 — 차트(일/30분/15분)별 MaToggle 목록

        public DelegateCommand<string> ToggleDailyMaCommand { get; private set; }
        public DelegateCommand<string> ToggleMin30MaCommand { get; private set; }
        public DelegateCommand<string> ToggleMin15MaCommand { get; private set; }

        /// <summary>
        /// Each chart's command uses its own toggle collection and raises its own chart data
        /// property name, so only that chart redraws.
        /// </summary>
        private void OnToggleDailyMa(string periodStr) => ToggleMaIn(DailyMaToggles, periodStr, nameof(DailyChartData));
        private void OnToggleMin30Ma(string periodStr) => ToggleMaIn(Min30MaToggles, periodStr, nameof(Min30ChartData));
        private void OnToggleMin15Ma(string periodStr) => ToggleMaIn(Min15MaToggles, periodStr, nameof(Min15ChartData));

        /// <summary>해당 기간의 MaToggle 을 찾아 On/Off 토글한 뒤 차트 PropertyChanged 알림. 일치하는 기간이 없으면 빈 커스텀 슬롯을 사용.</summary>
        private void ToggleMaIn(System.Collections.ObjectModel.ObservableCollection<MaToggle> toggles, string periodStr, string chartProp)
        {
            // A period that is not an integer ignores the click.
            if (!int.TryParse(periodStr, out int period)) return;
            // An exact period match wins first. A custom slot that already holds this period is
            // therefore toggled on or off here, not re-edited.
            var toggle = toggles.FirstOrDefault(m => m.Period == period);          // 1) 기간이 정확히 일치하는 것
            if (toggle == null)
            {
                toggle = toggles.FirstOrDefault(m => m.IsCustomSlot && m.Period == 0);   // 2) 빈 커스텀 슬롯(있으면)
                if (toggle == null) return;   // 없으면 조용히 무시
            }
            // An empty custom slot prompts with a default of "10". Cancelling, or entering text
            // that is not a positive integer, leaves the slot empty and off.
            if (toggle.IsCustomSlot && toggle.Period == 0)
            {
                // 슬롯 비어있음 → 기간 입력받아 슬롯 채우고 켬
                string 입력 = Microsoft.VisualBasic.Interaction.InputBox("이동평균 기간 입력:", "커스텀 MA", "10", -1, -1);
                if (!int.TryParse(입력, out int 신규) || 신규 <= 0) return;
                toggle.Period = 신규;
                toggle.Label = 신규.ToString();
                toggle.Enabled = true;
                RaisePropertyChanged(chartProp);
            }
            else
            {
                // Flips the state, so repeated clicks alternate on and off. The chart property is
                // raised either way so the chart redraws.
                toggle.Enabled = !toggle.Enabled;      // 켜짐↔꺼짐 반복
                RaisePropertyChanged(chartProp);
            }
        }

        /// <summary>해당 기간의 커스텀 MA 슬롯 기간을 다시 입력받아 변경하고 켬.</summary>
        public void EditCustomMa(
            System.Collections.ObjectModel.ObservableCollection<MaToggle> toggles,
            int period, string chartProp)
        {
            // The custom slot is found by its current period. A period of 0 therefore finds an
            // empty slot, which is then filled.
            var toggle = toggles.FirstOrDefault(m => m.IsCustomSlot && m.Period == period);
            if (toggle == null) return;
            string 입력 = Microsoft.VisualBasic.Interaction.InputBox("이동평균 기간 변경:", "커스텀 MA", toggle.Period.ToString(), -1, -1);
            if (!int.TryParse(입력, out int 신규) || 신규 <= 0) return;
            toggle.Period = 신규;
            toggle.Label = 신규.ToString();
            // Editing always turns the average on, even if it was off before.
            toggle.Enabled = true;   // 수정 즉시 자동 ON
            RaisePropertyChanged(chartProp);
        }

        /// <summary>차트에 넘길 MaSetting 목록(켜진+기간>0 항목만).</summary>
        public List<MaSetting> GetMaSettings(System.Collections.ObjectModel.ObservableCollection<MaToggle> toggles) =>
            toggles.Where(m => m.Enabled && m.Period > 0)
                   .Select(m => new MaSetting { Period = m.Period, Color = m.LineColor, Enabled = true })
                   .ToList();
        #endregion

        // ===== 커맨드 =====
        public DelegateCommand PlaceBuyOrderCommand { get; }
        /// <summary>
        /// These command properties are get-only, so they can be assigned only in a constructor or
        /// initializer. The MA toggle commands above use private setters instead.
        /// </summary>
        public DelegateCommand PlaceSellOrderCommand { get; }
        public DelegateCommand QuickBuyCommand { get; }
        public DelegateCommand QuickSellCommand { get; }
        public DelegateCommand SellAllCommand { get; }

        /// <summary>현재가로 호가 스크롤</summary>
        public DelegateCommand ScrollToCurrentPriceCommand { get; }

        /// <summary>% 현금매수/신용매수 버튼 — 파라미터는 비율 문자열</summary>
        public DelegateCommand<string> CashPctBuyCommand { get; }
        /// <summary>
        /// Like the cash version, this takes the ratio as a string. Ratio-based buys end up in
        /// per-account plans, because account cash differs.
        /// </summary>
        public DelegateCommand<string> CreditPctBuyCommand { get; }

        /// <summary>수량매수/금액매수/호가매수/매도% 버튼 — 파라미터는 프리셋 문자열</summary>
        public DelegateCommand<string> QtyBuyCommand { get; }
        /// <summary>
        /// Takes a preset string that CalcOneClickQty parses with long.TryParse. A non-numeric
        /// preset yields a quantity of 0.
        /// </summary>
        public DelegateCommand<string> AmtBuyCommand { get; }
        public DelegateCommand<string> HogaBuyCommand { get; }
        public DelegateCommand<string> PctSellCommand { get; }

        /// <summary>현금미상환매도 토글 / 신용 재시도 토글 / 신용 재시도2 토글</summary>
        public DelegateCommand CdSellToggleCommand { get; }
        /// <summary>
        /// These two retry toggles react to stock changes through the StockCode setter, which
        /// refreshes their displays and autofills their inputs.
        /// </summary>
        public DelegateCommand CreditRetryToggleCommand { get; }
        public DelegateCommand CreditRetry2ToggleCommand { get; }

        /// <summary>회전 토글 버튼</summary>
        public DelegateCommand RotationToggleCommand { get; }

        /// <summary>선택한 미체결 주문 취소</summary>
        public DelegateCommand CancelMichegyulCommand { get; }

        /// <summary>매도미체결 전체취소 / 매수미체결 전체취소 / 전체취소 버튼</summary>
        public DelegateCommand CancelSellOrdersCommand { get; }
        /// <summary>
        /// Declared next to the single-order cancel command, whose can-execute state is refreshed
        /// on pending-order selection changes.
        /// </summary>
        public DelegateCommand CancelBuyOrdersCommand { get; }
        public DelegateCommand CancelAllOrdersCommand { get; }

        // ===== 테스트바 명령 =====

        /// <summary>신용정보조회 버튼</summary>
        public DelegateCommand TestCredit1Command { get; }

        /// <summary>테스트 매수/매도/정정/취소/신용매도 주문 버튼</summary>
        public DelegateCommand TestBuyCommand { get; }
        /// <summary>
        /// The test order commands read the test bar inputs above, which are plain stored values
        /// with no setter side effects.
        /// </summary>
        public DelegateCommand TestSellCommand { get; }
        public DelegateCommand TestModifyCommand { get; }
        public DelegateCommand TestCancelCommand { get; }

        /// <summary>
        /// Listed apart from the other test order buttons. Its credit context comes from
        /// TestMgntrnCode and TestLoanDt.
        /// </summary>
        public DelegateCommand TestCreditSellCommand { get; }
    }
}
