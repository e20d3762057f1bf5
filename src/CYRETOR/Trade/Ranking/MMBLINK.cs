/*
 * Makes yellow text blink over two vertical grids, pDgvMs and pDgvMd, when OBVORO raises
 * eventAlarmJumoon for the JM currently set here. The handler moves onto the form's UI thread,
 * stores the alarm's string, raises that category's flag, marks its grid as running and starts a
 * 500 ms timer. Each tick flips the blink phase and refreshes the running grids, and the Paint
 * handlers draw the stored strings only in the "on" phase. Clicking a row whose caption matches a
 * category clears its flag. A grid stops once all its flags are clear, and the timer stops once
 * both grids have stopped.
 */
using DevExpress.XtraVerticalGrid;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public class MMBLINK
    {
        /// <summary>
        /// Used only for BeginInvoke, so alarm handling runs on the form's UI thread, where the
        /// grids and the timer can be touched.
        /// </summary>
        FrmHoga frmHoga = null;
        /// <summary>
        /// Alarms are shown only when their JM compares equal (==) to this one. It stays null until
        /// SetJm is called, so earlier alarms pass through without effect unless they carry a null
        /// JM.
        /// </summary>
        JM jm = null;
        VGridControl pDgvMs = null;
        VGridControl pDgvMd = null;
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread. At 500 ms one full on/off blink takes
        /// one second. It is created disabled and enabled by the Set methods.
        /// </summary>
        System.Windows.Forms.Timer tiPaint = null;
        /// <summary>
        /// The blink phase: true means the Paint handlers draw the overlay strings, false means the
        /// grid shows without them.
        /// </summary>
        bool blink = false;
        /// <summary>
        /// Tells whether the buy-side grid is refreshed on each tick; the timer is stopped only
        /// when this and isRunMd are both false.
        /// </summary>
        bool isRunMs = false;
        bool isRunMd = false;
        /// <summary>
        /// One flag per alarm category. A Set method raises it, a click on the matching row clears
        /// it, and Paint draws the matching value only while it is true.
        /// </summary>
        bool 깜박_매수_특정호가 = false;
        bool 깜박_매수_시초가 = false;
        bool 깜박_매수_직전Vi발동가 = false;
        bool 깜박_매수_체결건수순위 = false;
        bool 깜박_매도_익절 = false;
        bool 깜박_매도_손절 = false;
        bool 깜박_매도_고가따라가기율 = false;
        bool 깜박_매도_고가따라가기틱수 = false;
        bool 깜박_매도_체결순위 = false;
        bool 깜박_매도_상한가에 = false;

        /// <summary>
        /// Every Set method overwrites its value before raising its flag, and all flags start
        /// false, so these initial strings are replaced before they can ever be painted.
        /// </summary>
        string 값_매수_특정호가 = "51,000";
        string 값_매수_시초가 = "52,000";
        string 값_매수_직전Vi발동가 = "53,000";
        string 값_매수_체결건수순위 = "54,000";
        string 값_매도_익절 = "41,000";
        string 값_매도_손절 = "42,000";
        string 값_매도_고가따라가기율 = "43,000";
        string 값_매도_고가따라가기틱수 = "44,000";
        string 값_매도_체결순위 = "45,000";
        string 값_매도_상한가에 = "46,000";


        /// <summary>
        /// Wires paint and click handlers on both grids and subscribes to the static OBVORO event.
        /// That subscription keeps this instance reachable until 해제 removes it.
        /// </summary>
        public MMBLINK(FrmHoga _frmHoga, VGridControl _pDgvMs, VGridControl _pDgvMd)
        {
            frmHoga = _frmHoga;
            pDgvMs = _pDgvMs;
            pDgvMd = _pDgvMd;
            pDgvMs.Paint += new PaintEventHandler(pDgvMs_Paint);
            pDgvMd.Paint += new PaintEventHandler(pDgvMd_Paint);
            pDgvMs.Click += new EventHandler(pDgvMs_Click);
            pDgvMd.Click += PDgvMd_Click;

            tiPaint = new System.Windows.Forms.Timer();
            tiPaint.Interval = 500;
            tiPaint.Tick += TiPaint_Tick;

            OBVORO.eventAlarmJumoon += OBVORO_eventAlarmJumoon;
        }

        /// <summary>
        /// Refresh repaints at once, which runs the Paint handlers below. A grid that has stopped
        /// is left alone, so it keeps the overlay-free image from its final refresh.
        /// </summary>
        private void TiPaint_Tick(object sender, EventArgs e)
        {
            blink = !blink;
            if (isRunMs) pDgvMs.Refresh();
            if (isRunMd) pDgvMd.Refresh();
        }
        /// <summary>
        /// Draws each flagged buy value at x 0 and fixed y offsets 113, 156, 198 and 240. These
        /// positions do not depend on any grid state. A new Font is built for every string drawn.
        /// </summary>
        private void pDgvMs_Paint(object sender, PaintEventArgs e)
        {
            if (blink)
            {
                if (깜박_매수_특정호가) { e.Graphics.DrawString(값_매수_특정호가, new System.Drawing.Font("굴림", 12.00f), Brushes.Yellow, new System.Drawing.PointF(0, 113)); }
                if (깜박_매수_시초가) { e.Graphics.DrawString(값_매수_시초가, new System.Drawing.Font("굴림", 12.00f), Brushes.Yellow, new System.Drawing.PointF(0, 156)); }
                if (깜박_매수_직전Vi발동가) { e.Graphics.DrawString(값_매수_직전Vi발동가, new System.Drawing.Font("굴림", 12.00f), Brushes.Yellow, new System.Drawing.PointF(0, 198)); }
                if (깜박_매수_체결건수순위) { e.Graphics.DrawString(값_매수_체결건수순위, new System.Drawing.Font("굴림", 12.00f), Brushes.Yellow, new System.Drawing.PointF(0, 240)); }
            }
        }
        /// <summary>
        /// Same scheme as the buy grid, with its own fixed offsets 120, 163, 226, 268, 310 and 358
        /// for the six sell categories.
        /// </summary>
        private void pDgvMd_Paint(object sender, PaintEventArgs e)
        {
            if (blink)
            {
                if (깜박_매도_익절) { e.Graphics.DrawString(값_매도_익절, new System.Drawing.Font("굴림", 12.00f), Brushes.Yellow, new System.Drawing.PointF(0, 120)); }
                if (깜박_매도_손절) { e.Graphics.DrawString(값_매도_손절, new System.Drawing.Font("굴림", 12.00f), Brushes.Yellow, new System.Drawing.PointF(0, 163)); }
                if (깜박_매도_고가따라가기율) { e.Graphics.DrawString(값_매도_고가따라가기율, new System.Drawing.Font("굴림", 12.00f), Brushes.Yellow, new System.Drawing.PointF(0, 226)); }
                if (깜박_매도_고가따라가기틱수) { e.Graphics.DrawString(값_매도_고가따라가기틱수, new System.Drawing.Font("굴림", 12.00f), Brushes.Yellow, new System.Drawing.PointF(0, 268)); }
                if (깜박_매도_체결순위) { e.Graphics.DrawString(값_매도_체결순위, new System.Drawing.Font("굴림", 12.00f), Brushes.Yellow, new System.Drawing.PointF(0, 310)); }
                if (깜박_매도_상한가에) { e.Graphics.DrawString(값_매도_상한가에, new System.Drawing.Font("굴림", 12.00f), Brushes.Yellow, new System.Drawing.PointF(0, 358)); }
            }
        }
        /// <summary>
        /// Assumes the click args are DXMouseEventArgs and hit-tests the click point. Captions are
        /// checked in order and the first match wins: a caption holding both "시초가" and "Vi" clears
        /// only the 시초가 flag. Matching is case-sensitive substring search.
        /// </summary>
        private void pDgvMs_Click(object sender, EventArgs e)
        {
            VGridControl attachedGrid = sender as VGridControl;
            if (attachedGrid != null)
            {
                DevExpress.Utils.DXMouseEventArgs dxMouseArgs = e as DevExpress.Utils.DXMouseEventArgs;
                VGridHitInfo hitInfo = attachedGrid.CalcHitInfo(dxMouseArgs.Location);
                if (hitInfo.HitInfoType == HitInfoTypeEnum.Row || hitInfo.HitInfoType == HitInfoTypeEnum.Value)
                {
                    if (hitInfo.Row != null)
                    {
                        string str = hitInfo.Row.Properties.Caption;
                        if (str.Contains("특정호가"))
                        {
                            깜박_매수_특정호가 = false;
                        }
                        else if (str.Contains("시초가"))
                        {
                            깜박_매수_시초가 = false;
                        }
                        else if (str.Contains("Vi"))
                        {
                            깜박_매수_직전Vi발동가 = false;
                        }
                        else if (str.Contains("체결건수"))
                        {
                            깜박_매수_체결건수순위 = false;
                        }
                    }
                }
            }
            // This check runs on every click, even one outside any row. When all four buy flags
            // are clear, the final Refresh runs with isRunMs false, so the overlay is removed even
            // if blink was true.
            if (깜박_매수_특정호가 == false &&
                깜박_매수_시초가 == false &&
                깜박_매수_직전Vi발동가 == false &&
                깜박_매수_체결건수순위 == false
                )
            {
                isRunMs = false;
                pDgvMs.Refresh();
                if (isRunMd == false)
                {
                    tiPaint.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Each sell category accepts one of several caption substrings, tried in the order shown;
        /// the first one that matches clears only its own flag.
        /// </summary>
        private void PDgvMd_Click(object sender, EventArgs e)
        {
            VGridControl attachedGrid = sender as VGridControl;
            if (attachedGrid != null)
            {
                DevExpress.Utils.DXMouseEventArgs dxMouseArgs = e as DevExpress.Utils.DXMouseEventArgs;
                VGridHitInfo hitInfo = attachedGrid.CalcHitInfo(dxMouseArgs.Location);
                if (hitInfo.HitInfoType == HitInfoTypeEnum.Row || hitInfo.HitInfoType == HitInfoTypeEnum.Value)
                {
                    if (hitInfo.Row != null)
                    {
                        string str = hitInfo.Row.Properties.Caption;
                        if (str.Contains("익절"))
                        {
                            깜박_매도_익절 = false;
                        }
                        else if (str.Contains("손절(-)") || str.Contains("손절률"))
                        {
                            깜박_매도_손절 = false;
                        }
                        else if (str.Contains("고가따라가기 %") || str.Contains("고가이격률"))
                        {
                            깜박_매도_고가따라가기율 = false;
                        }
                        else if (str.Contains("고가따라가기 Ticks") || str.Contains("고가이격틱수"))
                        {
                            깜박_매도_고가따라가기틱수 = false;
                        }
                        else if (str.Contains("체결 순위로 손절") || str.Contains("체결순위"))
                        {
                            깜박_매도_체결순위 = false;
                        }
                        else if (str.Contains("상한가 매도"))
                        {
                            깜박_매도_상한가에 = false;
                        }
                    }
                }
            }
            // Mirrors the buy side: once all six sell flags are clear, this grid stops and is
            // repainted without the overlay. The timer keeps running while the buy grid is still
            // active.
            if (깜박_매도_익절 == false &&
                깜박_매도_손절 == false &&
                깜박_매도_고가따라가기율 == false &&
                깜박_매도_고가따라가기틱수 == false &&
                깜박_매도_체결순위 == false &&
                깜박_매도_상한가에 == false
                )
            {
                isRunMd = false;
                pDgvMd.Refresh();
                if (isRunMs == false)
                {
                    tiPaint.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Stops blinking and drops the static event subscription. The grid Paint and Click
        /// handlers stay attached, but with blink false any later repaint draws no overlay.
        /// </summary>
        public void 해제()
        {
            tiPaint.Enabled = false;
            blink = false;
            isRunMs = false;
            isRunMd = false;
            OBVORO.eventAlarmJumoon -= OBVORO_eventAlarmJumoon;
        }
        /// <summary>
        /// Clears the run state and blink phase and repaints both grids without overlays before
        /// switching jm. The per-category flags and values are kept, so the next alarm for a grid
        /// also redraws any flags on that grid left raised from before.
        /// </summary>
        public void SetJm(JM _jm)
        {
            tiPaint.Enabled = false;
            blink = false;
            isRunMs = false;
            isRunMd = false;
            pDgvMs.Refresh();
            pDgvMd.Refresh();

            jm = _jm;
        }

        /// <summary>
        /// Everything runs inside the queued delegate, so the jm comparison uses whatever JM is set
        /// when the call actually executes on the UI thread. 매매분류 values not listed in the switch
        /// are ignored.
        /// </summary>
        private void OBVORO_eventAlarmJumoon(매매분류 _매매분류, JM _jm, string _Value)
        {
            frmHoga.BeginInvoke(new MethodInvoker(() =>
            {
                if (_jm == jm)
                {
                    switch (_매매분류)
                    {
                        case 매매분류.매수_특정호가:
                            Set매수금액_특정호가(_Value);
                            break;
                        case 매매분류.매수_시초추월:
                            Set매수금액_시초가(_Value);
                            break;
                        case 매매분류.매수_Vi발동가추월:
                            Set매수금액_직전Vi발동가(_Value);
                            break;
                        case 매매분류.매수_후보와체결건수순위:
                            Set매수금액_체결건수순위(_Value);
                            break;
                        case 매매분류.매도_익절:
                            Set매도금액_익절(_Value);
                            break;
                        case 매매분류.매도_손절:
                            Set매도금액_손절(_Value);
                            break;
                        case 매매분류.매도_고가따라가기율:
                            Set매도금액_고가따라가기율(_Value);
                            break;
                        case 매매분류.매도_고가따라가기틱수:
                            Set매도금액_고가따라가기틱수(_Value);
                            break;
                        case 매매분류.매도_체결순위로손절:
                            Set매도금액_체결순위(_Value);
                            break;
                        case 매매분류.매도_상한가에:
                            Set매도금액_상한가에(_Value);
                            break;
                    }
                }
            }));
        }
        /// <summary>
        /// Each Set method follows the same steps: store the text, raise the flag, mark its grid as
        /// running and enable the timer. Setting Enabled on a timer that is already running leaves
        /// it running.
        /// </summary>
        private void Set매수금액_특정호가(string _value)
        {
            값_매수_특정호가 = _value;
            깜박_매수_특정호가 = true;
            isRunMs = true;
            tiPaint.Enabled = true;
        }
        private void Set매수금액_시초가(string _value)
        {
            값_매수_시초가 = _value;
            깜박_매수_시초가 = true;
            isRunMs = true;
            tiPaint.Enabled = true;
        }
        private void Set매수금액_직전Vi발동가(string _value)
        {
            값_매수_직전Vi발동가 = _value;
            깜박_매수_직전Vi발동가 = true;
            isRunMs = true;
            tiPaint.Enabled = true;
        }
        private void Set매수금액_체결건수순위(string _value)
        {
            값_매수_체결건수순위 = _value;
            깜박_매수_체결건수순위 = true;
            isRunMs = true;
            tiPaint.Enabled = true;
        }
        /// <summary>
        /// Sell-side setters mark isRunMd instead of isRunMs, so only pDgvMd is refreshed on ticks
        /// for these alarms.
        /// </summary>
        private void Set매도금액_익절(string _value)
        {
            값_매도_익절 = _value;
            깜박_매도_익절 = true;
            isRunMd = true;
            tiPaint.Enabled = true;
        }
        private void Set매도금액_손절(string _value)
        {
            값_매도_손절 = _value;
            깜박_매도_손절 = true;
            isRunMd = true;
            tiPaint.Enabled = true;
        }
        private void Set매도금액_고가따라가기율(string _value)
        {
            값_매도_고가따라가기율 = _value;
            깜박_매도_고가따라가기율 = true;
            isRunMd = true;
            tiPaint.Enabled = true;
        }
        private void Set매도금액_고가따라가기틱수(string _value)
        {
            값_매도_고가따라가기틱수 = _value;
            깜박_매도_고가따라가기틱수 = true;
            isRunMd = true;
            tiPaint.Enabled = true;
        }
        private void Set매도금액_체결순위(string _value)
        {
            값_매도_체결순위 = _value;
            깜박_매도_체결순위 = true;
            isRunMd = true;
            tiPaint.Enabled = true;
        }
        private void Set매도금액_상한가에(string _value)
        {
            값_매도_상한가에 = _value;
            깜박_매도_상한가에 = true;
            isRunMd = true;
            tiPaint.Enabled = true;
        }


    }
}
