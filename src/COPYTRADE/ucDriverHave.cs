/*
 * Shows each driver's holdings next to the target quantity and the client total, and lets the user
 * fire a manual correction for one driver. The constructor builds one tab per entry in DRIVERS,
 * then refreshes immediately and again on every one-second timer tick; 새로고침 refills each tab's
 * binding list in place. BtnFix_Click maps the selected tab back to a driver through the same
 * DRIVERS order. It matches the driver snapshot against the client totals to build a 보정계획Row plan,
 * shows it in FrmFixPreview, and sends a follow buy or sell for each row the user keeps. Both
 * paths compute target = driver quantity × 추종배율 (at least 1 when the driver holds any) and
 * deviation = client total − target.
 */
namespace COPYTRADE
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using CYRETOR;

    // 수동 보정 버튼에서 사전 분석한 보정 1건 (미리보기 그리드 표시 + 발동 입력)
    public class 보정계획Row
    {
        public string driver { get; set; }
        public string shcode { get; set; }
        public string 종목명 { get; set; }
        /// <summary>
        /// Client total minus target: a positive value becomes a sell row and a negative value
        /// becomes a buy row; for 운전자청산 rows it holds the whole client total.
        /// </summary>
        public long 편차 { get; set; }
        public int 매도수구분 { get; set; }                 // 1=[매도], 2=[매수]
        public int 수량 { get; set; }
        public long 운전자평단 { get; set; }
        public long 현재가 { get; set; }
        public double 평단대비율 { get; set; }              // % (현재가-평단)/평단
        public long 총금액 { get; set; }                    // 수량 x 현재가
        public bool nxt불가 { get; set; }                   // NXT 거래소 모드에서 NXT 미지원 종목
        public bool 운전자청산 { get; set; }                 // 운전자 보유 리스트엔 없지만 합계에 운전자 수량이 남은 종목
        /// <summary>
        /// Any value other than 2 displays as 매도.
        /// </summary>
        public string 매매 { get { return 매도수구분 == 2 ? "매수" : "매도"; } }
        /// <summary>
        /// Joins the set flags with "/", giving an empty string when neither flag is set.
        /// </summary>
        public string 비고 { get { System.Collections.Generic.List<string> l = new System.Collections.Generic.List<string>(); if (nxt불가) l.Add("NXT불가"); if (운전자청산) l.Add("운전자청산"); return string.Join("/", l); } }
    }

    // 운전자 탭 1줄 데이터 (그리드 바인딩)
    public class DriverHaveRow
    {
        public string 종목명 { get; set; }
        public int 보유수량 { get; set; }
        /// <summary>
        /// An int here, while the plan row stores the same average price as long.
        /// </summary>
        public int 평균단가 { get; set; }
        public long 평가금액 { get; set; }
        public long 평가손익 { get; set; }
        public double 수익률 { get; set; }
        public long 목표수량 { get; set; }
        public long 클라보유 { get; set; }
        public long 편차 { get; set; }
        public DriverHaveRow(string _종목명, int _보유수량, int _평균단가, long _평가금액, long _평가손익, double _수익률, long _목표수량, long _클라보유, long _편차)
        {
            종목명 = _종목명; 보유수량 = _보유수량; 평균단가 = _평균단가; 평가금액 = _평가금액;
            평가손익 = _평가손익; 수익률 = _수익률; 목표수량 = _목표수량; 클라보유 = _클라보유; 편차 = _편차;
        }
    }

    public partial class ucDriverHave : XtraUserControl
    {
        /// <summary>
        /// Order matters: tab page i belongs to DRIVERS[i], and the letter minus 'A' (0..6) indexes
        /// the Choojong per-driver arrays.
        /// </summary>
        string[] DRIVERS = new string[] { "A", "B", "C", "D", "E", "F", "G" };
        /// <summary>
        /// Keeps the caller's set by reference, so drivers the caller adds or removes later change
        /// the header on the next tick.
        /// </summary>
        private HashSet<string> staleDrivers = new HashSet<string>();

        Dictionary<string, GridControl> gridDic = new Dictionary<string, GridControl>();
        Dictionary<string, GridView> viewDic = new Dictionary<string, GridView>();
        Dictionary<string, LabelControl> headerDic = new Dictionary<string, LabelControl>();
        /// <summary>
        /// These lists are the grids' DataSource objects; 새로고침 clears and refills them rather than
        /// replacing them, so each grid stays bound.
        /// </summary>
        Dictionary<string, BindingList<DriverHaveRow>> rowsDic = new Dictionary<string, BindingList<DriverHaveRow>>();

        /// <summary>
        /// A Windows Forms timer, so Tick and the refresh run on the UI thread and can update grids
        /// and labels directly.
        /// </summary>
        Timer ti = new Timer();

        /// <summary>
        /// Passing null gives an empty stale set, so no header is ever flagged.
        /// </summary>
        public ucDriverHave() : this(null) { }

        public ucDriverHave(HashSet<string> _staleDrivers)
        {
            // Must run before BuildDriverTabs, which adds pages to the tab control created here.
            InitializeComponent();

            staleDrivers = _staleDrivers ?? new HashSet<string>();

            BuildDriverTabs();

            // Fills the tabs at once instead of leaving them empty until the first tick 1000 ms
            // later.
            새로고침();

            ti.Interval = 1000;
            ti.Tick += Ti_Tick;
            ti.Start();
        }
        /// <summary>
        /// Stops and unhooks the timer before disposal so no tick refreshes a disposed control;
        /// setting it to null makes a repeated Dispose skip this block.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (ti != null)
                {
                    ti.Stop();
                    ti.Tick -= Ti_Tick;
                    ti.Dispose();
                    ti = null;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        void Ti_Tick(object sender, EventArgs e)
        {
            새로고침();
        }

        /// <summary>
        /// Creates one page per driver with a header label on top and a read-only grid below, and
        /// registers the label and binding list under the driver letter.
        /// </summary>
        void BuildDriverTabs()
        {
            foreach (string drv in DRIVERS)
            {
                XtraTabPage page = new XtraTabPage();
                page.Text = "운전자 " + drv;

                LabelControl lbl = new LabelControl();
                lbl.Dock = DockStyle.Top;
                lbl.AutoSizeMode = LabelAutoSizeMode.None;
                lbl.Height = 36;
                lbl.Padding = new Padding(10, 8, 10, 8);
                lbl.Appearance.Font = new System.Drawing.Font("굴림", 10, System.Drawing.FontStyle.Bold);
                lbl.Text = "운전자 " + drv + ": 데이터 없음";
                headerDic[drv] = lbl;

                GridControl grid = new GridControl();
                grid.Dock = DockStyle.Fill;

                GridView gv = new GridView(grid);
                gv.OptionsBehavior.Editable = false;
                gv.OptionsView.ShowGroupPanel = false;
                gv.OptionsView.ShowFooter = true;
                gv.OptionsView.ColumnAutoWidth = true;
                gv.OptionsSelection.MultiSelect = false;
                gv.Appearance.HeaderPanel.Font = new System.Drawing.Font("굴림", 10, System.Drawing.FontStyle.Bold);
                gv.Appearance.Row.Font = new System.Drawing.Font("굴림", 10);

                // Field names must match DriverHaveRow property names; note that 보유수량 is captioned
                // "운전자 보유" while 클라보유 is captioned "보유수량".
                gv.Columns.Add(MakeCol("종목명", "종목명", null, 110));
                gv.Columns.Add(MakeCol("보유수량", "운전자 보유", "n0", 80, rightAlign: true));
                gv.Columns.Add(MakeCol("평균단가", "평균단가", "n0", 80, rightAlign: true));
                gv.Columns.Add(MakeCol("평가금액", "평가금액", "n0", 100, rightAlign: true, summary: true));
                gv.Columns.Add(MakeCol("평가손익", "평가손익", "n0", 90, rightAlign: true, summary: true));
                gv.Columns.Add(MakeCol("수익률", "수익률(%)", "n2", 70, rightAlign: true));
                gv.Columns.Add(MakeCol("목표수량", "목표수량", "n0", 70, rightAlign: true));
                gv.Columns.Add(MakeCol("클라보유", "보유수량", "n0", 70, rightAlign: true));
                gv.Columns.Add(MakeCol("편차", "편차", "n0", 70, rightAlign: true));

                // Amount, P/L and rate cells take their colour from the sign of 수익률, and a zero
                // rate keeps the default colour; a non-zero deviation is drawn orange and bold.
                gv.RowCellStyle += (s, ev) =>
                {
                    var r = gv.GetRow(ev.RowHandle) as DriverHaveRow;
                    if (r == null) return;
                    string col = ev.Column.FieldName;
                    if (col == "평가금액" || col == "평가손익" || col == "수익률")
                    {
                        if (r.수익률 > 0) ev.Appearance.ForeColor = DarkColors.Up;
                        else if (r.수익률 < 0) ev.Appearance.ForeColor = DarkColors.Down;
                    }
                    else if (col == "편차")
                    {
                        if (r.편차 != 0)
                        {
                            ev.Appearance.ForeColor = Color.DarkOrange;
                            ev.Appearance.Font = new Font(ev.Appearance.Font, FontStyle.Bold);
                        }
                    }
                };

                grid.MainView = gv;
                grid.ViewCollection.Add(gv);
                gridDic[drv] = grid;
                viewDic[drv] = gv;

                var bindList = new BindingList<DriverHaveRow>();
                rowsDic[drv] = bindList;
                grid.DataSource = bindList;

                // The label is added after the grid so it docks to the top first and the Fill grid
                // takes the remaining space.
                page.Controls.Add(grid);
                page.Controls.Add(lbl);
                tab.TabPages.Add(page);
            }
        }

        /// <summary>
        /// A null format leaves the column unformatted (used for names); summary columns show their
        /// sum in the footer, which the view enables.
        /// </summary>
        GridColumn MakeCol(string fieldName, string caption, string format, int width, bool rightAlign = false, bool summary = false)
        {
            var c = new GridColumn();
            c.FieldName = fieldName;
            c.Caption = caption;
            c.Visible = true;
            c.Width = width;
            if (format != null)
            {
                c.DisplayFormat.FormatType = FormatType.Numeric;
                c.DisplayFormat.FormatString = format;
            }
            if (rightAlign)
            {
                c.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                c.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            }
            if (summary)
            {
                c.SummaryItem.SummaryType = SummaryItemType.Sum;
                c.SummaryItem.DisplayFormat = "합계 {0:n0}";
            }
            return c;
        }

        /// <summary>
        /// Validates the driver and its multiplier, builds the plan from two passes, lets the user
        /// pick rows, then sends one order per picked row.
        /// </summary>
        void BtnFix_Click(object sender, EventArgs e)
        {
            // Is -1 when no page is selected, which the range check rejects.
            int idx = tab.SelectedTabPageIndex;
            if (idx < 0 || idx >= DRIVERS.Length)
            {
                XtraMessageBox.Show("운전자 탭을 선택하세요.", "수동 보정");
                return;
            }
            string driver = DRIVERS[idx];
            int di = driver[0] - 'A';
            if (di < 0 || di >= 7)
            {
                XtraMessageBox.Show("운전자 " + driver + " 인식 실패.", "수동 보정");
                return;
            }
            // A zero multiplier would make every target 0, so the whole correction is refused
            // instead.
            double mul = Choojong.추종배율[di];
            if (mul <= 0)
            {
                XtraMessageBox.Show("운전자 " + driver + " 의 추종배율이 0. 보정할 게 없음.", "수동 보정");
                return;
            }

            bool buyAllowed = Choojong.추종매수가능[di];
            bool sellAllowed = Choojong.추종매도가능[di];

            // Without this stop, an empty snapshot would let the second pass plan a sell of every
            // stock still carrying this driver's quantity.
            var have = MyGlobal.운전자보유가져오기(driver);
            if (have == null || have.항목들 == null || have.항목들.Count == 0)
            {
                XtraMessageBox.Show("운전자 " + driver + " 보유 데이터가 비어있습니다.\n" +
                    "보정 발동 안 함.\n\n" +
                    "(서버에서 아직 운전자 보유를 받지 못한 상태일 수 있음)",
                    "수동 보정");
                return;
            }

            // 운전자 보유 + 합계보유 매칭 → 편차 계산 → 사전 분석
            var jmDic = MyGlobal.GetJmDic();
            BindingList<보정계획Row> 계획 = new BindingList<보정계획Row>();
            bool nxtMode = CYRETOR.ClassLS.현재거래소확인() == "NXT";
            foreach (var 항목 in have.항목들)
            {
                string shcode = 항목.종목코드;
                long 합계보유 = 0;
                long 운전자합계보유 = 0;
                long 현재가 = 0;
                bool nxt불가 = false;
                // If the code is unknown, both totals stay 0, the name falls back to the code and
                // the price to 0, so only a buy row can result.
                if (jmDic.TryGetValue(항목.종목코드, out JM jm))
                {
                    shcode = jm.종목명;
                    현재가 = jm.현재가;
                    nxt불가 = nxtMode && !jm.isNxt;           // NXT 모드에서 NXT 미지원 종목
                    var t = jm.copy.운전자합(driver);
                    합계보유 += t.합계보유수량;
                    운전자합계보유 += t.운전자합계보유수량;
                }
                // The cast truncates: 10 shares × 0.5 gives 5, and 1 share × 0.3 gives 0, which
                // the next line raises to 1 so a held stock is never targeted at zero.
                long 목표보유 = (long)(항목.보유수량 * mul);
                if (목표보유 == 0 && 항목.보유수량 > 0 && mul > 0) 목표보유 = 1;
                // Example: a client total of 8 against a target of 5 gives 3, a sell candidate; a
                // total of 2 against 5 gives -3, a buy of 3.
                long 편차 = 합계보유 - 목표보유;
                if (편차 == 0) continue;                     // 편차 0 = 보정 불필요
                long 평단 = 항목.평균가격;
                double 평단대비율 = (평단 > 0) ? ((double)현재가 - 평단) * 100.0 / 평단 : 0.0;
                // Truncates toward zero at two decimals: 12.349 becomes 12.34 and -12.349 becomes
                // -12.34.
                평단대비율 = Math.Truncate(평단대비율 * 100) / 100;   // 둘째자리 절사
                if (편차 < 0)
                {
                    if (!buyAllowed) continue;               // 매수 추종 OFF — 음수 계획 제외
                    int 매수수량 = (int)Math.Abs(편차);
                    if (매수수량 <= 0) continue;
                    계획.Add(new 보정계획Row
                    {
                        driver = driver, shcode = 항목.종목코드, 종목명 = shcode,
                        편차 = 편차, 매도수구분 = 2, 수량 = 매수수량,
                        운전자평단 = 평단, 현재가 = 현재가, 평단대비율 = 평단대비율,
                        총금액 = (long)매수수량 * 현재가, nxt불가 = nxt불가
                    });
                }
                else
                {
                    if (!sellAllowed) continue;              // 매도 추종 OFF — 양수 계획 제외
                    // 운전자 보유분 이내로만 매도
                    long 매도수량long = Math.Min(편차, 운전자합계보유);
                    if (매도수량long <= 0) continue;
                    int 매도수량 = (int)매도수량long;
                    계획.Add(new 보정계획Row
                    {
                        driver = driver, shcode = 항목.종목코드, 종목명 = shcode,
                        편차 = 편차, 매도수구분 = 1, 수량 = 매도수량,
                        운전자평단 = 평단, 현재가 = 현재가, 평단대비율 = 평단대비율,
                        총금액 = (long)매도수량 * 현재가, nxt불가 = nxt불가
                    });
                }
            }

            // 운전자 보유 리스트엔 없지만 합계에 이 운전자 수량이 남아 있는 종목 — 매도 계획에 추가 (중복 제외)
            if (sellAllowed)
            {
                // Codes in the snapshot, already handled by the first pass, are skipped here.
                var have보유set = new HashSet<string>();
                foreach (var 항목 in have.항목들) have보유set.Add(항목.종목코드);
                var 추가본 = new HashSet<string>();
                // Scans the first CntHave client holdings for stocks where this driver still has
                // quantity but which the driver no longer lists.
                for (int i = 0; i < OBVORO.CntHave; i++)
                {
                    CYRETOR.HAVE h = OBVORO.ArrayHave[i];
                    if (h == null || h.jm == null) continue;
                    if (!h.copy.Contains운전자(driver)) continue;                       // 이 운전자에 수량 없으면 대상 아님
                    if (have보유set.Contains(h.jm.종목코드)) continue;                 // 보유 리스트에 있으면 위 루프에서 처리됨 — 중복 방지
                    // A code held in several entries is planned only once.
                    if (!추가본.Add(h.jm.종목코드)) continue;
                    var t = h.jm.copy.운전자합(driver);
                    long 합계수량 = t.합계보유수량, 운전자수량 = t.운전자합계보유수량;
                    if (합계수량 <= 0) continue;
                    // Sells the driver's whole share, limited by the total; average price and
                    // ratio are 0 because the snapshot has no price for it.
                    long 매도수량long = Math.Min(합계수량, 운전자수량);
                    if (매도수량long <= 0) continue;
                    long 현재가 = h.jm.현재가;
                    bool nxt불가 = nxtMode && !h.jm.isNxt;
                    계획.Add(new 보정계획Row
                    {
                        driver = driver, shcode = h.jm.종목코드, 종목명 = h.jm.종목명,
                        편차 = 합계수량, 매도수구분 = 1, 수량 = (int)매도수량long,
                        운전자평단 = 0, 현재가 = 현재가, 평단대비율 = 0,
                        총금액 = 매도수량long * 현재가, nxt불가 = nxt불가,
                        운전자청산 = true
                    });
                }
            }

            // Adds the first matching on/off explanation to the message; with both sides on, the
            // message has no suffix.
            if (계획.Count == 0)
            {
                string reason2 = (!buyAllowed && !sellAllowed) ? " (매수/매도 둘 다 OFF)"
                    : (!buyAllowed) ? " (매수 OFF — 매수 보정 안 됨)"
                    : (!sellAllowed) ? " (매도 OFF — 매도 보정 안 됨)"
                    : "";
                XtraMessageBox.Show("운전자 " + driver + " 보정할 종목 없음." + reason2, "수동 보정");
                return;
            }

            // Null means the dialog was cancelled; an empty list means OK with nothing checked.
            var 선택목록 = ShowFixPreviewDialog(driver, 계획);
            if (선택목록 == null) return;   // 취소
            if (선택목록.Count == 0)
            {
                XtraMessageBox.Show("선택된 항목이 없습니다.", "수동 보정");
                return;
            }

            int 성공 = 0, 실패 = 0;
            // 사전 분석된 값 그대로 발동
            // [매도] -> 추종매도  (driver, shcode, 수량)
            // [매수] -> 추종매수  (driver, shcode, 수량)
            foreach (var 계획항목 in 선택목록)
            {
                // Each order has its own try, so one failure is counted and logged while the
                // remaining rows are still sent.
                try
                {
                    if (계획항목.매도수구분 == 2)
                    {
                        Choojong.추종매수(계획항목.driver, 계획항목.shcode, 계획항목.수량, true);
                    }
                    else
                    {
                        Choojong.추종매도(계획항목.driver, 계획항목.shcode, 계획항목.수량, true, false);
                    }
                    성공++;
                }
                catch (Exception ex)
                {
                    실패++;
                    MyGlobal.RunEventTrProcess("수동보정 실패 " + 계획항목.driver + " " + 계획항목.종목명 + ": " + ex.Message);
                }
            }
            // The totals go both to the log and to the user.
            MyGlobal.RunEventTrProcess(string.Format("수동보정 완료 [{0}]: 발동 {1}건 / 실패 {2}건", driver, 성공, 실패));
            XtraMessageBox.Show(string.Format("운전자 {0} 수동보정 발동 완료\n\n발동 : {1} 건\n실패 : {2} 건", driver, 성공, 실패),
                "완료");
        }

        /// <summary>수동 보정 미리보기 대화상자. 취소 시 null.</summary>
        List<보정계획Row> ShowFixPreviewDialog(string driver, BindingList<보정계획Row> 계획)
        {
            // The using block disposes the dialog only after its selection has been read.
            using (FrmFixPreview dlg = new FrmFixPreview(driver, 계획))
            {
                DialogResult r = ModuleWindow.ShowDialog(this, dlg);
                if (r != DialogResult.OK) return null;
                // A null selection after OK is treated as empty, which the caller reports as
                // nothing selected.
                return dlg.선택된 ?? new List<보정계획Row>();
            }
        }

        /// <summary>
        /// Rebuilds each driver's rows and header from the current snapshot and client totals; the
        /// timer calls it every second.
        /// </summary>
        public void 새로고침()
        {
            var jmDic = MyGlobal.GetJmDic();

            foreach (string drv in DRIVERS)
            {
                var have = MyGlobal.운전자보유가져오기(drv);
                var bindList = rowsDic[drv];

                // With no snapshot, the tab is emptied and the header shows that there is no data.
                if (have == null)
                {
                    if (bindList.Count > 0) bindList.Clear();
                    headerDic[drv].Text = "운전자 " + drv + ": 데이터 없음";
                    continue;
                }

                // An index outside 0..6 gives a multiplier of 0, so every target becomes 0 and the
                // deviation equals the client total.
                int di = drv.Length > 0 ? drv[0] - 'A' : -1;
                double mul = (di >= 0 && di < 7) ? Choojong.추종배율[di] : 0;
                // Used only for the ON/OFF text in the header.
                bool buyOn = (di >= 0 && di < 7) && Choojong.추종매수가능[di];

                int 종목수 = 0;
                // Cleared and refilled on every call, so grid rows always mirror the latest
                // snapshot order.
                bindList.Clear();
                foreach (var 항목 in have.항목들)
                {
                    string shcode = 항목.종목코드;
                    long 현재가 = 0;
                    long 합계보유 = 0;

                    JM jm;
                    if (jmDic.TryGetValue(항목.종목코드, out jm))
                    {
                        shcode = jm.종목명;
                        현재가 = jm.현재가;
                        // Only the client total is needed here; the driver's own share matters
                        // only when sizing sells in BtnFix_Click.
                        합계보유 += jm.copy.운전자합(drv).합계보유수량;
                    }

                    // The price is 0 for unknown codes, making value and P/L 0 or negative, while
                    // the rate is 0 only when the average price is not positive.
                    long 평가금액 = 현재가 * 항목.보유수량;
                    long 평가손익 = (현재가 - 항목.평균가격) * 항목.보유수량;
                    double 수익률 = (항목.평균가격 > 0) ? ((double)현재가 - 항목.평균가격) * 100.0 / 항목.평균가격 : 0;
                    수익률 = Math.Truncate(수익률 * 100) / 100;   // 둘째자리 절사

                    long 목표수량 = (long)(항목.보유수량 * mul);
                    if (목표수량 == 0 && 항목.보유수량 > 0 && mul > 0) 목표수량 = 1;   // 작은 보유 × 작은 배율에서 0 으로 내려가는 경계 케이스
                    long 클라보유 = 합계보유;
                    long 편차 = 클라보유 - 목표수량;

                    // Counts the rows with a non-zero deviation for the header's 편차종목 figure.
                    if (편차 != 0) 종목수++;
                    bindList.Add(new DriverHaveRow(
                        shcode, 항목.보유수량, 항목.평균가격, 평가금액, 평가손익, 수익률,
                        목표수량, 클라보유, 편차));
                }

                string 모드 = buyOn ? "ON" : "OFF";
                bool stale = staleDrivers != null && staleDrivers.Contains(drv);
                string 모 = stale ? "   ⚠ 옛 데이터" : "";
                // The multiplier prints with at most two decimals (1.5 as "1.5", 2 as "2"); 시각
                // prints as hours:minutes:seconds.
                headerDic[drv].Text = string.Format(
                    "운전자 {0}   |   배율 {1:0.##} ({2})   |   받은시각 {3:HH:mm:ss}   |   종목수 {4:N0}   |   편차종목 {5}{6}",
                    drv, mul, 모드, have.시각, have.항목들.Count, 종목수, 모);
                // Reset to black when not stale, so a previous warning colour does not persist.
                headerDic[drv].Appearance.ForeColor = stale ? Color.OrangeRed : Color.Black;
            }
        }

    }
}
