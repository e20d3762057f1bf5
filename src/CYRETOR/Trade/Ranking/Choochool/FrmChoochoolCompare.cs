/*
 * Window that runs ChoochoolWorker.ScanNow when it loads and each time its button is pressed, and
 * lists the main results in a read-only grid sorted by code. The scan and the sort run on a
 * thread-pool task. The grid and status updates return to the UI thread through SafeInvoke.
 * _running, together with the disabled button, stops a new scan from starting while one is in
 * progress. A single click sends the row's code to RankingHandlers.ToHts. A double click does the
 * same and also shows the DumpDiag text in a message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CYRETOR.Trade.Ranking.Choochool;
using CYRETOR.Trade.Ranking.Xing;   // RankingHandlers.ToHts (종목 → HTS)

namespace CYRETOR.Trade.Ranking.Choochool
{
    /// <summary>
    /// [임시] 추출 결과 비교 창
    /// - 읽기전용 테이블.
    /// - 열 때 자동 스캔, "수동추출" 버튼으로 다시 스캔.
    /// </summary>
    public class FrmChoochoolCompare : XtraForm
    {
        /// <summary>
        /// Set in RunScan on the UI thread and reset only inside callbacks posted back through
        /// SafeInvoke, so an exception path must also reset it or the button stays disabled.
        /// </summary>
        private bool _running = false;

        private readonly DataGridView _grid = new DataGridView();
        private readonly Button _btn = new Button();
        private readonly Label _status = new Label();

        // ── 색상: BG=배경, CELL/ALT, HEADER, SEL(선택) ──
        private static readonly Color BG = Color.FromArgb(30, 30, 32);
        private static readonly Color CELL = Color.FromArgb(43, 43, 46);
        private static readonly Color CELL_ALT = Color.FromArgb(52, 52, 56);
        private static readonly Color HEADER = Color.FromArgb(20, 20, 22);
        private static readonly Color SEL = Color.FromArgb(0, 90, 158);

        public FrmChoochoolCompare()
        {
            this.Text = "추출 비교 (HEALER 대조 · 임시)";
            this.ClientSize = new System.Drawing.Size(680, 820);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.BackColor = BG;

            _btn.Text = "수동추출";
            _btn.Dock = DockStyle.Top;
            _btn.Height = 40;
            _btn.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Bold);
            _btn.FlatStyle = FlatStyle.Flat;
            _btn.BackColor = Color.Goldenrod;
            _btn.ForeColor = Color.Black;
            // Repeated clicks are absorbed by the _running check in RunScan.
            _btn.Click += (s, e) => RunScan();

            _status.Dock = DockStyle.Top;
            _status.Height = 28;
            _status.Padding = new Padding(8, 0, 0, 0);
            _status.TextAlign = ContentAlignment.MiddleLeft;
            _status.Font = new System.Drawing.Font("굴림", 9.5F, System.Drawing.FontStyle.Bold);
            _status.BackColor = BG;
            _status.ForeColor = Color.White;
            _status.Text = "대기 — 로그인 후 t8407 현재가 적재(약 2분) 뒤 눌러야 오늘봉 반영됨";

            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.AllowUserToResizeRows = false;
            _grid.RowHeadersVisible = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.MultiSelect = false;
            // Columns are generated from ChooResult's public properties on each bind.
            // FormatColumns then renames and reorders them.
            _grid.AutoGenerateColumns = true;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // ── 채움 셀 + 수평 구분선 + 회색 구분선 색 ──
            _grid.BorderStyle = BorderStyle.None;
            _grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            _grid.GridColor = Color.FromArgb(64, 64, 68);
            _grid.BackgroundColor = BG;
            // Header BackColor and ForeColor take effect only while visual styles for headers are
            // off.
            _grid.EnableHeadersVisualStyles = false;
            _grid.ColumnHeadersHeight = 28;
            _grid.ColumnHeadersDefaultCellStyle.BackColor = HEADER;
            _grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            _grid.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("굴림", 9.5F, System.Drawing.FontStyle.Bold);
            _grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _grid.DefaultCellStyle.BackColor = CELL;
            _grid.DefaultCellStyle.ForeColor = Color.White;
            _grid.DefaultCellStyle.SelectionBackColor = SEL;
            _grid.DefaultCellStyle.SelectionForeColor = Color.White;
            _grid.DefaultCellStyle.Font = new System.Drawing.Font("굴림", 9.5F);
            _grid.AlternatingRowsDefaultCellStyle.BackColor = CELL_ALT;
            _grid.RowTemplate.Height = 24;
            _grid.CellClick += Grid_CellClick;
            _grid.CellDoubleClick += Grid_CellDoubleClick;

            // The Fill control is added first and the Top-docked ones after it. This puts the
            // button at the very top, the status line below it, and the grid in the remaining
            // space. Changing the add order changes the layout.
            this.Controls.Add(_grid);
            this.Controls.Add(_status);
            this.Controls.Add(_btn);

            // 최초 열기 시 자동 스캔 (버튼은 다시 스캔용)
            this.Load += (s, e) => RunScan();
        }

        private void RunScan()
        {
            // Returns without queuing anything while a scan is still running.
            if (_running) return;
            _running = true;
            _btn.Enabled = false;
            _status.Text = "추출 중...";

            // ScanNow walks the whole of jmDic, so it runs off the UI thread to keep the window
            // responsive.
            System.Threading.Tasks.Task.Run(() =>
            {
                Choochool.ScanSummary sum = null;
                try
                {
                    sum = ChoochoolWorker.ScanNow();
                }
                catch (Exception ex)
                {
                    // On failure the button and flag are restored, and the method returns before
                    // the sort can touch a null summary.
                    SafeInvoke(() =>
                    {
                        _status.Text = "오류: " + ex.Message;
                        _running = false;
                        _btn.Enabled = true;
                    });
                    return;
                }

                // 정렬은 백그라운드에서 (UI 스레드 차단 방지)
                sum.Results.Sort((a, b) => string.Compare(a.종목코드, b.종목코드, StringComparison.Ordinal));

                SafeInvoke(() =>
                {
                    // Clearing the source first drops the old generated columns before the new
                    // list binds. The columns are then rebuilt, so FormatColumns has to run again
                    // after every bind.
                    _grid.DataSource = null;
                    _grid.DataSource = new BindingList<ChooResult>(sum.Results);
                    FormatColumns();
                    _status.Text = $"{sum.시각:HH:mm:ss}  메인 {sum.메인}   " +
                                   $"(대상 {sum.대상} · 일봉부족 {sum.일봉부족} · 스크린탈락 {sum.스크린탈락} · 현재가수신 {sum.현재가수신})";
                    _running = false;
                    _btn.Enabled = true;
                });
            });
        }

        private void FormatColumns()
        {
            // When binding produced no columns, such as after a failed bind, there is nothing to
            // format.
            if (_grid.Columns.Count == 0) return;
            SetCol("종목코드", "코드", 0, 58);
            SetCol("종목명", "종목명", 1, 120);
            SetCol("라벨", "라벨", 2, 100);
            SetCol("계열", "계열", 3, 44);
            SetCol("저항선", "저항선", 4, 78, "N0");
            SetCol("거리", "거리%", 5, 54, "N2");
            SetCol("봉수", "봉", 6, 44);
        }

        private void SetCol(string name, string header, int index, int width, string format = null)
        {
            // A property name with no matching column is skipped silently, so renaming a
            // ChooResult property only drops its formatting.
            if (!_grid.Columns.Contains(name)) return;
            DataGridViewColumn c = _grid.Columns[name];
            c.HeaderText = header;
            c.DisplayIndex = index;
            // Under AutoSizeColumnsMode.Fill these values act as relative weights, not pixels.
            // With weights of 58 and 120, the name column gets about twice the share of the code
            // column.
            c.FillWeight = width;
            if (format != null) c.DefaultCellStyle.Format = format;
            // The two numeric columns are right-aligned. All other columns are centred.
            c.DefaultCellStyle.Alignment = (name == "저항선" || name == "거리")
                ? DataGridViewContentAlignment.MiddleRight
                : DataGridViewContentAlignment.MiddleCenter;
        }

        // 행 클릭 → HTS에 그 종목 세팅 (RankingHandlers.ToHts).
        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index −1 is the header row, and clicks on it are ignored.
            if (e.RowIndex < 0) return;
            ChooResult it = _grid.Rows[e.RowIndex].DataBoundItem as ChooResult;
            if (it == null || string.IsNullOrEmpty(it.종목코드)) return;
            // A failure in the HTS hand-off is swallowed so that a click never raises an error in
            // the grid.
            try { RankingHandlers.ToHts(it.종목코드); } catch { }
        }

        // 더블클릭 → 진단 덤프 팝업 (HTS 세팅도 함께)
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            ChooResult it = _grid.Rows[e.RowIndex].DataBoundItem as ChooResult;
            if (it == null || string.IsNullOrEmpty(it.종목코드)) return;
            string dump;
            // Any DumpDiag exception becomes the dialog text, so the popup still opens.
            try { dump = ChoochoolWorker.DumpDiag(it.종목코드); }
            catch (Exception ex) { dump = "덤프 예외: " + ex.Message; }
            try { RankingHandlers.ToHts(it.종목코드); } catch { }
            // MessageBox.Show is modal and blocks this window until the dump is closed.
            MessageBox.Show(dump, "추출진단 " + it.종목코드 + " " + it.종목명);
        }
        private void SafeInvoke(Action a)
        {
            // Calls made after the form is disposed are dropped. From the worker thread
            // BeginInvoke posts the action without waiting for it to run, and any exception from
            // the call is swallowed.
            if (IsDisposed) return;
            try { if (InvokeRequired) BeginInvoke(a); else a(); }
            catch { }
        }
    }
}
