/*
 * Adds three features to the main view model, all working on its UI-bound state. The ETF part
 * builds ETF and instrument objects from GlobalValue.jmDic, the rows in etfHoldingDic and cached
 * daily candles. A 0.3-second timer then copies live prices from jmDic into those shared objects,
 * recomputes the moving-average and high flags, and reorders the ETF list and the selected ETF's
 * holdings in place. The CD매도 part splits a sell quantity into randomly sized, randomly timed
 * orders over a set duration, and deducts sellable quantity before each order is dispatched. The
 * 자동 신용매수 part checks its inputs and resets the retry state before a run starts.
 */
using DevExpress.Mvvm;
using CYRETOR.Trade.Hogameme.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace CYRETOR.Trade.Hogameme.ViewModels
{
    public partial class MainViewModel
    {
        #region ETF

        /// <summary>
        /// Builds every structure first and changes EtfList and the tab counts only inside the
        /// final Dispatch, so _allEtfs and _etfInstrumentMap are assigned before that call runs. If
        /// anything throws, the load stops and EtfStatus shows the exception message.
        /// </summary>
        private async Task LoadEtfDataAsync()
        {
            try
            {
                EtfLoading = true;
                EtfStatus = "DB 로딩 중...";

                // ══════════════════════════════════════════════
                // jmDic에서 ETF 마스터 추출 (etf구분=="1")
                // ══════════════════════════════════════════════
                var etfList = GlobalValue.jmDic.Values
                    .Where(jm => jm.etf구분 == "1")                       // ✅ etf구분 = "1"
                    .OrderBy(jm => jm.종목명, System.StringComparer.Ordinal) // ✅ 종목명 ASC (Ordinal)
                    .Select(jm => new Etf
                    {
                        Shcode         = jm.종목코드,
                        Name           = jm.종목명,
                        MarketType     = jm.시장구분,
                        ReferencePrice = (int)jm.기준가,
                    })
                    .ToList();

                // ETF 보유종목 로드 (GlobalSise.etfHoldingDic)
                var holdingList = new List<EtfHolding>();
                // Flattens etfHoldingDic into one EtfHolding per row. Each key is used as the ETF
                // code and each value as that ETF's list of rows; Instrument is filled in further
                // down from instrumentMap.
                foreach (var kv in Global.Value.GlobalSise.etfHoldingDic)
                {
                    foreach (var r in kv.Value)
                    {
                        holdingList.Add(new EtfHolding
                        {
                            EtfShcode     = kv.Key,
                            HoldingShcode = r.HoldingShcode,
                            Description   = "",
                            Weight        = r.Weight,
                        });
                    }
                }

                // ── jmDic에서 종목 데이터 연결 ──
                EtfStatus = "데이터 매핑 중...";

                // Holds one EtfInstrument per distinct non-empty 종목코드 across all of jmDic, ETFs
                // included, so the same map serves both holdings and each ETF's LinkedInstrument.
                // Its capacity is jmDic.Count because it can never hold more entries than that.
                var instrumentMap = new Dictionary<string, EtfInstrument>(GlobalValue.jmDic.Count);
                foreach (var kv in GlobalValue.jmDic)
                {
                    var jm = kv.Value;
                    if (string.IsNullOrEmpty(jm.종목코드)) continue;

                    // ✅ 중복 종목코드 방어
                    if (instrumentMap.ContainsKey(jm.종목코드)) continue;

                    var inst = new EtfInstrument
                    {
                        Shcode         = jm.종목코드,
                        Name           = jm.종목명,
                        MarketType     = jm.시장구분,
                        ReferencePrice = (int)jm.기준가,
                    };

                    // 일봉 캐시 → DailyCandles 세팅 + 합계 프리컴퓨트
                    var candles = jm.hogameme.일봉캐시;
                    // Instruments without cached candles get none of the candle-derived values set
                    // below.
                    if (candles != null && candles.Count > 0)
                    {
                        // The candle list is shared rather than copied, so anything later added to
                        // DailyCandles also shows up in jm.hogameme.일봉캐시.
                        inst.DailyCandles = candles;

                        // 5일선: 최근 4개 일봉 합계 (+ 오늘 현재가)
                        inst.Has5d = candles.Count >= 4;
                        if (inst.Has5d)
                        {
                            double sum4 = 0;
                            // Sums the last four entries. With 10 candles the loop reads indices 6
                            // through 9. Adding today's price and dividing by 5 then gives a 5-day
                            // average.
                            for (int i = candles.Count - 4; i < candles.Count; i++)
                                sum4 += candles[i].AdjClose;
                            inst.Sum4dAdjClose = sum4;
                        }

                        // 20일선: 최근 19개 일봉 합계 (+ 오늘 현재가)
                        inst.Has20d = candles.Count >= 19;
                        if (inst.Has20d)
                        {
                            double sum19 = 0;
                            // Same pattern with 19 entries: with 25 candles the loop reads indices
                            // 6 through 24.
                            for (int i = candles.Count - 19; i < candles.Count; i++)
                                sum19 += candles[i].AdjClose;
                            inst.Sum19dAdjClose = sum19;
                        }

                        // 역대고가 판정용: 수정주가 종가 최댓값
                        double max = 0;
                        // max starts at 0. If no AdjClose is positive, MaxAdjClose stays 0 and
                        // UpdateEtfInstrumentFromJm never sets the all-time-high flag for this
                        // instrument.
                        foreach (var c in candles)
                            if (c.AdjClose > max) max = c.AdjClose;
                        inst.MaxAdjClose = max;
                    }

                    // Reached only for the first entry with a given code, because later duplicates
                    // are skipped above.
                    instrumentMap[jm.종목코드] = inst;
                }

                // The ETFs and holdings linked below point at these same instrument objects. A
                // price update to one instrument is therefore seen by every ETF that holds it.
                _etfInstrumentMap = instrumentMap;

                // EtfHolding에 Instrument 매핑
                foreach (var h in holdingList)
                {
                    // A holding whose code is not in jmDic keeps a null Instrument, and
                    // EtfSelectEtf and RefreshEtfView leave that row's values unchanged.
                    if (instrumentMap.TryGetValue(h.HoldingShcode, out var inst))
                    {
                        h.Instrument = inst;
                    }
                }

                // ── ETF-Instrument 연결 ──
                var holdingsByEtf = holdingList
                    .GroupBy(h => h.EtfShcode)
                    .ToDictionary(
                        g => g.Key,
                        g => g.GroupBy(h => h.HoldingShcode)
                              .ToDictionary(
                                  gh => gh.Key,
                                  gh => gh.First() // 중복 보유종목은 첫 항목 사용
                              )
                    );

                foreach (var etf in etfList)
                {
                    // Holdings becomes a dictionary keyed by holding code. When one ETF lists the
                    // same holding code twice, the row that came first in etfHoldingDic is kept.
                    if (holdingsByEtf.TryGetValue(etf.Shcode, out var holdings))
                        etf.Holdings = holdings;
                    // Because etfList was taken from jmDic, this normally finds the ETF's own
                    // instrument, and RefreshEtfView reads the list price from it.
                    if (instrumentMap.TryGetValue(etf.Shcode, out var linkedInst))
                        etf.LinkedInstrument = linkedInst;
                }

                _allEtfs = etfList;

                // Tab counts are computed before the filter is applied, so both use the new
                // _allEtfs.
                Dispatch(() =>
                {
                    UpdateEtfTabCounts();
                    ApplyEtfTabFilter();
                    EtfLoading = false;
                    EtfStatus = $"{_allEtfs.Count}개 ETF 로드 완료";
                });
            }
            catch (Exception ex)
            {
                // Only the loading flag and the status change on failure; EtfList keeps what it
                // showed before.
                Dispatch(() =>
                {
                    EtfLoading = false;
                    EtfStatus = $"오류: {ex.Message}";
                });
            }
        }

        /// <summary>ETF 탭 클릭 → 해당 이름으로 시작하는 종목만 표시</summary>
        public void EtfFilterByTab(CategoryTab tab)
        {
            // Leaves exactly one tab selected. The choice is stored in _etfSelectedTab, which
            // ApplyEtfTabFilter reads here and again after each load.
            foreach (var t in EtfTabs) t.IsSelected = false;
            tab.IsSelected = true;
            _etfSelectedTab = tab;

            // 탭 목록 다시 채움
            var saved = new List<CategoryTab>(EtfTabs);
            // Rebuilds EtfTabs with the same tab objects in the same order, so anything bound to
            // the collection sees it rebuilt after the IsSelected changes.
            EtfTabs.Clear();
            foreach (var t in saved) EtfTabs.Add(t);

            // Drops the previously selected ETF's holdings, since that ETF may not appear in the
            // newly filtered list.
            EtfSelectedHoldings.Clear();
            EtfHoldingCount = 0;
            EtfSelectedName = "";

            ApplyEtfTabFilter();
        }

        private void ApplyEtfTabFilter()
        {
            // A missing selected tab counts as ALL. Any other tab matches by name prefix, ignoring
            // case: a tab named ABC keeps names starting with ABC or abc.
            var tabName = _etfSelectedTab?.Name ?? "ALL";
            var filtered = tabName == "ALL"
                ? _allEtfs
                : _allEtfs.Where(e => e.Name.StartsWith(tabName, StringComparison.OrdinalIgnoreCase));

            // Rebuilds the list in _allEtfs order, which is name order from the load;
            // RefreshEtfView then reorders it by change rate.
            EtfList.Clear();
            foreach (var etf in filtered) EtfList.Add(etf);
            EtfTotalCount = EtfList.Count;
        }

        private void UpdateEtfTabCounts()
        {
            foreach (var tab in EtfTabs)
            {
                // Uses the same prefix rule as ApplyEtfTabFilter, so each tab's count matches the
                // number of rows it would show.
                tab.Count = tab.Name == "ALL"
                    ? _allEtfs.Count
                    : _allEtfs.Count(e => e.Name.StartsWith(tab.Name, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>ETF 종목 선택 → 보유종목 테이블 표시</summary>
        public void EtfSelectEtf(Etf etf)
        {
            foreach (var e in EtfList) e.IsSelected = false;
            etf.IsSelected = true;
            EtfSelectedName = etf.Name;

            // SelectedStock changes only when the ETF's code is in jmDic; otherwise the earlier
            // selection stays.
            if (GlobalValue.jmDic.ContainsKey(etf.Shcode))
            {
                SelectedStock = new StockItem { 종목코드 = etf.Shcode, 종목명 = etf.Name, 시장구분 = etf.MarketType };
            }

            // 현재가/등락률 최신화
            var holdings = etf.Holdings.Values.Where(h => h.HoldingShcode.Length == 6).ToList();
            // Only holdings whose code is exactly six characters long are shown. Each one is
            // refreshed from jmDic before sorting, so the first ranking already uses current
            // rates.
            foreach (var h in holdings)
            {
                if (h.Instrument != null)
                {
                    // jmDic에서 최신값 가져오기 (UpdateEtfInstrumentFromJm)
                    UpdateEtfInstrumentFromJm(h.Instrument);
                    // A zero price on the instrument means no valid tick has arrived yet, so the
                    // holding keeps its earlier price and rate. The three flags are copied in
                    // either case.
                    if (h.Instrument.CurrentPrice > 0)
                    {
                        h.CurrentPrice = h.Instrument.CurrentPrice;
                        h.ChangeRate = h.Instrument.ChangeRate;
                    }
                    h.Above5d = h.Instrument.Above5d;
                    h.Above20d = h.Instrument.Above20d;
                    h.AtAllTimeHigh = h.Instrument.AtAllTimeHigh;
                }
            }

            // Ranks by change rate, highest first: rates 3.1, -0.5 and 1.2 get ranks 1, 3 and 2.
            holdings = holdings.OrderByDescending(h => h.ChangeRate).ToList();
            EtfSelectedHoldings.Clear();
            for (int i = 0; i < holdings.Count; i++)
            {
                holdings[i].Rank = i + 1;
                EtfSelectedHoldings.Add(holdings[i]);
            }
            EtfHoldingCount = EtfSelectedHoldings.Count;
        }

        /// <summary>실시간 시세 갱신 타이머 (0.3초)</summary>
        private void StartEtfRefreshTimer()
        {
            // A DispatcherTimer raises Tick on the dispatcher of the thread that created it, which
            // is why RefreshEtfView can change the bound collections directly.
            _etfRefreshTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(0.3) };
            _etfRefreshTimer.Tick += (s, e) => RefreshEtfView();
            _etfRefreshTimer.Start();
        }

        private void RefreshEtfView()
        {
            // Nothing is done until a load has filled _allEtfs.
            if (_allEtfs.Count == 0) return;

            // ETF 목록 갱신 — 현재가/등락률 + 정렬 + 정렬시에만 Move
            var etfItems = _allEtfs.Where(e => EtfList.Contains(e)).ToList();
            // Only ETFs currently shown are refreshed and sorted. etfItems keeps the _allEtfs
            // order, which serves as the tie-breaker below.
            foreach (var etf in etfItems)
            {
                if (etf.LinkedInstrument != null)
                {
                    UpdateEtfInstrumentFromJm(etf.LinkedInstrument);
                    var inst = etf.LinkedInstrument;
                    // A zero price means no valid tick yet, so the last shown price and rate stay
                    // in place.
                    if (inst.CurrentPrice > 0)
                    {
                        etf.CurrentPrice = inst.CurrentPrice;
                        etf.ChangeRate = inst.ChangeRate;
                    }
                    etf.Above5d = inst.Above5d;
                    etf.Above20d = inst.Above20d;
                    etf.AtAllTimeHigh = inst.AtAllTimeHigh;
                }
            }

            // Sorts by change rate, highest first. Equal rates keep their _allEtfs position
            // through idx, so rows with the same rate do not swap places from one tick to the
            // next.
            etfItems = etfItems.Select((etf, idx) => new { etf, idx })
                               .OrderByDescending(x => x.etf.ChangeRate).ThenBy(x => x.idx)
                               .Select(x => x.etf)
                               .ToList();

            // 순서가 바뀐 항목만 Move (뚝뚝 끊김 방지)
            bool needMove = false;
            // Compares the two orders slot by slot and stops at the first difference. If the order
            // already matches, the collection is not touched at all.
            for (int i = 0; i < etfItems.Count && i < EtfList.Count; i++)
            {
                if (!ReferenceEquals(EtfList[i], etfItems[i]))
                {
                    needMove = true;
                    break;
                }
            }
            if (needMove)
            {
                // Moves items into their target slots from the top down. After step i, slots 0 to
                // i hold the first i+1 sorted items, so each later IndexOf finds its item at i or
                // beyond. Moving the existing objects keeps rows in place instead of rebuilding
                // the list.
                for (int i = 0; i < etfItems.Count; i++)
                {
                    int oldIdx = EtfList.IndexOf(etfItems[i]);
                    if (oldIdx != i) EtfList.Move(oldIdx, i);
                }
            }

            // 보유종목 갱신
            var holdings = EtfSelectedHoldings.ToList();
            // Refreshes a snapshot of the displayed holdings the same way EtfSelectEtf does.
            foreach (var h in holdings)
            {
                if (h.Instrument != null)
                {
                    UpdateEtfInstrumentFromJm(h.Instrument);
                    if (h.Instrument.CurrentPrice > 0)
                    {
                        h.CurrentPrice = h.Instrument.CurrentPrice;
                        h.ChangeRate = h.Instrument.ChangeRate;
                    }
                    h.Above5d = h.Instrument.Above5d;
                    h.Above20d = h.Instrument.Above20d;
                    h.AtAllTimeHigh = h.Instrument.AtAllTimeHigh;
                }
            }

            // Rewrites Rank for every holding on each tick inside this Select, even when no row
            // moves. Ties keep their current display order through idx.
            holdings = holdings.Select((h, idx) => new { h, idx })
                               .OrderByDescending(x => x.h.ChangeRate).ThenBy(x => x.idx)
                               .Select((x, i) => { x.h.Rank = i + 1; return x.h; })
                               .ToList();

            bool needMoveH = false;
            for (int i = 0; i < holdings.Count && i < EtfSelectedHoldings.Count; i++)
            {
                if (!ReferenceEquals(EtfSelectedHoldings[i], holdings[i]))
                {
                    needMoveH = true;
                    break;
                }
            }
            if (needMoveH)
            {
                // Uses the same move-only-when-needed pass as the ETF list above.
                for (int i = 0; i < holdings.Count; i++)
                {
                    int oldIdx = EtfSelectedHoldings.IndexOf(holdings[i]);
                    if (oldIdx != i) EtfSelectedHoldings.Move(oldIdx, i);
                }
            }
        }

        /// <summary>jmDic에서 최신 현재가를 EtfInstrument에 복사</summary>
        private void UpdateEtfInstrumentFromJm(EtfInstrument inst)
        {
            // A code missing from jmDic leaves the instrument unchanged.
            if (GlobalValue.jmDic.TryGetValue(inst.Shcode, out var jm))
            {
                long price = jm.현재가;
                // 유효한 가격(>0)이 들어왔을 때만 갱신
                // 장전/거래정지 상태에서 0이 들어올 경우 마지막 정상 가격 보존
                if (price <= 0) return;

                inst.CurrentPrice = price;
                inst.ChangeRate = jm.현재등락률;

                // 대비 재계산
                if (inst.ReferencePrice > 0)
                    inst.PriceChange = price - inst.ReferencePrice;

                // ✅ 오늘 가상 일봉 지연 초기화 — 첫 유효 틱 도착 시점에 만든다.
                if (!inst.TodayCandleInitialized
                    && inst.DailyCandles.Count > 0)
                {
                    // Built from the first positive price: open and close both take that price,
                    // while high and low come from jm's 고가 and 저가. Because the list is shared, the
                    // append also lands in jm.hogameme.일봉캐시.
                    var newToday = new DailyCandle
                    {
                        Date     = DateTime.Today,
                        Open     = price,
                        High     = jm.고가,
                        Low      = jm.저가,
                        Close    = price,
                        AdjOpen  = price,
                        AdjHigh  = jm.고가,
                        AdjLow   = jm.저가,
                        AdjClose = price,
                    };
                    inst.TodayCandle = newToday;
                    inst.DailyCandles.Add(newToday);
                    // This flag stops later ticks from appending a second candle for today; they
                    // update TodayCandle in place instead.
                    inst.TodayCandleInitialized = true;
                }
                // 이후 틱: 오늘 캔들에 실시간 반영
                else if (inst.TodayCandle != null)
                {
                    // High only ever rises and low only ever falls. A low of 0 is ignored so it
                    // cannot replace a real low, and close follows every valid price.
                    var c = inst.TodayCandle;
                    long hi = jm.고가;
                    long lo = jm.저가;
                    if (hi > c.High) { c.High = hi; c.AdjHigh = hi; }
                    if (lo > 0 && lo < c.Low) { c.Low = lo; c.AdjLow = lo; }
                    c.Close    = price;
                    c.AdjClose = price;
                }

                // ------------------------------------------------------------------
                // 실시간 5일선 / 20일선 / 역대고가 판정
                // ------------------------------------------------------------------
                if (jm.hogameme.Has5d)
                    inst.Above5d = price > (jm.hogameme.Sum4AdjClose + price) / 5.0;
                // The 20-day test mirrors the 5-day one: the stored 19-day sum plus today's price,
                // divided by 20. Example for the 5-day test: Sum4AdjClose 400 and price 110 give
                // (400 + 110) / 5 = 102, so Above5d is true. Both tests read their sums from
                // jm.hogameme, not from the sums stored on inst.
                if (jm.hogameme.Has20d)
                    inst.Above20d = price > (jm.hogameme.Sum19AdjClose + price) / 20.0;

                // A price equal to the candle maximum already counts as an all-time high. An
                // instrument whose MaxAdjClose is 0 keeps its earlier flag.
                if (inst.MaxAdjClose > 0)
                    inst.AtAllTimeHigh = price >= inst.MaxAdjClose;
            }
        }

        #endregion

        #region CD매도 (JMONITOR)
        // ============================================================
        // [설계 주의사항]
        //   분할 연산·보유량 차감·다음 타이밍 갱신은 Tick 스레드에서 처리하고,
        //   실제 주문 전송만 Dispatch로 UI 스레드에 보낸다.
        // ============================================================

        public string CdSellQtyInput
        {
            get => GetValue<string>(nameof(CdSellQtyInput));
            set => SetValue(value, nameof(CdSellQtyInput));
        }

        public string CdSellSecInput
        {
            get => GetValue<string>(nameof(CdSellSecInput));
            set => SetValue(value, nameof(CdSellSecInput));
        }

        /// <summary>
        /// Dependent properties and the toggle command are notified only when the value really
        /// changes, because SetValue returns false when the new value equals the old one.
        /// </summary>
        public bool IsCdSellRunning
        {
            get => GetValue<bool>(nameof(IsCdSellRunning));
            set
            {
                if (SetValue(value, nameof(IsCdSellRunning)))
                {
                    RaisePropertyChanged(nameof(CdSellNotRunning));
                    RaisePropertyChanged(nameof(CdSellBtnText));
                    RaisePropertyChanged(nameof(CdSellStockDisplay));
                    CdSellToggleCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        public bool CdSellNotRunning => !IsCdSellRunning;
        public string CdSellBtnText => IsCdSellRunning ? "중지" : "시작";

        public string CdSellStatus
        {
            get => GetValue<string>(nameof(CdSellStatus));
            set => SetValue(value, nameof(CdSellStatus));
        }

        public string CdSellStockDisplay
        {
            get
            {
                // During a run this shows the code and name captured at start, so selecting
                // another stock does not change the label. The name is preferred over the code
                // when both exist.
                var code = IsCdSellRunning ? _cdSellCode : StockCode;
                var name = IsCdSellRunning ? _cdSellStockName : StockName;
                if (!string.IsNullOrEmpty(name)) return name;
                if (!string.IsNullOrEmpty(code)) return code;
                return "종목 없음";
            }
        }

        /// <summary>보유 종목 변경 시 총잔고를 입력칸에 자동 표시 (실행 중에는 건드리지 않음)</summary>
        private void AutoFillCdSellQty()
        {
            // Leaves the input untouched during a run, so the quantity the run was started with
            // stays visible.
            if (IsCdSellRunning) return;
            var code = StockCode;
            if (string.IsNullOrEmpty(code))
            {
                CdSellQtyInput = "";
                return;
            }
            // Sums sellable quantity over every account holding this code. A total of 0 or less
            // leaves the box empty.
            var total = Obvoro.GetHavesByCodeAllAcc(code).Sum(h => h.매도가능수량);
            CdSellQtyInput = total > 0 ? total.ToString() : "";
        }

        /// <summary>
        /// Starting checks, in order: the quantity, the seconds, the selected stock, a positive
        /// sellable total, and a quantity no larger than that total. Any failure shows a message
        /// and leaves the run stopped.
        /// </summary>
        private void OnCdSellToggle()
        {
            if (IsCdSellRunning)
            {
                StopCdSell("수동 중지");
                return;
            }

            // ──────── 시작 ────────
            if (!long.TryParse(CdSellQtyInput, out long wantQty) || wantQty <= 0)
            {
                MessageBox.Show("수량을 1 이상 정수로 입력해.", "CD매도", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (!int.TryParse(CdSellSecInput, out int durSec) || durSec <= 0)
            {
                MessageBox.Show("시간(초)을 1 이상 정수로 입력해.", "CD매도", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(StockCode))
            {
                MessageBox.Show("종목을 먼저 선택해.", "CD매도", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            long total = Obvoro.GetHavesByCodeAllAcc(StockCode).Sum(h => h.매도가능수량);
            if (total <= 0)
            {
                MessageBox.Show($"{StockCode} 매도가능수량이 없어.", "CD매도", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // ✅ 초과 입력 방어: 넘치면 시작하지 않고 중지 상태 유지
            if (wantQty > total)
            {
                MessageBox.Show(
                    $"입력 수량({wantQty:#,0}주)이 매도가능수량({total:#,0}주)을 초과했어.\n중지 상태 유지. 다시 입력해.",
                    "CD매도 초과", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // The code and name are captured here, so the run keeps selling the same stock even if
            // another one is selected later.
            _cdSellCode = StockCode;
            _cdSellStockName = StockName;
            _cdSellPredictedQty = wantQty;
            _cdSellDurationSec = durSec;
            _cdSellSentQty = 0;
            _cdSellStartTime = DateTime.Now;
            // With the next send time set to now, the first tick that passes the other checks
            // sends the first slice.
            _cdSellNextAt = DateTime.Now;
            IsCdSellRunning = true;

            CdSellStatus = $"CD매도 시작 [{_cdSellCode}] 0/{wantQty:#,0}주 · {durSec}초";
        }

        private void StopCdSell(string reason)
        {
            // Returns without writing anything when no run is active and the status is still
            // empty. Otherwise the status is rewritten with the reason and the sent/target counts.
            if (!IsCdSellRunning && string.IsNullOrEmpty(CdSellStatus)) return;
            IsCdSellRunning = false;
            CdSellStatus = $"CD매도 종료({reason}) [{_cdSellCode}] {_cdSellSentQty:#,0}/{_cdSellPredictedQty:#,0}주";
        }

        /// <summary>
        /// One step of a run, checked in this order: target reached, duration elapsed, holdings
        /// gone, still waiting for the next send time, then one slice. Sellable quantity is read
        /// fresh from Obvoro each time.
        /// </summary>
        private void TickCdSell()
        {
            if (!IsCdSellRunning) return;

            if (_cdSellSentQty >= _cdSellPredictedQty)
            {
                StopCdSell("완료");
                return;
            }

            var elapsed = DateTime.Now - _cdSellStartTime;

            // ── 시간초과 ──
            if (elapsed.TotalSeconds >= _cdSellDurationSec)
            {
                // At the deadline the whole unsent remainder goes out in one call, capped by what
                // is still sellable. Target 1,000, sent 700 and sellable 250 sends 250 and then
                // stops.
                var mktQty = _cdSellPredictedQty - _cdSellSentQty;
                var have = Obvoro.GetHavesByCodeAllAcc(_cdSellCode).Sum(h => h.매도가능수량);
                var settleQty = Math.Min(mktQty, have);
                if (settleQty > 0 && SendCdSellOrderNow(_cdSellCode, settleQty))
                    _cdSellSentQty += settleQty;

                StopCdSell(settleQty > 0 ? "시간초과(잔량청산)" : "시간초과");
                return;
            }

            var curHave = Obvoro.GetHavesByCodeAllAcc(_cdSellCode).Sum(h => h.매도가능수량);
            if (curHave <= 0)
            {
                StopCdSell("보유 없음");
                return;
            }

            // ── 다음 전송 시점 전이면 상태만 갱신 ──
            if (DateTime.Now < _cdSellNextAt)
            {
                var rem = Math.Max(0, _cdSellDurationSec - elapsed.TotalSeconds);
                CdSellStatus = $"CD매도 진행중 [{_cdSellCode}] {_cdSellSentQty:#,0}/{_cdSellPredictedQty:#,0}주 · 남은 {rem:0}초";
                return;
            }

            // ── 분할 수량 계산 (잔여수량 / 잔여시간(초)) ──
            long remainQty = _cdSellPredictedQty - _cdSellSentQty;
            // The floor of 1 second keeps the divisor positive as the deadline approaches.
            double remainSec = Math.Max(1, _cdSellDurationSec - elapsed.TotalSeconds);
            double perSecond = remainQty / remainSec;
            // Roughly three seconds' worth at the current rate, plus a random -2 to 2. Target
            // 1,000, sent 400, 60 s duration and 30 s elapsed gives 600 / 30 = 20 per second and a
            // base of 60, so 58 to 62. The result is then clamped to at least 1 and to no more
            // than the sellable amount and the remainder.
            long nextQty = (long)(perSecond * 3) + _cdSellRand.Next(-2, 3);
            if (nextQty < 1) nextQty = 1;
            if (nextQty > curHave) nextQty = curHave;
            if (nextQty > remainQty) nextQty = remainQty;

            // SendCdSellOrderNow returns false only when it finds no sellable position or slice,
            // so nothing is counted in that case.
            if (SendCdSellOrderNow(_cdSellCode, nextQty))
            {
                // ✅ 전송 시 수량 선차감 → 응답 없어도 다음 분할계산에 반영
                _cdSellSentQty += nextQty;
            }

            // ✅ 다음 주문까지 1~5초 랜덤 대기 → 물량이 한 번에 터지지 않음
            _cdSellNextAt = DateTime.Now.AddSeconds(_cdSellRand.Next(1, 6));

            double remSec = Math.Max(0, _cdSellDurationSec - elapsed.TotalSeconds);
            CdSellStatus = $"CD매도 진행중 [{_cdSellCode}] {_cdSellSentQty:#,0}/{_cdSellPredictedQty:#,0}주 · 남은 {remSec:0}초";
        }

        /// <summary>
        /// 보유 스냅샷·수량차감은 즉시 수행하고,
        /// 실제 주문 전송만 Dispatch로 UI에 넘긴다.
        /// ✅ 신용 보유분 우선 청산: 신용 먼저 팔고 현금은 나중.
        /// 보유분을 계좌/대출일 단위로 나누어 매도주문한다.
        /// </summary>
        private bool SendCdSellOrderNow(string code, long qty)
        {
            // Lists positions that still have sellable quantity: credit positions first, then
            // ordered by 대출일자, with a null date sorted as an empty string.
            var haves = Obvoro.GetHavesByCodeAllAcc(code)
                .Where(h => h.매도가능수량 > 0)
                .OrderBy(h => h.Is신용 ? 0 : 1)        // ✅ 신용 먼저
                .ThenBy(h => h.대출일자 ?? "")
                .ToList();
            if (haves.Count == 0) return false;

            var slices = new List<(HAVE have, long q)>();
            long remain = qty;
            // Splits the quantity greedily in that order: 150 against a credit lot of 100 and a
            // cash lot of 80 gives slices of 100 and 50.
            foreach (var have in haves)
            {
                if (remain <= 0) break;
                long take = Math.Min(remain, have.매도가능수량);
                if (take <= 0) continue;
                slices.Add((have, take));
                remain -= take;
            }
            if (slices.Count == 0) return false;

            // 전송 순간 자기차감 → 재판매 방지
            foreach (var s in slices)
            {
                // Each HAVE is reduced before its order is dispatched, so the next tick's
                // GetHavesByCodeAllAcc already sees the lower quantity.
                s.have.매도가능수량조정(-s.q);
                var d = s.have.대출일자 ?? "";
                foreach (var it in ObvoroItems)
                {
                    if (it.종목코드 != code) continue;
                    // A detail row matches on account, loan date (null treated as empty) and
                    // credit type, and copies the HAVE's new quantity. Group rows get the new
                    // total across all accounts, recomputed for each slice.
                    if (!it.IsGroup
                        && it.계좌번호 == s.have.계좌번호
                        && (it.대출일 ?? "") == d
                        && it.신용구분 == s.have.잔고구분)
                    {
                        it.매도가능수량 = s.have.매도가능수량;
                    }
                    else if (it.IsGroup)
                    {
                        it.매도가능수량 = Obvoro.GetHavesByCodeAllAcc(code).Sum(h => h.매도가능수량);
                    }
                }
            }

            var mbr = GetOrderMbrNo();
            // Creates one rollback entry and one dispatched order per slice. Each lambda captures
            // this iteration's locals, so every order carries its own account, quantity, credit
            // code and loan date.
            foreach (var (have, takeQty) in slices)
            {
                string    mgn     = have.Get신용구분코드();
                string    loan    = have.Get대출일();
                long      finalQty = takeQty;
                string    sellAccNo = have.계좌번호;

                // ✅ 주문 단위(자기차감분 기준)로 롤백 큐잉
                _pendingRollbacks.Enqueue(new OrderRollback(
                    true, code,
                    new List<(HAVE have, long qty)> { (have, takeQty) },
                    0, "", false));

                // ✅ 주문 전송은 UI 스레드에서
                Dispatch(() => { HogamemeHandler.PlaceOrder(sellAccNo, code, finalQty, 0, "1", "03", mgn, loan, mbr); });
            }
            // true means the orders were dispatched, not that any of them was accepted.
            return true;
        }

        #endregion

        #region 자동 신용매수

        public string CreditRetryTotalInput
        {
            get => GetValue<string>(nameof(CreditRetryTotalInput));
            set => SetValue(value, nameof(CreditRetryTotalInput));
        }

        public string CreditRetryPriceInput
        {
            get => GetValue<string>(nameof(CreditRetryPriceInput));
            set => SetValue(value, nameof(CreditRetryPriceInput));
        }

        public bool IsCreditRetryRunning
        {
            get => GetValue<bool>(nameof(IsCreditRetryRunning));
            set
            {
                // Uses the same change-only notification as IsCdSellRunning.
                if (SetValue(value, nameof(IsCreditRetryRunning)))
                {
                    RaisePropertyChanged(nameof(CreditRetryNotRunning));
                    RaisePropertyChanged(nameof(CreditRetryBtnText));
                    RaisePropertyChanged(nameof(CreditRetryStockDisplay));
                    CreditRetryToggleCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        public bool CreditRetryNotRunning => !IsCreditRetryRunning;
        public string CreditRetryBtnText => IsCreditRetryRunning ? "중지" : "시작";

        public string CreditRetryStatus
        {
            get => GetValue<string>(nameof(CreditRetryStatus));
            set => SetValue(value, nameof(CreditRetryStatus));
        }

        public string CreditRetryLastRejectMsg
        {
            get => GetValue<string>(nameof(CreditRetryLastRejectMsg));
            set => SetValue(value, nameof(CreditRetryLastRejectMsg));
        }

        public string CreditRetryStockDisplay
        {
            get
            {
                // Uses the same display rule as CdSellStockDisplay: captured values while running,
                // current selection otherwise.
                var code = IsCreditRetryRunning ? _creditRetryCode : StockCode;
                var name = IsCreditRetryRunning ? _creditRetryStockName : StockName;
                if (!string.IsNullOrEmpty(name)) return name;
                if (!string.IsNullOrEmpty(code)) return code;
                return "종목 없음";
            }
        }

        /// <summary>
        /// Starting checks, in order: the price, the selected stock, that the other credit box is
        /// not running on the same code, then the total quantity. Run state is reset only after all
        /// of them pass.
        /// </summary>
        private void OnCreditRetryToggle()
        {
            // ──────── 중지 ────────
            if (IsCreditRetryRunning)
            {
                StopCreditRetry("수동 중지");
                return;
            }

            // ──────── 시작 ────────
            if (!long.TryParse(CreditRetryPriceInput, out long price) || price <= 0)
            {
                MessageBox.Show("호가를 1 이상 정수로 입력해.", "신용매수",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(StockCode))
            {
                MessageBox.Show("종목을 먼저 선택해.", "신용매수",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // ✅ 같은 종목 2번 신용매수 실행 금지
            if (IsCreditRetry2Running && _creditRetry2Code == StockCode)
            {
                MessageBox.Show("같은 종목으로 2번 신용매수 박스가 실행 중이야.", "신용매수",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            if (!long.TryParse(CreditRetryTotalInput, out long total) || total <= 0)
            {
                MessageBox.Show("총수량을 1 이상 정수로 입력해.", "신용매수",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Clears counters, the last message and pending quantities left from any earlier run
            // before IsCreditRetryRunning becomes true.
            _creditRetryCode = StockCode;
            _creditRetryStockName = StockName;
            _creditRetryTotalQty = total;
            _creditRetryPrice = price;
            _creditRetryAcceptedQty = 0;
            _creditRetryFailCount = 0;
            _creditRetryLastMsg = "";
            _creditRetryPendingQtys.Clear();

            // ✅ 간이 속도 제어(단계적 축소) 초기화
            _creditRetryCurrentStep = 8;
            _creditRetryConsecutiveOk = 0;
            _creditRetryRoundHadFailure = false;

            _creditRetryNextAt = DateTime.Now;   // → 첫 주문 즉시
            IsCreditRetryRunning = true;
            UpdateCreditRetryStatus();
        }
        #endregion

    }
}
