/*
 * Drives the order-book grid of UcMaemae and links its buttons, text boxes and labels to a bound
 * view model, mostly by looking up properties and commands by name through reflection. Bind
 * attaches the view model, feeds HogaRows into gridHoga through a BindingSource and subscribes to
 * property and collection changes. After Load, a 250 ms timer repaints the grid, candle bar,
 * totals and button info texts, while property-change events route to the matching Refresh method.
 * Collection changes are merged into one ResetBindings per burst, followed by scrolling the
 * current-price row to the vertical centre. On the two 미체결 columns, a plain left click places a
 * one-click order and a vertical drag modifies a pending order's price; handlers raised off the UI
 * thread are re-posted with BeginInvoke.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using static CYRETOR.Trade.Hogameme.UC.HogaTheme;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CYRETOR.Trade.Hogameme.ViewModels;
using ICommand = System.Windows.Input.ICommand;

namespace CYRETOR.Trade.Hogameme.UC
{
    public partial class UcMaemae : DevExpress.XtraEditors.XtraUserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Sits between HogaRows and gridHoga so list-change notifications can be switched off
        /// during a burst and replayed once with ResetBindings.
        /// </summary>
        private BindingSource _bs = new BindingSource();
        /// <summary>
        /// Every OneClickBtn found under panelOneClick; refilled by CollectOneClickButtons and
        /// walked by RefreshButtonInfoTexts on each timer tick.
        /// </summary>
        private readonly List<OneClickBtn> _oneClickBtns = new List<OneClickBtn>();
        /// <summary>
        /// Maps each non-empty StateKey, a view-model property name, to its button; a later button
        /// with the same key replaces the earlier one. Vm_PropertyChanged also uses the keys to
        /// recognise state properties.
        /// </summary>
        private readonly Dictionary<string, OneClickBtn> _stateButtons = new Dictionary<string, OneClickBtn>();
        /// <summary>
        /// Holds "매도" or "매수" once a drag is armed; it is compared with the column under the cursor
        /// to decide whether a drop lands on the same side.
        /// </summary>
        private string _dragSide = "";

        public UcMaemae()
        {
            InitializeComponent();
            // Columns and mouse handlers exist before any view model is bound, so Bind can assign
            // the data source right away.
            SetupHogaGrid();
            WireHogaTopBar();   // ★ KRX/NXT/통합 라디오 + 지금시세 버튼
            WireHogaBottomBar();// ★ 매도취소/전체취소/매수취소 버튼
            // The timer is only started in the Load handler, so no periodic refresh runs before
            // then; each tick calls SafeRefresh, which returns early while no view model is bound.
            _refreshTimer = new Timer { Interval = 250 };
            _refreshTimer.Tick += (s, e) => SafeRefresh();
            this.Load += UcMaemae_Load;
        }
        private void UcMaemae_Load(object sender, System.EventArgs e)
        {
            // The flag lets this body run once per instance, so buttons are not collected and
            // extra-box handlers are not wired twice.
            if (_oneClickBuilt) return;
            _oneClickBuilt = true;
            // Collection happens before the timer starts because every tick's
            // RefreshButtonInfoTexts walks _oneClickBtns.
            CollectOneClickButtons();
            WireExtraBoxEvents();
            _refreshTimer.Start();
        }

        public void Bind(CYRETOR.Trade.Hogameme.ViewModels.MainViewModel vm)
        {
            // Handlers are detached from the previous view model first, so an old instance stops
            // driving this control; rebinding the same instance just detaches and reattaches.
            if (_vm != null)
            {
                _vm.PropertyChanged -= Vm_PropertyChanged;
                if (_vm.HogaRows is INotifyCollectionChanged old)
                    old.CollectionChanged -= Hoga_CollectionChanged;
            }
            _vm = vm;
            // candleBar receives vm even when it is null; only the grid wiring below is skipped in
            // that case.
            candleBar.Bind(vm);
            if (_vm != null)
            {
                _vm.PropertyChanged += Vm_PropertyChanged;
                // Only collections that implement INotifyCollectionChanged reach the burst
                // handler; other lists are picked up by the timer's RefreshDataSource.
                _bs.DataSource = _vm.HogaRows;
                gridHoga.DataSource = _bs;
                if (_vm.HogaRows is INotifyCollectionChanged nw)
                    nw.CollectionChanged += Hoga_CollectionChanged;

                // ★ 초기 표시 일괄 갱신 + 가운데 정렬
                RefreshAll();
                // Runs after DataSource is assigned so view.RowCount reflects the new rows;
                // otherwise ScrollIndexToCenter would reject the index as out of range.
                CenterOnCurrentPrice();
            }
        }

        /// <summary>초기 바인딩 또는 외부 트리거 시 1회 전체 갱신.</summary>
        private void RefreshAll()
        {
            // Updates every display area at once so a newly bound view model shows immediately
            // instead of waiting for individual PropertyChanged events or the next tick.
            RefreshActiveMode();
            RefreshHogaTab();
            RefreshTotals();
            RefreshStateIndicators();
            RefreshButtonInfoTexts();
            RefreshToggleButtons();
            RefreshExtraBoxes();
        }

        // ════════════════════════════════════════════════════════════
        //  호가창 상단바: KRX/NXT/통합 라디오 + 지금시세 버튼
        // ════════════════════════════════════════════════════════════
        private void WireHogaTopBar()
        {
            // 라디오 변경 → VM.HogaTabIndex (0=KRX, 1=NXT, 2=통합) 설정
            EventHandler radChanged = (s, e) =>
            {
                var rb = s as CheckEdit;
                // Unchecking the previous radio also raises CheckedChanged; testing Checked makes
                // only the newly selected radio write the index.
                if (_vm == null || rb == null || !rb.Checked) return;
                try
                {
                    var t = _vm.GetType();
                    // Looked up by name, so a view model without a writable HogaTabIndex ignores
                    // the selection.
                    var idx = t.GetProperty("HogaTabIndex");
                    // The value comes from the radio's Tag, which has to hold a boxed int; any
                    // failure is swallowed.
                    if (idx != null && idx.CanWrite) idx.SetValue(_vm, (int)rb.Tag);
                }
                catch { }
            };
            rbKRX.CheckedChanged += radChanged;
            rbNXT.CheckedChanged += radChanged;
            rb통합.CheckedChanged += radChanged;

            // 지금시세 → 중앙 복귀
            btnCurPrice.Click += (s, e) =>
            {
                if (_vm == null) return;
                try
                {
                    var t = _vm.GetType();
                    var p = t.GetProperty("ScrollToCurrentPriceCommand");
                    // A missing property yields null through ?. and a value that is not an
                    // ICommand becomes null, so both cases skip straight to the direct centring
                    // below.
                    var cmd = p?.GetValue(_vm) as ICommand;
                    if (cmd != null && cmd.CanExecute(null)) cmd.Execute(null);
                }
                catch { }
                // VM Command 없어도 직접 가운데
                CenterOnCurrentPrice();
            };

            // 호가 탭바 크기 변하면(창 리사이즈/분할) 버튼 가운데 재배치
            panelHogaTop.Resize += (s, e) => LayoutHogaTopBar();
            // Called once here so the radios are placed before the first Resize event.
            LayoutHogaTopBar();
        }

        private void LayoutHogaTopBar()
        {
            // 라디오 세 개를 상단바 가로 중앙에 위치 (총 폭 154 = 50+2+50+2+50)
            int radTotalW = 50 + 2 + 50 + 2 + 50;          // 154
            // Example: a 300 px bar gives (300 - 154) / 2 = 73, so the radios sit at X 73, 125 and
            // 177.
            int startX = (panelHogaTop.Width - radTotalW) / 2;
            // Bars narrower than 162 px would give less than 4, so the radios stay pinned 4 px
            // from the left edge.
            if (startX < 4) startX = 4;
            rbKRX.Location = new Point(startX, 6);
            // The 52 and 104 offsets are the 50 px radio width plus the 2 px gap, once and twice.
            rbNXT.Location = new Point(startX + 52, 6);
            rb통합.Location = new Point(startX + 104, 6);
            // 지금시세 버튼은 오른쪽 끝
            btnCurPrice.Location = new Point(panelHogaTop.Width - btnCurPrice.Width - 6, 5);
        }

        /// <summary>VM.HogaTabIndex → rb들 반영.</summary>
        private void RefreshHogaTab()
        {
            if (_vm == null) return;
            try
            {
                var t = _vm.GetType();
                // A missing property gives null, which the ?? turns into tab 0.
                int idx = Convert.ToInt32(t.GetProperty("HogaTabIndex")?.GetValue(_vm) ?? 0);
                // Setting Checked raises radChanged on the newly checked radio, which writes the
                // same index back to the view model.
                if (rbKRX != null) rbKRX.Checked = (idx == 0);
                if (rbNXT != null) rbNXT.Checked = (idx == 1);
                if (rb통합 != null) rb통합.Checked = (idx == 2);
            }
            catch { }
        }
        private void SetupHogaGrid()
        {
            // The cast throws if MainView is not a GridView.
            var view = (GridView)gridHoga.MainView;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.ShowColumnHeaders = false;
            view.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            view.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // Cells are read-only; clicks and drags are handled by the mouse handlers wired below
            // instead of editors.
            view.OptionsBehavior.Editable = false;
            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            view.OptionsSelection.EnableAppearanceFocusedRow = false;
            view.OptionsSelection.MultiSelect = false;

            view.Appearance.Row.BackColor = Color.FromArgb(26, 26, 26);
            view.Appearance.Row.ForeColor = Color.White;
            view.Appearance.HorzLine.BackColor = Color.FromArgb(51, 51, 51);
            view.Appearance.VertLine.BackColor = Color.FromArgb(51, 51, 51);

            view.RowHeight = 22;

            // The field names added here must match the HogaRow properties and the strings tested
            // in RowCellStyle and the mouse handlers.
            view.Columns.Clear();
            AddCol("미체결매도표시", 36, DevExpress.Utils.HorzAlignment.Center, 9f);
            AddCol("매도잔량표시", 56, DevExpress.Utils.HorzAlignment.Far, 11f);
            AddCol("가격표시", 60, DevExpress.Utils.HorzAlignment.Far, 11f);
            AddCol("등락률표시", 40, DevExpress.Utils.HorzAlignment.Far, 11f);
            AddCol("매수잔량표시", 56, DevExpress.Utils.HorzAlignment.Far, 11f);
            AddCol("미체결매수표시", 36, DevExpress.Utils.HorzAlignment.Center, 9f);

            // Colours are computed from each row's data on every paint, so a repaint is enough to
            // show new colours.
            view.RowCellStyle += HogaView_RowCellStyle;

            // ★ 마우스 드래그 정정 이벤트
            gridHoga.MouseDown += GridHoga_MouseDown;
            gridHoga.MouseMove += GridHoga_MouseMove;
            gridHoga.MouseUp += GridHoga_MouseUp;
        }

        private void HogaView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles belong to group or special rows that have no HogaRow behind them.
            if (e.RowHandle < 0) return;
            var view = (GridView)sender;
            var row = view.GetRow(e.RowHandle) as HogaRow;
            if (row == null) return;

            switch (e.Column.FieldName)
            {
                case "미체결매도표시":
                    e.Appearance.BackColor = C_SellBg;
                    e.Appearance.ForeColor = C_Down;
                    break;
                case "매도잔량표시":
                    e.Appearance.ForeColor = Color.White;
                    break;
                case "가격표시":
                    // The Is현재가 row gets C_Cur as background and a 12-point font, one point above
                    // the 11f passed for this column in SetupHogaGrid.
                    if (row.Is현재가)
                    {
                        e.Appearance.BackColor = C_Cur;
                        e.Appearance.Font = HogaTheme.Font(12f, FontStyle.Regular);
                    }
                    // Colour follows the sign of 등락률: positive uses C_Up, negative C_Down, zero
                    // stays white; 등락률표시 repeats the same rule.
                    if (row.등락률 > 0) e.Appearance.ForeColor = C_Up;
                    else if (row.등락률 < 0) e.Appearance.ForeColor = C_Down;
                    else e.Appearance.ForeColor = Color.White;
                    break;
                case "등락률표시":
                    if (row.등락률 > 0) e.Appearance.ForeColor = C_Up;
                    else if (row.등락률 < 0) e.Appearance.ForeColor = C_Down;
                    else e.Appearance.ForeColor = Color.White;
                    break;
                case "매수잔량표시":
                    e.Appearance.ForeColor = Color.White;
                    break;
                case "미체결매수표시":
                    e.Appearance.BackColor = C_BuyBg;
                    e.Appearance.ForeColor = C_Up;
                    break;
            }
        }

        /// <summary>
        /// 호가 컬렉션 변경 핸들러.
        /// ① 비UI스레드 호출 차단(InvokeRequired+BeginInvoke)
        /// ② 순간 다중 CollectionChanged 폭주 → 합류: 대기 중에는 ListChanged 억제,
        ///    idle 후 1회 ResetBindings + 현재가 중앙 정렬
        /// </summary>
        private void Hoga_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Collection events are raised on the thread that changed the collection, so calls
            // from other threads are re-posted to the UI thread with the same arguments.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => Hoga_CollectionChanged(sender, e)));
                return;
            }

            // burst 합류: RaiseListChangedEvents=false 로 즉시 억제 → idle 후 1회 재설정
            if (_hogaBurstPending) return;
            _hogaBurstPending = true;
            // Stops the BindingSource from forwarding each change to the grid while the collection
            // is still being rewritten.
            _bs.RaiseListChangedEvents = false;
            // BeginInvoke queues the callback behind messages already posted, so if, for example,
            // 20 worker-thread Add events are already queued, the other 19 hit the early return
            // and the grid resets once.
            this.BeginInvoke(new Action(() =>
            {
                _hogaBurstPending = false;
                // Events are re-enabled before ResetBindings, because the reset notification would
                // otherwise be suppressed as well.
                _bs.RaiseListChangedEvents = true;
                // ResetBindings(false) signals a full list reset without a metadata change, so the
                // grid reloads all rows but keeps its columns.
                try { _bs.ResetBindings(false); } catch { }
                // 데이터 도착/시세 갱신 시 현재가(17) 중앙 자동 정렬
                CenterOnCurrentPrice();
            }));
        }

        /// <summary>
        /// 주기 타이머에서 실행되는 안전한 UI 갱신.
        /// RefreshDataSource + 캔들바 + 합계(총매도/총매수) + 버튼 정보 텍스트
        /// </summary>
        private void SafeRefresh()
        {
            if (_vm == null) return;
            // Repaints values of rows changed in place, which raise no CollectionChanged and so
            // never reach the burst handler.
            try { gridHoga.RefreshDataSource(); } catch { }
            candleBar?.Invalidate();
            // ★ 합계 2종 주기적 반영
            RefreshTotals();
            // Totals and info texts are polled here as well as on PropertyChanged, so they stay
            // current even when the view model raises no event for them.
            RefreshButtonInfoTexts();
        }

        /// <summary>VM.HogaScrollIndex → 해당 행을 그리드 세로 정중앙으로 스크롤.</summary>
        private void ScrollToVmIndex()
        {
            if (_vm == null) return;
            int idx = _vm.HogaScrollIndex;
            // A negative HogaScrollIndex means no scroll request and leaves the grid where it is.
            if (idx < 0) return;
            ScrollIndexToCenter(idx);
        }

        /// <summary>현재가(17) = row.Is현재가 렌더인덱스를 정중앙으로 스크롤 (지금시세 버튼 / 데이터 도착 / 종목 전환).
        /// Is현재가 행이 없으면 현재가 이하 첫 가격 행으로 중앙 맞춤.</summary>
        private void CenterOnCurrentPrice()
        {
            if (_vm?.HogaRows == null) return;
            try
            {
                int target = -1;
                // 1) Is현재가 행 중 첫 번째
                for (int i = 0; i < _vm.HogaRows.Count; i++)
                    if (_vm.HogaRows[i].Is현재가) { target = i; break; }
                // Fallback picks the first row whose 가격 is at or below cp; with rows ordered high
                // to low, such as 10100, 10050, 10000 and cp 10070, that is 10050 at index 1.
                if (target < 0)
                {
                    // 2) 현재가(가격) 이하인 첫 행으로 폴백
                    long cp = (long)_vm.CurrentPrice;
                    // CurrentPrice is truncated to long, and zero or below counts as no price yet,
                    // so no fallback search runs.
                    if (cp > 0)
                    {
                        for (int i = 0; i < _vm.HogaRows.Count; i++)
                            if (_vm.HogaRows[i].가격 <= cp) { target = i; break; }
                    }
                }
                // With no match the grid is left where it is.
                if (target < 0) return;
                ScrollIndexToCenter(target);
            }
            catch { }
        }

        /// <summary>렌더 인덱스 idx 를 그리드의 정중앙에 오도록 TopRowIndex 계산 후 스크롤.</summary>
        private void ScrollIndexToCenter(int idx)
        {
            if (this.InvokeRequired)
            {
                // idx is captured, so the deferred call targets the same index; the range check
                // then runs against whatever RowCount holds at that time.
                this.BeginInvoke(new Action(() => ScrollIndexToCenter(idx)));
                return;
            }
            try
            {
                var view = (GridView)gridHoga.MainView;
                // idx is used both as a HogaRows index and as a row handle; in DevExpress these
                // match only while the view is not sorted, grouped or filtered.
                if (idx < 0 || idx >= view.RowCount) return;
                // Focusing may itself scroll the row into view; the TopRowIndex assignment below
                // then sets the final position.
                view.FocusedRowHandle = idx;
                // visible 행 수 = 가시 영역에 표시된 행 개수
                int visible;
                try
                {
                    var info = view.GetViewInfo() as GridViewInfo;
                    // RowsInfo lists the rows currently laid out and can be empty before the first
                    // layout; the estimate then divides the grid height by the row height, using
                    // at least 10 px as divisor and at least one row, e.g. 440 / 22 = 20.
                    visible = (info != null && info.RowsInfo.Count > 0)
                        ? info.RowsInfo.Count
                        : Math.Max(1, gridHoga.Height / Math.Max(10, view.RowHeight));
                }
                catch { visible = Math.Max(1, gridHoga.Height / Math.Max(10, view.RowHeight)); }
                // 정중앙 = idx - visible/2  (immediate 모드)
                int topIdx = idx - (visible / 2);
                // Example: idx 17 with 20 visible rows gives 17 - 10 = 7, putting row 17 mid-view;
                // idx 4 gives -6, which is clamped to 0.
                if (topIdx < 0) topIdx = 0;
                view.TopRowIndex = topIdx;
            }
            catch { }
        }

        // ════════════════════════════════════════════════════════════
        //  호가창 미체결매도/매수 셀 드래그-드롭 정정
        //  - 클릭(MouseDown→MouseUp, 이동 없음) = 지정가 한 번에 매수/매도
        //  - 드래그(셀 클릭 후 다른 가격 셀까지 이동 후 놓기) = 미체결건을 새 가격으로 정정
        //    정정은 VM.ModifyMichegyulAtPrice 사용
        // ════════════════════════════════════════════════════════════
        private void GridHoga_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left-button presses on a row with a positive price can start a click or a drag.
            if (_vm == null || e.Button != MouseButtons.Left) return;
            var view = (GridView)gridHoga.MainView;
            var hi = view.CalcHitInfo(e.Location);
            // Presses outside a data cell end here without arming a drag.
            if (hi.RowHandle < 0 || hi.Column == null) return;
            var row = view.GetRow(hi.RowHandle) as HogaRow;
            if (row == null || row.가격 <= 0) return;

            // 미체결매도/매수 셀에서만 드래그 시작 후보
            if (hi.Column.FieldName == "미체결매도표시" && row.미체결매도 > 0)
            {
                // Arming only records side, source price and press point; a press on a cell with
                // no pending quantity leaves _dragReady unset, so MouseUp treats it as a plain
                // click.
                _dragReady = true; _dragSide = "매도"; _dragSrcPrice = row.가격; _dragStartPt = e.Location;
            }
            else if (hi.Column.FieldName == "미체결매수표시" && row.미체결매수 > 0)
            {
                _dragReady = true; _dragSide = "매수"; _dragSrcPrice = row.가격; _dragStartPt = e.Location;
            }
        }

        private void GridHoga_MouseMove(object sender, MouseEventArgs e)
        {
            // Any move without the left button held, such as hovering after a release elsewhere,
            // discards an armed or running drag.
            if (e.Button != MouseButtons.Left) { CancelDrag(); return; }
            if (!_dragReady && !_isDragging) return;
            if (!_isDragging)
            {
                // 8px 이상 Y 이동 시 실제 드래그로 전환
                if (Math.Abs(e.Y - _dragStartPt.Y) < 8) return;
                // Only vertical travel counts: moving 8 px or more up or down, e.g. from Y 100 to
                // 108, turns the press into a drag; horizontal movement alone never does.
                _isDragging = true;
                dragPopup.Visible = true;
                dragPopup.BringToFront();
            }
            // Once dragging, the popup text and position follow every move.
            UpdateDragPopup(e.Location);
        }

        private void GridHoga_MouseUp(object sender, MouseEventArgs e)
        {
            // Drag state is read before being cleared, so every release, even one ignored below,
            // resets the flags and hides the popup.
            bool wasDragging = _isDragging;
            _dragReady = false; _isDragging = false;
            dragPopup.Visible = false;

            if (_vm == null || e.Button != MouseButtons.Left) return;
            var view = (GridView)gridHoga.MainView;
            var hi = view.CalcHitInfo(e.Location);
            if (hi.RowHandle < 0 || hi.Column == null) return;
            var row = view.GetRow(hi.RowHandle) as HogaRow;
            if (row == null || row.가격 <= 0) return;

            if (wasDragging)
            {
                // ── 드래그 정정: 동일 가격이면 무시 ──
                if (row.가격 == _dragSrcPrice) return;
                // A drop counts only on the same kind of column it started from; && binds tighter
                // than ||, so each side's pair is tested together.
                bool sameSide = _dragSide == "매도" && hi.Column.FieldName == "미체결매도표시" ||
                                _dragSide == "매수" && hi.Column.FieldName == "미체결매수표시";
                if (!sameSide) return;   // 매도셀→매수영역 놓기 등 무효
                try
                {
                    // The view model performs the modification; errors are logged to debug output
                    // and shown in a message box.
                    _vm.ModifyMichegyulAtPrice(_dragSide, _dragSrcPrice, row.가격);
                }
                catch (Exception ex) { Debug.WriteLine("[정정] " + ex.Message); XtraMessageBox.Show(this, ex.Message, "정정"); }
            }
            else
            {
                // ── 단순 클릭: 지정가 1발 매수/매도 (one-click) ──
                if (hi.Column.FieldName == "미체결매도표시")
                {
                    // A press that moved less than 8 px vertically, or one on a cell with zero
                    // pending quantity, lands here and places an order. OneClickSell is found by
                    // name, and if it is absent ?. makes the click do nothing; reflection wraps
                    // the method's own exceptions, so InnerException carries the real message.
                    try { _vm.GetType().GetMethod("OneClickSell")?.Invoke(_vm, new object[] { row.가격 }); } catch (Exception ex) { XtraMessageBox.Show(this, (ex.InnerException ?? ex).Message, "매도"); }
                }
                else if (hi.Column.FieldName == "미체결매수표시")
                {
                    try { _vm.GetType().GetMethod("OneClickBuy")?.Invoke(_vm, new object[] { row.가격 }); } catch (Exception ex) { XtraMessageBox.Show(this, (ex.InnerException ?? ex).Message, "매수"); }
                }
            }
        }

        private void CancelDrag()
        {
            // The popup is hidden only if a drag was showing it; the armed flag is cleared in
            // either case.
            if (_isDragging) { _isDragging = false; dragPopup.Visible = false; }
            _dragReady = false;
        }

        /// <summary>드래그 플로팅 안내 팝업 갱신: "매도 정정: X → Y (또는 ...)"</summary>
        private void UpdateDragPopup(Point gridLocalPos)
        {
            var view = (GridView)gridHoga.MainView;
            var hi = view.CalcHitInfo(gridLocalPos);
            HogaRow hoverRow = null;
            if (hi.RowHandle >= 0 && hi.Column != null)
                hoverRow = view.GetRow(hi.RowHandle) as HogaRow;

            string txt;
            if (hoverRow != null && hoverRow.가격 > 0)
            {
                // hi.Column is non-null here because hoverRow is only set when the hit had a
                // column.
                bool sameSide = _dragSide == "매도" && hi.Column.FieldName == "미체결매도표시" ||
                                _dragSide == "매수" && hi.Column.FieldName == "미체결매수표시";
                // Same side at a new price shows source → target, the wrong side shows a hint, and
                // the same side at the source price shows the source alone.
                if (sameSide && hoverRow.가격 != _dragSrcPrice)
                    txt = $"{_dragSide} 정정: {_dragSrcPrice:#,0} → {hoverRow.가격:#,0}";
                else if (!sameSide)
                    txt = $"✕ {_dragSide} 영역으로 이동하세요";
                else
                    txt = $"{_dragSide} 정정: {_dragSrcPrice:#,0}";
            }
            else
            {
                // 호가창 밖(위/아래)으로 나가도 원래 위치 표시 유지
                txt = $"{_dragSide} 정정: {_dragSrcPrice:#,0} → ...";
            }

            dragPopupText.Text = txt;

            // 그리드 위치를 이 컨트롤 좌표로 변환, 세로는 커서 위치 기준
            var gridScreen = gridHoga.Parent.PointToScreen(gridHoga.Location);
            var thisScreen = this.PointToScreen(Point.Empty);
            int relX = gridScreen.X - thisScreen.X;
            int relY = gridScreen.Y - thisScreen.Y + gridLocalPos.Y;

            // 매도는 그리드 왼쪽, 매수는 그리드 오른쪽에 커서 높이 중앙으로 배치
            int popX = _dragSide == "매도" ? relX - dragPopup.Width - 4 : relX + gridHoga.Width + 4;
            int popY = relY - dragPopup.Height / 2;
            // Clamping keeps a 2 px margin inside the client area; e.g. with a 400 px wide client
            // and a 150 px popup, popX stays between 2 and 248.
            popX = Math.Max(2, Math.Min(popX, this.ClientSize.Width - dragPopup.Width - 2));
            popY = Math.Max(2, Math.Min(popY, this.ClientSize.Height - dragPopup.Height - 2));
            dragPopup.Location = new Point(popX, popY);
        }

        private void WireHogaBottomBar()
        {
            // Each command is resolved by name at click time, so a missing command, or one whose
            // CanExecute returns false, makes the click do nothing.
            btnCancelSell.Click += (s, e) => InvokeVmCommand("CancelSellOrdersCommand");
            btnCancelAll.Click += (s, e) => InvokeVmCommand("CancelAllOrdersCommand");
            btnCancelBuy.Click += (s, e) => InvokeVmCommand("CancelBuyOrdersCommand");
        }

        // ════════════════════════════════════════════════════════════
        //  총매도잔량 / 총매수잔량 표시 (VM 값)
        // ════════════════════════════════════════════════════════════
        private void RefreshTotals()
        {
            if (_vm == null) return;
            try
            {
                var t = _vm.GetType();
                // The totals have to be strings; any other type reads as null and shows "0", as
                // does an empty string.
                string sell = t.GetProperty("총매도잔량")?.GetValue(_vm) as string ?? "0";
                string buy = t.GetProperty("총매수잔량")?.GetValue(_vm) as string ?? "0";
                if (lblTotalSell != null) lblTotalSell.Text = string.IsNullOrEmpty(sell) ? "0" : sell;
                if (lblTotalBuy != null) lblTotalBuy.Text = string.IsNullOrEmpty(buy) ? "0" : buy;
            }
            catch { }
        }

        // ════════════════════════════════════════════════════════════
        //  박스1 버튼 수집/연결 (OneClickBtn)
        // ════════════════════════════════════════════════════════════
        private void CollectOneClickButtons()
        {
            // Both collections are cleared first so repeated collection does not keep buttons from
            // an earlier pass.
            _oneClickBtns.Clear();
            _stateButtons.Clear();
            CollectOneClickButtonsIn(panelOneClick);
        }

        private void CollectOneClickButtonsIn(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is OneClickBtn ob)
                {
                    // Removing before adding keeps one subscription per button even if the same
                    // button is collected again.
                    ob.CmdClick -= OneClickBtn_Click;
                    ob.CmdClick += OneClickBtn_Click;
                    _oneClickBtns.Add(ob);
                    if (!string.IsNullOrEmpty(ob.StateKey))
                        _stateButtons[ob.StateKey] = ob;
                }
                else if (c.HasChildren)
                {
                    // Recursion enters any control with children except a OneClickBtn, so buttons
                    // nested inside another OneClickBtn are not collected.
                    CollectOneClickButtonsIn(c);
                }
            }
        }

        /// <summary>원클릭 버튼의 Click 핸들러 - VM Command 리플렉션 실행</summary>
        private void OneClickBtn_Click(object sender, EventArgs e)
        {
            var ob = sender as OneClickBtn;
            if (ob == null) return;
            // CmdName names an ICommand property on the view model; Param is passed to both
            // CanExecute and Execute.
            InvokeVmCommand(ob.CmdName, ob.Param);
        }

        /// <summary>MainViewModel의 Command 속성을 리플렉션으로 실행</summary>
        private void InvokeVmCommand(string cmdName, object param = null)
        {
            // Missing properties, non-command values and a false CanExecute all end silently;
            // exceptions are only written to debug output.
            if (_vm == null || string.IsNullOrEmpty(cmdName)) return;
            try
            {
                var t = _vm.GetType();
                var p = t.GetProperty(cmdName);
                if (p == null) return;
                var cmd = p.GetValue(_vm) as ICommand;
                if (cmd == null) return;
                if (cmd.CanExecute(param)) cmd.Execute(param);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("[Cmd] " + cmdName + ": " + ex.Message);
            }
        }

        // ════════════════════════════════════════════════════════════
        //  박스2~5: 종목입력칸/콤보/토글버튼 ↔ VM 바인딩
        // ════════════════════════════════════════════════════════════
        private void WireExtraBoxEvents()
        {
            // The flag stops handlers from stacking if this is called again.
            if (_extraBoxEventsWired) return;
            _extraBoxEventsWired = true;

            // Each null check lets the method run with any of these controls absent.
            if (btnCdSell != null) btnCdSell.Click += (s, e) => InvokeVmCommand("CdSellToggleCommand");
            // Every keystroke pushes the raw text to the view model; TrySetVmProp only succeeds if
            // the property accepts a string.
            if (txtCdSellQty != null) txtCdSellQty.TextChanged += (s, e) => TrySetVmProp("CdSellQtyInput", txtCdSellQty.Text);
            if (txtCdSellSec != null) txtCdSellSec.TextChanged += (s, e) => TrySetVmProp("CdSellSecInput", txtCdSellSec.Text);

            if (btnCreditRetry != null) btnCreditRetry.Click += (s, e) => InvokeVmCommand("CreditRetryToggleCommand");
            if (txtCreditRetryTotal != null) txtCreditRetryTotal.TextChanged += (s, e) => TrySetVmProp("CreditRetryTotalInput", txtCreditRetryTotal.Text);
            if (txtCreditRetryPrice != null) txtCreditRetryPrice.TextChanged += (s, e) => TrySetVmProp("CreditRetryPriceInput", txtCreditRetryPrice.Text);

            if (btnCreditRetry2 != null) btnCreditRetry2.Click += (s, e) => InvokeVmCommand("CreditRetry2ToggleCommand");
            if (txtCreditRetry2Total != null) txtCreditRetry2Total.TextChanged += (s, e) => TrySetVmProp("CreditRetry2TotalInput", txtCreditRetry2Total.Text);
            if (txtCreditRetry2Price != null) txtCreditRetry2Price.TextChanged += (s, e) => TrySetVmProp("CreditRetry2PriceInput", txtCreditRetry2Price.Text);

            if (btnRotation != null) btnRotation.Click += (s, e) => InvokeVmCommand("RotationToggleCommand");
            if (txtRotationGap != null) txtRotationGap.TextChanged += (s, e) => TrySetVmProp("RotationGapInput", txtRotationGap.Text);
            if (txtRotationSec != null) txtRotationSec.TextChanged += (s, e) => TrySetVmProp("RotationSecInput", txtRotationSec.Text);
            if (txtRotationCooldown != null) txtRotationCooldown.TextChanged += (s, e) => TrySetVmProp("RotationCooldownInput", txtRotationCooldown.Text);
            // The check box passes a boxed bool, so RotationContinuous has to be a writable bool
            // property.
            if (chkRotationContinuous != null) chkRotationContinuous.CheckedChanged += (s, e) => TrySetVmProp("RotationContinuous", chkRotationContinuous.Checked);
        }

        private void TrySetVmProp(string propName, object value)
        {
            if (_vm == null) return;
            try
            {
                var t = _vm.GetType();
                var p = t.GetProperty(propName);
                // Read-only or missing properties are skipped, and a value of the wrong type
                // throws an exception that is swallowed.
                if (p != null && p.CanWrite) p.SetValue(_vm, value);
            }
            catch { }
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // PropertyChanged may arrive on any thread; it is re-posted so every Refresh method
            // runs on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => Vm_PropertyChanged(sender, e)));
                return;
            }
            // A null name, which by convention means all properties changed, becomes empty and
            // matches no branch.
            string pn = e.PropertyName ?? "";

            // 인디케이터/잔량 등 가벼운 갱신은 개별 처리
            if (pn == "ActiveModeDisplay")
            {
                RefreshActiveMode();
            }
            else if (pn == "HogaTabIndex")
            {
                RefreshHogaTab();
            }
            else if (pn == "HogaScrollIndex")
            {
                ScrollToVmIndex();
            }
            else if (pn == "StockCode")
            {
                // A stock change only re-centres; the new rows themselves arrive through the
                // collection handler, which centres again.
                CenterOnCurrentPrice();
            }
            else if (pn == "총매도잔량" || pn == "총매수잔량")
            {
                RefreshTotals();
            }
            else if (pn.StartsWith("Is") && _stateButtons.ContainsKey(pn))
            {
                // Any StateKey change refreshes every state button, not just the one whose
                // property changed.
                RefreshStateIndicators();
            }
            else if (pn.Contains("BtnInfo"))
            {
                // Branches are tested in order, so a name is handled by the first match only.
                RefreshButtonInfoTexts();
            }
            else if (pn == "CdSellBtnText" || pn == "CreditRetryBtnText" ||
                     pn == "CreditRetry2BtnText" || pn == "RotationBtnText" ||
                     pn == "IsCdSellRunning" || pn == "IsCreditRetryRunning" ||
                     pn == "IsCreditRetry2Running" || pn == "IsRotationRunning")
            {
                // Reached only if no earlier branch matched; an Is…Running name that is also a
                // StateKey goes to RefreshStateIndicators instead.
                RefreshToggleButtons();
            }
            else if (pn == "CdSellStatus" || pn == "CdSellStockDisplay" ||
                     pn == "CdSellQtyInput" || pn == "CdSellSecInput" ||
                     pn == "CreditRetryStatus" || pn == "CreditRetryLastRejectMsg" ||
                     pn == "CreditRetryStockDisplay" || pn == "CreditRetryTotalInput" ||
                     pn == "CreditRetryPriceInput" || pn == "CreditRetry2Status" ||
                     pn == "CreditRetry2LastRejectMsg" || pn == "CreditRetry2StockDisplay" ||
                     pn == "CreditRetry2TotalInput" || pn == "CreditRetry2PriceInput" ||
                     pn == "RotationStatus" || pn == "RotationSamsungRate" ||
                     pn == "RotationHynixRate" || pn == "RotationGapDisplay" ||
                     pn == "RotationContinuous")
            {
                RefreshExtraBoxes();
            }
        }

        private void RefreshActiveMode()
        {
            if (_vm == null || lblActiveMode == null) return;
            try
            {
                var t = _vm.GetType();
                var p = t.GetProperty("ActiveModeDisplay");
                // The cast requires a string; any other type throws and the label keeps its
                // previous text.
                lblActiveMode.Text = (string)(p?.GetValue(_vm) ?? "");
            }
            catch { }
        }

        private void RefreshStateIndicators()
        {
            if (_vm == null) return;
            foreach (var kv in _stateButtons)
            {
                try
                {
                    var t = _vm.GetType();
                    var p = t.GetProperty(kv.Key);
                    if (p == null) { continue; }
                    // Each key should name a bool property; null counts as inactive, and a
                    // non-bool throws inside the try, so only that button is skipped.
                    bool active = (bool)(p.GetValue(_vm) ?? false);
                    kv.Value.SetActive(active);
                }
                catch { }
            }
        }

        private void RefreshButtonInfoTexts()
        {
            if (_vm == null) return;
            foreach (var ob in _oneClickBtns)
            {
                // Buttons without an InfoKey keep whatever info text they already show.
                if (string.IsNullOrEmpty(ob.InfoKey)) continue;
                try
                {
                    var t = _vm.GetType();
                    var p = t.GetProperty(ob.InfoKey);
                    if (p != null)
                    {
                        // Null clears the info to empty; a non-string value throws, leaving that
                        // button unchanged while the loop continues with the rest.
                        string val = (string)(p.GetValue(_vm) ?? "");
                        ob.SetInfo(val);
                    }
                }
                catch { }
            }
        }
    }
}
