/*
 * Shows the account's holdings in a grid where the user edits per-holding sell settings, places
 * manual sell orders and keeps a per-stock memo. A WinForms timer fires every 2 s and rebuilds the
 * grid rows from OBVORO's holdings array, then refreshes the cash labels and the memo box. Each
 * row wraps one HAVE, and its setters write straight into have.ranking. Left-clicking a row makes
 * it the current item, which the sell button, the memo buttons, the preset button and the lock
 * menu then act on. Closing the form stops the timer and saves the memo.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Menu;

using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Mask;
using CYRETOR.Trade.Ranking.Xing;

namespace CYRETOR.Trade.Ranking
{
    public class FrmHaveSetting : DevExpress.XtraEditors.XtraForm
    {
        #region 규율

        /// <summary>
        /// Read once in the constructor, and only when an account is set. Ti_Tick reads
        /// OBVORO.CntHave on every tick but never reads OBVORO.ArrayHave again. While this is null,
        /// each tick empties the grid.
        /// </summary>
        HAVE[] ArrayHave { get; set; } = null;

        /// <summary>
        /// The row last picked with a left click. lblHave, lblHave2, richTextBox1 and txtCntMd
        /// describe this row, and 종목메모저장 writes the memo to its jm. ClreaSelectionHave sets it back
        /// to null.
        /// </summary>
        VIEWITEMHAVESETTING currentViewItem { get; set; } = null;
        /// <summary>
        /// One grid row per holding. Each editable setter writes straight into have.ranking and
        /// calls 이벤트발동 only when the value really changes, so re-posting the same value does not
        /// call OBVORO.매매설정변경함.
        /// </summary>
        class VIEWITEMHAVESETTING
        {
            public HAVE have { get; } = null;
            public JM jm { get; set; } = null;
            public string 종목명 { get; set; }
            /// <summary>
            /// Null or empty 잔고구분 shows as "현금". Any other value is shown as it is.
            /// </summary>
            public string 구분 { get => string.IsNullOrEmpty(have.잔고구분) ? "현금" : have.잔고구분; }
            public string 대출일 { get => have.대출일자; }
            public double 수익률 { get; set; } = 0;

            /// <summary>
            /// The grid column for this property is read-only, so the setter only runs when code
            /// assigns it.
            /// </summary>
            public long 보유수량
            {
                get
                {
                    return have.보유수량;
                }
                set
                {
                    if (have.보유수량 != value)
                    {
                        have.보유수량 = value;
                        이벤트발동();
                    }
                }
            }
            /// <summary>
            /// The grid column for this property is read-only. The 초기화 button sets it through this
            /// setter, so the event fires only when the current 보유수량 differs from the stored value.
            /// </summary>
            public long 최대보유수량
            {
                get
                {
                    return have.ranking.최대보유수량;
                }
                set
                {
                    if (have.ranking.최대보유수량 != value)
                    {
                        have.ranking.최대보유수량 = value;
                        이벤트발동();
                    }
                }
            }

            public long 홀딩비율
            {
                get
                {
                    return have.ranking.홀딩비율;
                }
                set
                {
                    if (have.ranking.홀딩비율 != value)
                    {
                        have.ranking.홀딩비율 = value;
                        이벤트발동();
                    }
                }
            }

            public bool 청산가능
            {
                get
                {
                    return have.ranking.자동매도여부;
                }
                set
                {
                    if (have.ranking.자동매도여부 != value)
                    {
                        have.ranking.자동매도여부 = value;
                        이벤트발동();
                    }
                }
            }

            public bool 익절가능
            {
                get
                {
                    return have.ranking.여부_익절;
                }
                set
                {
                    if (have.ranking.여부_익절 != value)
                    {
                        have.ranking.여부_익절 = value;
                        이벤트발동();
                    }
                }
            }

            /// <summary>
            /// This is an exact double compare, so any difference in the posted value counts as a
            /// change and fires the event.
            /// </summary>
            public double 익절률
            {
                get
                {
                    return have.ranking.익절률;
                }
                set
                {
                    if (have.ranking.익절률 != value)
                    {
                        have.ranking.익절률 = value;
                        이벤트발동();
                    }
                }
            }
            public bool 손절가능
            {
                get
                {
                    return have.ranking.여부_손절;
                }
                set
                {
                    if (have.ranking.여부_손절 != value)
                    {
                        have.ranking.여부_손절 = value;
                        이벤트발동();
                    }
                }
            }

            public double 손절률
            {
                get
                {
                    return have.ranking.손절률;
                }
                set
                {
                    if (have.ranking.손절률 != value)
                    {
                        have.ranking.손절률 = value;
                        이벤트발동();
                    }
                }
            }

            /// <summary>
            /// Filled from jm.ranking.memoRank on every tick. It is not the 종목메모 that richTextBox1
            /// edits.
            /// </summary>
            public string 메모 { get; set; }
            public string 뉴스 { get; set; }
            public VIEWITEMHAVESETTING(HAVE _have)
            {
                have = _have;
                jm = _have.jm;
                // Built once, so later changes to isNxt, Is신용 or the name do not show. Example: an
                // NXT credit holding of stock "ABC" shows as "N *ABC", and a plain cash holding
                // shows as just "ABC".
                종목명 = (jm.isNxt ? "N " : "") + (have.Is신용 ? "*" : "") + jm.종목명;
            }

            public void 디스플레이쓰기()
            {
                // 수익률 is copied only while shares are held. A row whose 보유수량 drops to 0 keeps its
                // last shown rate.
                if (보유수량 > 0) 수익률 = have.수익률;
                메모 = jm.ranking.memoRank;
                뉴스확인();
            }

            /// <summary>
            /// Static, so every row shares one counter. Ti_Tick steps it 0,1,…,5,0 once per tick.
            /// </summary>
            public static int 뉴스디스피 { get; set; } = 0;
            /// <summary>
            /// With the counter at 0–3, 뉴스 shows nws1. At 4–5 it shows nws3 if that is non-empty,
            /// otherwise nws1. At 2 s per tick, that means about 8 s of nws1 and then 4 s of nws3.
            /// </summary>
            public void 뉴스확인()
            {
                if (뉴스디스피 < 4)
                {
                    뉴스 = jm.ranking.nws1;
                }
                else if (뉴스디스피 < 4)
                {
                    if (!string.IsNullOrEmpty(jm.ranking.nws2))
                    {
                        뉴스 = jm.ranking.nws2;
                    }
                    else
                    {
                        뉴스 = jm.ranking.nws1;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(jm.ranking.nws3))
                    {
                        뉴스 = jm.ranking.nws3;
                    }
                    else
                    {
                        뉴스 = jm.ranking.nws1;
                    }
                }
            }

            private void 이벤트발동()
            {
                // Every changed editable field in this class funnels through this one call,
                // passing the whole HAVE.
                OBVORO.매매설정변경함(have, true, true);
            }
        }

        #endregion

        /// <summary>
        /// This is the grid's DataSource. A plain List does not notify the grid, so every add,
        /// remove or reorder needs dgvHaveSetting.RefreshData before it shows.
        /// </summary>
        System.Collections.Generic.List<VIEWITEMHAVESETTING> ListBinding { get; set; } = new System.Collections.Generic.List<VIEWITEMHAVESETTING>();
        /// <summary>
        /// A WinForms timer, so Ti_Tick runs on the UI thread and can touch the controls and
        /// ListBinding directly.
        /// </summary>
        System.Windows.Forms.Timer ti = new System.Windows.Forms.Timer();

        /// <summary>
        /// The last stock code sent to the HTS, kept so that picking the same stock again does not
        /// resend it.
        /// </summary>
        private string codeToEbestHts = "";

        public FrmHaveSetting()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true);

            // Bound once. After this the form only mutates the same list instance.
            GridControlHaveSetting.DataSource = ListBinding;
            this.Text = "보유종목 설정 A";
            if (OBVORO.cACC != null)
            {
                ArrayHave = OBVORO.ArrayHave;
                lblAcc.Text = OBVORO.cACC.ToString();
            }

            // 2000 ms between syncs. ClreaSelectionHave, the row values and the news rotation all
            // advance at this pace.
            ti.Interval = 2000;
            ti.Tick += Ti_Tick;
            ti.Start();

        }

        /// <summary>
        /// A shared strikeout font used to draw rows of locked stocks. It is created once per form
        /// rather than once per cell.
        /// </summary>
        System.Drawing.Font ft = new System.Drawing.Font("굴림", 10, System.Drawing.FontStyle.Strikeout);

        /// <summary>
        /// Syncs ListBinding with the first OBVORO.CntHave slots of ArrayHave every 2 s. Existing
        /// rows keep their position, so order set with btnUp/btnDown survives.
        /// </summary>
        private void Ti_Tick(object sender, EventArgs e)
        {
            캐쉬관련디스피();
            int CntHave = 0;
            CntHave = OBVORO.CntHave;

            if (ArrayHave != null)
            {
                List<HAVE> ListTmpHave = new List<HAVE>();
                // Slots are read from the highest down, so a batch of new holdings gets appended
                // to the grid in reverse slot order. Null slots are skipped.
                for (int i = CntHave - 1; i >= 0; i--)
                {
                    if (ArrayHave[i] != null)
                    {
                        ListTmpHave.Add(ArrayHave[i]);
                    }
                }

                // Walks backwards so that RemoveAt does not shift the indices still to be visited.
                for (int i = ListBinding.Count - 1; i >= 0; i--)
                {
                    VIEWITEMHAVESETTING vi = ListBinding[i];
                    if (!ListTmpHave.Contains(vi.have))
                    {
                        ListBinding.RemoveAt(i);

                        // If the holding under the selected row is gone, the labels and memo box
                        // are blanked so they don't keep describing it.
                        if (vi == currentViewItem)
                        {
                            ClreaSelectionHave();
                        }
                    }
                }

                for (int i = 0; i < ListTmpHave.Count; i++)
                {
                    HAVE tmp = ListTmpHave[i];
                    // Only missing holdings are added, at the end of the list. Rows already
                    // present keep their place.
                    var indoExist = ListBinding.Find(x => x.have == tmp);
                    if (indoExist == null)
                    {
                        ListBinding.Add(new VIEWITEMHAVESETTING(tmp));
                    }
                }


                // Refreshes 수익률, 메모 and 뉴스 on every row, before the news counter advances.
                foreach (var item in ListBinding)
                {
                    item.디스플레이쓰기();
                }

                VIEWITEMHAVESETTING.뉴스디스피++;
                // Wraps after 5, giving a six-tick cycle.
                if (VIEWITEMHAVESETTING.뉴스디스피 > 5) VIEWITEMHAVESETTING.뉴스디스피 = 0;
            }
            else
            {
                ListBinding.Clear();
            }

            // Needed because ListBinding changes and setter writes do not reach the grid on their
            // own.
            dgvHaveSetting.RefreshData();

            if (currentViewItem != null)
            {
                // 지금 포커스가 가 있으면, 디스플레이 하지 않음.
                if (!richTextBox1.Focused)
                {
                    // Reloads the memo for the selected stock so edits made elsewhere show up. The
                    // focus check keeps it from overwriting text being typed.
                    richTextBox1.Text = currentViewItem.jm.ranking.종목메모;
                }
            }
        }

        private void FrmHaveNone_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped before disposal so no further tick runs against the closing
            // form. The memo for the selected row is then saved.
            ti.Stop();
            ti.Dispose();
            종목메모저장();
        }

        private void chkAutoMd_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only rows with a non-negative handle are handled. A left click on a row with a jm
        /// selects it and returns early. Any other button opens the lock menu and then falls
        /// through to clear the selection. Clicks outside data rows also clear it.
        /// </summary>
        private void dgvHaveSetting_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ghi = view.CalcHitInfo(new Point(e.X, e.Y));
                if (ghi.InRow && ghi.RowHandle > -1)
                {
                    // Focusing the clicked row first matters because the menu handlers and
                    // btnMd_Click read FocusedRowHandle, not the hit row.
                    view.FocusedRowHandle = ghi.RowHandle;
                    view.FocusedColumn = ghi.Column;

                    VIEWITEMHAVESETTING ori = view.GetRow(ghi.RowHandle) as VIEWITEMHAVESETTING;
                    if (ori != null)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            if (ori.jm != null)
                            {
                                currentViewItem = ori;
                                // Credit holdings get a suffix such as " [구분 대출일]" after code and
                                // name. Cash holdings get nothing added.
                                string headSanggiStr = ori.have.Is신용 ? " [" + ori.구분 + " " + ori.대출일 + "]" : "";
                                lblHave.Text = ori.jm.종목코드 + " " + ori.jm.종목명 + headSanggiStr;
                                lblHave2.Text = ori.jm.종목코드 + " " + ori.jm.종목명 + headSanggiStr;
                                richTextBox1.Text = ori.jm.ranking.종목메모;
                                // Prefills the sell quantity with everything sellable, or leaves
                                // it blank when nothing is.
                                if (ori.have.매도가능수량 > 0)
                                {
                                    txtCntMd.Text = ori.have.매도가능수량.ToString();
                                }
                                else
                                {
                                    txtCntMd.Text = "";
                                }

                                if (ori.jm != null)
                                {
                                    외부연결(ori.jm);
                                }

                                return;
                            }
                        }
                        else
                        {
                            // open menu
                            ViewMenu menu = new ViewMenu(view);
                            // A locked stock offers only 잠금해제. An unlocked one offers 잠금 and 설정.
                            if (ori.jm.ranking.IsLockingMsMd)
                            {
                                var item3 = new DXMenuItem("잠금해제", 잠금해제1); item3.Tag = view; menu.Items.Add(item3);
                            }
                            else
                            {
                                var item3 = new DXMenuItem("잠금", 잠금1); item3.Tag = view; menu.Items.Add(item3);
                                var item4 = new DXMenuItem("설정", 설정폼오픈); item4.Tag = view; menu.Items.Add(item4);
                            }

                            menu.Show(ghi.HitPoint);
                        }
                    }
                }
            }

            ClreaSelectionHave();

        }

        /// <summary>
        /// Resets the current item and every control that displays it. Called on clicks off a row,
        /// after the context menu, and when the selected holding leaves the account.
        /// </summary>
        private void ClreaSelectionHave()
        {
            currentViewItem = null;
            lblHave.Text = "";
            lblHave2.Text = "";
            richTextBox1.Text = "";
            txtCntMd.Text = "";
        }

        private void 잠금해제1(object sender, EventArgs e)
        {
            var item = sender as DXMenuItem;
            if (item != null)
            {
                // This is the row that dgvHaveSetting_MouseDown focused just before it opened the
                // menu.
                VIEWITEMHAVESETTING ori = dgvHaveSetting.GetRow(dgvHaveSetting.FocusedRowHandle) as VIEWITEMHAVESETTING;
                if (ori != null)
                {
                    if (ori.jm != null)
                    {
                        // Only the flag changes. The strikeout drawing and the menu contents pick
                        // it up the next time they are evaluated.
                        ori.jm.ranking.IsLockingMsMd = false;
                    }
                }
            }
        }

        private void 잠금1(object sender, EventArgs e)
        {
            var item = sender as DXMenuItem;
            if (item != null)
            {
                VIEWITEMHAVESETTING ori = dgvHaveSetting.GetRow(dgvHaveSetting.FocusedRowHandle) as VIEWITEMHAVESETTING;
                if (ori != null)
                {
                    if (ori.jm != null)
                    {
                        ori.jm.ranking.IsLockingMsMd = true;
                    }
                }
            }
        }

        private void 설정폼오픈(object sender, EventArgs e)
        {
            var item = sender as DXMenuItem;
            if (item != null)
            {
                VIEWITEMHAVESETTING ori = dgvHaveSetting.GetRow(dgvHaveSetting.FocusedRowHandle) as VIEWITEMHAVESETTING;
                if (ori != null)
                {
                    // Opens the settings window next to the cursor: 20 px right of it and 10 px
                    // up.
                    OBVORO.설정폼오픈(ori.jm, MousePosition.X + 20, MousePosition.Y - 10);
                }
            }
        }

        private void chkAutoMs_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Sends a sell order for the focused row with the quantity in txtCntMd and a price picked
        /// by the radio buttons. Locked stocks get a message instead, and blank or non-numeric
        /// input silently sends nothing.
        /// </summary>
        private void btnMd_Click(object sender, EventArgs e)
        {
            btnMd.Enabled = true;

            if (dgvHaveSetting.FocusedRowHandle > -1)
            {
                VIEWITEMHAVESETTING ori = dgvHaveSetting.GetRow(dgvHaveSetting.FocusedRowHandle) as VIEWITEMHAVESETTING;
                if (ori != null)
                {
                    if (ori.jm != null)
                    {
                        if (!ori.jm.ranking.IsLockingMsMd)
                        {
                            string realBasduOguoCount = txtCntMd.Text.Trim();
                            if (!string.IsNullOrEmpty(realBasduOguoCount))
                            {
                                long iCntMd;
                                if (long.TryParse(realBasduOguoCount, out iCntMd))
                                {
                                    // The quantity is capped at what can be sold. Example:
                                    // entering 150 with 매도가능수량 100 sends 100.
                                    if (iCntMd > ori.have.매도가능수량) iCntMd = ori.have.매도가능수량;

                                    string GB = "00";
                                    long bdMdPrice = -1;
                                    if (rdoMdSijangga.Checked)
                                    {
                                        // In 시장가 mode the price sent is the stock's 하한가, not the
                                        // text box.
                                        bdMdPrice = ori.jm.하한가; //rdoMdSijangga
                                    }
                                    else
                                    {
                                        string realMdPrice = txtPriceMdFix.Text.Trim(); //rdoMdFix
                                        if (!string.IsNullOrEmpty(realMdPrice))
                                        {
                                            long iMdPrice;
                                            if (long.TryParse(realMdPrice, out iMdPrice))
                                            {
                                                bdMdPrice = iMdPrice;
                                            }
                                        }
                                    }

                                    // Nothing is sent unless both price and quantity ended up
                                    // positive. This covers the -1 price left by an unparsable
                                    // 지정가, and zero or negative counts.
                                    if (bdMdPrice > 0 && iCntMd > 0)
                                    {
                                        // The sellable quantity is adjusted by the negated order
                                        // count before the order goes out. The credit code and
                                        // loan date are taken from the same HAVE.
                                        ori.have.매도가능수량조정(-iCntMd);
                                        OBVORO.SendOrder("", chkNxt.Checked ? "NXT" : "", ori.jm, 신정취.신규주문, iCntMd, bdMdPrice, "1", GB, "", ori.have.Get신용구분코드(), ori.have.Get대출일());
                                    }

                                }
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(ori.jm.종목명 + "\n\r현재 매매가 잠김 상태 입니다", "잠김");
                        }
                    }
                }
            }

            // Runs whether or not an order was sent. It clears the focused row and the quantity
            // box, while currentViewItem and the labels stay as they were.
            dgvHaveSetting.FocusedRowHandle = -1;
            btnMd.Enabled = true;
            txtCntMd.Text = "";
        }

        /// <summary>
        /// Shares the chosen stock with the rest of the app when 종목연동 is checked. When Hts연동 is
        /// checked and the setting allows it, the code is also sent to the HTS, but only if it
        /// differs from the last code sent.
        /// </summary>
        public void 외부연결(JM tmpjm)
        {
            if (chkChain.Checked)
            {
                OBVORO.SetCurrentJm(tmpjm);
            }

            if (chkHts.Checked)
            {
                if (MySetting.체크hts에게보내기)
                {
                    if (codeToEbestHts != tmpjm.종목코드)
                    {
                        codeToEbestHts = tmpjm.종목코드;
                        Xing.RankingHandlers.ToHts(tmpjm.종목코드);
                    }
                }
            }
        }

        /// <summary>
        /// Draws rows of locked stocks in gray with the strikeout font, so the lock is visible in
        /// the grid.
        /// </summary>
        private void dgvHave_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            VIEWITEMHAVESETTING ori = dgvHaveSetting.GetRow(e.RowHandle) as VIEWITEMHAVESETTING;

            if (ori != null)
            {
                if (ori.jm != null)
                {
                    if (ori.jm.ranking.IsLockingMsMd)
                    {
                        e.Appearance.Font = ft;
                        e.Appearance.ForeColor = Color.Gray;
                    }
                }
            }
        }

        private void rdoMdFix_CheckedChanged(object sender, EventArgs e)
        {
            // A disabled price box means 시장가 is active, and btnMd_Click then ignores the box.
            // Turning on 지정가 focuses the box so the price can be typed at once.
            txtPriceMdFix.Enabled = rdoMdFix.Checked;

            if (txtPriceMdFix.Enabled)
            {
                txtPriceMdFix.BackColor = Color.White;
                txtPriceMdFix.Focus();
            }
            else
            {
                txtPriceMdFix.BackColor = Color.Silver;
            }
        }

        /// <summary>
        /// Commits the checkbox at once, so the row setter, and with it OBVORO.매매설정변경함, runs on the
        /// click rather than when the cell loses focus.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            dgvHaveSetting.PostEditor();
        }

        private void btnShowHoga_Click(object sender, EventArgs e)
        {
            SimpleButton bt = sender as SimpleButton;
            if (bt != null)
            {
                if (bt == btnShowHoga)
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType() == typeof(FrmHoga))
                        {
                            form.BringToFront();
                            form.Activate();
                            return;
                        }
                    }

                    var frmNew = new FrmHoga(null);
                    ModuleWindow.Show(this, frmNew);
                }
                else if (bt == btnShowChart)
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType() == typeof(FrmChart))
                        {
                            form.BringToFront();
                            form.Activate();
                            return;
                        }
                    }

                    var frmNew = new FrmChart();
                    ModuleWindow.Show(this, frmNew);
                }
            }
        }

        /// <summary>
        /// Backs the 초기화 column. It sets 최대보유수량 to the current 보유수량 through the row setter, so the
        /// change event fires only if the two differ.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GridView view = dgvHaveSetting;
            if (view != null)
            {
                if (view.FocusedRowHandle > -1)
                {
                    VIEWITEMHAVESETTING ori = view.GetRow(view.FocusedRowHandle) as VIEWITEMHAVESETTING;
                    if (ori != null)
                    {
                        ori.최대보유수량 = ori.have.보유수량;
                    }
                }
            }
        }

        /// <summary>
        /// Shared by btnUp and btnDown. Sorting and filtering are turned off on the view, so the
        /// focused row handle equals the index in ListBinding. Example: moving row 2 up removes it
        /// and inserts it at index 1, then focuses handle 1. Ti_Tick keeps this order because it
        /// only appends new rows.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            SimpleButton bt = sender as SimpleButton;
            if (bt != null)
            {
                GridView gridView = dgvHaveSetting;
                gridView.GridControl.Focus();
                int focus = gridView.FocusedRowHandle;
                if (bt == btnUp)
                {
                    if (focus > 0)
                    {
                        VIEWITEMHAVESETTING candi = gridView.GetRow(focus) as VIEWITEMHAVESETTING;
                        ListBinding.Remove(candi);
                        ListBinding.Insert(focus - 1, candi);

                        gridView.FocusedRowHandle = focus - 1;
                    }
                }
                else if (bt == btnDown)
                {
                    // The bottom row, and the no-focus handle of -1, cannot move down.
                    if (focus > -1 && focus < gridView.DataRowCount - 1)
                    {
                        VIEWITEMHAVESETTING candi = gridView.GetRow(focus) as VIEWITEMHAVESETTING;
                        ListBinding.Remove(candi);
                        ListBinding.Insert(focus + 1, candi);

                        gridView.FocusedRowHandle = focus + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the preset editor, or brings an already open one to the front, so only one is ever
        /// open.
        /// </summary>
        private void btnSetChungsan_Click(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(FrmPresetChungsan))
                {
                    form.BringToFront();
                    form.Activate();
                    return;
                }
            }

            var frmNew = new FrmPresetChungsan();
            ModuleWindow.Show(this, frmNew);
        }

        /// <summary>
        /// Copies every OBVORO.prechungsan field onto the focused holding. Locked stocks are refused
        /// with a message.
        /// </summary>
        private void btnApplyChungsan_Click(object sender, EventArgs e)
        {
            if (dgvHaveSetting.FocusedRowHandle > -1)
            {
                VIEWITEMHAVESETTING ori = dgvHaveSetting.GetRow(dgvHaveSetting.FocusedRowHandle) as VIEWITEMHAVESETTING;
                if (ori != null)
                {
                    if (ori.jm != null)
                    {
                        if (!ori.jm.ranking.IsLockingMsMd)
                        {
                            HAVE have = ori.have;
                            if (have != null)
                            {
                                // These writes go straight to have.ranking, not through the row
                                // properties, so OBVORO.매매설정변경함 is not called here. 매도시간 and the
                                // other fields without a grid column are set only by this preset.
                                have.ranking.자동매도여부 = OBVORO.prechungsan.자동매도여부;
                                have.ranking.홀딩비율 = OBVORO.prechungsan.홀딩비율;
                                have.ranking.매도시간 = OBVORO.prechungsan.매도시간;
                                have.ranking.여부_익절 = OBVORO.prechungsan.여부_익절;
                                have.ranking.익절률 = OBVORO.prechungsan.익절률;
                                have.ranking.여부_손절 = OBVORO.prechungsan.여부_손절;
                                have.ranking.손절률 = OBVORO.prechungsan.손절률;
                                have.ranking.여부_특정호가청산 = OBVORO.prechungsan.여부_특정호가청산;
                                have.ranking.조건_특정호가청산 = OBVORO.prechungsan.조건_특정호가청산;
                                have.ranking.여부_체결순위로손절 = OBVORO.prechungsan.여부_체결순위로손절;
                                have.ranking.조건_체결건수순위_손절 = OBVORO.prechungsan.조건_체결건수순위_손절;
                                have.ranking.여부_고가따라가기틱수 = OBVORO.prechungsan.여부_고가따라가기틱수;
                                have.ranking.조건_틱수 = OBVORO.prechungsan.조건_틱수;
                                have.ranking.여부_고가따라가기 = OBVORO.prechungsan.여부_고가따라가기;
                                have.ranking.조건_고가이격률 = OBVORO.prechungsan.조건_고가이격률;
                                have.ranking.조건_상한가시상한가매도 = OBVORO.prechungsan.조건_상한가시상한가매도;
                                dgvHaveSetting.RefreshData();
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(ori.jm.종목명 + "\n\r현재 매매가 잠김 상태 입니다", "잠김");
                        }
                    }
                }
            }
        }


        private void txtRunValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the amount box acts like pressing the ☞ button.
                btnRunValue.PerformClick();
            }
        }

        /// <summary>
        /// Input is in units of 10,000. Example: 500 sets OBVORO.운용자금 to 5,000,000. Blank or
        /// unparsable input leaves it unchanged.
        /// </summary>
        private void btnRunValue_Click(object sender, EventArgs e)
        {
            string realCount = txtRunValue.Text.Trim();
            if (!string.IsNullOrEmpty(realCount))
            {
                long retCount = 1;
                if (long.TryParse(realCount, out retCount))
                {
                    OBVORO.운용자금 = retCount * 10000;
                    캐쉬관련디스피();
                }
            }
        }
        /// <summary>
        /// Also called on every tick. The "#,#" format shows an empty string for 0. Both amounts
        /// are divided by 10,000 to match the input unit. Example: 사용자금 3,000,000 and 운용자금
        /// 5,000,000 display as "300 / 500".
        /// </summary>
        private void 캐쉬관련디스피()
        {
            lblCash.Text = OBVORO.Cash.ToString("#,#");
            lblRunValue.Text = (OBVORO.사용자금 / 10000).ToString("#,#") + " / " + (OBVORO.운용자금 / 10000).ToString("#,#");
        }

        private void btnSaveMemo_Click(object sender, EventArgs e)
        {
            종목메모저장();
        }

        /// <summary>
        /// Empties the box and saves at once, which sends the empty-memo marker for the selected
        /// stock.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            richTextBox1.Text = "";
            종목메모저장();
        }

        /// <summary>
        /// Saves and sends the trimmed box text for the current stock only if it differs from the
        /// stored memo. Nothing happens when no row is selected. An empty memo is sent as the fixed
        /// string "000000" rather than an empty string.
        /// </summary>
        private void 종목메모저장()
        {
            if (currentViewItem != null)
            {
                string memo = richTextBox1.Text.Trim();
                if (currentViewItem.jm.ranking.종목메모 != memo)
                {
                    currentViewItem.jm.ranking.종목메모 = memo;
                    if (string.IsNullOrEmpty(currentViewItem.jm.ranking.종목메모))
                    {
                        GlobalSocket.종목메모보내기(currentViewItem.jm.종목코드, "000000");
                    }
                    else
                    {
                        GlobalSocket.종목메모보내기(currentViewItem.jm.종목코드, currentViewItem.jm.ranking.종목메모);
                    }
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lays out the grid and the two panels. Columns bind to row properties by FieldName. Only
        /// 홀딩비율, 청산가능, 익절가능, 익절률, 손절가능, 손절률 and the 초기화 button can be edited in the grid. btnDown
        /// shares btnUp_Click, and btnShowChart shares btnShowHoga_Click. 시장가 starts checked and
        /// the fixed-price box starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHaveSetting));
            this.sidePanelHave = new DevExpress.XtraEditors.SidePanel();
            this.GridControlHaveSetting = new DevExpress.XtraGrid.GridControl();
            this.dgvHaveSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGubun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoanDt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinDouble = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinInt = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblHave2 = new DevExpress.XtraEditors.LabelControl();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.chkChain = new DevExpress.XtraEditors.CheckEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveMemo = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowHoga = new DevExpress.XtraEditors.SimpleButton();
            this.chkHts = new DevExpress.XtraEditors.CheckEdit();
            this.btnShowChart = new DevExpress.XtraEditors.SimpleButton();
            this.sidePanel5 = new DevExpress.XtraEditors.SidePanel();
            this.chkNxt = new DevExpress.XtraEditors.CheckEdit();
            this.btnRunValue = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetChungsan = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplyChungsan = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.lblAcc = new DevExpress.XtraEditors.LabelControl();
            this.rdoMdFix = new DevExpress.XtraEditors.CheckEdit();
            this.lblCashTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblRunValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCash = new DevExpress.XtraEditors.LabelControl();
            this.rdoMdSijangga = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnMd = new DevExpress.XtraEditors.SimpleButton();
            this.txtRunValue = new DevExpress.XtraEditors.TextEdit();
            this.lblHave = new DevExpress.XtraEditors.LabelControl();
            this.txtCntMd = new DevExpress.XtraEditors.TextEdit();
            this.txtPriceMdFix = new DevExpress.XtraEditors.TextEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sidePanelHave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlHaveSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHaveSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinDouble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHts.Properties)).BeginInit();
            this.sidePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoMdFix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoMdSijangga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCntMd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceMdFix.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sidePanelHave
            // 
            this.sidePanelHave.BorderThickness = 2;
            this.sidePanelHave.Controls.Add(this.GridControlHaveSetting);
            this.sidePanelHave.Controls.Add(this.panelControl1);
            this.sidePanelHave.Controls.Add(this.sidePanel5);
            this.sidePanelHave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanelHave.Location = new System.Drawing.Point(0, 0);
            this.sidePanelHave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sidePanelHave.Name = "sidePanelHave";
            this.sidePanelHave.Size = new System.Drawing.Size(1283, 670);
            this.sidePanelHave.TabIndex = 0;
            this.sidePanelHave.Text = "sidePanel1";
            // 
            // GridControlHaveSetting
            // 
            this.GridControlHaveSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlHaveSetting.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GridControlHaveSetting.Location = new System.Drawing.Point(0, 63);
            this.GridControlHaveSetting.MainView = this.dgvHaveSetting;
            this.GridControlHaveSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GridControlHaveSetting.Name = "GridControlHaveSetting";
            this.GridControlHaveSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repoSpinDouble,
            this.repoSpinInt,
            this.repositoryItemMemoEdit1,
            this.repositoryItemButtonEdit1});
            this.GridControlHaveSetting.Size = new System.Drawing.Size(1283, 506);
            this.GridControlHaveSetting.TabIndex = 2;
            this.GridControlHaveSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvHaveSetting});
            // 
            // dgvHaveSetting
            // 
            this.dgvHaveSetting.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvHaveSetting.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvHaveSetting.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvHaveSetting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.colGubun,
            this.colLoanDt,
            this.gridColumn23,
            this.gridColumn10,
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn18,
            this.gridColumn17,
            this.gridColumn16,
            this.gridColumn15,
            this.gridColumn8,
            this.gridColumn13});
            this.dgvHaveSetting.DetailHeight = 284;
            this.dgvHaveSetting.GridControl = this.GridControlHaveSetting;
            this.dgvHaveSetting.Name = "dgvHaveSetting";
            this.dgvHaveSetting.OptionsCustomization.AllowFilter = false;
            this.dgvHaveSetting.OptionsCustomization.AllowSort = false;
            this.dgvHaveSetting.OptionsFilter.AllowFilterEditor = false;
            this.dgvHaveSetting.OptionsPrint.AutoWidth = false;
            this.dgvHaveSetting.OptionsView.ColumnAutoWidth = false;
            this.dgvHaveSetting.OptionsView.RowAutoHeight = true;
            this.dgvHaveSetting.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.dgvHaveSetting.OptionsView.ShowGroupPanel = false;
            this.dgvHaveSetting.OptionsView.ShowIndicator = false;
            this.dgvHaveSetting.RowHeight = 21;
            this.dgvHaveSetting.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvHaveSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvHaveSetting_MouseDown);
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "종목";
            this.gridColumn4.FieldName = "종목명";
            this.gridColumn4.MinWidth = 44;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 116;
            // 
            // colGubun
            // 
            this.colGubun.AppearanceCell.Options.UseTextOptions = true;
            this.colGubun.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGubun.Caption = "구분";
            this.colGubun.FieldName = "구분";
            this.colGubun.MinWidth = 44;
            this.colGubun.Name = "colGubun";
            this.colGubun.OptionsColumn.AllowEdit = false;
            this.colGubun.OptionsColumn.ReadOnly = true;
            this.colGubun.OptionsFilter.AllowAutoFilter = false;
            this.colGubun.OptionsFilter.AllowFilter = false;
            this.colGubun.Visible = true;
            this.colGubun.VisibleIndex = 1;
            this.colGubun.Width = 58;
            // 
            // colLoanDt
            // 
            this.colLoanDt.AppearanceCell.Options.UseTextOptions = true;
            this.colLoanDt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLoanDt.Caption = "대출일";
            this.colLoanDt.FieldName = "대출일";
            this.colLoanDt.MinWidth = 44;
            this.colLoanDt.Name = "colLoanDt";
            this.colLoanDt.OptionsColumn.AllowEdit = false;
            this.colLoanDt.OptionsColumn.ReadOnly = true;
            this.colLoanDt.OptionsFilter.AllowAutoFilter = false;
            this.colLoanDt.OptionsFilter.AllowFilter = false;
            this.colLoanDt.Visible = true;
            this.colLoanDt.VisibleIndex = 2;
            this.colLoanDt.Width = 76;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn23.Caption = "수익률";
            this.gridColumn23.ColumnEdit = this.repoSpinDouble;
            this.gridColumn23.DisplayFormat.FormatString = "0.0";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "수익률";
            this.gridColumn23.MinWidth = 44;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn23.OptionsFilter.AllowFilter = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 3;
            this.gridColumn23.Width = 67;
            // 
            // repoSpinDouble
            // 
            this.repoSpinDouble.AllowMouseWheel = false;
            this.repoSpinDouble.AutoHeight = false;
            this.repoSpinDouble.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoSpinDouble.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repoSpinDouble.DisplayFormat.FormatString = "0.0";
            this.repoSpinDouble.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinDouble.EditFormat.FormatString = "0.0";
            this.repoSpinDouble.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinDouble.LookAndFeel.SkinName = "DevExpress Style";
            this.repoSpinDouble.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repoSpinDouble.Mask.EditMask = "###.#";
            this.repoSpinDouble.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.repoSpinDouble.Name = "repoSpinDouble";
            this.repoSpinDouble.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "보유수량";
            this.gridColumn10.ColumnEdit = this.repoSpinInt;
            this.gridColumn10.FieldName = "보유수량";
            this.gridColumn10.MinWidth = 18;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 67;
            // 
            // repoSpinInt
            // 
            this.repoSpinInt.AllowMouseWheel = false;
            this.repoSpinInt.AutoHeight = false;
            this.repoSpinInt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoSpinInt.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repoSpinInt.DisplayFormat.FormatString = "#,#";
            this.repoSpinInt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinInt.EditFormat.FormatString = "#,#";
            this.repoSpinInt.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinInt.IsFloatValue = false;
            this.repoSpinInt.LookAndFeel.SkinName = "DevExpress Style";
            this.repoSpinInt.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.repoSpinInt.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repoSpinInt.Mask.EditMask = "###";
            this.repoSpinInt.Name = "repoSpinInt";
            this.repoSpinInt.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "최대보유";
            this.gridColumn1.ColumnEdit = this.repoSpinInt;
            this.gridColumn1.FieldName = "최대보유수량";
            this.gridColumn1.MinWidth = 18;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.ToolTip = "홀딩비율에 사용할 기초수량";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 67;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "초기화";
            this.gridColumn5.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn5.MinWidth = 18;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.ToolTip = "최대보유수량을 현재 보유수량으로 변경";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 53;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "홀딩비율";
            this.gridColumn3.ColumnEdit = this.repoSpinInt;
            this.gridColumn3.FieldName = "홀딩비율";
            this.gridColumn3.MinWidth = 18;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            this.gridColumn3.Width = 67;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "청산가능";
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn2.FieldName = "청산가능";
            this.gridColumn2.MinWidth = 18;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            this.gridColumn2.Width = 67;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.AutoWidth = true;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "익절";
            this.gridColumn18.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn18.FieldName = "익절가능";
            this.gridColumn18.MinWidth = 18;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 9;
            this.gridColumn18.Width = 53;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "익절률";
            this.gridColumn17.ColumnEdit = this.repoSpinDouble;
            this.gridColumn17.FieldName = "익절률";
            this.gridColumn17.MinWidth = 18;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 10;
            this.gridColumn17.Width = 67;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "손절";
            this.gridColumn16.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn16.FieldName = "손절가능";
            this.gridColumn16.MinWidth = 18;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 11;
            this.gridColumn16.Width = 53;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "손절률";
            this.gridColumn15.ColumnEdit = this.repoSpinDouble;
            this.gridColumn15.FieldName = "손절률";
            this.gridColumn15.MinWidth = 18;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn15.OptionsFilter.AllowFilter = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 12;
            this.gridColumn15.Width = 67;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "메모";
            this.gridColumn8.FieldName = "메모";
            this.gridColumn8.MinWidth = 44;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 13;
            this.gridColumn8.Width = 160;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn13.Caption = "뉴스";
            this.gridColumn13.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn13.FieldName = "뉴스";
            this.gridColumn13.MinWidth = 18;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 14;
            this.gridColumn13.Width = 378;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblHave2);
            this.panelControl1.Controls.Add(this.richTextBox1);
            this.panelControl1.Controls.Add(this.chkChain);
            this.panelControl1.Controls.Add(this.btnClear);
            this.panelControl1.Controls.Add(this.btnSaveMemo);
            this.panelControl1.Controls.Add(this.btnShowHoga);
            this.panelControl1.Controls.Add(this.chkHts);
            this.panelControl1.Controls.Add(this.btnShowChart);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 569);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1283, 101);
            this.panelControl1.TabIndex = 4;
            // 
            // lblHave2
            // 
            this.lblHave2.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHave2.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblHave2.Appearance.Options.UseFont = true;
            this.lblHave2.Appearance.Options.UseForeColor = true;
            this.lblHave2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHave2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblHave2.Location = new System.Drawing.Point(5, 6);
            this.lblHave2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblHave2.Name = "lblHave2";
            this.lblHave2.Size = new System.Drawing.Size(271, 21);
            this.lblHave2.TabIndex = 59;
            this.lblHave2.Text = "선택한 보유 종목";
            // 
            // richTextBox1
            // 
            this.richTextBox1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.richTextBox1.Location = new System.Drawing.Point(2, 32);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.richTextBox1.MaxLength = 1000;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(752, 68);
            this.richTextBox1.TabIndex = 58;
            this.richTextBox1.Text = "";
            // 
            // chkChain
            // 
            this.chkChain.Location = new System.Drawing.Point(894, 25);
            this.chkChain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkChain.Name = "chkChain";
            this.chkChain.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkChain.Properties.Appearance.Options.UseFont = true;
            this.chkChain.Properties.Caption = "종목연동";
            this.chkChain.Size = new System.Drawing.Size(69, 19);
            this.chkChain.TabIndex = 55;
            // 
            // btnClear
            // 
            this.btnClear.Appearance.Options.UseTextOptions = true;
            this.btnClear.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.ImageOptions.Image")));
            this.btnClear.Location = new System.Drawing.Point(570, 3);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(70, 24);
            this.btnClear.TabIndex = 53;
            this.btnClear.TabStop = false;
            this.btnClear.Tag = "A";
            this.btnClear.Text = "지우기";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSaveMemo
            // 
            this.btnSaveMemo.Appearance.Options.UseTextOptions = true;
            this.btnSaveMemo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSaveMemo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMemo.ImageOptions.Image")));
            this.btnSaveMemo.Location = new System.Drawing.Point(683, 3);
            this.btnSaveMemo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSaveMemo.Name = "btnSaveMemo";
            this.btnSaveMemo.Size = new System.Drawing.Size(70, 24);
            this.btnSaveMemo.TabIndex = 53;
            this.btnSaveMemo.TabStop = false;
            this.btnSaveMemo.Tag = "A";
            this.btnSaveMemo.Text = "저장";
            this.btnSaveMemo.Click += new System.EventHandler(this.btnSaveMemo_Click);
            // 
            // btnShowHoga
            // 
            this.btnShowHoga.Appearance.Options.UseTextOptions = true;
            this.btnShowHoga.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnShowHoga.Location = new System.Drawing.Point(810, 47);
            this.btnShowHoga.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowHoga.Name = "btnShowHoga";
            this.btnShowHoga.Size = new System.Drawing.Size(69, 20);
            this.btnShowHoga.TabIndex = 53;
            this.btnShowHoga.TabStop = false;
            this.btnShowHoga.Tag = "A";
            this.btnShowHoga.Text = "호가창";
            this.btnShowHoga.Click += new System.EventHandler(this.btnShowHoga_Click);
            // 
            // chkHts
            // 
            this.chkHts.Location = new System.Drawing.Point(973, 25);
            this.chkHts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkHts.Name = "chkHts";
            this.chkHts.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkHts.Properties.Appearance.Options.UseFont = true;
            this.chkHts.Properties.Caption = "Hts연동";
            this.chkHts.Size = new System.Drawing.Size(62, 19);
            this.chkHts.TabIndex = 54;
            // 
            // btnShowChart
            // 
            this.btnShowChart.Appearance.Options.UseTextOptions = true;
            this.btnShowChart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnShowChart.Location = new System.Drawing.Point(810, 23);
            this.btnShowChart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowChart.Name = "btnShowChart";
            this.btnShowChart.Size = new System.Drawing.Size(69, 20);
            this.btnShowChart.TabIndex = 53;
            this.btnShowChart.TabStop = false;
            this.btnShowChart.Tag = "A";
            this.btnShowChart.Text = "차트";
            this.btnShowChart.Click += new System.EventHandler(this.btnShowHoga_Click);
            // 
            // sidePanel5
            // 
            this.sidePanel5.AllowResize = false;
            this.sidePanel5.BorderThickness = 0;
            this.sidePanel5.Controls.Add(this.chkNxt);
            this.sidePanel5.Controls.Add(this.btnRunValue);
            this.sidePanel5.Controls.Add(this.btnSetChungsan);
            this.sidePanel5.Controls.Add(this.btnApplyChungsan);
            this.sidePanel5.Controls.Add(this.btnDown);
            this.sidePanel5.Controls.Add(this.btnUp);
            this.sidePanel5.Controls.Add(this.lblAcc);
            this.sidePanel5.Controls.Add(this.rdoMdFix);
            this.sidePanel5.Controls.Add(this.lblCashTitle);
            this.sidePanel5.Controls.Add(this.lblRunValue);
            this.sidePanel5.Controls.Add(this.lblCash);
            this.sidePanel5.Controls.Add(this.rdoMdSijangga);
            this.sidePanel5.Controls.Add(this.labelControl1);
            this.sidePanel5.Controls.Add(this.labelControl3);
            this.sidePanel5.Controls.Add(this.btnMd);
            this.sidePanel5.Controls.Add(this.txtRunValue);
            this.sidePanel5.Controls.Add(this.lblHave);
            this.sidePanel5.Controls.Add(this.txtCntMd);
            this.sidePanel5.Controls.Add(this.txtPriceMdFix);
            this.sidePanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel5.Location = new System.Drawing.Point(0, 0);
            this.sidePanel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sidePanel5.Name = "sidePanel5";
            this.sidePanel5.Size = new System.Drawing.Size(1283, 63);
            this.sidePanel5.TabIndex = 3;
            this.sidePanel5.Text = "sidePanel5";
            // 
            // chkNxt
            // 
            this.chkNxt.Location = new System.Drawing.Point(10, 33);
            this.chkNxt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkNxt.Name = "chkNxt";
            this.chkNxt.Properties.Caption = "NXT";
            this.chkNxt.Size = new System.Drawing.Size(45, 19);
            this.chkNxt.TabIndex = 59;
            // 
            // btnRunValue
            // 
            this.btnRunValue.Location = new System.Drawing.Point(570, 7);
            this.btnRunValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRunValue.Name = "btnRunValue";
            this.btnRunValue.Size = new System.Drawing.Size(40, 20);
            this.btnRunValue.TabIndex = 58;
            this.btnRunValue.Tag = "A";
            this.btnRunValue.Text = "☞";
            this.btnRunValue.Click += new System.EventHandler(this.btnRunValue_Click);
            // 
            // btnSetChungsan
            // 
            this.btnSetChungsan.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetChungsan.Appearance.Options.UseFont = true;
            this.btnSetChungsan.Location = new System.Drawing.Point(876, 32);
            this.btnSetChungsan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetChungsan.Name = "btnSetChungsan";
            this.btnSetChungsan.Size = new System.Drawing.Size(63, 20);
            this.btnSetChungsan.TabIndex = 57;
            this.btnSetChungsan.Text = "프리셋";
            this.btnSetChungsan.ToolTip = "청산 프리셋 설정창";
            this.btnSetChungsan.Click += new System.EventHandler(this.btnSetChungsan_Click);
            // 
            // btnApplyChungsan
            // 
            this.btnApplyChungsan.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnApplyChungsan.Appearance.Options.UseFont = true;
            this.btnApplyChungsan.Location = new System.Drawing.Point(944, 32);
            this.btnApplyChungsan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnApplyChungsan.Name = "btnApplyChungsan";
            this.btnApplyChungsan.Size = new System.Drawing.Size(118, 20);
            this.btnApplyChungsan.TabIndex = 56;
            this.btnApplyChungsan.Text = "청산 프리셋 적용";
            this.btnApplyChungsan.Click += new System.EventHandler(this.btnApplyChungsan_Click);
            // 
            // btnDown
            // 
            this.btnDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.ImageOptions.Image")));
            this.btnDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDown.Location = new System.Drawing.Point(821, 32);
            this.btnDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(49, 20);
            this.btnDown.TabIndex = 53;
            this.btnDown.TabStop = false;
            this.btnDown.Tag = "";
            this.btnDown.ToolTip = "선택행 아래로";
            this.btnDown.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnUp
            // 
            this.btnUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.ImageOptions.Image")));
            this.btnUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUp.Location = new System.Drawing.Point(767, 32);
            this.btnUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(49, 20);
            this.btnUp.TabIndex = 53;
            this.btnUp.TabStop = false;
            this.btnUp.Tag = "";
            this.btnUp.ToolTip = "선택행 위로";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // lblAcc
            // 
            this.lblAcc.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAcc.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblAcc.Appearance.Options.UseFont = true;
            this.lblAcc.Appearance.Options.UseForeColor = true;
            this.lblAcc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAcc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblAcc.Location = new System.Drawing.Point(9, 6);
            this.lblAcc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(203, 21);
            this.lblAcc.TabIndex = 48;
            this.lblAcc.Text = "계좌를 선택하세요";
            // 
            // rdoMdFix
            // 
            this.rdoMdFix.Location = new System.Drawing.Point(137, 33);
            this.rdoMdFix.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdoMdFix.Name = "rdoMdFix";
            this.rdoMdFix.Properties.Caption = "지정가:";
            this.rdoMdFix.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.rdoMdFix.Properties.RadioGroupIndex = 2;
            this.rdoMdFix.Size = new System.Drawing.Size(63, 19);
            this.rdoMdFix.TabIndex = 24;
            this.rdoMdFix.TabStop = false;
            this.rdoMdFix.CheckedChanged += new System.EventHandler(this.rdoMdFix_CheckedChanged);
            // 
            // lblCashTitle
            // 
            this.lblCashTitle.Appearance.BackColor = System.Drawing.Color.Black;
            this.lblCashTitle.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCashTitle.Appearance.Options.UseBackColor = true;
            this.lblCashTitle.Appearance.Options.UseFont = true;
            this.lblCashTitle.Appearance.Options.UseTextOptions = true;
            this.lblCashTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCashTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCashTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCashTitle.Location = new System.Drawing.Point(216, 7);
            this.lblCashTitle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCashTitle.Name = "lblCashTitle";
            this.lblCashTitle.Size = new System.Drawing.Size(37, 20);
            this.lblCashTitle.TabIndex = 6;
            this.lblCashTitle.Text = "현금";
            // 
            // lblRunValue
            // 
            this.lblRunValue.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRunValue.Appearance.Options.UseFont = true;
            this.lblRunValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRunValue.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblRunValue.Location = new System.Drawing.Point(615, 7);
            this.lblRunValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblRunValue.Name = "lblRunValue";
            this.lblRunValue.Size = new System.Drawing.Size(229, 20);
            this.lblRunValue.TabIndex = 6;
            this.lblRunValue.Text = "0";
            // 
            // lblCash
            // 
            this.lblCash.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCash.Appearance.Options.UseFont = true;
            this.lblCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCash.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCash.Location = new System.Drawing.Point(261, 7);
            this.lblCash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(117, 20);
            this.lblCash.TabIndex = 6;
            this.lblCash.Text = "0";
            // 
            // rdoMdSijangga
            // 
            this.rdoMdSijangga.EditValue = true;
            this.rdoMdSijangga.Location = new System.Drawing.Point(71, 33);
            this.rdoMdSijangga.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdoMdSijangga.Name = "rdoMdSijangga";
            this.rdoMdSijangga.Properties.Caption = "시장가";
            this.rdoMdSijangga.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.rdoMdSijangga.Properties.RadioGroupIndex = 2;
            this.rdoMdSijangga.Size = new System.Drawing.Size(60, 19);
            this.rdoMdSijangga.TabIndex = 23;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(387, 11);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(105, 13);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "운용자금(만단위):";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(278, 34);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "매도수량:";
            // 
            // btnMd
            // 
            this.btnMd.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMd.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnMd.Appearance.Options.UseFont = true;
            this.btnMd.Appearance.Options.UseForeColor = true;
            this.btnMd.Location = new System.Drawing.Point(414, 31);
            this.btnMd.LookAndFeel.SkinName = "DevExpress Style";
            this.btnMd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMd.Name = "btnMd";
            this.btnMd.Size = new System.Drawing.Size(65, 20);
            this.btnMd.TabIndex = 19;
            this.btnMd.Text = "매도주문";
            this.btnMd.Click += new System.EventHandler(this.btnMd_Click);
            // 
            // txtRunValue
            // 
            this.txtRunValue.EditValue = "";
            this.txtRunValue.Location = new System.Drawing.Point(504, 7);
            this.txtRunValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRunValue.Name = "txtRunValue";
            this.txtRunValue.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRunValue.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRunValue.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtRunValue.Properties.Appearance.Options.UseBackColor = true;
            this.txtRunValue.Properties.Appearance.Options.UseFont = true;
            this.txtRunValue.Properties.Appearance.Options.UseForeColor = true;
            this.txtRunValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRunValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRunValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtRunValue.Properties.MaxLength = 10;
            this.txtRunValue.Size = new System.Drawing.Size(63, 24);
            this.txtRunValue.TabIndex = 46;
            this.txtRunValue.Tag = "";
            this.txtRunValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRunValue_KeyDown);
            // 
            // lblHave
            // 
            this.lblHave.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHave.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblHave.Appearance.Options.UseFont = true;
            this.lblHave.Appearance.Options.UseForeColor = true;
            this.lblHave.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblHave.Location = new System.Drawing.Point(486, 30);
            this.lblHave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblHave.Name = "lblHave";
            this.lblHave.Size = new System.Drawing.Size(236, 21);
            this.lblHave.TabIndex = 6;
            this.lblHave.Text = "선택한 보유 종목";
            // 
            // txtCntMd
            // 
            this.txtCntMd.Location = new System.Drawing.Point(342, 31);
            this.txtCntMd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCntMd.Name = "txtCntMd";
            this.txtCntMd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCntMd.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCntMd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCntMd.Properties.Appearance.Options.UseBackColor = true;
            this.txtCntMd.Properties.Appearance.Options.UseFont = true;
            this.txtCntMd.Properties.Appearance.Options.UseForeColor = true;
            this.txtCntMd.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCntMd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCntMd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCntMd.Properties.MaxLength = 10;
            this.txtCntMd.Size = new System.Drawing.Size(65, 24);
            this.txtCntMd.TabIndex = 46;
            // 
            // txtPriceMdFix
            // 
            this.txtPriceMdFix.Enabled = false;
            this.txtPriceMdFix.Location = new System.Drawing.Point(205, 31);
            this.txtPriceMdFix.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPriceMdFix.Name = "txtPriceMdFix";
            this.txtPriceMdFix.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.txtPriceMdFix.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPriceMdFix.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPriceMdFix.Properties.Appearance.Options.UseBackColor = true;
            this.txtPriceMdFix.Properties.Appearance.Options.UseFont = true;
            this.txtPriceMdFix.Properties.Appearance.Options.UseForeColor = true;
            this.txtPriceMdFix.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPriceMdFix.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPriceMdFix.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtPriceMdFix.Properties.MaxLength = 10;
            this.txtPriceMdFix.Size = new System.Drawing.Size(65, 24);
            this.txtPriceMdFix.TabIndex = 46;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "홀딩비율";
            this.gridColumn14.FieldName = "홀딩비율";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
            this.gridColumn14.ToolTip = "자동매수매도 상황에서 매도하지 않고 가지고 갈 수량의 비율";
            // 
            // FrmHaveSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1283, 670);
            this.Controls.Add(this.sidePanelHave);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "FrmHaveSetting";
            this.Text = "보유종목 설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHaveNone_FormClosing);
            this.sidePanelHave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlHaveSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHaveSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinDouble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkChain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHts.Properties)).EndInit();
            this.sidePanel5.ResumeLayout(false);
            this.sidePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoMdFix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoMdSijangga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCntMd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceMdFix.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SidePanel sidePanelHave;
        private DevExpress.XtraGrid.GridControl GridControlHaveSetting;
        private DevExpress.XtraEditors.SidePanel sidePanel5;
        /// <summary>
        /// A CheckEdit styled as a radio button. It is in RadioGroupIndex 2 with rdoMdSijangga, so
        /// exactly one of the two is checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit rdoMdFix;
        private DevExpress.XtraEditors.CheckEdit rdoMdSijangga;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnMd;
        private DevExpress.XtraEditors.TextEdit txtCntMd;
        private DevExpress.XtraEditors.TextEdit txtPriceMdFix;
        private DevExpress.XtraEditors.LabelControl lblHave;
        private DevExpress.XtraEditors.LabelControl lblCashTitle;
        private DevExpress.XtraEditors.LabelControl lblCash;
        private DevExpress.XtraEditors.LabelControl lblAcc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinDouble;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinInt;
        private DevExpress.XtraEditors.SimpleButton btnShowHoga;
        private DevExpress.XtraEditors.SimpleButton btnShowChart;
        /// <summary>
        /// Sorting and filtering are turned off here. btnUp_Click depends on this to treat row
        /// handles as list indices.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHaveSetting;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colGubun;
        private DevExpress.XtraGrid.Columns.GridColumn colLoanDt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CheckEdit chkHts;
        private DevExpress.XtraEditors.CheckEdit chkChain;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnApplyChungsan;
        private DevExpress.XtraEditors.SimpleButton btnSetChungsan;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRunValue;
        private DevExpress.XtraEditors.SimpleButton btnRunValue;
        private DevExpress.XtraEditors.LabelControl lblRunValue;
        private DevExpress.XtraEditors.SimpleButton btnSaveMemo;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        /// <summary>
        /// Memo editor for the selected stock. It is limited to 1000 characters, and Ti_Tick skips
        /// reloading it while it has focus.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox1;
        private DevExpress.XtraEditors.LabelControl lblHave2;
        /// <summary>
        /// When checked, btnMd_Click passes "NXT" as the second SendOrder argument. Otherwise it
        /// passes an empty string.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkNxt;
    }
}
