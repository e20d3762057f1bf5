/*
 * Shows a borderless, non-modal popup that charts per-minute foreign, institutional and combined
 * flow for one stock, with an optional price line. It fetches the data through GlobalSocket and
 * re-requests it once a minute. ShowFor closes any open instance, places the new one beside the
 * cursor, shows it, then calls ApplyStock, which resets state, sends the first request and
 * restarts the timer. Replies arrive through the 파워맵차트수신 event, are filtered by stock code and
 * moved to the UI thread, where they replace _rows and trigger a repaint. PaintCore draws the time
 * axis, then the flow lines and the price line with their axes, then a hover marker picked from
 * the mouse X.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking;

/// <summary>
/// 파워맵 수급 차트 팝업(비모달, ESC/포커스 이탈 시 닫힘).
/// 한 화면에서 외인·기관·합산·주가를 겹쳐 봄.
/// - 좌축 = 누적 거래대금: 억원(0 기준선 점선), 우축(점선) = 주가 등락률 %(기준가 기준).
/// - 호버: 마우스 X에 가장 가까운 분 행을 강조, 라벨 "종목명  시:분 기준"
/// </summary>
public class FrmPowerMapChart : XtraForm
{
    // 차트 겹침 보기 — 외인·기관·합산·주가 4체크로 조합해 한 화면에 겹쳐봄(정적 필드라 다음 창에도 유지).
    private static bool _보기외인 = true;
    private static bool _보기기관 = true;
    private static bool _보기합산 = true;
    private static bool _보기주가 = true;

    /// <summary>
    /// Stock currently charted; replies whose code differs from its 종목코드 are dropped, both on the
    /// socket thread and again on the UI thread.
    /// </summary>
    private JM _jm;
    private List<GlobalSocket.PmChartRow> _rows;      // null = 수신 전, Count=0 = 수신했으나 분별 행 없음
    private DateTime _수신시각 = DateTime.MinValue;   // 마지막 수신 시각
    private int _hoverMinute = -1;                     // 마우스 X를 시간축 분으로 역산한 값(9시이후 분, 0~390) — 가장 가까운 점(±5분)을 강조
    private const int DAY_MIN = 390;      // 09:00~15:30 = 영업 390분
    private const int M_LEFT = 58;        // plot 좌측 여백(억 라벨 5자리 대비)
    private const int M_TOP = 44;         // plot 상단 여백(좌상단 2줄 라벨: 종목명/값·시각)
    private const int M_BOTTOM = 22;      // 하단 여백(축 라벨)

    private PictureBox picChart;
    private Panel panelTop;
    private CheckBox chk외인;
    private CheckBox chk기관;
    private CheckBox chk합산;
    private CheckBox chk주가;
    private Timer timerRefresh;
    private System.ComponentModel.IContainer components = null;

    public FrmPowerMapChart()
    {
        InitializeComponent();
        RankingValue.ApplyRankFont(this, true);
        chk외인.Checked = _보기외인;
        chk기관.Checked = _보기기관;
        chk합산.Checked = _보기합산;
        chk주가.Checked = _보기주가;
        GlobalSocket.파워맵차트수신 += OnChartReceived;       // self-unsubscribe on Form Closed
    }

    /// <summary>
    /// 팝업 띄우기 — 이미 열린 차트 창이 있으면 닫고 새로 띄움. Show(비모달), 마우스 우측 배치(화면 밖이면 안쪽으로).
    /// </summary>
    public static void ShowFor(Form parentModule, JM jm)
    {
        if (jm == null) return;
        // Closing a form removes it from Application.OpenForms, so the loop breaks right after the
        // first close rather than keep enumerating a changed collection.
        foreach (Form f in Application.OpenForms)
        {
            if (f.GetType() == typeof(FrmPowerMapChart)) { f.Close(); break; }
        }
        FrmPowerMapChart f2 = new FrmPowerMapChart();
        Point cur = Cursor.Position;
        Rectangle wa = Screen.FromPoint(cur).WorkingArea;
        // Example: cursor (1800, 500), form width 440, work area right edge 1920: x = 1814
        // overflows (2254 > 1920), so x becomes 1800 - 440 - 14 = 1346, on the cursor's left side.
        int x = cur.X + 14, y = cur.Y - 24;
        if (x + f2.Width > wa.Right) x = cur.X - f2.Width - 14;
        if (y + f2.Height > wa.Bottom) y = wa.Bottom - f2.Height - 4;
        if (x < wa.Left) x = wa.Left + 4;
        if (y < wa.Top) y = wa.Top + 4;
        f2.Location = new Point(x, y);
        Form owner = parentModule?.TopLevelControl as Form;   // 소유자 지정 후 Show()
        if (owner != null && !owner.IsDisposed) f2.Show(owner); else f2.Show();
        // Called after Show, so the window handle exists by the time a reply arrives;
        // OnChartReceived ignores replies while no handle is created.
        f2.ApplyStock(jm);
    }

    public void ApplyStock(JM jm)
    {
        if (jm == null) return;
        _jm = jm;
        // Null rows make the paint show the "request in progress" message until the first reply.
        _rows = null;
        _수신시각 = DateTime.MinValue;
        _hoverMinute = -1;
        Text = $"파워맵 수급 — {jm.종목명}";
        picChart.Invalidate();
        요청보내기();
        // Stop then Start restarts the 60000 ms interval, so the next automatic request comes a
        // full minute after this one.
        timerRefresh.Stop();
        timerRefresh.Start();
    }

    private void 요청보내기()
    {
        JM jm = _jm;
        if (jm != null) GlobalSocket.파워맵차트요청보내기(jm.종목코드);
    }

    /// <summary>
    /// Fires every 60000 ms (set in InitializeComponent) while the form is open.
    /// </summary>
    private void timerRefresh_Tick(object sender, EventArgs e) => 요청보내기();

    private void chk보기_CheckedChanged(object sender, EventArgs e)
    {
        // Copies all four boxes into the static fields, so the next chart window opens with the
        // same selection.
        _보기외인 = chk외인.Checked;
        _보기기관 = chk기관.Checked;
        _보기합산 = chk합산.Checked;
        _보기주가 = chk주가.Checked;
        picChart.Invalidate();
    }

    // 포커스를 잃으면 닫힘(비모달 팝업) / ESC 키로도 닫힘
    private void FrmPowerMapChart_Deactivate(object sender, EventArgs e) => Close();
    private void FrmPowerMapChart_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape) Close();
    }
    private void FrmPowerMapChart_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Stops the timer and detaches from the GlobalSocket event so a closed form no longer
        // receives chart replies.
        timerRefresh.Stop();
        GlobalSocket.파워맵차트수신 -= OnChartReceived;
    }

    /// <summary>차트 회신 — 소켓 수신 스레드. 현재 종목만 UI 스레드에서 갱신.</summary>
    private void OnChartReceived(string code, List<GlobalSocket.PmChartRow> rows)
    {
        // Runs on the socket thread, so only cheap checks happen here before posting to the UI
        // thread.
        if (IsDisposed || !IsHandleCreated) return;
        JM jm = _jm;
        if (jm == null || code != jm.종목코드) return;
        // The checks are repeated inside the posted action because ApplyStock or Close may run
        // between posting and execution. A null list becomes an empty one so the chart shows "no
        // data" rather than "requesting". A BeginInvoke failure is swallowed.
        try { BeginInvoke(new Action(() => { if (IsDisposed) return; if (_jm == null || code != _jm.종목코드) return; _rows = rows ?? new List<GlobalSocket.PmChartRow>(); _수신시각 = DateTime.Now; picChart.Invalidate(); })); } catch { }
    }

    // 차트 호버: 마우스 X → 시간축 분(호버 강조)
    private void picChart_MouseMove(object sender, MouseEventArgs e)
    {
        Rectangle rc = PlotArea();
        int minute = -1;
        // Maps X linearly onto 0..390 minutes. Example: plot Left 58, Width 332, mouse X 224: 166
        // / 332 * 390 = 195, which is 12:15. Outside the plot the value stays -1.
        if (rc.Width > 0 && e.X >= rc.Left && e.X <= rc.Right) minute = (int)Math.Round((e.X - rc.Left) / (double)rc.Width * DAY_MIN);
        // Repaints only when the hovered minute actually changes.
        if (minute == _hoverMinute) return;
        _hoverMinute = minute;
        picChart.Invalidate();
    }

    private void picChart_MouseLeave(object sender, EventArgs e)
    {
        if (_hoverMinute == -1) return;
        _hoverMinute = -1;
        picChart.Invalidate();
    }

    private void picChart_Resize(object sender, EventArgs e) => picChart.Invalidate();

    // ----- 그리기 -----

    private static readonly Color C배경 = Color.FromArgb(20, 20, 22);
    private static readonly Color C격자 = Color.FromArgb(42, 42, 46);
    private static readonly Color C축글씨 = Color.FromArgb(160, 160, 168);
    private static readonly Color C제로 = Color.FromArgb(96, 96, 102);
    private static readonly Color C외인 = Color.FromArgb(255, 80, 80);
    private static readonly Color C기관 = Color.FromArgb(90, 150, 255);
    private static readonly Color C합산 = Color.FromArgb(255, 170, 60);
    private static readonly Color C주가 = Color.FromArgb(185, 185, 190);

    /// <summary>보기 체크박스 4개 열 시작 x(패널 좌표). 라벨 열을 체크박스 열에 맞춤.</summary>
    private int[] Cols() => new[] { chk외인.Left, chk기관.Left, chk합산.Left, chk주가.Left };

    // 우측 여백 = '주가' 보기 켜짐일 때만 % 축에 필요
    private int MRight() => _보기주가 ? 48 : 10;

    /// <summary>
    /// Width and height are clamped to at least 1 because the minute and value mappings divide by
    /// them.
    /// </summary>
    private Rectangle PlotArea() => new Rectangle(M_LEFT, M_TOP,
        Math.Max(1, picChart.Width - M_LEFT - MRight()),
        Math.Max(1, picChart.Height - M_TOP - M_BOTTOM));

    private void picChart_Paint(object sender, PaintEventArgs e)
    {
        try { PaintCore(e); } catch { }
    }

    private void PaintCore(System.Windows.Forms.PaintEventArgs e)
    {
        Graphics g = e.Graphics;
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.Clear(C배경);
        Rectangle plot = PlotArea();
        Font font = RankingValue.RankFont;
        using (Brush 축브러시 = new SolidBrush(C축글씨))
        {
            List<GlobalSocket.PmChartRow> rows = _rows;
            GlobalSocket.PmChartRow 표시행 = null;               // hover: 그 시점 행(없음 → 맨 끝 행)
            // With a hover minute, the row within 5 minutes of it is used; otherwise, or when none
            // is that close, the last row is used.
            if (rows != null && rows.Count > 0) 표시행 = _hoverMinute >= 0 ? (근접행(rows, _hoverMinute) ?? rows[rows.Count - 1]) : rows[rows.Count - 1];
            // Null rows mean no reply yet; an empty list means a reply with no minute rows. Each
            // case shows its own centred message.
            if (rows == null || rows.Count == 0)
            {
                using (Brush b = new SolidBrush(Color.FromArgb(225, 225, 230))) g.DrawString(_jm != null ? _jm.종목명 : "", font, b, Cols()[0], 3f);
                그리기_시간축(g, plot, font, 축브러시);           // 시간축은 데이터가 없을 때도 그림
                string msg = rows == null ? "서버 요청 중…" : "데이터 없음 — 장전/파워맵 미수집";
                SizeF ms = g.MeasureString(msg, font);
                g.DrawString(msg, font, 축브러시, plot.Left + (plot.Width - ms.Width) / 2f, plot.Top + (plot.Height - ms.Height) / 2f);   // 플롯 중앙
                return;
            }
            그리기_시간축(g, plot, font, 축브러시);               // 격자·라벨은 라인보다 아래
            그리기_수급차트겹침(g, font, 축브러시, plot, rows, 표시행);   // 외인·기관·합산·주가(위쪽 체크 4개)
            if (_hoverMinute >= 0)                                // 호버 행 수직선(회색 가는 선) — 라인 위에
            {
                GlobalSocket.PmChartRow hr = 근접행(rows, _hoverMinute);
                if (hr != null)
                {
                    // The marker is drawn at the matched row's minute, not at the mouse X, so it
                    // snaps onto a data point.
                    float vx = plot.Left + (float)(hr.분 / (double)DAY_MIN * plot.Width);
                    using (Pen p = new Pen(Color.FromArgb(120, 200, 200, 210))) g.DrawLine(p, vx, plot.Top, vx, plot.Bottom);
                }
            }
        }
    }

    /// <summary>수급 겹쳐보기 — 외인(빨강)·기관(파랑)·합산(주황) + 주가 등락률(회색 점선, 우측축 %).
    /// 수치 라벨은 넘겨준 행(표시행) 기준, 표시행이 null이면 맨 끝 행.</summary>
    private void 그리기_수급차트겹침(Graphics g, Font font, Brush 축브러시,
        Rectangle rc, List<GlobalSocket.PmChartRow> rows, GlobalSocket.PmChartRow 표시행)
    {
        bool f외인 = _보기외인, f기관 = _보기기관, f합산 = _보기합산;
        // Y범위 = 켜진 수급값(억)만으로 계산 — '주가' % 축은 별도 우측축
        double 최소 = 0, 최대 = 0;
        foreach (GlobalSocket.PmChartRow r in rows)
        {
            // Values arrive in millions of won; dividing by 100 gives 억 (hundred millions).
            if (f외인) { double v = r.외인백만 / 100.0; if (v < 최소) 최소 = v; if (v > 최대) 최대 = v; }
            if (f기관) { double v = r.기관백만 / 100.0; if (v < 최소) 최소 = v; if (v > 최대) 최대 = v; }
            if (f합산) { double v = ((long)r.외인백만 + r.기관백만) / 100.0; if (v < 최소) 최소 = v; if (v > 최대) 최대 = v; }
        }
        // Example: every value between 0 and 0.4: the span is under 1, so the range becomes
        // -1..1.4, and 8% padding (0.192) gives -1.192..1.592.
        if (최대 - 최소 < 1) { 최대 += 1; 최소 -= 1; }
        double 여백 = (최대 - 최소) * 0.08;
        최대 += 여백; 최소 -= 여백;
        // Maps 최소 to the plot bottom and 최대 to the top.
        Func<double, float> yOf = v => rc.Bottom - (float)((v - 최소) / (최대 - 최소) * rc.Height);
        Func<int, float> xOf = m => rc.Left + (float)(m / (double)DAY_MIN * rc.Width);

        using (Pen 격자 = new Pen(C격자))
        using (Pen 제로 = new Pen(C제로) { DashStyle = DashStyle.Dash })
        {
            g.DrawRectangle(격자, rc);
            double 눈금 = 눈금간격((최대 - 최소) / 5.0);
            // Starts at the first tick multiple at or above 최소; the zero line is chosen with a
            // small tolerance so accumulated floating error still hits it.
            for (double v = Math.Ceiling(최소 / 눈금) * 눈금; v <= 최대; v += 눈금)
            {
                float y = yOf(v);
                g.DrawLine(Math.Abs(v) < 눈금 * 1e-3 ? 제로 : 격자, rc.Left, y, rc.Right, y);
                // Uses one decimal only when ticks are smaller than 1억.
                string s = v.ToString(눈금 < 1 ? "0.0" : "#,0");
                SizeF sz = g.MeasureString(s, font);
                g.DrawString(s, font, 축브러시, rc.Left - sz.Width - 3, y - sz.Height / 2f);
            }
        }
        long 기준가 = 0;
        // The price line is drawn first and 외인 last, so flow lines sit on top of it, with 외인
        // topmost.
        if (_보기주가) 기준가 = 그리기_주가라인(g, font, 축브러시, rows, rc, xOf, yOf);
        if (f합산) 그리기_라인(g, rows, r => (long)r.외인백만 + r.기관백만, xOf, yOf, C합산);
        if (f기관) 그리기_라인(g, rows, r => r.기관백만, xOf, yOf, C기관);
        if (f외인) 그리기_라인(g, rows, r => r.외인백만, xOf, yOf, C외인);
        // 체크박스 열에 맞춰 표시행 수치. 주가 미수집(0)이면 숨김
        int[] cols = Cols();
        GlobalSocket.PmChartRow 표시 = 표시행 ?? rows[rows.Count - 1];
        if (f외인) using (Brush b = new SolidBrush(C외인)) g.DrawString(억표기(표시.외인백만), font, b, cols[0], 3);
        if (f기관) using (Brush b = new SolidBrush(C기관)) g.DrawString(억표기(표시.기관백만), font, b, cols[1], 3);
        if (f합산) using (Brush b = new SolidBrush(C합산)) g.DrawString(억표기(표시.외인백만 + 표시.기관백만), font, b, cols[2], 3);
        if (_보기주가 && 표시.주가 > 0) using (Brush b = new SolidBrush(C주가)) g.DrawString($"{표시.주가:#,0}", font, b, cols[3], 3);
        string kind = $"{(_jm != null ? _jm.종목명 : "")}  {분시각(표시.분)} 기준";     // 표시행 시각으로
        // Example: 기준가 10,000 and price 10,250 give " · 등락률 +2.50%".
        if (_보기주가 && 기준가 > 0 && 표시.주가 > 0) kind += $" · 등락률 {((double)표시.주가 / 기준가 - 1) * 100:+0.00;-0.00;0.00}%";
        using (Brush b = new SolidBrush(Color.FromArgb(225, 225, 230))) g.DrawString(kind, font, b, cols[0], 3 + font.Height + 2);
    }

    /// <summary>주가 등락률(%) 회색 점선 — 우측축(plot.Right+3), 자체 정규화. 반환 = 기준가(종목 기준가, 없으면 첫 틱, 0이면 없음)</summary>
    private long 그리기_주가라인(Graphics g, Font font, Brush 축브러시, List<GlobalSocket.PmChartRow> rows,
        Rectangle rc, Func<int, float> X, Func<double, float> Y)
    {
        long 기준가 = _jm != null ? _jm.기준가 : 0;
        // Without a stock base price, the first positive price in the rows becomes the base; rows
        // with price 0 are treated as not collected.
        if (기준가 <= 0) foreach (GlobalSocket.PmChartRow r in rows) if (r.주가 > 0) { 기준가 = r.주가; break; }
        if (기준가 <= 0) return 0;
        // Largest rise and largest fall from the base, in won; both stay 0 or above.
        long 상한 = 0, 하한 = 0;
        foreach (GlobalSocket.PmChartRow r in rows)
        {
            if (r.주가 <= 0) continue;
            long d = r.주가 - 기준가;
            if (d > 상한) 상한 = d;
            if (-d > 하한) 하한 = -d;
        }
        // The 0% level is placed at the same height as the 0억 line so the two baselines coincide.
        float 기준y = Y(0);   // 주가 기준(0%) = 수급 0억 기준선과 같은 높이
        float 상여백 = Math.Max(1f, 기준y - rc.Top - 4), 하여백 = Math.Max(1f, rc.Bottom - 기준y - 4);
        // Pixels per won is the smaller of the up and down scales, so both extremes fit 4 px
        // inside the plot. Example: 100 px / 500 won = 0.2 and 150 px / 300 won = 0.5 give 0.2. A
        // flat price leaves 0, so the line sits on the baseline and no % ticks are drawn.
        double ppp = double.MaxValue;
        if (상한 > 0) ppp = Math.Min(ppp, (double)상여백 / 상한);
        if (하한 > 0) ppp = Math.Min(ppp, (double)하여백 / 하한);
        if (ppp == double.MaxValue) ppp = 0;
        using (Pen 주가선 = new Pen(C주가, 1.6f) { DashStyle = DashStyle.Dash, LineJoin = LineJoin.Round })
        {
            List<PointF> pts = new List<PointF>(rows.Count);
            foreach (GlobalSocket.PmChartRow r in rows)
            {
                if (r.주가 <= 0) continue;
                pts.Add(new PointF(X(r.분), 기준y - (float)((r.주가 - 기준가) * ppp)));
            }
            if (pts.Count >= 2) g.DrawLines(주가선, pts.ToArray());
        }
        if (ppp > 0)   // 우측 % 눈금
        {
            // Converts the pixel room above and below back to percent. With the example above and
            // base 10,000: 500 won = 5% up and 750 won = 7.5% down; the step from 12.5 / 4 is 5,
            // giving labels -5%, 0% and +5%.
            double pctTop = 상여백 / ppp / 기준가 * 100, pctBot = 하여백 / ppp / 기준가 * 100;
            double 눈금 = 눈금간격((pctTop + pctBot) / 4.0);
            using (Brush 우축 = new SolidBrush(C주가))
                for (double p = -Math.Floor(pctBot / 눈금) * 눈금; p <= pctTop + 눈금 * 1e-3; p += 눈금)
                {
                    float y = 기준y - (float)(기준가 * p / 100 * ppp);
                    // Skips labels that would fall outside the plot's vertical range.
                    if (y < rc.Top - 1 || y > rc.Bottom + 1) continue;
                    string s = p.ToString("+0.#;-0.#;0") + "%";
                    g.DrawString(s, font, Math.Abs(p) < 눈금 * 1e-3 ? 축브러시 : 우축, rc.Right + 3, y - font.Height / 2f);
                }
        }
        return 기준가;
    }

    /// <summary>
    /// Plots one series in 억 using the shared minute and value mappings; a single row becomes a
    /// small circle because DrawLines needs at least two points.
    /// </summary>
    private static void 그리기_라인(Graphics g, List<GlobalSocket.PmChartRow> rows, Func<GlobalSocket.PmChartRow, long> 값백만,
        Func<int, float> X, Func<double, float> Y, Color color)
    {
        using (Pen p = new Pen(color, 2f) { LineJoin = LineJoin.Round })
        {
            List<PointF> pts = new List<PointF>(rows.Count);
            foreach (GlobalSocket.PmChartRow r in rows) pts.Add(new PointF(X(r.분), Y(값백만(r) / 100.0)));
            if (pts.Count >= 2) g.DrawLines(p, pts.ToArray());
            else if (pts.Count == 1) g.DrawEllipse(p, pts[0].X - 1.5f, pts[0].Y - 1.5f, 3f, 3f);
        }
    }

    private void 그리기_시간축(Graphics g, Rectangle plot, Font font, Brush 축브러시)
    {
        using (Pen 격자 = new Pen(C격자))
        {
            // Steps hourly from 09:00; grid lines are drawn only inside the plot, not on its frame
            // edges.
            for (int m = 0; m <= DAY_MIN; m += 60)
            {
                float x = plot.Left + (float)(m / (double)DAY_MIN * plot.Width);
                if (m > 0 && m < DAY_MIN) g.DrawLine(격자, x, plot.Top, x, plot.Bottom);
                string s = m == DAY_MIN ? "15:30" : $"{9 + m / 60:00}";
                SizeF sz = g.MeasureString(s, font);
                // Centres each label on its line, but keeps it from running more than 10 px past
                // the plot's right edge.
                g.DrawString(s, font, 축브러시, Math.Min(x - sz.Width / 2f, plot.Right - sz.Width + 10f), plot.Bottom + 3);
            }
        }
    }

    /// <summary>
    /// Linear scan for the row nearest the minute; on ties the earlier row is kept. Returns null
    /// for an empty list or when the nearest row is more than 5 minutes away.
    /// </summary>
    private static GlobalSocket.PmChartRow 근접행(List<GlobalSocket.PmChartRow> rows, int minute)
    {
        GlobalSocket.PmChartRow best = null;
        int bestDiff = int.MaxValue;
        foreach (GlobalSocket.PmChartRow r in rows)
        {
            int d = Math.Abs(r.분 - minute);
            if (d < bestDiff) { bestDiff = d; best = r; }
        }
        return bestDiff <= 5 ? best : null;
    }

    /// <summary>
    /// Example: 12340 (millions) becomes "+123.4억"; zero becomes "0.0억".
    /// </summary>
    private static string 억표기(long 백만) => (백만 / 100.0).ToString("+#,0.0;-#,0.0;0.0") + "억";
    /// <summary>
    /// Example: 195 minutes after 09:00 becomes "12:15".
    /// </summary>
    private static string 분시각(int m) => $"{9 + m / 60:00}:{m % 60:00}";

    /// <summary>
    /// Rounds a raw step up to 1, 2, 5 or 10 times a power of ten. Example: 0.32 gives power 0.1
    /// and mantissa 3.2, so the step is 0.5. Zero or negative input returns 1.
    /// </summary>
    private static double 눈금간격(double raw)
    {
        if (raw <= 0) return 1;
        double p = Math.Pow(10, Math.Floor(Math.Log10(raw)));
        double m = raw / p;
        if (m <= 1) return 1 * p;
        if (m <= 2) return 2 * p;
        if (m <= 5) return 5 * p;
        return 10 * p;
    }

    protected override void Dispose(bool disposing)
    {
        // Disposing components also disposes the refresh timer created with it.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// KeyPreview lets the form's KeyDown see Escape even while a checkbox has focus. picChart
    /// fills the area below the 26-pixel checkbox panel.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        picChart = new PictureBox();
        panelTop = new Panel();
        chk외인 = new CheckBox();
        chk기관 = new CheckBox();
        chk합산 = new CheckBox();
        chk주가 = new CheckBox();
        timerRefresh = new Timer(components);
        ((System.ComponentModel.ISupportInitialize)picChart).BeginInit();
        panelTop.SuspendLayout();
        SuspendLayout();
        // picChart
        picChart.BackColor = Color.FromArgb(20, 20, 22);
        picChart.Dock = DockStyle.Fill;
        picChart.Location = new Point(1, 27);
        picChart.Name = "picChart";
        picChart.Size = new Size(438, 332);
        picChart.TabIndex = 0;
        picChart.TabStop = false;
        picChart.Paint += picChart_Paint;
        picChart.MouseLeave += picChart_MouseLeave;
        picChart.MouseMove += picChart_MouseMove;
        picChart.Resize += picChart_Resize;
        // panelTop
        panelTop.BackColor = Color.FromArgb(20, 20, 22);
        panelTop.Controls.Add(chk외인);
        panelTop.Controls.Add(chk기관);
        panelTop.Controls.Add(chk합산);
        panelTop.Controls.Add(chk주가);
        panelTop.Dock = DockStyle.Top;
        panelTop.Location = new Point(1, 1);
        panelTop.Name = "panelTop";
        panelTop.Size = new Size(438, 26);
        panelTop.TabIndex = 1;
        // chk외인
        chk외인.AutoSize = true;
        chk외인.Checked = true;
        chk외인.CheckState = CheckState.Checked;
        chk외인.ForeColor = Color.FromArgb(255, 80, 80);
        chk외인.Location = new Point(8, 3);
        chk외인.Name = "chk외인";
        chk외인.Size = new Size(56, 20);
        chk외인.TabIndex = 0;
        chk외인.Text = "외인";
        chk외인.UseVisualStyleBackColor = true;
        chk외인.CheckedChanged += chk보기_CheckedChanged;
        // chk기관
        chk기관.AutoSize = true;
        chk기관.Checked = true;
        chk기관.CheckState = CheckState.Checked;
        chk기관.ForeColor = Color.FromArgb(90, 150, 255);
        chk기관.Location = new Point(116, 3);
        chk기관.Name = "chk기관";
        chk기관.Size = new Size(56, 20);
        chk기관.TabIndex = 1;
        chk기관.Text = "기관";
        chk기관.UseVisualStyleBackColor = true;
        chk기관.CheckedChanged += chk보기_CheckedChanged;
        // chk합산
        chk합산.AutoSize = true;
        chk합산.Checked = true;
        chk합산.CheckState = CheckState.Checked;
        chk합산.ForeColor = Color.FromArgb(255, 170, 60);
        chk합산.Location = new Point(224, 3);
        chk합산.Name = "chk합산";
        chk합산.Size = new Size(56, 20);
        chk합산.TabIndex = 2;
        chk합산.Text = "합산";
        chk합산.UseVisualStyleBackColor = true;
        chk합산.CheckedChanged += chk보기_CheckedChanged;
        // chk주가
        chk주가.AutoSize = true;
        chk주가.Checked = true;
        chk주가.CheckState = CheckState.Checked;
        chk주가.ForeColor = Color.FromArgb(185, 185, 190);
        chk주가.Location = new Point(332, 3);
        chk주가.Name = "chk주가";
        chk주가.Size = new Size(56, 20);
        chk주가.TabIndex = 3;
        chk주가.Text = "주가";
        chk주가.UseVisualStyleBackColor = true;
        chk주가.CheckedChanged += chk보기_CheckedChanged;
        // timerRefresh
        timerRefresh.Interval = 60000;
        timerRefresh.Tick += timerRefresh_Tick;
        // FrmPowerMapChart
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(90, 90, 100);
        ClientSize = new Size(440, 384);
        Controls.Add(picChart);
        Controls.Add(panelTop);
        FormBorderStyle = FormBorderStyle.None;
        KeyPreview = true;
        Name = "FrmPowerMapChart";
        Padding = new Padding(1);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = "파워맵 수급";
        Deactivate += FrmPowerMapChart_Deactivate;
        FormClosed += FrmPowerMapChart_FormClosed;
        KeyDown += FrmPowerMapChart_KeyDown;
        ((System.ComponentModel.ISupportInitialize)picChart).EndInit();
        panelTop.ResumeLayout(false);
        panelTop.PerformLayout();
        ResumeLayout(false);
    }
}
