/*
 * Core of the order screen's view model. The constructor wires commands, default inputs, market
 * and order feed events, and a 200 ms DispatcherTimer; OnUiTick then does all periodic work on the
 * UI thread. Feed handlers only store the latest packet or set dirty flags, and the tick rebuilds
 * book, holdings, open orders and cash when flagged. Each new order enqueues an OrderRollback in
 * send order, and HandleOrderResult pairs every accept or reject with the oldest matching entry to
 * resync the screen and drive the credit-retry boxes. Cleanup must run on close to stop timers and
 * detach global handlers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using DevExpress.Mvvm;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme.Models;
using CYRETOR.Trade.Hogameme.Views;
using WpfMessageBox = System.Windows.MessageBox;
using WpfMessageBoxButton = System.Windows.MessageBoxButton;
using WpfMessageBoxImage = System.Windows.MessageBoxImage;

namespace CYRETOR.Trade.Hogameme.ViewModels
{
    // MainViewModel 본체 — 생성자(커맨드/컬렉션/타이머/시세 구독), Dispatch, 종목 선택, 호가/잔고/미체결 갱신,
    // 주문 송신과 주문 결과(접수/거부) 처리, 차트 데이터, 정리.
    public partial class MainViewModel
    {
        // ── 원클릭 토글 상태 ──
        private OneClickMode _activeBuyMode = OneClickMode.None;
        private OneClickMode _activeSellMode = OneClickMode.None;
        private string _activeBuyParam = "";
        private string _activeSellParam = "";
        /// <summary>
        /// Order-book tab: 0 is the KRX book, 1 the NXT book, 2 the combined book. It is read by
        /// UpdateHogaData, UpdateHogaMichegyul and GetOrderMbrNo.
        /// </summary>
        private int _hogaTabIndex;

        // ── ETF ──
        private List<Etf> _allEtfs = new List<Etf>();
        private Dictionary<string, EtfInstrument> _etfInstrumentMap = new Dictionary<string, EtfInstrument>();

        // ── 주문 롤백(거부 시 낙관적 차감 복구) — 보낸 순서대로 1건씩 ──
        private readonly ConcurrentQueue<OrderRollback> _pendingRollbacks = new ConcurrentQueue<OrderRollback>();

        // ── CD매도 ──
        private string _cdSellCode = "";
        private string _cdSellStockName = "";
        private long _cdSellPredictedQty;
        private long _cdSellSentQty;
        private int _cdSellDurationSec;
        private readonly Random _cdSellRand = new Random();

        // ── 신용매수 박스 1 ──
        private string _creditRetryCode = "";
        private string _creditRetryStockName = "";
        private string _creditRetryLastMsg = "";
        private long _creditRetryTotalQty;
        private long _creditRetryPrice;
        private long _creditRetryAcceptedQty;
        /// <summary>
        /// Each credit-retry box sends at most this many shares per order. OnCreditRetryResult
        /// halves it on a reject, never below 1, and doubles it back after enough clean rounds, up
        /// to CreditRetryStepBase.
        /// </summary>
        private long _creditRetryCurrentStep = CreditRetryStepBase;
        private int _creditRetryFailCount;
        private int _creditRetryConsecutiveOk;
        private bool _creditRetryRoundHadFailure;
        private DateTime _creditRetryLastSendAt = DateTime.MinValue;
        private readonly Random _creditRetryRand = new Random();
        /// <summary>
        /// Quantities already sent and not yet answered, in send order. OnCreditRetryResult
        /// dequeues one per matching result, and an empty queue marks the end of a round.
        /// </summary>
        private readonly Queue<long> _creditRetryPendingQtys = new Queue<long>();

        // ── 신용매수 박스 2 ──
        private string _creditRetry2Code = "";
        private string _creditRetry2StockName = "";
        private string _creditRetry2LastMsg = "";
        private long _creditRetry2TotalQty;
        private long _creditRetry2Price;
        private long _creditRetry2AcceptedQty;
        private long _creditRetry2CurrentStep = CreditRetryStepBase;
        private int _creditRetry2FailCount;
        private int _creditRetry2ConsecutiveOk;
        private bool _creditRetry2RoundHadFailure;
        private DateTime _creditRetry2LastSendAt = DateTime.MinValue;
        private readonly Random _creditRetry2Rand = new Random();
        /// <summary>
        /// Same role as box 1's pending queue, for the second box.
        /// </summary>
        private readonly Queue<long> _creditRetry2PendingQtys = new Queue<long>();

        // ── 자동 로테이션 ──
        private bool _rotSwitching;
        private DateTime _rotCooldownUntil = DateTime.MinValue;
        private DateTime _rotLastTick = DateTime.Now;
        private DateTime _rotNextSellAt = DateTime.MinValue;
        private string _rotSellUnd = "";
        private string _rotBuyUnd = "";
        private long _rotTargetSellQty;
        private long _rotSentSellQty;
        private double _rotSoldValue;
        private double _rotBoughtValue;
        private double _rotActiveSeconds;
        private readonly Dictionary<string, long> _rotStartHold = new Dictionary<string, long>();
        private readonly Dictionary<string, long> _rotPrevFilled = new Dictionary<string, long>();
        private readonly Random _rotRand = new Random();

        // ── 내부 상태 ──
        private HogaPacket _lastHogaPacket;              // 현재 종목의 마지막 호가 패킷 (없으면 JM.hoga 사용)
        /// <summary>
        /// Guards only _lastHogaPacket, which the feed thread writes and the UI thread reads.
        /// </summary>
        private readonly object _hogaLock = new object();
        private DateTime _lastSlowRefresh = DateTime.MinValue;
        private DateTime _lastChartRefresh = DateTime.MinValue;
        private DateTime _lastRotDisplay = DateTime.MinValue;
        /// <summary>
        /// The last-seen signature strings for cash and holdings. Refreshes compare against them to
        /// skip work when nothing changed.
        /// </summary>
        private string _cashSignature = "";
        private string _obvoroSignature = "";
        private long _chartLastPrice;
        /// <summary>
        /// Incremented on each minute-chart request, so replies and timeouts from an earlier
        /// selection can recognise themselves as stale.
        /// </summary>
        private int _minTrSeq;
        /// <summary>
        /// Set by Cleanup. OnUiTick checks it so that a tick that still fires afterwards does
        /// nothing.
        /// </summary>
        private bool _cleanedUp;

        // ===== 컬렉션 =====
        public ObservableCollection<HogaRow> HogaRows { get; } = new ObservableCollection<HogaRow>();
        public ObservableCollection<ObvoroItem> ObvoroItems { get; } = new ObservableCollection<ObvoroItem>();
        public ObservableCollection<MichegyulItem> MichegyulItems { get; } = new ObservableCollection<MichegyulItem>();
        public ObservableCollection<CashAccountInfo> CashPerAccount { get; } = new ObservableCollection<CashAccountInfo>();
        /// <summary>종목 검색 결과 (FilterStocks).</summary>
        public ObservableCollection<StockItem> SearchResults { get; } = new ObservableCollection<StockItem>();

        public ObservableCollection<MaToggle> DailyMaToggles { get; } = new ObservableCollection<MaToggle>();
        public ObservableCollection<MaToggle> Min30MaToggles { get; } = new ObservableCollection<MaToggle>();
        public ObservableCollection<MaToggle> Min15MaToggles { get; } = new ObservableCollection<MaToggle>();

        public ObservableCollection<Etf> EtfList { get; } = new ObservableCollection<Etf>();
        public ObservableCollection<EtfHolding> EtfSelectedHoldings { get; } = new ObservableCollection<EtfHolding>();
        public ObservableCollection<CategoryTab> EtfTabs { get; } = new ObservableCollection<CategoryTab>();

        // ===== ETF 표시 속성 =====
        public string EtfStatus { get => GetValue<string>(nameof(EtfStatus)) ?? ""; set => SetValue(value, nameof(EtfStatus)); }
        public string EtfSelectedName { get => GetValue<string>(nameof(EtfSelectedName)) ?? ""; set => SetValue(value, nameof(EtfSelectedName)); }
        /// <summary>
        /// Each of these counters raises PropertyChanged only when its value actually changes.
        /// </summary>
        public bool EtfLoading
        {
            get => _etfLoading;
            set { if (_etfLoading != value) { _etfLoading = value; RaisePropertyChanged(nameof(EtfLoading)); } }
        }
        public int EtfTotalCount
        {
            get => _etfTotalCount;
            set { if (_etfTotalCount != value) { _etfTotalCount = value; RaisePropertyChanged(nameof(EtfTotalCount)); } }
        }
        public int EtfHoldingCount
        {
            get => _etfHoldingCount;
            set { if (_etfHoldingCount != value) { _etfHoldingCount = value; RaisePropertyChanged(nameof(EtfHoldingCount)); } }
        }

        /// <summary>분봉 TR 실패/무응답 안내 (비면 정상).</summary>
        public string MinTrFailMessage { get => GetValue<string>(nameof(MinTrFailMessage)) ?? ""; set => SetValue(value, nameof(MinTrFailMessage)); }

        // ===================================================================
        // 생성자 — UI 스레드에서 만든다 (Dispatch 가 이 스레드의 SynchronizationContext 로 보낸다).
        // ===================================================================
        public MainViewModel()
        {
            // Captured first so Dispatch can post back to this thread. If the constructor runs on
            // a thread with no context this is null, and Dispatch then runs every action inline.
            _uiSyncContext = SynchronizationContext.Current;

            // MA 토글 (일/30분/15분) — 마지막 두 칸은 사용자 지정 슬롯
            FillMaToggles(DailyMaToggles, new[] { 5, 20, 60, 120 });
            FillMaToggles(Min30MaToggles, new[] { 5, 20, 60 });
            FillMaToggles(Min15MaToggles, new[] { 5, 20, 60 });
            ToggleDailyMaCommand = new DelegateCommand<string>(OnToggleDailyMa);
            ToggleMin30MaCommand = new DelegateCommand<string>(OnToggleMin30Ma);
            ToggleMin15MaCommand = new DelegateCommand<string>(OnToggleMin15Ma);

            // 수동 주문/빠른 주문
            PlaceBuyOrderCommand = new DelegateCommand(OnPlaceBuyOrder, () => CanOneClick);
            PlaceSellOrderCommand = new DelegateCommand(OnPlaceSellOrder, () => CanOneClick);
            // CanExecute also requires a positive CurrentPrice. Commands re-check this only when
            // RefreshCommandStates raises CanExecuteChanged.
            QuickBuyCommand = new DelegateCommand(OnQuickBuy, () => CanOneClick && CurrentPrice > 0);
            QuickSellCommand = new DelegateCommand(OnQuickSell, () => CanOneClick && CurrentPrice > 0);
            // Sell-all does not send anything itself. It only arms the sell toggle with parameter
            // "0".
            SellAllCommand = new DelegateCommand(() => SetSellToggle(OneClickMode.SellAll, "0"));
            ScrollToCurrentPriceCommand = new DelegateCommand(ScrollToCurrentPrice);

            // 원클릭 토글
            CashPctBuyCommand = new DelegateCommand<string>(p => SetBuyToggle(OneClickMode.CashPct, p ?? ""));
            CreditPctBuyCommand = new DelegateCommand<string>(p => SetBuyToggle(OneClickMode.CreditPct, p ?? ""));
            QtyBuyCommand = new DelegateCommand<string>(p => SetBuyToggle(OneClickMode.Qty, p ?? ""));
            AmtBuyCommand = new DelegateCommand<string>(p => SetBuyToggle(OneClickMode.Amt, p ?? ""));
            HogaBuyCommand = new DelegateCommand<string>(OnHogaBuy);
            // Percentage sell is a toggle too. A null parameter is stored as an empty string.
            PctSellCommand = new DelegateCommand<string>(p => SetSellToggle(OneClickMode.SellPct, p ?? ""));

            // 박스
            CdSellToggleCommand = new DelegateCommand(OnCdSellToggle);
            CreditRetryToggleCommand = new DelegateCommand(OnCreditRetryToggle);
            CreditRetry2ToggleCommand = new DelegateCommand(OnCreditRetry2Toggle);
            RotationToggleCommand = new DelegateCommand(OnRotationToggle);

            // 미체결 취소
            CancelMichegyulCommand = new DelegateCommand(OnCancelMichegyul, () => SelectedMichegyulItem != null);
            CancelSellOrdersCommand = new DelegateCommand(() => OnCancelOrders("매도"));
            CancelBuyOrdersCommand = new DelegateCommand(() => OnCancelOrders("매수"));
            CancelAllOrdersCommand = new DelegateCommand(() => OnCancelOrders(""));

            // 테스트 바
            TestCredit1Command = new DelegateCommand(OnTestCredit1);
            // Test buy and sell pass side codes "2" and "1", the same codes the regular buy and
            // sell paths pass.
            TestBuyCommand = new DelegateCommand(() => OnTestOrder("2"));
            TestSellCommand = new DelegateCommand(() => OnTestOrder("1"));
            TestModifyCommand = new DelegateCommand(OnTestModify);
            TestCancelCommand = new DelegateCommand(OnTestCancel);
            // Only arms a toggle. OnTestCreditSellAtPrice clears it again when it sends.
            TestCreditSellCommand = new DelegateCommand(() => SetSellToggle(OneClickMode.TestCreditSell, "1"));

            // 박스 입력 기본값
            CdSellSecInput = "60";
            // The defaults are strings because these properties back free-text boxes, which
            // RefreshExtraBoxes copies into the WinForms controls.
            RotationGapInput = "2";
            RotationSecInput = "60";
            RotationCooldownInput = "60";

            // ETF 탭
            foreach (string t in new[] { "ALL", "KODEX", "TIGER", "ACE", "RISE", "SOL", "PLUS", "HANARO", "KIWOOM" })
                EtfTabs.Add(new CategoryTab { Name = t, IsSelected = t == "ALL" });
            // The first tab, ALL, starts selected and is stored as the current tab.
            _etfSelectedTab = EtfTabs[0];

            // 로그인 상태
            UpdateLoginState();
            // Login state is read now and again on every Bootstrap.StateChanged, marshalled
            // through Dispatch.
            Bootstrap.StateChanged += OnBootstrapStateChanged;

            // 시세/주문 이벤트 구독
            GlobalSise.HogaReceived += OnHogaReceived;
            // These handlers run on the feed thread. They hold this instance through static events
            // until Cleanup removes them.
            GlobalSise.ChegyulReceived += OnChegyulReceived;
            GlobalSise.OrderResultReceived += OnOrderResultReceived;
            GlobalSise.SC0Received += OnSC0Received;
            GlobalSise.SC1Received += OnSC1Received;
            GlobalSise.SC2Received += OnSC2Received;
            GlobalSise.SC3Received += OnSC3Received;
            GlobalSise.SC4Received += OnSC4Received;

            // 잔고/미체결/예수금 첫 표시
            RefreshObvoroItems(true);
            RefreshMichegyulItems();
            // The first refreshes are forced, because otherwise a cash signature that happens to
            // equal the empty starting value would skip the first display.
            RefreshCash(true);
            UpdateRotationDisplay();

            // 200ms UI 틱 — 박스 진행, 더티 플래그 갱신
            _uiRefreshTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(200) };
            // The timer ticks on the dispatcher thread, so everything OnUiTick touches stays on
            // the UI thread.
            _uiRefreshTimer.Tick += (s, e) => OnUiTick();
            _uiRefreshTimer.Start();

            // ETF 로드 (백그라운드) + 0.3초 재정렬
            Task.Run(() => LoadEtfDataAsync());
            StartEtfRefreshTimer();
        }

        /// <summary>
        /// Adds one toggle per period, enabled only for periods up to 20, then two blank custom
        /// slots labelled "+". Colours cycle through the palette by a running index, so for {5, 20,
        /// 60} the custom slots take entries 3 and 4 instead of restarting at 0.
        /// </summary>
        private static void FillMaToggles(ObservableCollection<MaToggle> toggles, int[] periods)
        {
            int[] colors = { 0xFFD700, 0xFF66CC, 0x66CCFF, 0x99FF66, 0xFF9933, 0xCC99FF };
            int i = 0;
            foreach (int p in periods)
            {
                toggles.Add(new MaToggle { Period = p, Label = p.ToString(), LineColor = colors[i % colors.Length], Enabled = p <= 20, IsCustomSlot = false });
                i++;
            }
            for (int k = 0; k < 2; k++, i++)
                toggles.Add(new MaToggle { Period = 0, Label = "+", LineColor = colors[i % colors.Length], Enabled = false, IsCustomSlot = true });
        }

        // ===================================================================
        // Dispatch — UI 스레드에서 실행 (이미 UI 스레드면 즉시)
        // ===================================================================
        private void Dispatch(Action action)
        {
            if (action == null) return;
            var ctx = _uiSyncContext;
            // Runs inline when there is no captured context or when already on the UI thread.
            // Otherwise it posts without waiting, so the action may run after the caller has
            // returned. Either way, exceptions are logged and never reach the caller.
            if (ctx == null || SynchronizationContext.Current == ctx)
            {
                try { action(); }
                catch (Exception ex) { MyLog.WriteHogaLog("[MainVM.Dispatch] " + ex.Message); }
                return;
            }
            ctx.Post(_ =>
            {
                try { action(); }
                catch (Exception ex) { MyLog.WriteHogaLog("[MainVM.Dispatch] " + ex.Message); }
            }, null);
        }

        /// <summary>모든 커맨드의 CanExecute 재평가.</summary>
        private void RefreshCommandStates()
        {
            // Re-evaluates only the commands whose CanExecute depends on state.
            PlaceBuyOrderCommand?.RaiseCanExecuteChanged();
            PlaceSellOrderCommand?.RaiseCanExecuteChanged();
            QuickBuyCommand?.RaiseCanExecuteChanged();
            QuickSellCommand?.RaiseCanExecuteChanged();
            CancelMichegyulCommand?.RaiseCanExecuteChanged();
        }

        private void OnBootstrapStateChanged() => Dispatch(UpdateLoginState);

        private void UpdateLoginState()
        {
            // IsLoggedIn follows Bootstrap.LoginDone, and LoginId falls back to an empty string
            // when the setting is null.
            bool ok = Bootstrap.LoginDone;
            IsLoggedIn = ok;
            LoginStatus = ok ? "접속" : "미접속";
            LoginId = MySetting.이베스트아이디 ?? "";
        }

        // ===================================================================
        // UI 틱
        // ===================================================================
        private void OnUiTick()
        {
            // Returns immediately once Cleanup has run.
            if (_cleanedUp) return;
            try
            {
                // The box state machines advance first, every 200 ms, before any display work.
                TickCdSell();
                TickCreditRetry();
                TickCreditRetry2();
                TickRotation();

                DateTime now = DateTime.Now;
                // The rotation display is throttled to at most once per second.
                if ((now - _lastRotDisplay).TotalMilliseconds >= 1000)
                {
                    _lastRotDisplay = now;
                    UpdateRotationDisplay();
                }

                // 현재 종목 시세 반영
                if (_currentJm != null)
                {
                    long price = _currentJm.현재가;
                    // A change is detected by comparing with CurrentPrice cast to long. It updates
                    // the change amount, marks the book dirty and redraws the candle bar.
                    if (price > 0 && price != (long)CurrentPrice)
                    {
                        CurrentPrice = price;
                        PriceChange = price - _currentJm.기준가;
                        _hogaDirty = true;
                        UpdateCandleBar();
                    }
                }

                // The flag is cleared before the rebuild, so a packet arriving during
                // UpdateHogaData sets it again and is picked up on the next tick rather than lost.
                if (_hogaDirty)
                {
                    _hogaDirty = false;
                    UpdateHogaData();
                    UpdateHogaMichegyul();
                }

                // The charts follow the live price at most once per DAILY_CHART_UPDATE_MS.
                if ((now - _lastChartRefresh).TotalMilliseconds >= DAILY_CHART_UPDATE_MS)
                {
                    _lastChartRefresh = now;
                    RefreshChartsWithLivePrice();
                }

                // 잔고/미체결: 체결·접수 통보가 오면 즉시, 아니면 1초마다
                bool slow = (now - _lastSlowRefresh).TotalMilliseconds >= 1000;
                if (_obvoroDirty || slow)
                {
                    _obvoroDirty = false;
                    RefreshObvoroItems(false);
                }
                if (_chegyulDirty || slow)
                {
                    _chegyulDirty = false;
                    RefreshMichegyulItems();
                    // The book's own-order columns come from MichegyulItems, so they are
                    // recomputed right after open orders reload.
                    UpdateHogaMichegyul();
                }
                if (slow)
                {
                    _lastSlowRefresh = now;
                    RefreshCash(false);
                }
            }
            catch (Exception ex)
            {
                // An exception ends this tick early. The timer keeps running and the next tick
                // starts over from the top.
                MyLog.WriteHogaLog("[MainVM.Tick] " + ex.Message);
            }
        }

        // ===================================================================
        // 실시간 이벤트 (수신 스레드)
        // ===================================================================
        private void OnHogaReceived(HogaPacket p)
        {
            // Runs on the feed thread. Packets for other codes are ignored, and a matching one is
            // only stored under the lock and flagged. The rebuild happens on the next UI tick.
            if (p == null || string.IsNullOrEmpty(p.종목코드)) return;
            if (p.종목코드 != StockCode) return;
            lock (_hogaLock) { _lastHogaPacket = p; }
            _hogaDirty = true;
        }

        private void OnChegyulReceived(ChegyulPacket p)
        {
            if (p == null || p.종목코드 != StockCode) return;
            // Only the latest trade of the current stock is kept, overwritten field by field, with
            // the trade time formatted as HH:mm:ss.
            _lastTickPrice = p.가격;
            _lastTickHigh = p.고가;
            _lastTickLow = p.저가;
            _lastTickVolume = p.누적거래량;
            _lastTickCvolume = p.체결량;
            _lastTickChetime = p.체결시각.ToString("HH:mm:ss");
            _hogaDirty = true;
        }

        /// <summary>
        /// Account notices only mark lists dirty, so the next UI tick reloads them from Obvoro.
        /// </summary>
        private void OnSC0Received(SC0Packet p) { _chegyulDirty = true; _obvoroDirty = true; }
        private void OnSC1Received(SC1Packet p) { _chegyulDirty = true; _obvoroDirty = true; }
        private void OnSC2Received(SC2Packet p) { _chegyulDirty = true; }                       // 정정
        private void OnSC3Received(SC3Packet p) { _chegyulDirty = true; _obvoroDirty = true; }  // 취소 (매도가능 복원)
        private void OnSC4Received(SC4Packet p) { _chegyulDirty = true; _obvoroDirty = true; }  // 거부

        // ===================================================================
        // 종목 검색 / 선택
        // ===================================================================
        private void FilterStocks(string text)
        {
            // Previous results are cleared first, so an empty query closes the popup with no stale
            // rows.
            SearchResults.Clear();
            string t = (text ?? "").Trim();
            if (t.Length == 0) { IsSearchOpen = false; return; }
            var all = GlobalValue.jmDic.Values.Where(j => j != null && !string.IsNullOrEmpty(j.종목코드)).ToList();
            // 코드 완전일치 → 코드 접두 → 이름 접두 → 이름 포함 순, 최대 50건
            var hits = all.Where(j => j.종목코드 == t)
                .Concat(all.Where(j => j.종목코드 != t && j.종목코드.StartsWith(t, StringComparison.OrdinalIgnoreCase)))
                .Concat(all.Where(j => j.종목명 != null && j.종목명.StartsWith(t, StringComparison.OrdinalIgnoreCase) && !j.종목코드.StartsWith(t, StringComparison.OrdinalIgnoreCase)).OrderBy(j => j.종목명.Length))
                .Concat(all.Where(j => j.종목명 != null && !j.종목명.StartsWith(t, StringComparison.OrdinalIgnoreCase) && j.종목명.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0 && !j.종목코드.StartsWith(t, StringComparison.OrdinalIgnoreCase)).OrderBy(j => j.종목명.Length))
                .Take(50);
            // For the query "005", an exact code match comes first, then other codes starting with
            // 005, then names starting with it, then names containing it. The name groups are
            // sorted shortest first. The exclusions keep any stock from appearing twice across the
            // groups.
            foreach (var j in hits)
                SearchResults.Add(new StockItem { 종목코드 = j.종목코드, 종목명 = j.종목명 ?? "", 시장구분 = j.시장구분 ?? "" });
            // The highlight goes back to the first row, and the popup opens only when something
            // matched.
            SearchHighlightIndex = 0;
            IsSearchOpen = SearchResults.Count > 0;
        }

        /// <summary>코드로 종목 선택 (외부 연동/뉴스/더블클릭).</summary>
        public void SelectStockByCode(string code, string name = null)
        {
            // Codes not found in jmDic are ignored. A supplied name overrides the master name for
            // display.
            if (string.IsNullOrEmpty(code)) return;
            GlobalValue.jmDic.TryGetValue(code, out JM jm);
            if (jm == null) return;
            SelectedStock = new StockItem { 종목코드 = code, 종목명 = string.IsNullOrEmpty(name) ? jm.종목명 : name, 시장구분 = jm.시장구분 ?? "" };
        }

        private void OnSelectedStockChanged()
        {
            // _currentJm and StockCode are set before UpdateHogaData runs, because it matches
            // packets against StockCode.
            StockItem s = SelectedStock;
            if (s == null || string.IsNullOrEmpty(s.종목코드)) return;
            GlobalValue.jmDic.TryGetValue(s.종목코드, out JM jm);
            _currentJm = jm;
            // Clearing the cached packet makes UpdateHogaData use jm.hoga until a packet for the
            // new code arrives, so the previous stock's book is never shown.
            lock (_hogaLock) { _lastHogaPacket = null; }

            StockName = !string.IsNullOrEmpty(s.종목명) ? s.종목명 : (jm?.종목명 ?? "");
            StockCode = s.종목코드;
            IsSearchOpen = false;

            CurrentPrice = jm?.현재가 ?? 0;
            PriceChange = jm != null && jm.현재가 > 0 ? jm.현재가 - jm.기준가 : 0;

            UpdateHogaData();
            UpdateHogaMichegyul();
            ScrollToCurrentPrice();
            UpdateCreditRateDisplay();
            UpdateCandleBar();
            RaiseAllBtnInfoChanged();
            _michegyulView?.Refresh();

            // 잔고에서 같은 종목 그룹행을 선택해 매도 대상이 바로 맞도록
            if (SelectedObvoroItem == null || SelectedObvoroItem.종목코드 != s.종목코드)
            {
                // Only a group row is picked. If the stock is not held, the selection stays as it
                // is.
                var grp = ObvoroItems.FirstOrDefault(o => o.IsGroup && o.종목코드 == s.종목코드);
                if (grp != null) SelectedObvoroItem = grp;
            }

            // Charts load last. The daily chart is built synchronously from the cache, while
            // minute charts are requested and fill in when replies arrive.
            LoadDailyChart();
            RequestMinuteCharts();
            MyLog.WriteHogaLog($"[MainVM] 종목선택 {s.종목코드} {StockName}");
        }

        private void OnSelectedObvoroChanged(ObvoroItem item)
        {
            if (item == null || string.IsNullOrEmpty(item.종목코드)) return;
            // A row for another stock switches the selected stock. A detail row also sets the
            // account used for orders; a group row leaves the account unchanged.
            if (item.종목코드 != StockCode) SelectStockByCode(item.종목코드, item.종목명);
            if (!item.IsGroup && !string.IsNullOrEmpty(item.계좌번호)) SelectedAccount = item.계좌번호;
            RaiseAllBtnInfoChanged();
        }

        private void OnSelectedMichegyulChanged(MichegyulItem item)
        {
            if (item == null) return;
            if (item.종목코드 != StockCode) SelectStockByCode(item.종목코드, item.종목명);
            // Copies the order into the test-bar fields, so test modify and cancel act on it.
            TestOrgOrdNo = item.주문번호;
            TestOrdQty = item.미체결수량;
            TestOrdPrice = item.주문가격;
        }

        private void ScrollToCurrentPrice()
        {
            int idx = -1;
            for (int i = 0; i < HogaRows.Count; i++)
                if (HogaRows[i].Is현재가) { idx = i; break; }
            // With no row at the current price it falls back to the middle row, which is row 10 of
            // 20.
            if (idx < 0) idx = HogaRows.Count / 2;
            // 같은 값이어도 알림 → 뷰가 다시 가운데로
            if (HogaScrollIndex == idx) RaisePropertyChanged(nameof(HogaScrollIndex));
            else HogaScrollIndex = idx;
        }

        // ===================================================================
        // 호가 (KRX / NXT / 통합)
        // ===================================================================
        private void UpdateHogaData()
        {
            JM jm = _currentJm;
            // With no stock selected, the book is emptied and the totals cleared.
            if (jm == null || string.IsNullOrEmpty(StockCode))
            {
                if (HogaRows.Count > 0) HogaRows.Clear();
                총매도잔량 = ""; 총매수잔량 = "";
                return;
            }

            long[] askP = new long[10], askQ = new long[10], bidP = new long[10], bidQ = new long[10];
            long totAsk = 0, totBid = 0;
            HogaPacket pk;
            lock (_hogaLock) { pk = _lastHogaPacket; }
            // The tab is read once, so the venue choice stays the same for the whole pass.
            int tab = _hogaTabIndex;
            // A live packet for the current code takes priority. Quantities and totals come from
            // the tab's venue arrays, but prices always come from the packet's single price
            // arrays.
            if (pk != null && pk.종목코드 == StockCode)
            {
                long[] aq = tab == 1 ? pk.nxt매도잔량 : tab == 2 ? pk.unt매도잔량 : pk.krx매도잔량;
                long[] bq = tab == 1 ? pk.nxt매수잔량 : tab == 2 ? pk.unt매수잔량 : pk.krx매수잔량;
                for (int i = 0; i < 10; i++)
                {
                    askP[i] = pk.매도호가[i]; bidP[i] = pk.매수호가[i];
                    askQ[i] = aq[i]; bidQ[i] = bq[i];
                }
                totAsk = tab == 1 ? pk.nxt총매도잔량 : tab == 2 ? pk.unt총매도잔량 : pk.krx총매도잔량;
                totBid = tab == 1 ? pk.nxt총매수잔량 : tab == 2 ? pk.unt총매수잔량 : pk.krx총매수잔량;
            }
            else
            {
                // Without a packet it falls back to the JM snapshots. Tab 2 merges the KRX and NXT
                // books; the other tabs copy the chosen venue. A missing book leaves all levels at
                // zero.
                HOGA k = jm.hoga, n = jm.hogaNxt;
                if (tab == 2)
                {
                    MergeBook(k?.매도호가, k?.매도잔량, n?.매도호가, n?.매도잔량, askP, askQ, true);
                    MergeBook(k?.매수호가, k?.매수잔량, n?.매수호가, n?.매수잔량, bidP, bidQ, false);
                    totAsk = (k?.총매도잔량 ?? 0) + (n?.총매도잔량 ?? 0);
                    totBid = (k?.총매수잔량 ?? 0) + (n?.총매수잔량 ?? 0);
                }
                else
                {
                    HOGA h = tab == 1 ? n : k;
                    if (h != null)
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            askP[i] = h.매도호가[i]; askQ[i] = h.매도잔량[i];
                            bidP[i] = h.매수호가[i]; bidQ[i] = h.매수잔량[i];
                        }
                        totAsk = h.총매도잔량; totBid = h.총매수잔량;
                    }
                }
            }

            // 20행: 매도 10호가(위가 높은 가격) → 매수 10호가
            var rows = new List<(long price, long ask, long bid)>();
            // Asks are added from level 10 down to the best, so higher prices sit on top; bids
            // follow from the best downward. Zero-price levels are skipped, so fewer than 20 rows
            // is normal.
            for (int i = 9; i >= 0; i--) if (askP[i] > 0) rows.Add((askP[i], askQ[i], 0));
            for (int i = 0; i < 10; i++) if (bidP[i] > 0) rows.Add((bidP[i], 0, bidQ[i]));

            long cur = (long)CurrentPrice;
            double 기준가 = jm.기준가;
            // When the row count is unchanged, rows are reused and only their properties change. A
            // changed count clears and re-adds every row, then re-centres on the current price.
            bool rebuild = HogaRows.Count != rows.Count;
            if (rebuild) HogaRows.Clear();
            for (int i = 0; i < rows.Count; i++)
            {
                HogaRow r = rebuild ? new HogaRow() : HogaRows[i];
                r.가격 = rows[i].price;
                r.매도잔량 = rows[i].ask;
                r.매수잔량 = rows[i].bid;
                // Change rate against the base price, rounded to 2 decimals. A price of 10,300
                // with base 10,000 gives 3.0. A base of 0 gives 0.
                r.등락률 = 기준가 > 0 ? Math.Round((rows[i].price - 기준가) / 기준가 * 100.0, 2) : 0;
                // Markers compare prices exactly, and a zero current price, high, low or open
                // never marks any row.
                r.Is현재가 = cur > 0 && rows[i].price == cur;
                r.Is고가 = jm.고가 > 0 && rows[i].price == jm.고가;
                r.Is저가 = jm.저가 > 0 && rows[i].price == jm.저가;
                r.Is시가 = jm.시가 > 0 && rows[i].price == jm.시가;
                if (rebuild) HogaRows.Add(r);
            }
            총매도잔량 = totAsk.ToString("#,0");
            총매수잔량 = totBid.ToString("#,0");
            // The buy-button info texts depend on the book, so they are announced again on every
            // rebuild.
            RaisePropertyChanged(nameof(HogaBtnInfo1)); RaisePropertyChanged(nameof(HogaBtnInfo2));
            RaisePropertyChanged(nameof(HogaBtnInfo3)); RaisePropertyChanged(nameof(HogaBtnInfo4));
            if (rebuild) ScrollToCurrentPrice();
        }

        /// <summary>두 호가판 합산 — 가격별 잔량을 더해 최우선부터 10단계 (매도 오름차순, 매수 내림차순).</summary>
        private static void MergeBook(long[] p1, long[] q1, long[] p2, long[] q2, long[] outP, long[] outQ, bool ask)
        {
            var map = new Dictionary<long, long>();
            void Add(long[] p, long[] q)
            {
                if (p == null || q == null) return;
                for (int i = 0; i < p.Length && i < q.Length; i++)
                {
                    if (p[i] <= 0) continue;
                    map.TryGetValue(p[i], out long v);
                    map[p[i]] = v + Math.Max(0, q[i]);
                }
            }
            Add(p1, q1); Add(p2, q2);
            // Quantities at the same price are summed across both books; negative quantities count
            // as 0 and non-positive prices are skipped. For asks, KRX 100@1,000 and 50@1,010 plus
            // NXT 30@1,000 give 130@1,000 and then 50@1,010. Unused output slots are zeroed.
            var prices = ask ? map.Keys.OrderBy(x => x).ToList() : map.Keys.OrderByDescending(x => x).ToList();
            for (int i = 0; i < 10; i++)
            {
                outP[i] = i < prices.Count ? prices[i] : 0;
                outQ[i] = i < prices.Count ? map[prices[i]] : 0;
            }
        }

        /// <summary>호가 행별 내 미체결 수량 (현재 종목, 탭의 거래소).</summary>
        private void UpdateHogaMichegyul()
        {
            string code = StockCode;
            var sell = new Dictionary<long, long>();
            var buy = new Dictionary<long, long>();
            foreach (var m in MichegyulItems)
            {
                // Tab 0 counts only non-NXT orders, tab 1 only NXT orders, and tab 2 both,
                // matching the book on screen.
                if (m.종목코드 != code || m.미체결수량 <= 0) continue;
                if (_hogaTabIndex == 0 && m.거래소 == "NXT") continue;
                if (_hogaTabIndex == 1 && m.거래소 != "NXT") continue;
                var d = m.IsBuy ? buy : sell;
                d.TryGetValue(m.주문가격, out long v);
                d[m.주문가격] = v + m.미체결수량;
            }
            // Every row is overwritten, so a price with no own orders goes back to 0.
            foreach (var r in HogaRows)
            {
                sell.TryGetValue(r.가격, out long s);
                buy.TryGetValue(r.가격, out long b);
                r.미체결매도 = s;
                r.미체결매수 = b;
            }
        }

        // ===================================================================
        // 잔고 / 미체결 / 예수금
        // ===================================================================
        private static string ObvoroKey(string code, string acc, string loan, bool group) =>
            group ? "G|" + code : code + "|" + acc + "|" + (loan ?? "");

        private void RefreshObvoroItems(bool force)
        {
            var haves = Obvoro.GetHavesAllAcc();
            // Holdings are grouped by code and ordered by stock name (ordinal). Each group row is
            // followed by its detail rows: credit first, then by account, then by loan date.
            var byCode = haves.Where(h => h.jm != null && !string.IsNullOrEmpty(h.jm.종목코드))
                              .GroupBy(h => h.jm.종목코드)
                              .OrderBy(g => g.First().jm.종목명 ?? g.Key, StringComparer.Ordinal)
                              .ToList();
            var keys = new List<string>();
            foreach (var g in byCode)
            {
                keys.Add(ObvoroKey(g.Key, "", "", true));
                foreach (var h in g.OrderBy(h => h.Is신용 ? 0 : 1).ThenBy(h => h.계좌번호).ThenBy(h => h.대출일자 ?? ""))
                    keys.Add(ObvoroKey(g.Key, h.계좌번호, h.대출일자, false));
            }
            // The signature is the ordered list of row keys. It changes only when rows are added,
            // removed or reordered, not when quantities change.
            string sig = string.Join(";", keys);
            // Existing rows are looked up by key, so value updates below change the same objects
            // the grid already shows.
            var existing = new Dictionary<string, ObvoroItem>();
            foreach (var it in ObvoroItems)
                existing[ObvoroKey(it.종목코드, it.계좌번호, it.대출일, it.IsGroup)] = it;

            bool rebuild = force || sig != _obvoroSignature;
            _obvoroSignature = sig;
            var ordered = new List<ObvoroItem>();
            foreach (var g in byCode)
            {
                JM jm = g.First().jm;
                string gk = ObvoroKey(g.Key, "", "", true);
                // A new group row takes a fresh Id from _nextObvoroId, and its detail rows point
                // to it through ParentId.
                if (!existing.TryGetValue(gk, out ObvoroItem grp))
                    grp = new ObvoroItem { Id = _nextObvoroId++, ParentId = -1, IsGroup = true, 종목코드 = g.Key, 종목명 = jm.종목명 ?? "" };
                long sumQty = g.Sum(h => h.보유수량);
                long sumBuy = g.Sum(h => h.평균매수단가 * h.보유수량);
                grp.계좌번호 = "";
                grp.신용구분 = "";
                grp.보유수량 = sumQty;
                grp.매도가능수량 = g.Sum(h => h.매도가능수량);
                // The group average is the quantity-weighted mean with integer division. 10 shares
                // @ 1,000 and 30 @ 1,200 give (10,000 + 36,000) / 40 = 1,150. Zero total quantity
                // gives 0.
                grp.평균단가 = sumQty > 0 ? sumBuy / sumQty : 0;
                grp.현재가 = jm.현재가;
                ordered.Add(grp);
                foreach (var h in g.OrderBy(h => h.Is신용 ? 0 : 1).ThenBy(h => h.계좌번호).ThenBy(h => h.대출일자 ?? ""))
                {
                    string ck = ObvoroKey(g.Key, h.계좌번호, h.대출일자, false);
                    if (!existing.TryGetValue(ck, out ObvoroItem child))
                        child = new ObvoroItem { Id = 0, ParentId = grp.Id, IsGroup = false, 종목코드 = g.Key, 종목명 = jm.종목명 ?? "", 계좌번호 = h.계좌번호 ?? "", 대출일 = h.대출일자 ?? "" };
                    child.신용구분 = h.잔고구분 ?? "";
                    child.보유수량 = h.보유수량;
                    child.매도가능수량 = h.매도가능수량;
                    child.평균단가 = h.평균매수단가;
                    child.현재가 = jm.현재가;
                    ordered.Add(child);
                }
            }
            // With an unchanged structure every row already exists and was updated in place above,
            // so the collection is not touched.
            if (!rebuild) return;

            ObvoroItem sel = SelectedObvoroItem;
            ObvoroItems.Clear();
            foreach (var it in ordered) ObvoroItems.Add(it);
            // The selection is cleared only if the selected object is gone. A reused row keeps it.
            if (sel != null && !ObvoroItems.Contains(sel)) SelectedObvoroItem = null;
        }

        private void RefreshMichegyulItems()
        {
            var nones = Obvoro.GetNonesAllAcc();
            var existing = new Dictionary<string, MichegyulItem>();
            // Rows are keyed by account and order number, so existing objects survive refreshes.
            foreach (var m in MichegyulItems) existing[m.계좌번호 + "|" + m.주문번호] = m;
            var fresh = new List<MichegyulItem>();
            foreach (NONE n in nones)
            {
                // Orders with no modifiable quantity left are dropped from the list.
                if (n == null || string.IsNullOrEmpty(n.주문번호) || n.수정가능수량 <= 0) continue;
                string key = n.계좌번호 + "|" + n.주문번호;
                if (!existing.TryGetValue(key, out MichegyulItem m))
                {
                    GlobalValue.jmDic.TryGetValue(n.종목코드 ?? "", out JM jm);
                    m = new MichegyulItem
                    {
                        계좌번호 = n.계좌번호 ?? "",
                        주문번호 = n.주문번호,
                        종목코드 = n.종목코드 ?? "",
                        종목명 = jm?.종목명 ?? n.종목코드 ?? "",
                        구분 = n.매도수구분 == MDMSGB.매수 ? "매수" : "매도",
                        대출일 = n.대출일자 ?? "",
                        Is신용 = n.Is신용,
                        거래소 = n.거래소구분 == 거래소.NXT ? "NXT" : "KRX",
                    };
                }
                // Quantity and price are rewritten on every pass, including on reused rows.
                m.주문수량 = n.주문수량;
                m.미체결수량 = n.수정가능수량;
                m.주문가격 = n.주문가격;
                fresh.Add(m);
            }
            // The collection is rebuilt only when the sequence of row objects differs. Quantity
            // changes on the same objects skip the rebuild and the view refresh.
            bool same = fresh.Count == MichegyulItems.Count;
            for (int i = 0; same && i < fresh.Count; i++) same = ReferenceEquals(fresh[i], MichegyulItems[i]);
            if (same) return;
            MichegyulItem sel = SelectedMichegyulItem;
            MichegyulItems.Clear();
            foreach (var m in fresh) MichegyulItems.Add(m);
            if (sel != null && !MichegyulItems.Contains(sel)) SelectedMichegyulItem = null;
            _michegyulView?.Refresh();
        }

        private void RefreshCash(bool force)
        {
            // The signature lists each account's cash, so a change in any single account triggers
            // an update even when the total is unchanged.
            var parts = Obvoro.전계좌목록.Select(a => a + "=" + Obvoro.GetCashOf(a));
            string sig = string.Join(";", parts);
            if (!force && sig == _cashSignature) return;
            _cashSignature = sig;
            CashDisplay = Obvoro.GetCashAllAcc().ToString("#,0") + "원";
        }

        // ===================================================================
        // 주문 송신
        // ===================================================================
        /// <summary>일반 주문 거래소 — 호가탭 NXT 면 NXT, 통합이면 시간대(정규장 외 NXT), 그 외 KRX.</summary>
        private string GetOrderMbrNo()
        {
            if (_hogaTabIndex == 1) return "NXT";
            if (_hogaTabIndex == 2 && !RotInKrxSession()) return "NXT";
            return "KRX";
        }

        /// <summary>신용매수 박스 거래소 — 정규장(09:00~15:20)은 KRX, 장외에는 NXT 호가가 있는 종목만 NXT.</summary>
        private string GetCreditRetryMbrNo(string code)
        {
            if (RotInKrxSession()) return "KRX";
            // Outside the KRX session, NXT is chosen only if the NXT book shows a best ask or best
            // bid.
            if (GlobalValue.jmDic.TryGetValue(code ?? "", out JM jm) && jm.hogaNxt != null
                && (jm.hogaNxt.매도호가[0] > 0 || jm.hogaNxt.매수호가[0] > 0))
                return "NXT";
            return "KRX";
        }

        /// <summary>
        /// 매수 — 전 계좌로 나눠 송신. 자산% 토글이면 계좌별 계획(CalcBuyPlanPerAccount)대로, 그 외에는
        /// 계좌 순서대로 현금(신용이면 현금÷증거금율) 한도까지 채운다. 현금(신용은 증거금분)을 먼저 예약해 두고
        /// (ACCOUNT.매수예약) 체결·취소·거부 때 ClassLS 가 정산한다. 한 계좌라도 보냈으면 true.
        /// </summary>
        private bool SendBuyOrderOnSta(string code, long qty, long price, string bns, string ordprc, bool credit)
        {
            if (string.IsNullOrEmpty(code) || qty <= 0 || price <= 0) return false;
            // margin is a percentage of the order value; 100 means a cash order that costs qty ×
            // price.
            long margin = 100;
            if (credit)
            {
                margin = (_currentJm != null && _currentJm.종목코드 == code) ? _currentJm.신용증거금율
                       : (GlobalValue.jmDic.TryGetValue(code, out JM cj) ? cj.신용증거금율 : 0);
                // The rate comes from the current stock if the code matches, else from jmDic; an
                // unknown code gives 0. A rate of 0 or 100 and above stops the buy with a warning
                // box.
                if (margin <= 0 || margin >= 100)
                {
                    WpfMessageBox.Show("신용매수 불가 종목입니다.", "매수 불가", WpfMessageBoxButton.OK, WpfMessageBoxImage.Warning);
                    return false;
                }
            }

            List<(string acc, long qty)> plan = null;
            OneClickMode m = credit ? OneClickMode.CreditPct : OneClickMode.CashPct;
            // The per-account plan from CalcBuyPlanPerAccount is used only when the active toggle
            // is the matching percentage mode and its total equals qty. Otherwise accounts are
            // filled greedily in list order.
            if ((ActiveBuyMode == OneClickMode.CashPct || ActiveBuyMode == OneClickMode.CreditPct) && ActiveBuyMode == m)
            {
                plan = CalcBuyPlanPerAccount(price, ActiveBuyMode, ActiveBuyParam);
                if (plan.Sum(p => p.qty) != qty) plan = null;
            }
            if (plan == null)
            {
                plan = new List<(string acc, long qty)>();
                long remain = qty;
                foreach (string acc in Obvoro.전계좌목록)
                {
                    if (remain <= 0) break;
                    if (string.IsNullOrEmpty(acc)) continue;
                    if (credit && !Obvoro.IsCreditAvailableOf(acc)) continue;
                    long cash = Obvoro.GetCashOf(acc);
                    if (cash <= 0) continue;
                    // Per-account cap in shares. Credit scales cash by 100/margin: cash 1,000,000
                    // at margin 40 and price 10,000 gives 2,500,000 / 10,000 = 250 shares; a cash
                    // order gives 100.
                    long cap = credit ? (long)(cash * 100.0 / margin) / price : cash / price;
                    long take = Math.Min(remain, cap);
                    if (take <= 0) continue;
                    plan.Add((acc, take));
                    remain -= take;
                }
                // 한도를 넘는 나머지는 첫 계좌로 (브로커가 판단해 거부하면 롤백)
                if (remain > 0)
                {
                    // The leftover goes to the first planned account, or to the first eligible
                    // account if nothing fit. With no account at all, nothing is sent.
                    string first = plan.Count > 0 ? plan[0].acc : Obvoro.전계좌목록.FirstOrDefault(a => !credit || Obvoro.IsCreditAvailableOf(a));
                    if (string.IsNullOrEmpty(first)) return false;
                    int idx = plan.FindIndex(p => p.acc == first);
                    if (idx >= 0) plan[idx] = (first, plan[idx].qty + remain);
                    else plan.Add((first, remain));
                }
            }
            if (plan.Count == 0) return false;

            string mbr = GetOrderMbrNo();
            string mgn = credit ? "003" : "000";
            foreach (var (acc, q) in plan)
            {
                // The amount reserved per account. Credit reserves only the margin part: 250 ×
                // 10,000 × 40 / 100 = 1,000,000.
                long cost = credit ? q * price * margin / 100 : q * price;
                ACCOUNT a = GlobaObvoro.GetAcc(acc);
                a?.매수예약(code, q, cost);
                // One rollback per account, queued before the order is dispatched, so the entry
                // already exists when the result arrives. CashDeducted is 0 when the account
                // object was not found.
                _pendingRollbacks.Enqueue(new OrderRollback(false, code, null, a != null ? cost : 0, acc, false));
                string fAcc = acc; long fQty = q;
                // Sent through Dispatch. Called off the UI thread, the orders go out later, after
                // this method has already returned true.
                Dispatch(() => HogamemeHandler.PlaceOrder(fAcc, code, fQty, price, bns, ordprc, mgn, "", mbr));
            }
            // Forced so the cash display immediately shows the new reservations.
            RefreshCash(true);
            return true;
        }

        /// <summary>
        /// 매도 — 선택한 잔고행 기준 보유(신용 먼저, 대출일 순)에서 qty 만큼 나눠 송신. 매도가능수량을 먼저
        /// 차감하고 거부되면 롤백한다.
        /// </summary>
        private bool SendSellOrders(string code, long qty, long price, string ordprc)
        {
            // Only holdings with sellable quantity take part, in the order GetSellTargetHaves
            // returns them.
            var haves = GetSellTargetHaves().Where(h => h.매도가능수량 > 0).ToList();
            return SendSellSlices(code, haves, qty, price, ordprc, GetOrderMbrNo());
        }

        private bool SendSellSlices(string code, List<HAVE> haves, long qty, long price, string ordprc, string mbr)
        {
            if (string.IsNullOrEmpty(code) || qty <= 0 || haves.Count == 0) return false;
            var slices = new List<(HAVE have, long q)>();
            long remain = qty;
            foreach (var h in haves)
            {
                if (remain <= 0) break;
                // Greedy split: 150 shares over holdings with 100 and 80 sellable gives slices of
                // 100 and 50. A shortfall beyond the total sellable is simply not sent.
                long take = Math.Min(remain, h.매도가능수량);
                if (take <= 0) continue;
                slices.Add((h, take));
                remain -= take;
            }
            if (slices.Count == 0) return false;
            foreach (var (have, q) in slices)
            {
                // Sellable quantity is reduced and the grid synced before sending, so a repeat
                // click before the fill notice works from the reduced amount.
                have.매도가능수량조정(-q);
                SyncObvoroRow(code, have);
                string mgn = have.Get신용구분코드();
                string loan = have.Get대출일();
                string acc = have.계좌번호;
                long fq = q;
                // One rollback per slice, holding that lot and its quantity.
                _pendingRollbacks.Enqueue(new OrderRollback(true, code, new List<(HAVE have, long qty)> { (have, q) }, 0, "", false));
                // The credit code and loan date come from the holding, so each slice sells against
                // its own lot.
                Dispatch(() => HogamemeHandler.PlaceOrder(acc, code, fq, price, "1", ordprc, mgn, loan, mbr));
            }
            return true;
        }

        /// <summary>보유 1건의 매도가능수량을 잔고 화면 행(해당 상세행 + 그룹행)에 반영.</summary>
        private void SyncObvoroRow(string code, HAVE have)
        {
            string d = have.대출일자 ?? "";
            foreach (var it in ObvoroItems)
            {
                if (it.종목코드 != code) continue;
                // A detail row matches on account, loan date and balance type. The group row is
                // recomputed as the sum across all accounts.
                if (!it.IsGroup && it.계좌번호 == have.계좌번호 && (it.대출일 ?? "") == d && it.신용구분 == have.잔고구분)
                    it.매도가능수량 = have.매도가능수량;
                else if (it.IsGroup)
                    it.매도가능수량 = Obvoro.GetHavesByCodeAllAcc(code).Sum(h => h.매도가능수량);
            }
        }

        /// <summary>테스트 신용매도 토글 + 호가 클릭 — 현재 종목 신용 보유분을 TestOrdQty(없으면 1주) 만큼 지정가 매도.</summary>
        private void OnTestCreditSellAtPrice(long price)
        {
            // The toggle is cleared first, so it fires once per arming even when nothing is sent.
            SetSellToggle(OneClickMode.None, "");
            if (!IsLoggedIn || string.IsNullOrEmpty(StockCode) || price <= 0) return;
            // Credit lots are sold oldest loan date first.
            var credits = Obvoro.GetHavesByCodeAllAcc(StockCode)
                .Where(h => h.Is신용 && h.매도가능수량 > 0)
                .OrderBy(h => h.대출일자 ?? "")
                .ToList();
            if (credits.Count == 0)
            {
                WpfMessageBox.Show("신용 보유분이 없습니다.", "신용매도 테스트", WpfMessageBoxButton.OK, WpfMessageBoxImage.Warning);
                return;
            }
            long qty = TestOrdQty > 0 ? TestOrdQty : 1;
            SendSellSlices(StockCode, credits, qty, price, "00", GetOrderMbrNo());
        }

        // ── 호가 누적 매수: N호가까지의 매도잔량 전부를 N호가 가격으로 (현금) ──
        private void OnHogaBuy(string param)
        {
            // n must be 1 to 4 levels, and a stock must be selected.
            if (!int.TryParse(param, out int n) || n < 1 || n > 4 || _currentJm == null) return;
            HOGA hq = _currentJm.hoga, hqN = _currentJm.hogaNxt;
            long cumQty = 0, lastPrice = 0;
            for (int i = 0; i < n; i++)
            {
                // Price and quantity each fall back to the NXT book on their own when the KRX
                // value is zero. Levels of 500@1,000, 300@1,005 and 200@1,010 with n=3 give 1,000
                // shares at 1,010.
                long ask = hq?.매도호가[i] ?? 0;
                if (ask <= 0) ask = hqN?.매도호가[i] ?? 0;
                long askQty = hq?.매도잔량[i] ?? 0;
                if (askQty <= 0) askQty = hqN?.매도잔량[i] ?? 0;
                if (ask <= 0 || askQty <= 0) continue;
                cumQty += askQty;
                lastPrice = ask;
            }
            // An empty book leaves price and quantity at 0, and SendBuyOrderOnSta also returns
            // false for those.
            if (!ValidateBuy(lastPrice, cumQty, OneClickMode.Qty)) return;
            SendBuyOrderOnSta(StockCode, cumQty, lastPrice, "2", "00", false);
        }

        private void OnPlaceBuyOrder()
        {
            // Order type 1 uses the current price with code "03". Any other type uses the typed
            // price with "00".
            long price = BuyOrderType == 1 ? (long)CurrentPrice : (long)BuyPrice;
            if (!ValidateBuy(price, BuyQuantity, OneClickMode.Qty)) return;
            SendBuyOrderOnSta(StockCode, BuyQuantity, price, "2", BuyOrderType == 1 ? "03" : "00", false);
        }

        private void OnPlaceSellOrder()
        {
            long price = SellOrderType == 1 ? (long)CurrentPrice : (long)SellPrice;
            if (!ValidateSell(price, SellQuantity)) return;
            SendSellOrders(StockCode, SellQuantity, price, SellOrderType == 1 ? "03" : "00");
        }

        private void OnQuickBuy()
        {
            // Quick orders always use the current price with code "00".
            long price = (long)CurrentPrice;
            if (!ValidateBuy(price, QuickQuantity, OneClickMode.Qty)) return;
            SendBuyOrderOnSta(StockCode, QuickQuantity, price, "2", "00", false);
        }

        private void OnQuickSell()
        {
            long price = (long)CurrentPrice;
            if (!ValidateSell(price, QuickQuantity)) return;
            SendSellOrders(StockCode, QuickQuantity, price, "00");
        }

        // ── 미체결 정정/취소 ──
        /// <summary>드래그 정정 — 현재 종목의 side("매도"/"매수") 미체결 중 from 가격 주문을 to 가격으로 전량 정정.</summary>
        public void ModifyMichegyulAtPrice(string side, long fromPrice, long toPrice)
        {
            // A same-price move, a non-positive target or no selected stock does nothing.
            if (fromPrice == toPrice || toPrice <= 0 || string.IsNullOrEmpty(StockCode)) return;
            var targets = MichegyulItems.Where(m => m.종목코드 == StockCode && m.구분 == side && m.주문가격 == fromPrice && m.미체결수량 > 0).ToList();
            if (targets.Count == 0) return;
            foreach (var m in targets)
            {
                var fm = m;
                // Each matching order is modified for its full remaining quantity at the new
                // price, on its own venue.
                Dispatch(() => HogamemeHandler.ModifyOrder(fm.계좌번호, fm.종목코드, fm.주문번호, fm.미체결수량, toPrice,
                    fm.IsBuy ? "2" : "1", "00", fm.거래소));
            }
            MyLog.WriteHogaLog($"[MainVM] 정정 {StockCode} {side} {fromPrice:#,0}→{toPrice:#,0} {targets.Count}건");
        }

        private void CancelItems(IEnumerable<MichegyulItem> items)
        {
            foreach (var m in items)
            {
                // Null items and items with nothing left are skipped.
                if (m == null || m.미체결수량 <= 0) continue;
                var fm = m;
                Dispatch(() => HogamemeHandler.CancelOrder(fm.계좌번호, fm.종목코드, fm.주문번호, fm.미체결수량, fm.주문가격,
                    fm.IsBuy ? "2" : "1", "00", fm.거래소));
            }
        }

        private void OnCancelMichegyul()
        {
            var m = SelectedMichegyulItem;
            if (m == null) return;
            CancelItems(new[] { m });
        }

        /// <summary>현재 종목 미체결(side: "매도"/"매수"/"" 전체)을 확인 창에서 골라 취소.</summary>
        private void OnCancelOrders(string side)
        {
            if (string.IsNullOrEmpty(StockCode)) return;
            var items = MichegyulItems.Where(m => m.종목코드 == StockCode && m.미체결수량 > 0 && (side == "" || m.구분 == side)).ToList();
            if (items.Count == 0)
            {
                WpfMessageBox.Show("취소할 미체결 주문이 없습니다.", "미체결 취소", WpfMessageBoxButton.OK, WpfMessageBoxImage.Warning);
                return;
            }
            string title = side == "" ? "전체 미체결 취소" : side + " 미체결 취소";
            // Only items checked in the dialog are cancelled, and any result other than OK cancels
            // nothing.
            using (var dlg = new FrmCancelOrdersDialog(title, StockName, StockCode, items))
            {
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                CancelItems(dlg.CheckedItems);
            }
        }

        // ── 테스트 바 ──
        private string TestAccount => !string.IsNullOrEmpty(SelectedAccount) ? SelectedAccount : (Obvoro.전계좌목록.FirstOrDefault() ?? "");

        private void OnTestCredit1()
        {
            SetBuyToggle(OneClickMode.TestCredit1, "1");
            UpdateCreditRateDisplay();
            // Logs each account's credit availability, cash and the stock's margin rate.
            foreach (string acc in Obvoro.전계좌목록)
                MyLog.WriteHogaLog($"[TestCredit1] {acc} 신용가능={Obvoro.IsCreditAvailableOf(acc)} 예수금={Obvoro.GetCashOf(acc):#,0} {StockCode} 증거금율={_currentJm?.신용증거금율}");
        }

        private void OnTestOrder(string bns)
        {
            if (string.IsNullOrEmpty(StockCode) || TestOrdQty <= 0) return;
            // Called directly rather than through Dispatch. A positive price sends "00", and a
            // zero price sends "03".
            HogamemeHandler.PlaceOrder(TestAccount, StockCode, TestOrdQty, TestOrdPrice, bns, TestOrdPrice > 0 ? "00" : "03",
                TestMgntrnCode, TestLoanDt, GetOrderMbrNo());
        }

        private void OnTestModify()
        {
            if (string.IsNullOrEmpty(StockCode) || string.IsNullOrEmpty(TestOrgOrdNo) || TestOrdQty <= 0) return;
            // Account, side and venue come from the listed order with that number. If it is not
            // listed, the test account, side "2" and the current order venue are used.
            var m = MichegyulItems.FirstOrDefault(x => x.주문번호 == TestOrgOrdNo);
            HogamemeHandler.ModifyOrder(m?.계좌번호 ?? TestAccount, StockCode, TestOrgOrdNo, TestOrdQty, TestOrdPrice,
                m == null || m.IsBuy ? "2" : "1", "00", m?.거래소 ?? GetOrderMbrNo());
        }

        private void OnTestCancel()
        {
            if (string.IsNullOrEmpty(StockCode) || string.IsNullOrEmpty(TestOrgOrdNo) || TestOrdQty <= 0) return;
            var m = MichegyulItems.FirstOrDefault(x => x.주문번호 == TestOrgOrdNo);
            HogamemeHandler.CancelOrder(m?.계좌번호 ?? TestAccount, StockCode, TestOrgOrdNo, TestOrdQty, TestOrdPrice,
                m == null || m.IsBuy ? "2" : "1", "00", m?.거래소 ?? GetOrderMbrNo());
        }

        // ===================================================================
        // 주문 결과 (접수/거부) — 롤백 큐와 신용매수 박스 대기열 처리
        // ===================================================================
        private void OnOrderResultReceived(OrderResultPacket p)
        {
            // Results from other logic types are ignored. The rest is handled on the UI thread.
            if (p == null || p.로직타입 != HogamemeHandler.로직타입) return;
            Dispatch(() => HandleOrderResult(p));
        }

        private void HandleOrderResult(OrderResultPacket p)
        {
            string kind = p.신정취 ?? "";
            // Modify and cancel results never consume a rollback entry, because only new orders
            // queue one.
            if (kind.Contains("정정") || kind.Contains("취소"))
            {
                if (!p.success) MyLog.WriteHogaLog($"[MainVM] {kind} 거부 {p.종목코드} {p.msg}");
                _chegyulDirty = true;
                return;
            }
            // Takes the oldest entry for the same account and code. With no entry, the open-order
            // list is just marked dirty.
            OrderRollback rb = TakeRollback(p.계좌번호, p.종목코드);
            if (rb == null) { _chegyulDirty = true; return; }

            if (!p.success)
            {
                MyLog.WriteHogaLog($"[MainVM] 주문거부 {p.계좌번호} {p.종목코드} — {p.msg}");
                // 매도가능수량과 예약한 예수금은 ClassLS 가 거부를 받을 때 돌려놓았다: 화면만 맞춘다.
                if (rb.IsSell && rb.SellPlan != null)
                {
                    foreach (var (have, qty) in rb.SellPlan) SyncObvoroRow(rb.Code, have);
                }
                else if (!rb.IsSell && !rb.IsCreditRetry && rb.CashDeducted > 0)
                {
                    RefreshCash(true);
                }
            }

            // Credit-retry bookkeeping runs for both accepts and rejects.
            if (rb.IsCreditRetry) OnCreditRetryResult(rb, p.success, p.msg);
            _chegyulDirty = true;
            _obvoroDirty = true;
        }

        /// <summary>계좌·종목이 맞는 가장 오래된 롤백 항목을 꺼낸다 (나머지는 순서 유지).</summary>
        private OrderRollback TakeRollback(string acc, string code)
        {
            var rest = new List<OrderRollback>();
            OrderRollback found = null;
            // Drains the whole queue and re-enqueues the non-matching entries in their original
            // order. A blank account on either side matches any account.
            while (_pendingRollbacks.TryDequeue(out OrderRollback r))
            {
                // A sell entry's account comes from its first planned holding.
                string rAcc = r.IsSell ? (r.SellPlan != null && r.SellPlan.Count > 0 ? r.SellPlan[0].have.계좌번호 : "") : r.AccountNo;
                if (found == null && r.Code == code && (string.IsNullOrEmpty(acc) || string.IsNullOrEmpty(rAcc) || rAcc == acc))
                    found = r;
                else
                    rest.Add(r);
            }
            foreach (var r in rest) _pendingRollbacks.Enqueue(r);
            return found;
        }

        /// <summary>
        /// 신용매수 박스 응답 — 대기 수량 1건을 꺼내 접수/거부 집계. 거부가 나면 한 번에 보내는 수량(단계)을 절반으로,
        /// 거부 없는 라운드가 CreditRetryPromoteThreshold 회 이어지면 두 배로(최대 CreditRetryStepBase) 되돌린다.
        /// </summary>
        private void OnCreditRetryResult(OrderRollback rb, bool success, string msg)
        {
            // Box 1 is tried first and box 2 only if box 1 does not match. When both boxes run the
            // same code, box 1 takes the result while it has pending quantities.
            bool box1 = IsCreditRetryRunning && rb.Code == _creditRetryCode && _creditRetryPendingQtys.Count > 0;
            bool box2 = !box1 && IsCreditRetry2Running && rb.Code == _creditRetry2Code && _creditRetry2PendingQtys.Count > 0;
            if (box1)
            {
                long q = _creditRetryPendingQtys.Dequeue();
                if (success) _creditRetryAcceptedQty += q;
                else
                {
                    _creditRetryFailCount++;
                    _creditRetryRoundHadFailure = true;
                    _creditRetryLastMsg = msg ?? "";
                    _creditRetryConsecutiveOk = 0;
                    // Successive rejects take a step of 100 to 50 and then 25, never below 1.
                    _creditRetryCurrentStep = Math.Max(1, _creditRetryCurrentStep / 2);
                }
                // The last answer of a round resets the last send time. A round with no reject
                // counts toward promotion.
                if (_creditRetryPendingQtys.Count == 0)
                {
                    _creditRetryLastSendAt = DateTime.MinValue;
                    if (!_creditRetryRoundHadFailure && ++_creditRetryConsecutiveOk >= CreditRetryPromoteThreshold)
                    {
                        _creditRetryConsecutiveOk = 0;
                        // With a base of 100, promotions go 25 → 50 → 100 and then stay at 100.
                        _creditRetryCurrentStep = Math.Min(CreditRetryStepBase, _creditRetryCurrentStep * 2);
                    }
                }
                UpdateCreditRetryStatus();
            }
            else if (box2)
            {
                // Mirrors box 1 using box 2's own fields.
                long q = _creditRetry2PendingQtys.Dequeue();
                if (success) _creditRetry2AcceptedQty += q;
                else
                {
                    _creditRetry2FailCount++;
                    _creditRetry2RoundHadFailure = true;
                    _creditRetry2LastMsg = msg ?? "";
                    _creditRetry2ConsecutiveOk = 0;
                    _creditRetry2CurrentStep = Math.Max(1, _creditRetry2CurrentStep / 2);
                }
                if (_creditRetry2PendingQtys.Count == 0)
                {
                    _creditRetry2LastSendAt = DateTime.MinValue;
                    if (!_creditRetry2RoundHadFailure && ++_creditRetry2ConsecutiveOk >= CreditRetryPromoteThreshold)
                    {
                        _creditRetry2ConsecutiveOk = 0;
                        _creditRetry2CurrentStep = Math.Min(CreditRetryStepBase, _creditRetry2CurrentStep * 2);
                    }
                }
                UpdateCreditRetry2Status();
            }
        }

        // ===================================================================
        // 차트
        // ===================================================================
        private static DataTable NewChartTable()
        {
            // The column names are what the DataRow lookups in RefreshChartsWithLivePrice and
            // UpdateMinuteLast use.
            var dt = new DataTable();
            dt.Columns.Add("date", typeof(DateTime));
            dt.Columns.Add("open", typeof(double));
            dt.Columns.Add("high", typeof(double));
            dt.Columns.Add("low", typeof(double));
            dt.Columns.Add("close", typeof(double));
            dt.Columns.Add("jdiff_vol", typeof(double));
            dt.Columns.Add("dateLabel", typeof(string));
            return dt;
        }

        /// <summary>일봉 — jm.hogameme.일봉캐시(수정주가) + 오늘 봉(현재 시세), 오래된 → 최신.</summary>
        private void LoadDailyChart()
        {
            JM jm = _currentJm;
            var dt = NewChartTable();
            var candles = jm?.hogameme?.일봉캐시;
            if (candles != null)
            {
                // ToList snapshots the cache before iterating. Any cached bar for today is skipped
                // and replaced by one built from live fields.
                foreach (var c in candles.ToList())
                {
                    if (c.Date.Date == DateTime.Today) continue;
                    dt.Rows.Add(c.Date, c.AdjOpen, c.AdjHigh, c.AdjLow, c.AdjClose, (double)c.Volume, c.Date.ToString("yy/MM/dd"));
                }
            }
            if (jm != null && jm.현재가 > 0)
            {
                // Open, high or low that are missing fall back to the current price.
                double o = jm.시가 > 0 ? jm.시가 : jm.현재가;
                double h = jm.고가 > 0 ? jm.고가 : jm.현재가;
                double l = jm.저가 > 0 ? jm.저가 : jm.현재가;
                dt.Rows.Add(DateTime.Today, o, h, l, (double)jm.현재가, (double)jm.거래량, DateTime.Today.ToString("yy/MM/dd"));
            }
            // Recorded so RefreshChartsWithLivePrice does nothing until the price moves.
            _chartLastPrice = jm?.현재가 ?? 0;
            DailyChartData = dt;
        }

        /// <summary>현재가가 바뀌었으면 일봉 오늘 봉과 분봉 마지막 봉을 갱신해 차트에 알린다.</summary>
        private void RefreshChartsWithLivePrice()
        {
            JM jm = _currentJm;
            if (jm == null || jm.현재가 <= 0 || jm.현재가 == _chartLastPrice) return;
            _chartLastPrice = jm.현재가;
            double price = jm.현재가;

            var d = DailyChartData;
            if (d != null && d.Rows.Count > 0)
            {
                DataRow last = d.Rows[d.Rows.Count - 1];
                // If the last row is today it is updated in place, with high and low copied from
                // the day's values. Otherwise a flat bar for today is appended.
                if (last["date"] is DateTime dd && dd.Date == DateTime.Today)
                {
                    last["close"] = price;
                    if (jm.고가 > 0) last["high"] = (double)jm.고가;
                    if (jm.저가 > 0) last["low"] = (double)jm.저가;
                    last["jdiff_vol"] = (double)jm.거래량;
                }
                else
                {
                    d.Rows.Add(DateTime.Today, price, price, price, price, (double)jm.거래량, DateTime.Today.ToString("yy/MM/dd"));
                }
                // Changes to a DataTable row raise nothing by themselves, so the property is
                // raised again.
                RaisePropertyChanged(nameof(DailyChartData));
            }
            UpdateMinuteLast(Min30ChartData, 30, price, nameof(Min30ChartData));
            UpdateMinuteLast(Min15ChartData, 15, price, nameof(Min15ChartData));
        }

        private void UpdateMinuteLast(DataTable t, int minutes, double price, string prop)
        {
            if (t == null || t.Rows.Count == 0) return;
            DateTime now = DateTime.Now;
            // The same floor as CandleAggregator.Bucket: 14:47 gives 14:30 for 30 minutes and
            // 14:45 for 15.
            DateTime bucket = now.Date.AddMinutes((now.Hour * 60 + now.Minute) / minutes * minutes);
            DataRow last = t.Rows[t.Rows.Count - 1];
            // A last bar at or after the bucket start is extended with the price. Otherwise a flat
            // zero-volume bar is appended, but only during the KRX session or between 08:00 and
            // 20:00.
            if (last["date"] is DateTime ld && ld >= bucket)
            {
                last["close"] = price;
                if (price > Convert.ToDouble(last["high"])) last["high"] = price;
                if (price < Convert.ToDouble(last["low"])) last["low"] = price;
            }
            else if (RotInKrxSession() || (now.TimeOfDay >= new TimeSpan(8, 0, 0) && now.TimeOfDay < new TimeSpan(20, 0, 0)))
            {
                t.Rows.Add(bucket, price, price, price, price, 0.0, bucket.ToString("HH:mm"));
            }
            // Raised even when nothing was appended.
            RaisePropertyChanged(prop);
        }

        /// <summary>30분/15분봉 TR 요청 (t8412). 10초 안에 응답이 없으면 MinTrFailMessage.</summary>
        private void RequestMinuteCharts()
        {
            string code = StockCode;
            // Old tables are cleared right away, so the previous stock's bars do not show while
            // waiting.
            Min30ChartData = null;
            Min15ChartData = null;
            MinTrFailMessage = "";
            if (string.IsNullOrEmpty(code)) return;
            // Both requests share one sequence number, and a newer selection increments it, making
            // their replies stale.
            int seq = ++_minTrSeq;
            RequestMinute(code, 30, seq);
            RequestMinute(code, 15, seq);
        }

        private void RequestMinute(string code, int minutes, int seq)
        {
            bool answered = false;
            // The reply may arrive on any thread. Dispatch moves it to the UI thread, where
            // answered is set before the stale check.
            Action<ClassChartItem> cb = item => Dispatch(() =>
            {
                answered = true;
                if (seq != _minTrSeq || code != StockCode) return;   // 다른 종목으로 바뀐 뒤 도착한 응답
                OnMinuteChartReceived(item, minutes);
            });
            // Only the 30-minute callback is stored in _onChart8452Received.
            if (minutes == 30) _onChart8452Received = cb;
            try
            {
                ClassLS.RequestChart8412(code, minutes.ToString(), false, DateTime.Now, "780", false, "", "", cb);
            }
            catch (Exception ex)
            {
                MinTrFailMessage = $"{minutes}분봉 조회 실패: {ex.Message}";
                return;
            }
            // After 10 seconds, the no-response message is set only if no reply came, the request
            // is still current and no other failure message is showing.
            Task.Delay(10000).ContinueWith(_ => Dispatch(() =>
            {
                if (!answered && seq == _minTrSeq && code == StockCode && string.IsNullOrEmpty(MinTrFailMessage))
                    MinTrFailMessage = $"{minutes}분봉 TR 응답 없음";
            }));
        }

        private void OnMinuteChartReceived(ClassChartItem item, int minutes)
        {
            var list = item?.chartList;
            if (list == null || list.Count == 0)
            {
                MinTrFailMessage = $"{minutes}분봉 데이터 없음";
                return;
            }
            var dt = NewChartTable();
            // Bars are sorted oldest first and labelled HH:mm.
            foreach (var c in list.OrderBy(c => c.date))
                dt.Rows.Add(c.date, c.open, c.high, c.low, c.close, c.jdiff_vol, c.date.ToString("HH:mm"));
            if (minutes == 30) Min30ChartData = dt; else Min15ChartData = dt;
        }

        // ===================================================================
        // 정리 — 창을 닫을 때 호출 (타이머 중지, 전역 이벤트 해제)
        // ===================================================================
        public void Cleanup()
        {
            // Safe to call twice, because the second call returns at once.
            if (_cleanedUp) return;
            _cleanedUp = true;
            try { _uiRefreshTimer?.Stop(); } catch { }
            try { _etfRefreshTimer?.Stop(); } catch { }
            // Removes every subscription the constructor made, since the static events would
            // otherwise keep feeding this instance after close.
            Bootstrap.StateChanged -= OnBootstrapStateChanged;
            GlobalSise.HogaReceived -= OnHogaReceived;
            GlobalSise.ChegyulReceived -= OnChegyulReceived;
            GlobalSise.OrderResultReceived -= OnOrderResultReceived;
            GlobalSise.SC0Received -= OnSC0Received;
            GlobalSise.SC1Received -= OnSC1Received;
            GlobalSise.SC2Received -= OnSC2Received;
            GlobalSise.SC3Received -= OnSC3Received;
            GlobalSise.SC4Received -= OnSC4Received;
            // Any box still running is stopped with the reason "창 닫힘".
            if (IsCdSellRunning) StopCdSell("창 닫힘");
            if (IsCreditRetryRunning) StopCreditRetry("창 닫힘");
            if (IsCreditRetry2Running) StopCreditRetry2("창 닫힘");
            if (IsRotationRunning) StopRotation("창 닫힘");
        }
    }
}
