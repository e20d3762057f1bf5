/*
 * Draws one candlestick chart whose data table, moving-average toggles and title are picked by
 * ChartKind from a bound MainViewModel, and handles zoom, scrolling, hover details and MA toggling
 * on it. Bind subscribes to the view model, builds one button per MA toggle and loads the sorted
 * rows; later view-model changes are moved to the UI thread and either reload the data or refresh
 * the failure banner. Every redraw request goes through ScheduleDraw, which copies the visible
 * range on the UI thread, renders it on a pool thread, then swaps the bitmap in through
 * BeginInvoke. The _dirty and _rendering flags let a new render start only after the previous one
 * reports back, merging requests that arrive in between. The last ChartResult is kept so the
 * tooltip can map mouse pixels back to rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CYRETOR.Trade.Hogameme.Charts;
using CYRETOR.Trade.Hogameme.ViewModels;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Hogameme.UC
{
    /// <summary>
    /// 차트 공통 UC (일/30분/15분 공용).
    /// - Kind 에 따라 어떤 MA 토글 컬렉션과 어떤 차트 데이터를 표시할지 결정
    /// - MainViewModel을 직접 참조하여 Refresh 시 자동으로 차트 갱신
    /// - 상단에 클릭 가능한 MA 토글 버튼, 아래 PictureBox 에 차트 렌더링, 하단에 HScrollBar
    /// - 마우스 휠: 줌(MIN_BARS~MAX_BARS), MouseMove 툴팁, 클릭: MA 토글 ON/OFF
    /// </summary>
    public partial class UcChart : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Selects which view-model table, toggle collection, toggle command and title suffix this
        /// instance uses; it is fixed at construction.
        /// </summary>
        public enum ChartKind { Daily, Min30, Min15 }
        private readonly ChartKind _kind;

        // ★ 인스턴스 필드 (마지막 표시 범위)
        private int _visibleBars = Math.Min(125, 500);

        // 차트 타입별 줌 상태를 영속화
        private static readonly Dictionary<ChartKind, int> _persistedVisibleBars = new Dictionary<ChartKind, int>();

        private MainViewModel _vm;
        /// <summary>
        /// Rows as returned by ChartRenderer.SortRows; null means no data, and rendering,
        /// scrolling, zooming and the tooltip all return early then.
        /// </summary>
        private DataRow[] _sortedRows;
        private int _totalBars;
        /// <summary>
        /// Index of the first visible bar, kept within 0 to max(0, _totalBars - _visibleBars).
        /// </summary>
        private int _scrollIndex;
        private string _title = "";
        /// <summary>
        /// Geometry of the bitmap now on screen (PlotLeft, PlotWidth, BarPixelWidth, StartIndex,
        /// VisibleCount), used to hit-test the mouse.
        /// </summary>
        private Charts.ChartResult _lastResult;

        private readonly List<SimpleButton> _maButtons = new List<SimpleButton>();
        /// <summary>
        /// Each subscribed toggle is stored with its handler so BuildMaToggles and Dispose can
        /// remove exactly the delegates that were added.
        /// </summary>
        private readonly List<(MaToggle Toggle, PropertyChangedEventHandler Handler)> _maToggleHandlers = new List<(MaToggle, PropertyChangedEventHandler)>();

        /// <summary>
        /// Wheel zoom limits; DEFAULT_BARS applies when no zoom has been stored for this kind.
        /// </summary>
        private const int MIN_BARS = 20;
        private const int MAX_BARS = 500;
        private const int DEFAULT_BARS = 125;

        /// <summary>
        /// Set while UpdateScrollBar writes scrollbar properties so the Scroll and ValueChanged
        /// events this raises do not write back into _scrollIndex.
        /// </summary>
        private bool _suppressScrollSync;
        /// <summary>
        /// _dirty means a newer draw is wanted and _rendering means a background render is
        /// outstanding; the pool thread touches both, hence volatile.
        /// </summary>
        private volatile bool _dirty;
        private volatile bool _rendering;

        /// <summary>
        /// Parameterless constructor for the designer; it behaves as a daily chart.
        /// </summary>
        public UcChart() : this(ChartKind.Daily)
        {
        }

        public UcChart(ChartKind kind)
        {
            _kind = kind;
            // Must run before the handlers below, which attach to the controls it creates.
            InitializeComponent();

            // lblTrFail 위치 조정 (분봉 UC)
            if (_kind != ChartKind.Daily)
            {
                // Minute charts keep the failure banner horizontally centred at y 28, just under
                // the 24-pixel MA bar.
                Resize += (s, e) => lblTrFail.Location = new Point((Width - lblTrFail.Width) / 2, 28);
            }

            scrollBar.Scroll += ScrollBar_Scroll;
            scrollBar.ValueChanged += ScrollBar_ValueChanged;
            picChart.MouseWheel += Pic_MouseWheel;
            picChart.MouseMove += Pic_MouseMove;
            picChart.MouseLeave += Pic_MouseLeave;
            // A size change redraws because the render size is taken from the picture box's client
            // size.
            picChart.SizeChanged += (s, e) => DrawChart();
            Resize += (s, e) => LayoutScrollBar();
            // 로드 직후 스크롤바 배치 후 한번 더 그리기
            Load += (s, e) =>
            {
                LayoutScrollBar();
                ScheduleDraw();
            };
            // A render that finished before the handle existed sets _dirty again; this retries it
            // once the handle is there.
            HandleCreated += (s, e) => ScheduleDraw();
            // Keeps the tooltip panel above the picture box in z-order.
            panelHover.BringToFront();
        }

        /// <summary>스크롤바를 UserControl 하단에 명시적 배치</summary>
        private void LayoutScrollBar()
        {
            if (scrollBar == null) return;
            // The scrollbar is anchored, not docked, so it is placed explicitly along the bottom
            // edge over the filled picture box.
            scrollBar.Location = new Point(0, ClientSize.Height - scrollBar.Height);
            scrollBar.Width = ClientSize.Width;
            scrollBar.BringToFront();
        }

        /// <summary>최신 상태로 갱신 요청. 실제 렌더는 백그라운드 스레드에서 수행.</summary>
        private void ScheduleDraw()
        {
            _dirty = true;
            TryStartRender();
        }

        private void TryStartRender()
        {
            if (_rendering) return;
            if (!_dirty) return;
            // With no data nothing renders, but _dirty stays set, so a later call after data
            // arrives still draws.
            if (_sortedRows == null || _totalBars == 0) return;

            _rendering = true;
            _dirty = false;

            // The bitmap is rendered at the picture box's client size, at least 100 by 100;
            // StretchImage scales it if the sizes differ.
            int w = Math.Max(100, picChart.ClientSize.Width);
            int h = Math.Max(100, picChart.ClientSize.Height);
            if (w < 100) w = 800;
            if (h < 100) h = 400;

            // UI 스레드에서 필요한 값 미리 스냅샷
            DataRow[] rows = _sortedRows;
            // Fields are copied into locals so the pool thread works from one consistent set of
            // values while UI events keep changing the fields.
            int scrollIdx = _scrollIndex;
            int visible = _visibleBars;
            string title = _title;
            var maLines = new List<MaSetting>();
            var toggles = GetToggles();
            if (_vm != null && toggles != null)
            {
                // If GetMaSettings throws, the chart is drawn with no MA lines.
                try { maLines = _vm.GetMaSettings(toggles); } catch { }
            }

            // Rendering and PNG conversion run off the UI thread; only the bitmap swap goes back
            // to it.
            System.Threading.Tasks.Task.Run(() =>
            {
                ChartResult result = null;
                Bitmap bmp = null;
                try
                {
                    // LogScale is always on for this control.
                    result = ChartRenderer.Render(new ChartRenderSettings
                    {
                        SortedRows = rows,
                        ScrollIndex = scrollIdx,
                        VisibleBars = visible,
                        Width = w,
                        Height = h,
                        Title = title,
                        LogScale = true,
                        MaLines = maLines,
                    });
                    if (result != null)
                        bmp = ConvertToBitmap(result.Image);
                }
                catch (Exception ex)
                {
                    // After a failed render result and bmp are null, so the UI callback below
                    // keeps the old image but still clears _rendering.
                    Debug.WriteLine($"[UcChart:{_kind}] 백그라운드 렌더 오류: {ex.Message}");
                }

                // A disposed control cannot take the bitmap, so it is freed here.
                if (IsDisposed)
                {
                    bmp?.Dispose();
                    return;
                }
                // 핸들이 아직 없으면 결과를 버리고 다시 그리기 대기 상태로 둔다.
                if (!IsHandleCreated)
                {
                    // BeginInvoke needs a window handle; without one the bitmap is dropped and
                    // _dirty is set so the HandleCreated handler draws again.
                    bmp?.Dispose();
                    _rendering = false;
                    _dirty = true;
                    return;
                }
                try
                {
                    // UI 스레드에 결과 반영
                    BeginInvoke(new Action(() =>
                    {
                        // Cleared first so the TryStartRender call at the end of this callback can
                        // start the next render.
                        _rendering = false;
                        if (IsDisposed) { bmp?.Dispose(); return; }
                        if (bmp != null)
                        {
                            // The old image is disposed only after the new one is assigned, so the
                            // picture box never holds a disposed bitmap.
                            var old = picChart.Image;
                            picChart.Image = bmp;
                            old?.Dispose();
                            // Updated together with the image so tooltip hit-testing matches what
                            // is on screen.
                            _lastResult = result;
                        }
                        // 그 사이 다시 dirty 되었으면 즉시 재그리기
                        if (_dirty) TryStartRender();
                    }));
                }
                catch
                {
                    // If BeginInvoke throws, the flags are reset so a later ScheduleDraw can
                    // render again.
                    _rendering = false;
                    _dirty = true;
                    bmp?.Dispose();
                }
            });
        }

        // ──────────────────────────────────────────────
        // ScrollBar 이벤트
        // ──────────────────────────────────────────────
        private void ScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Clamps the new position. Example: 300 bars with 125 visible gives maxStart 175, so a
            // NewValue of 200 becomes 175.
            if (_suppressScrollSync) return;
            if (_sortedRows == null) return;
            int maxStart = Math.Max(0, _totalBars - _visibleBars);
            int newVal = Math.Max(0, Math.Min(e.NewValue, maxStart));
            if (newVal == _scrollIndex) return;
            _scrollIndex = newVal;
            ScheduleDraw();
        }

        /// <summary>
        /// Same clamp as ScrollBar_Scroll, reading the control's value; when both events fire for
        /// one move, the equality check keeps the second from scheduling another draw.
        /// </summary>
        private void ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            if (_suppressScrollSync) return;
            if (_sortedRows == null) return;
            int maxStart = Math.Max(0, _totalBars - _visibleBars);
            int newVal = Math.Max(0, Math.Min(scrollBar.Value, maxStart));
            if (newVal == _scrollIndex) return;
            _scrollIndex = newVal;
            ScheduleDraw();
        }

        // ──────────────────────────────────────────────
        // ViewModel 바인딩 / 데이터
        // ──────────────────────────────────────────────
        public void Bind(MainViewModel vm)
        {
            // Unsubscribing the previous view model keeps a rebind from leaving it raising events
            // into this control.
            if (_vm != null)
            {
                _vm.PropertyChanged -= Vm_PropertyChanged;
            }
            _vm = vm;
            if (_vm != null)
            {
                _vm.PropertyChanged += Vm_PropertyChanged;
                BuildMaToggles();
                // isRefresh false resets zoom and scroll to the stored or default width, aligned
                // on the newest bars.
                ReloadData(isRefresh: false);
                RefreshTrFail();
            }
        }

        /// <summary>ViewModel PropertyChanged - 데이터/종목변경 시 자동 갱신</summary>
        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // View-model events may come from any thread, so the handler re-posts itself to the UI
            // thread before touching controls.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => Vm_PropertyChanged(sender, e)));
                return;
            }
            // Each instance reacts only to its own kind's table; a stock change reloads as a fresh
            // query, which resets zoom and scroll.
            switch (e.PropertyName)
            {
                case "DailyChartData":
                    if (_kind == ChartKind.Daily) ReloadData(isRefresh: true);
                    break;
                case "Min30ChartData":
                    if (_kind == ChartKind.Min30) ReloadData(isRefresh: true);
                    break;
                case "Min15ChartData":
                    if (_kind == ChartKind.Min15) ReloadData(isRefresh: true);
                    break;
                case "MinTrFailMessage":
                    RefreshTrFail();
                    break;
                case "StockCode":
                    ReloadData(isRefresh: false);
                    break;
            }
        }

        private DataTable GetChartData()
        {
            if (_vm == null) return null;
            switch (_kind)
            {
                case ChartKind.Daily: return _vm.DailyChartData;
                case ChartKind.Min30: return _vm.Min30ChartData;
                case ChartKind.Min15: return _vm.Min15ChartData;
                default: return null;
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<MaToggle> GetToggles()
        {
            if (_vm == null) return null;
            switch (_kind)
            {
                case ChartKind.Daily: return _vm.DailyMaToggles;
                case ChartKind.Min30: return _vm.Min30MaToggles;
                case ChartKind.Min15: return _vm.Min15MaToggles;
                default: return null;
            }
        }

        private string GetTitle()
        {
            string code = _vm?.StockCode ?? "";
            string name = "";
            // StockName is read by reflection; if the property is absent or throws, the name stays
            // empty.
            try { name = (_vm?.GetType().GetProperty("StockName")?.GetValue(_vm) as string) ?? ""; } catch { }
            string kind = _kind == ChartKind.Daily ? "일봉" : (_kind == ChartKind.Min30 ? "30분봉" : "15분봉");
            // Example: name "N" and code "C" on a Min30 chart give "N(C) 30분봉"; an empty code
            // returns only the kind text, even when a name exists.
            return string.IsNullOrEmpty(code) ? kind : $"{name}({code}) {kind}";
        }

        // ──────────────────────────────────────────────
        // MA 토글 버튼 빌드 / 갱신 (Enabled 시각화 포함)
        // ──────────────────────────────────────────────
        private void BuildMaToggles()
        {
            // Old buttons and toggle subscriptions are removed first so a rebind never leaves
            // duplicate buttons or handlers.
            foreach (var ctrl in _maButtons) flowMaBar.Controls.Remove(ctrl);
            _maButtons.Clear();
            foreach (var h in _maToggleHandlers) h.Toggle.PropertyChanged -= h.Handler;
            _maToggleHandlers.Clear();

            var toggles = GetToggles();
            if (toggles == null) return;

            foreach (var t in toggles)
            {
                var btn = new SimpleButton
                {
                    Text = t.Label,
                    Size = new Size(32, 18),
                    Margin = new Padding(1, 2, 1, 2),
                    Tag = t,
                };
                btn.Appearance.Font = new Font("굴림", 9.5f, FontStyle.Bold);
                btn.Appearance.ForeColor = Color.White;
                btn.Appearance.Options.UseFont = true;
                btn.Appearance.Options.UseForeColor = true;
                ApplyMaBtnColor(btn, t);

                // e.Clicks of 2 or more calls EditCustomMa by reflection; otherwise the kind's
                // toggle command runs. A double click first arrives as a one-click MouseDown, so
                // the toggle command runs before EditCustomMa.
                btn.MouseDown += (s, e) =>
                {
                    if (_vm == null) return;
                    var tgl = (MaToggle)btn.Tag;
                    int p = tgl.Period;
                    if (e.Clicks >= 2)
                    {
                        try
                        {
                            // Looked up at run time; when absent nothing happens, and any
                            // exception is swallowed.
                            var mi = _vm.GetType().GetMethod("EditCustomMa");
                            if (mi != null)
                            {
                                // EditCustomMa receives the toggle collection, the clicked period
                                // and the name of this kind's chart-data property.
                                string colName = _kind == ChartKind.Daily ? "DailyChartData"
                                               : _kind == ChartKind.Min30 ? "Min30ChartData"
                                               : "Min15ChartData";
                                mi.Invoke(_vm, new object[] { toggles, p, colName });
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        string cmdName = _kind == ChartKind.Daily ? "ToggleDailyMaCommand"
                                       : _kind == ChartKind.Min30 ? "ToggleMin30MaCommand"
                                       : "ToggleMin15MaCommand";
                        try
                        {
                            var p2 = _vm.GetType().GetProperty(cmdName);
                            var cmd = p2?.GetValue(_vm) as System.Windows.Input.ICommand;
                            string param = p.ToString();
                            // The command parameter is the period as text, for example "20".
                            if (cmd != null && cmd.CanExecute(param)) cmd.Execute(param);
                        }
                        catch { }
                    }
                    // The button is recoloured and the chart redrawn here directly, without
                    // waiting for the toggle's change event.
                    ApplyMaBtnColor(btn, (MaToggle)btn.Tag);
                    DrawChart();
                };

                var localT = t;
                PropertyChangedEventHandler handler = (s, ev) =>
                {
                    // Only Enabled, Period and Label affect the button; changes raised on another
                    // thread are moved to the UI thread first.
                    if (ev.PropertyName == nameof(MaToggle.Enabled)
                     || ev.PropertyName == nameof(MaToggle.Period)
                     || ev.PropertyName == nameof(MaToggle.Label))
                    {
                        if (InvokeRequired) BeginInvoke(new Action(() => { btn.Text = localT.Label; ApplyMaBtnColor(btn, localT); }));
                        else { btn.Text = localT.Label; ApplyMaBtnColor(btn, localT); }
                    }
                };
                localT.PropertyChanged += handler;
                _maToggleHandlers.Add((localT, handler));

                flowMaBar.Controls.Add(btn);
                _maButtons.Add(btn);
            }
        }

        private static void ApplyMaBtnColor(SimpleButton btn, MaToggle t)
        {
            int c = t.LineColor;
            // LineColor is packed as 0xRRGGBB; the top byte is ignored and the colour is opaque.
            // Example: 0xFF8000 gives (255, 128, 0).
            var baseColor = Color.FromArgb((c >> 16) & 0xFF, (c >> 8) & 0xFF, c & 0xFF);
            if (t.Enabled)
            {
                btn.Appearance.BackColor = baseColor;
                btn.Appearance.BorderColor = baseColor;
            }
            else
            {
                // A disabled toggle shows a third of each channel with a dark grey border, so
                // 0xFF8000 becomes (85, 42, 0).
                btn.Appearance.BackColor = Color.FromArgb(baseColor.R / 3, baseColor.G / 3, baseColor.B / 3);
                btn.Appearance.BorderColor = Color.FromArgb(0x33, 0x33, 0x33);
            }
            btn.Appearance.Options.UseBackColor = true;
            btn.Appearance.Options.UseBorderColor = true;
        }

        // ──────────────────────────────────────────────
        // 차트 데이터 재로드
        // ──────────────────────────────────────────────
        private void ReloadData(bool isRefresh)
        {
            var dt = GetChartData();
            // With no table or no rows, state and image are cleared and the scrollbar disabled;
            // nothing renders since TryStartRender needs rows.
            if (dt == null || dt.Rows.Count == 0)
            {
                _sortedRows = null;
                _totalBars = 0;
                _lastResult = null;
                picChart.Image?.Dispose();
                picChart.Image = null;
                UpdateScrollBar();
                return;
            }

            // The length of the sorted array becomes the bar count.
            _sortedRows = ChartRenderer.SortRows(dt);
            // dataGrew is true when the row count equals the previous _totalBars, i.e. the number
            // of bars is unchanged.
            bool dataGrew = (_totalBars == _sortedRows.Length);
            _totalBars = _sortedRows.Length;
            _title = GetTitle();

            // 조회(새 종목/첫 진입)시 줌 초기화. Refresh는 봉 개수가 같으면 현재 줌/스크롤 유지.
            if (!isRefresh || !dataGrew)
            {
                // Width comes from the stored zoom for this kind or 125, capped at the bar count,
                // aligned on the newest bars. Example: stored 200 with 150 bars shows 150 from
                // index 0; 125 with 300 bars starts at 175.
                int saved = _persistedVisibleBars.ContainsKey(_kind) ? _persistedVisibleBars[_kind] : DEFAULT_BARS;
                _visibleBars = Math.Min(saved, _totalBars);
                _scrollIndex = Math.Max(0, _totalBars - _visibleBars);
            }

            DrawChart();
            UpdateScrollBar();
        }

        // ──────────────────────────────────────────────
        // 차트 그리기
        // ──────────────────────────────────────────────
        private void DrawChart() => ScheduleDraw();

        /// <summary>
        /// Encodes the WPF BitmapImage to PNG in memory and copies it into a new GDI+ Bitmap, since
        /// a Bitmap loaded from a stream needs that stream kept open and this one is disposed here.
        /// </summary>
        private static Bitmap ConvertToBitmap(System.Windows.Media.Imaging.BitmapImage bmi)
        {
            if (bmi == null) return null;
            using (var ms = new System.IO.MemoryStream())
            {
                var encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
                encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bmi));
                encoder.Save(ms);
                ms.Position = 0;
                using (var tmp = new Bitmap(ms)) return new Bitmap(tmp);
            }
        }

        private void UpdateScrollBar()
        {
            // Suppression is lifted in finally, including after the early return.
            _suppressScrollSync = true;
            try
            {
                // When every bar fits, the scrollbar is disabled and reset to a zero range.
                if (_totalBars <= _visibleBars)
                {
                    scrollBar.Enabled = false;
                    scrollBar.Minimum = 0;
                    scrollBar.LargeChange = 1;
                    scrollBar.SmallChange = 1;
                    scrollBar.Maximum = 0;
                    scrollBar.Value = 0;
                    return;
                }
                int maxStart = Math.Max(0, _totalBars - _visibleBars);
                int large = Math.Max(1, _visibleBars);
                scrollBar.Enabled = true;
                scrollBar.Minimum = 0;
                scrollBar.LargeChange = large;
                scrollBar.SmallChange = Math.Max(1, _visibleBars / 10);
                // A WinForms scrollbar's highest user-reachable value is Maximum - LargeChange +
                // 1, so this makes maxStart reachable. Example: 300 bars, 125 visible: LargeChange
                // 125, SmallChange 12, Maximum 299, top value 175.
                scrollBar.Maximum = maxStart + large - 1;
                int v = Math.Max(0, Math.Min(_scrollIndex, maxStart));
                scrollBar.Value = v;
                // _scrollIndex is clamped to the same range the scrollbar uses.
                _scrollIndex = v;
            }
            finally { _suppressScrollSync = false; }
        }

        /// <summary>마우스 휠: 줌</summary>
        private void Pic_MouseWheel(object sender, MouseEventArgs e)
        {
            if (_sortedRows == null || _totalBars == 0) return;
            int oldVisible = _visibleBars;
            // Each notch changes the width by an eighth, at least 10 bars. Example: 125 visible
            // gives step 15, so wheel up shows 110 and wheel down 140, capped at the lesser of 500
            // and the bar count.
            int step = Math.Max(10, _visibleBars / 8);
            if (e.Delta > 0) _visibleBars = Math.Max(MIN_BARS, _visibleBars - step);
            else _visibleBars = Math.Min(Math.Min(MAX_BARS, _totalBars), _visibleBars + step);

            // Example of the right-edge rule: 300 bars, 125 visible from index 175, zoomed in to
            // 110, moves the start to 190 so the newest bar stays in view.
            if (_visibleBars != oldVisible)
            {
                // 줌 상태를 영속화
                _persistedVisibleBars[_kind] = _visibleBars;
                // 우측 끝을 보고 있었으면 우측 정렬 유지, 아니면 현재 위치 보존
                if (_scrollIndex + oldVisible >= _totalBars)
                    _scrollIndex = Math.Max(0, _totalBars - _visibleBars);
                else
                    _scrollIndex = Math.Max(0, Math.Min(_scrollIndex, _totalBars - _visibleBars));
                UpdateScrollBar();
                DrawChart();
            }
        }

        /// <summary>마우스 MouseMove: 툴팁</summary>
        private void Pic_MouseMove(object sender, MouseEventArgs e)
        {
            // Hit-testing needs _lastResult, so no tooltip appears until a render has completed.
            if (_sortedRows == null || _lastResult == null || _lastResult.VisibleCount <= 0)
            {
                panelHover.Visible = false;
                return;
            }

            // Maps a control x to a bitmap x, taking the bitmap width as PlotLeft + PlotWidth +
            // 12. Example: PlotLeft 60 and PlotWidth 700 give 772; at a client width of 386 the
            // scale is 2, so e.X 200 maps to 400.
            double scale = picChart.ClientSize.Width > 0
                ? (double)(_lastResult.PlotLeft + _lastResult.PlotWidth + 12) / picChart.ClientSize.Width
                : 1.0;
            double innerX = e.X * scale;

            if (innerX < _lastResult.PlotLeft || innerX > _lastResult.PlotLeft + _lastResult.PlotWidth)
            {
                panelHover.Visible = false;
                return;
            }

            // Continuing: with BarPixelWidth 5.5, (400 - 60) / 5.5 = 61.8 truncates to column 61,
            // which is row StartIndex + 61.
            int colIdx = (int)((innerX - _lastResult.PlotLeft) / _lastResult.BarPixelWidth);
            if (colIdx < 0 || colIdx >= _lastResult.VisibleCount)
            {
                panelHover.Visible = false;
                return;
            }

            int dataIdx = _lastResult.StartIndex + colIdx;
            if (dataIdx < 0 || dataIdx >= _sortedRows.Length)
            {
                panelHover.Visible = false;
                return;
            }

            DataRow row = _sortedRows[dataIdx];
            double open = ToDouble(row, "open");
            double high = ToDouble(row, "high");
            double low = ToDouble(row, "low");
            double close = ToDouble(row, "close");
            // Volume is shown as an absolute value.
            double vol = Math.Abs(ToDouble(row, "jdiff_vol"));
            string date = row.Table.Columns.Contains("dateLabel") ? (row["dateLabel"]?.ToString() ?? "") : "";

            // The first row has no previous close, so its change shows +0.00%; a non-positive
            // previous close also gives 0.
            double prevClose = dataIdx > 0 ? ToDouble(_sortedRows[dataIdx - 1], "close") : 0;
            double pct = prevClose > 0 ? (close - prevClose) / prevClose * 100.0 : 0;
            string pctSign = pct >= 0 ? "+" : "";

            lblHover.Text = date + "\n"
                + $"시 {open:N0}  고 {high:N0}\n"
                + $"저 {low:N0}  종 {close:N0} ({pctSign}{pct:F2}%)\n"
                + $"거래량 {vol:N0}";

            // The tooltip sits 12 pixels below and right of the cursor, flips left or above when
            // it would overflow the control, then is clamped to a 2-pixel margin.
            int tx = e.X + picChart.Location.X + 12;
            int ty = e.Y + picChart.Location.Y + 12;
            if (tx + panelHover.Width > ClientSize.Width) tx = e.X + picChart.Location.X - panelHover.Width - 8;
            if (ty + panelHover.Height > ClientSize.Height) ty = e.Y + picChart.Location.Y - panelHover.Height - 8;
            int maxX = Math.Max(0, ClientSize.Width - panelHover.Width - 2);
            int maxY = Math.Max(0, ClientSize.Height - panelHover.Height - 2);
            if (tx < 2) tx = 2;
            if (ty < 2) ty = 2;
            if (tx > maxX) tx = maxX;
            if (ty > maxY) ty = maxY;
            panelHover.Location = new Point(tx, ty);
            panelHover.Visible = true;
            panelHover.BringToFront();
        }

        private static double ToDouble(DataRow r, string col)
        {
            // Missing columns, null, DBNull and unconvertible values all read as 0.
            if (!r.Table.Columns.Contains(col)) return 0;
            object v = r[col];
            if (v == null || v == DBNull.Value) return 0;
            try { return Convert.ToDouble(v); } catch { return 0; }
        }

        private void Pic_MouseLeave(object sender, EventArgs e)
        {
            panelHover.Visible = false;
        }

        private void RefreshTrFail()
        {
            if (_vm == null) return;
            // Only minute charts show the failure message; the daily chart ignores it.
            if (_kind == ChartKind.Daily) return;
            try
            {
                var p = _vm.GetType().GetProperty("MinTrFailMessage");
                string msg = p?.GetValue(_vm) as string ?? "";
                // A null or empty message hides the banner; otherwise the message is shown padded
                // by a space on each side and raised above the chart.
                if (string.IsNullOrEmpty(msg))
                {
                    lblTrFail.Visible = false;
                }
                else
                {
                    lblTrFail.Text = $" {msg} ";
                    lblTrFail.Visible = true;
                    lblTrFail.BringToFront();
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes from the view model and every MA toggle so they stop calling into a
            // disposed control, and frees the current chart image.
            if (disposing)
            {
                if (_vm != null)
                    _vm.PropertyChanged -= Vm_PropertyChanged;
                foreach (var h in _maToggleHandlers)
                    h.Toggle.PropertyChanged -= h.Handler;
                _maToggleHandlers.Clear();
                picChart?.Image?.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
