/*
 * Hosts one MainViewModel and connects it to the order control, three chart controls and the
 * bottom grids for holdings, pending orders, cash, ETFs and news. The constructor binds the
 * controls and wires user input, so that clicks, search keys and test-bar edits write into the
 * view model. It also subscribes to view-model and global events that may arrive on other threads,
 * and those handlers marshal to the UI thread with BeginInvoke before touching controls. A timer
 * repaints the grids and labels because row values change in place. FormClosed stops the timer,
 * detaches the external subscriptions and calls the view model's Cleanup.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme.Models;
using CYRETOR.Trade.Hogameme.Replay;
using CYRETOR.Trade.Hogameme.UC;
using CYRETOR.Trade.Hogameme.ViewModels;
using CYRETOR.Trade.Hogameme.Views;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>
    /// 호가매매 창 (FrmViwer 의 호가매매 버튼). MainViewModel 1개를 만들어 호가/원클릭(UcMaemae),
    /// 일·30분·15분 차트(UcChart ×3), 잔고·미체결·계좌·ETF·뉴스·테스트 탭에 묶는다.
    /// </summary>
    public partial class FrmHogaMain : XtraForm
    {
        /// <summary>
        /// Created once in the constructor and shared by every bound control; grid selections,
        /// search state and header labels all read from or write into this instance.
        /// </summary>
        private readonly MainViewModel _vm;
        /// <summary>
        /// Each BindingSource sits between a grid and a view-model collection, so Bind can call
        /// ResetBindings on it when the collection's membership changes.
        /// </summary>
        private readonly BindingSource _bsObvoro = new BindingSource();
        private readonly BindingSource _bsMichegyul = new BindingSource();
        private readonly BindingSource _bsCash = new BindingSource();
        private readonly BindingSource _bsEtf = new BindingSource();
        private readonly BindingSource _bsEtfHolding = new BindingSource();
        private readonly BindingSource _bsNews = new BindingSource();

        public FrmHogaMain()
        {
            // Must run first because every later step uses designer-created controls such as
            // ucMaemae, the grid views and refreshTimer.
            InitializeComponent();

            // UI 스레드에서 VM 생성 (Dispatch 가 이 스레드로 보낸다)
            _vm = new MainViewModel();

            // All four user controls receive the same view model instance.
            ucMaemae.Bind(_vm);
            ucChartDaily.Bind(_vm);
            ucChartMin30.Bind(_vm);
            ucChartMin15.Bind(_vm);

            // SetupGrids reads the _vm collections, so it has to come after the view model is
            // created above.
            SetupGrids();
            WireSearch();
            WireGrids();
            WireEtfTabs();
            WireNews();
            WireTestBar();
            WireReplay();

            // The view model, GlobalSise and replay subscriptions are attached here and removed
            // again in FrmHogaMain_FormClosed; handlers left on static events would keep this form
            // reachable after it closes.
            _vm.PropertyChanged += Vm_PropertyChanged;
            GlobalSise.종목선택Received += OnGlobal종목선택;
            GlobalSise.외부종목선택Received += OnGlobal외부종목선택;

            // Each tick repaints the grids and, through RefreshGrids, the header labels as well.
            refreshTimer.Tick += (s, e) => RefreshGrids();
            refreshTimer.Start();

            FormClosed += FrmHogaMain_FormClosed;
            // Fills the header once so it shows the view model's starting state before the first
            // tick or property change.
            RefreshLabels();
        }

        // ===================================================================
        // 그리드
        // ===================================================================
        private static void SetupView(GridView v, params (string field, string caption, int width)[] cols)
        {
            // Makes the grid read-only and single-select, then replaces its columns with exactly
            // the given list.
            v.OptionsBehavior.Editable = false;
            v.OptionsView.ShowGroupPanel = false;
            v.OptionsView.ShowIndicator = false;
            v.OptionsSelection.MultiSelect = false;
            v.Columns.Clear();
            foreach (var c in cols)
            {
                // Each tuple gives the bound property name, the header caption and the pixel
                // width, for example ("표시명", "종목/계좌", 150).
                var col = v.Columns.AddField(c.field);
                col.Caption = c.caption;
                col.Width = c.width;
                col.Visible = true;
                col.OptionsColumn.AllowEdit = false;
            }
        }

        private void SetupGrids()
        {
            SetupView(viewObvoro, ("표시명", "종목/계좌", 150), ("보유수량표시", "보유", 70), ("매도가능수량표시", "매도가능", 70),
                ("평균단가표시", "평균단가", 70), ("현재가표시", "현재가", 70), ("평가손익표시", "평가손익", 90), ("수익률표시", "수익률", 60));
            SetupView(viewMichegyul, ("계좌표시", "계좌", 40), ("종목명", "종목", 110), ("구분", "구분", 40), ("주문단가표시", "주문가", 70),
                ("주문수량표시", "주문", 60), ("미체결수량표시", "미체결", 60), ("신용표시", "신용", 40), ("거래소", "거래소", 45), ("주문번호", "주문번호", 70));
            SetupView(viewCash, ("AccNo", "계좌번호", 110), ("Display", "예수금", 110), ("InfoLine", "계좌정보", 220), ("IsCreditAvailable", "신용", 50));
            SetupView(viewEtf, ("Name", "ETF", 160), ("Shcode", "코드", 60), ("CurrentPrice", "현재가", 70), ("ChangeRate", "등락률", 60));
            SetupView(viewEtfHolding, ("Rank", "#", 30), ("Name", "구성종목", 120), ("HoldingShcode", "코드", 60), ("Weight", "비중", 50),
                ("CurrentPrice", "현재가", 70), ("ChangeRate", "등락률", 60));
            SetupView(viewNews, ("TimeDisplay", "시간", 55), ("SourceTag", "출처", 35), ("Name", "종목", 90), ("Title", "제목", 330),
                ("Ret", "등락률", 55), ("RetAfter", "이후", 55), ("RankLabel", "순위", 55));
            // Ret and RetAfter get a numeric display format with two decimals, so 3.14159 shows as
            // 3.14; the colour rule below still reads the raw double.
            foreach (var f in new[] { "Ret", "RetAfter" })
            {
                viewNews.Columns[f].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                viewNews.Columns[f].DisplayFormat.FormatString = "0.00";
            }

            // Binding happens only after the columns exist. The news grid is bound only when
            // App.NewsVm exists, which matches WireNews, where a missing news view model only
            // relabels the tab.
            Bind(gridObvoro, _bsObvoro, _vm.ObvoroItems);
            Bind(gridMichegyul, _bsMichegyul, _vm.MichegyulItems);
            Bind(gridCash, _bsCash, _vm.CashPerAccount);
            Bind(gridEtf, _bsEtf, _vm.EtfList);
            Bind(gridEtfHolding, _bsEtfHolding, _vm.EtfSelectedHoldings);
            if (App.NewsVm != null) Bind(gridNews, _bsNews, App.NewsVm.Items);

            viewObvoro.RowCellStyle += (s, e) =>
            {
                // A RowHandle below zero is not a data row, so no row object is looked up for it.
                if (e.RowHandle < 0 || !(viewObvoro.GetRow(e.RowHandle) is ObvoroItem it)) return;
                if (it.IsGroup) e.Appearance.Font = HogaTheme.Font(9f, FontStyle.Bold);
                // The two profit columns are coloured by IsProfit alone: C_Up when it is true,
                // C_Down otherwise.
                if (e.Column.FieldName == "평가손익표시" || e.Column.FieldName == "수익률표시")
                    e.Appearance.ForeColor = it.IsProfit ? HogaTheme.C_Up : HogaTheme.C_Down;
            };
            viewNews.RowCellStyle += (s, e) =>
            {
                if (e.RowHandle < 0 || !(viewNews.GetRow(e.RowHandle) is NewsDisplayItem it)) return;
                if (e.Column.FieldName == "Ret" || e.Column.FieldName == "RetAfter")
                {
                    double v = e.Column.FieldName == "Ret" ? it.Ret : it.RetAfter;
                    // Zero leaves the colour as Color.Empty, the default; for example Ret 1.2
                    // gives C_Up, -0.4 gives C_Down and 0 gives the default.
                    e.Appearance.ForeColor = v > 0 ? HogaTheme.C_Up : v < 0 ? HogaTheme.C_Down : Color.Empty;
                }
                // IsNew rows get a dark background on top of any foreground colour chosen above.
                if (it.IsNew) e.Appearance.BackColor = Color.FromArgb(60, 60, 20);
            };
        }

        /// <summary>컬렉션을 BindingSource 로 그리드에 연결 — 추가/삭제/이동은 UI 스레드에서 ResetBindings.</summary>
        private void Bind(DevExpress.XtraGrid.GridControl grid, BindingSource bs, System.Collections.IList list)
        {
            // The grid is bound through the BindingSource rather than directly to the list, so
            // that only the BindingSource needs resetting.
            bs.DataSource = list;
            grid.DataSource = bs;
            if (list is INotifyCollectionChanged ncc)
            {
                ncc.CollectionChanged += (s, e) =>
                {
                    // Collection events may fire before the window handle exists or after
                    // disposal; both cases are ignored, because BeginInvoke needs a handle.
                    if (IsDisposed || !IsHandleCreated) return;
                    // From a worker thread the reset is posted asynchronously to the UI thread.
                    // ResetBindings(false) signals a list reset without a schema change.
                    if (InvokeRequired) { BeginInvoke(new Action(() => bs.ResetBindings(false))); return; }
                    bs.ResetBindings(false);
                };
            }
        }

        /// <summary>
        /// Runs on every timer tick. The holdings, pending-order and cash views always repaint,
        /// while the ETF and news views repaint only when their tab is selected.
        /// </summary>
        private void RefreshGrids()
        {
            // 행 값(잔량/현재가/손익 …)은 항목의 PropertyChanged 로 바뀌므로 주기적으로 다시 그린다
            viewObvoro.RefreshData();
            viewMichegyul.RefreshData();
            viewCash.RefreshData();
            if (tabBottom.SelectedTab == pageEtf) { viewEtf.RefreshData(); viewEtfHolding.RefreshData(); }
            if (tabBottom.SelectedTab == pageNews) viewNews.RefreshData();
            RefreshLabels();
        }

        private void WireGrids()
        {
            // 선택은 사용자 클릭으로만 VM 에 전달 (목록 재구성/재정렬로 포커스가 움직여도 종목이 바뀌지 않게)
            viewObvoro.RowClick += (s, e) =>
            {
                // The clicked row becomes SelectedObvoroItem; Vm_PropertyChanged then moves the
                // focus to the matching list index.
                if (viewObvoro.GetRow(e.RowHandle) is ObvoroItem it) _vm.SelectedObvoroItem = it;
            };
            viewMichegyul.RowClick += (s, e) =>
            {
                if (viewMichegyul.GetRow(e.RowHandle) is MichegyulItem it) _vm.SelectedMichegyulItem = it;
            };
            btnCancelMichegyul.Click += (s, e) =>
            {
                // Exec runs the cancel command only if CanExecute allows it.
                Exec(_vm.CancelMichegyulCommand);
            };
            viewEtf.RowClick += (s, e) =>
            {
                // An ETF row is selected through EtfSelectEtf, whereas a holding row selects its
                // stock directly by HoldingShcode.
                if (viewEtf.GetRow(e.RowHandle) is Etf etf) _vm.EtfSelectEtf(etf);
            };
            viewEtfHolding.RowClick += (s, e) =>
            {
                if (viewEtfHolding.GetRow(e.RowHandle) is EtfHolding h) _vm.SelectStockByCode(h.HoldingShcode);
            };

            // 더블클릭 → 종목 상세 4분할 창
            viewObvoro.DoubleClick += (s, e) =>
            {
                // DoubleClick carries no row handle, so the focused row is used instead.
                if (viewObvoro.GetRow(viewObvoro.FocusedRowHandle) is ObvoroItem it) ShowQuad(it.종목코드, it.종목명);
            };
            viewMichegyul.DoubleClick += (s, e) =>
            {
                if (viewMichegyul.GetRow(viewMichegyul.FocusedRowHandle) is MichegyulItem it) ShowQuad(it.종목코드, it.종목명);
            };
            viewEtfHolding.DoubleClick += (s, e) =>
            {
                if (viewEtfHolding.GetRow(viewEtfHolding.FocusedRowHandle) is EtfHolding h) ShowQuad(h.HoldingShcode, h.Name);
            };
            viewNews.DoubleClick += (s, e) =>
            {
                // News rows without a stock code are ignored.
                if (viewNews.GetRow(viewNews.FocusedRowHandle) is NewsDisplayItem n && !string.IsNullOrEmpty(n.Code)) ShowQuad(n.Code, n.Name);
            };
        }

        /// <summary>
        /// Runs a command only when it is non-null and CanExecute returns true for the given
        /// parameter; otherwise nothing happens, and no exception is raised for a null command.
        /// </summary>
        private static void Exec(System.Windows.Input.ICommand cmd, object param = null)
        {
            if (cmd != null && cmd.CanExecute(param)) cmd.Execute(param);
        }

        /// <summary>
        /// An empty code returns early. Any exception from FrmStockQuad.ShowFor is logged with its
        /// message, so it does not propagate out of the click handler that triggered it.
        /// </summary>
        private void ShowQuad(string code, string name)
        {
            if (string.IsNullOrEmpty(code)) return;
            try { FrmStockQuad.ShowFor(this, code, name); }
            catch (Exception ex) { MyLog.WriteHogaLog("[FrmHogaMain] 종목상세 열기 실패: " + ex.Message); }
        }

        // ===================================================================
        // 종목 검색
        // ===================================================================
        private void WireSearch()
        {
            // Each keystroke updates SearchText, and the PropertyChanged that follows makes
            // Vm_PropertyChanged rebuild the result list.
            txtSearch.TextChanged += (s, e) => _vm.SearchText = txtSearch.Text;
            txtSearch.KeyDown += (s, e) =>
            {
                // While the list is hidden or empty, only Enter does anything: it re-sends the
                // current text. Arrow keys and Escape fall through to the text box.
                if (!lstSearch.Visible || lstSearch.Items.Count == 0)
                {
                    if (e.KeyCode == Keys.Enter) { _vm.SearchText = txtSearch.Text; }
                    return;
                }
                // The highlight is clamped to the list range: with 5 items and index 4, Down stays
                // at 4, and at index 0, Up stays at 0. Setting e.Handled keeps the text box from
                // processing the key too.
                if (e.KeyCode == Keys.Down) { _vm.SearchHighlightIndex = Math.Min(lstSearch.Items.Count - 1, _vm.SearchHighlightIndex + 1); e.Handled = true; }
                else if (e.KeyCode == Keys.Up) { _vm.SearchHighlightIndex = Math.Max(0, _vm.SearchHighlightIndex - 1); e.Handled = true; }
                else if (e.KeyCode == Keys.Enter) { PickSearch(_vm.SearchHighlightIndex); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { _vm.IsSearchOpen = false; e.Handled = true; }
            };
            // A mouse click passes the list box's own SelectedIndex, which can be -1; PickSearch
            // rejects that value.
            lstSearch.Click += (s, e) => PickSearch(lstSearch.SelectedIndex);
        }

        /// <summary>
        /// Indexes into SearchResults, not into the list box. It relies on RefreshSearchList adding
        /// items in SearchResults order, so that list row i is SearchResults[i].
        /// </summary>
        private void PickSearch(int idx)
        {
            if (idx < 0 || idx >= _vm.SearchResults.Count) return;
            var item = _vm.SearchResults[idx];
            // Selecting the stock comes first. Clearing txtSearch then fires TextChanged, which
            // resets SearchText to empty.
            _vm.SelectedStock = item;
            _vm.IsSearchOpen = false;
            txtSearch.Text = "";
        }

        private void RefreshSearchList()
        {
            // BeginUpdate and EndUpdate suppress repainting while the items are cleared and
            // re-added.
            lstSearch.BeginUpdate();
            lstSearch.Items.Clear();
            foreach (var s in _vm.SearchResults) lstSearch.Items.Add(s.표시명);
            lstSearch.EndUpdate();
            // The list is shown only when the view model reports the search as open and there is
            // at least one hit. BringToFront keeps it above the controls it overlaps.
            lstSearch.Visible = _vm.IsSearchOpen && lstSearch.Items.Count > 0;
            if (lstSearch.Visible)
            {
                lstSearch.BringToFront();
                // A highlight outside the item range, such as -1, leaves the list selection
                // untouched.
                if (_vm.SearchHighlightIndex >= 0 && _vm.SearchHighlightIndex < lstSearch.Items.Count)
                    lstSearch.SelectedIndex = _vm.SearchHighlightIndex;
            }
        }

        // ===================================================================
        // ETF 탭 버튼
        // ===================================================================
        private void WireEtfTabs()
        {
            // Builds one button per CategoryTab, once, at construction time. Each button keeps its
            // tab in Tag so the shared click handler knows which tab was clicked.
            panelEtfTabs.Controls.Clear();
            foreach (CategoryTab tab in _vm.EtfTabs)
            {
                var b = new SimpleButton { Text = tab.Display, Tag = tab, Size = new Size(90, 22) };
                // After filtering, every tab button is refreshed so that the newly selected tab
                // turns bold.
                b.Click += (s, e) => { _vm.EtfFilterByTab((CategoryTab)((Control)s).Tag); RefreshEtfTabTexts(); };
                panelEtfTabs.Controls.Add(b);
            }
        }

        /// <summary>
        /// Also called from RefreshLabels on every timer tick, so the "Name (Count)" text stays
        /// current as counts change.
        /// </summary>
        private void RefreshEtfTabTexts()
        {
            foreach (Control c in panelEtfTabs.Controls)
                if (c.Tag is CategoryTab t)
                {
                    c.Text = t.Display;
                    c.Font = HogaTheme.Font(8.5f, t.IsSelected ? FontStyle.Bold : FontStyle.Regular);
                }
        }

        // ===================================================================
        // 뉴스
        // ===================================================================
        private void WireNews()
        {
            // Without App.NewsVm the tab is only relabelled, and no news handlers or buttons are
            // attached.
            var nvm = App.NewsVm;
            if (nvm == null)
            {
                pageNews.Text = "뉴스(미기동)";
                return;
            }
            nvm.StockSelected += OnNewsStockSelected;
            // Each source button stores its key in Tag, and that key is passed as the TabCommand
            // parameter; for example, the 공시 button sends "disclosure".
            foreach (var (key, text) in new[] { ("all", "전체"), ("news", "뉴스"), ("disclosure", "공시"), ("telegram", "텔레"), ("hts", "HTS") })
            {
                var b = new SimpleButton { Text = text, Size = new Size(56, 22), Tag = key };
                b.Click += (s, e) => Exec(nvm.TabCommand, (string)((Control)s).Tag);
                panelNewsBar.Controls.Add(b);
            }
            txtNewsSearch.TextChanged += (s, e) => nvm.SearchText = txtNewsSearch.Text;
            btnJunk.Click += (s, e) =>
            {
                Exec(nvm.ToggleJunkFilterCommand);
                // The caption is set after the command runs, so it reflects the new
                // JunkFilterEnabled state.
                btnJunk.Text = nvm.JunkFilterEnabled ? "잡뉴스 필터" : "필터 해제됨";
            };
            // A click on a row that has a stock code goes to ClickStockCommand; the DoubleClick
            // handler attached in WireGrids fires independently.
            viewNews.RowClick += (s, e) =>
            {
                if (viewNews.GetRow(e.RowHandle) is NewsDisplayItem n && !string.IsNullOrEmpty(n.Code))
                    Exec(nvm.ClickStockCommand, n.Code);
            };
        }

        /// <summary>
        /// When called off the UI thread it re-posts itself to the UI thread, then selects the
        /// stock by code and name.
        /// </summary>
        private void OnNewsStockSelected(string code, string name)
        {
            if (IsDisposed) return;
            if (InvokeRequired) { BeginInvoke(new Action(() => OnNewsStockSelected(code, name))); return; }
            _vm.SelectStockByCode(code, name);
        }

        // ===================================================================
        // 외부 종목 연동 (랭킹 창 / HTS 연동)
        // ===================================================================
        private void OnGlobal종목선택(string code, string name)
        {
            // Ignores calls after disposal or before the handle exists; otherwise it re-posts
            // itself to the UI thread before selecting the stock.
            if (IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired) { BeginInvoke(new Action(() => OnGlobal종목선택(code, name))); return; }
            _vm.SelectStockByCode(code, name);
        }

        /// <summary>
        /// The external event supplies only a code, so null is passed as the name.
        /// </summary>
        private void OnGlobal외부종목선택(string code) => OnGlobal종목선택(code, null);

        // ===================================================================
        // 테스트 바
        // ===================================================================
        private void WireTestBar()
        {
            // Quantity and price accept thousands separators, and text that fails to parse,
            // including an empty box, becomes 0: "1,200" gives 1200 and "abc" gives 0.
            txtTestQty.TextChanged += (s, e) => _vm.TestOrdQty = long.TryParse(txtTestQty.Text.Replace(",", ""), out long v) ? v : 0;
            txtTestPrice.TextChanged += (s, e) => _vm.TestOrdPrice = long.TryParse(txtTestPrice.Text.Replace(",", ""), out long v) ? v : 0;
            txtTestOrgNo.TextChanged += (s, e) => _vm.TestOrgOrdNo = txtTestOrgNo.Text.Trim();
            txtTestMgntrn.TextChanged += (s, e) => _vm.TestMgntrnCode = txtTestMgntrn.Text.Trim();
            txtTestLoanDt.TextChanged += (s, e) => _vm.TestLoanDt = txtTestLoanDt.Text.Trim();
            // Because the handler is already attached, this assignment writes the view model's
            // value back into TestMgntrnCode, trimmed.
            txtTestMgntrn.Text = _vm.TestMgntrnCode;
            btnTestBuy.Click += (s, e) => Exec(_vm.TestBuyCommand);
            btnTestSell.Click += (s, e) => Exec(_vm.TestSellCommand);
            btnTestModify.Click += (s, e) => Exec(_vm.TestModifyCommand);
            btnTestCancel.Click += (s, e) => Exec(_vm.TestCancelCommand);
            btnTestCreditSell.Click += (s, e) => Exec(_vm.TestCreditSellCommand);
            btnTestCredit1.Click += (s, e) => Exec(_vm.TestCredit1Command);
        }

        /// <summary>
        /// Called when a pending order is selected. It copies quantity, price and original order
        /// number from the view model into the boxes, showing 0 as an empty box, which is the
        /// inverse of the parse in WireTestBar.
        /// </summary>
        private void SyncTestInputs()
        {
            string q = _vm.TestOrdQty > 0 ? _vm.TestOrdQty.ToString() : "";
            string p = _vm.TestOrdPrice > 0 ? _vm.TestOrdPrice.ToString() : "";
            // A box that has focus is skipped so the user's typing is not overwritten. Comparing
            // the text first avoids an identical assignment that would fire TextChanged again.
            if (!txtTestQty.Focused && txtTestQty.Text != q) txtTestQty.Text = q;
            if (!txtTestPrice.Focused && txtTestPrice.Text != p) txtTestPrice.Text = p;
            if (!txtTestOrgNo.Focused && txtTestOrgNo.Text != (_vm.TestOrgOrdNo ?? "")) txtTestOrgNo.Text = _vm.TestOrgOrdNo ?? "";
        }

        // ===================================================================
        // 리플레이 바 (RealDataMode=Replay 일 때만)
        // ===================================================================
        private void WireReplay()
        {
            // The replay controls are visible only when UseReplay is true; otherwise no replay
            // handlers or subscriptions are made.
            bool on = ReplayController.UseReplay;
            lblReplayTime.Visible = on;
            btnReplayPlay.Visible = on;
            btnReplayStop.Visible = on;
            if (!on) return;
            btnReplayPlay.Click += (s, e) =>
            {
                // Play and Stop keep IsReplayPlaying in step with the controller calls they make.
                ReplayController.StartReplay(ReplayController.ReplayDate);
                _vm.IsReplayPlaying = true;
            };
            btnReplayStop.Click += (s, e) =>
            {
                ReplayController.StopReplay();
                _vm.IsReplayPlaying = false;
            };
            ReplayController.ReplayDateChanged += OnReplayDateChanged;
            _vm.ReplayTimeDisplay = "리플레이 " + ReplayController.ReplayDate;
            // The returned task is discarded rather than awaited, so the constructor does not wait
            // for it to finish.
            _ = ReplayController.StartInitialIfReplayModeAsync();
        }

        /// <summary>
        /// Uses the same disposal check and UI-thread re-posting as the other external events. The
        /// label itself updates through ReplayTimeDisplay's PropertyChanged.
        /// </summary>
        private void OnReplayDateChanged(string date)
        {
            if (IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired) { BeginInvoke(new Action(() => OnReplayDateChanged(date))); return; }
            _vm.ReplayTimeDisplay = "리플레이 " + date;
        }

        // ===================================================================
        // VM → 화면
        // ===================================================================
        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // PropertyChanged may be raised on another thread, so the whole handler is re-posted
            // with the same arguments before any control is touched.
            if (IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired) { BeginInvoke(new Action(() => Vm_PropertyChanged(sender, e))); return; }
            // Only the listed property names cause work here; grid row values are instead
            // repainted by the timer.
            switch (e.PropertyName)
            {
                case nameof(MainViewModel.IsSearchOpen):
                case nameof(MainViewModel.SearchHighlightIndex):
                case nameof(MainViewModel.SearchText):
                    RefreshSearchList();
                    break;
                case nameof(MainViewModel.SelectedObvoroItem):
                    // IndexOf returns -1 when the selection is null or no longer in the list, and
                    // SelectRow ignores -1.
                    SelectRow(viewObvoro, _vm.ObvoroItems.IndexOf(_vm.SelectedObvoroItem));
                    break;
                case nameof(MainViewModel.SelectedMichegyulItem):
                    SelectRow(viewMichegyul, _vm.MichegyulItems.IndexOf(_vm.SelectedMichegyulItem));
                    // Selecting a pending order also refreshes the test-order boxes from the view
                    // model.
                    SyncTestInputs();
                    break;
                case nameof(MainViewModel.StockCode):
                case nameof(MainViewModel.StockName):
                case nameof(MainViewModel.CurrentPrice):
                case nameof(MainViewModel.CreditRateDisplay):
                case nameof(MainViewModel.CashDisplay):
                case nameof(MainViewModel.LoginStatus):
                case nameof(MainViewModel.EtfStatus):
                case nameof(MainViewModel.ReplayTimeDisplay):
                    RefreshLabels();
                    break;
            }
        }

        private void SelectRow(GridView view, int idx)
        {
            // The list index is used directly as the row handle, so this matches only while the
            // grid shows rows in list order. A row that already has focus is left alone.
            if (idx < 0 || view.FocusedRowHandle == idx) return;
            view.FocusedRowHandle = idx;
        }

        private void RefreshLabels()
        {
            // With no code the header reads "종목 없음". Otherwise the change rate is taken from
            // GlobalValue.jmDic and is omitted when the code is not present there.
            string code = _vm.StockCode;
            if (string.IsNullOrEmpty(code)) lblStock.Text = "종목 없음";
            else
            {
                string rate = "";
                // The format prints an explicit sign: 1.5 becomes "+1.50", -2 becomes "-2.00" and
                // 0 becomes "0.00".
                if (GlobalValue.jmDic.TryGetValue(code, out JM jm)) rate = $" {jm.현재등락률:+0.00;-0.00;0.00}%";
                // A price of 12345 with rate 1.5 renders as "name (code)  12,345 +1.50%".
                lblStock.Text = $"{_vm.StockName} ({code})  {_vm.CurrentPrice:#,0}{rate}";
            }
            lblCreditRate.Text = _vm.HasCreditRate ? _vm.CreditRateDisplay : "";
            lblCash.Text = "예수금 " + (_vm.CashDisplay ?? "");
            // The login id is appended in parentheses only when it is non-empty.
            lblLogin.Text = string.IsNullOrEmpty(_vm.LoginId) ? _vm.LoginStatus : $"{_vm.LoginStatus} ({_vm.LoginId})";
            lblEtfStatus.Text = _vm.EtfStatus;
            lblReplayTime.Text = _vm.ReplayTimeDisplay;
            RefreshEtfTabTexts();
        }

        // ===================================================================
        // Ctrl+휠 → 줌 가능한 UC 에 배율 전달
        // ===================================================================
        private double _zoom = 1.0;
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // With Ctrl held, the wheel changes the zoom by 0.1 per notch, clamped to [0.5, 2.0];
            // for example 1.95 plus 0.1 becomes 2.0. The event is then not passed to the base
            // class. Without Ctrl, normal wheel handling applies.
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                _zoom = Math.Max(0.5, Math.Min(2.0, _zoom + (e.Delta > 0 ? 0.1 : -0.1)));
                // Every IZoomableUc anywhere in the control tree receives the same factor, and the
                // controls are searched afresh on each notch.
                foreach (var z in FindZoomables(this)) z.SetZoom(_zoom);
                return;
            }
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Walks the whole control tree depth-first. A control that implements IZoomableUc is
        /// yielded, and the walk still descends into its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<IZoomableUc> FindZoomables(Control root)
        {
            foreach (Control c in root.Controls)
            {
                if (c is IZoomableUc z) yield return z;
                foreach (var child in FindZoomables(c)) yield return child;
            }
        }

        // ===================================================================
        // 정리
        // ===================================================================
        private void FrmHogaMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer stops first so no tick runs against a closing form. The handlers on the
            // view model, GlobalSise, ReplayController and the news view model are then removed,
            // and Cleanup runs last.
            refreshTimer.Stop();
            _vm.PropertyChanged -= Vm_PropertyChanged;
            GlobalSise.종목선택Received -= OnGlobal종목선택;
            GlobalSise.외부종목선택Received -= OnGlobal외부종목선택;
            // If replay was off this handler was never attached, and removing it does nothing.
            ReplayController.ReplayDateChanged -= OnReplayDateChanged;
            if (App.NewsVm != null) App.NewsVm.StockSelected -= OnNewsStockSelected;
            _vm.Cleanup();
        }
    }
}
