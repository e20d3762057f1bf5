/*
 * Ties the ranking form's grids, option controls and window lifecycle to stock selection and
 * outside tools. Focus changes in the up, down, theme and high-gap grids resolve a stock code
 * through JMDic, keep the theme and theme-member grids in step, and pass the code to ToHts unless
 * that is suppressed. Double-click and keyboard handlers open detail windows or web pages and move
 * focus between grids in a fixed layout. The high-gap user control can move between this form's
 * split panel and a separate FrmSole window, and the same grid handlers are detached and attached
 * again on each move. Closing by the user only saves state and hides the form; any other close
 * tears the form down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using static CYRETOR.RankingValue;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CYRETOR.Trade.Ranking.Xing;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Rows;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Copies the HTS-send toggle into MySetting.체크hts에게보내기, which ToHts reads before
        /// forwarding a code.
        /// </summary>
        private void barEditItemHts_EditValueChanged(object sender, EventArgs e)
        {
            MySetting.체크hts에게보내기 = (bool)barEditItemHtsTo.EditValue;
        }

        /// <summary>
        /// MySetting.체크네이버 gates every web-page action in dgv_DoubleClick and the Enter branch of
        /// dgv_KeyDown.
        /// </summary>
        private void barEditItemNaver_EditValueChanged(object sender, EventArgs e)
        {
            MySetting.체크네이버 = (bool)barEditItemNaver.EditValue;
        }

        /// <summary>
        /// Pressing Enter in the spin box applies the filter in the same way as the button next to
        /// it.
        /// </summary>
        private void spinFilterSichong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 시총제한적용();
        }

        private void btnFilterSichong_Click(object sender, EventArgs e)
        {
            시총제한적용();
        }
        /// <summary>
        /// Applies the sichong limit to the up table's default view, updates the label and stores
        /// the limit in RankingMmSetting.limitSichongMsCntRank so other code can read the same
        /// value.
        /// </summary>
        private void 시총제한적용()
        {
            // The spin value is a decimal, and the cast to long drops any fractional part before
            // it is compared or stored.
            long 현재시총 = (long)spinFilterSichong.Value;
            // Zero or a negative value means no limit.
            if (현재시총 > 0)
            {
                // The comparison is strict, so a row whose sichong equals the limit is hidden. For
                // example, a limit of 5000 keeps 5001 and hides 5000.
                upDt.DefaultView.RowFilter = string.Format("sichong > {0}", 현재시총);
                // The "#,#" format groups thousands, so 5000 shows as "5,000".
                lblFilterSichong.Text = "시총" + 현재시총.ToString("#,#") + "억이상";
                RankingMmSetting.limitSichongMsCntRank = 현재시총;
            }
            else
            {
                // A null RowFilter removes the filter and shows every row again.
                upDt.DefaultView.RowFilter = null;
                lblFilterSichong.Text = "시총필터:없음";
                RankingMmSetting.limitSichongMsCntRank = 0;
            }
        }



        private void checkEditPreshare_CheckedChanged(object sender, EventArgs e)
        {

        }




        private void checkEditSpac_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkEditAutoReflesh_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Passes the checked state to MySetting.ChangeMode with fixed mode arguments; the SPAC
        /// checkbox below uses the same first argument and a different second one.
        /// </summary>
        private void checkEditPreshareDwn_CheckedChanged(object sender, EventArgs e)
        {
            MySetting.ChangeMode(2, 1, checkEditPreshareDwn.Checked);


        }

        /// <summary>
        /// Uses the same call as the preshare checkbox, with a different second argument.
        /// </summary>
        private void checkEditSpacDwn_CheckedChanged(object sender, EventArgs e)
        {

            MySetting.ChangeMode(2, 2, checkEditSpacDwn.Checked);
        }

        /// <summary>
        /// isSortDwn follows the checkbox state exactly.
        /// </summary>
        private void checkEditAutoRefleshDwn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditAutoRefleshDwn.Checked) //정렬 : 켜짐
            {
                isSortDwn = true;
            }
            else
            {
                isSortDwn = false;
            }
        }

        /// <summary>
        /// Shared handler for the seconds radio buttons; each button's Tag holds its interval.
        /// </summary>
        private void rdoDwnSec_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit clickRdo = sender as CheckEdit;
            if (clickRdo != null)
            {
                // In a radio group, CheckedChanged fires for the button being unchecked as well as
                // the one being checked, so only the newly checked button sets the value.
                if (clickRdo.Checked)
                {
                    // If the Tag text does not parse as an integer, the interval falls back to 1.
                    secSortDwn = int.TryParse(clickRdo.Tag.ToString(), out int resultInt) ? resultInt : 1;
                }
            }
        }

        /// <summary>
        /// Handles two close paths: a user close while the app is running only hides the form, and
        /// any other close shuts the form down for good.
        /// </summary>
        private void FrmViewerRank_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Both conditions must hold for a hide; an app shutdown or a close raised by code or
            // the system takes the teardown branch.
            if (!CYRETOR.Global.Value.Bootstrap.IsShuttingDown
                && e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form and its subscriptions alive so it can be shown again
                // later.
                e.Cancel = true;
                // Each save sits in its own try block, so one failed write does not stop the
                // others or the Hide call.
                try { MYTXT.WriteTxt_Acc(); } catch { }
                try { MYTXT.WriteTxt_Lock(JMDic); } catch { }
                try { MYTXT.WriteTxt_Setting(); } catch { }
                try { MYTXT.WriteEtfExep(RankingValue.GetETFDic()); } catch { }
                try { MYTXT.WriteHogaRankingExep(JMDic); } catch { }
                // State is written before hiding, so a later shutdown that fails still leaves the
                // files from this close.
                this.Hide();
            }
            else
            {
                // Teardown order: the socket, timer and high-gap control stop first, isReady is
                // cleared, then files are saved without exception guards and the static
                // RankingHandlers events are unsubscribed.
                GlobalSocket.연결정상해제();
                ti.Stop();
                tmpUcHiGap.MyClose();
                isReady = false;
                MyTelegram.CloseTeleBot();
                MYTXT.WriteTxt_Acc();
                MYTXT.WriteTxt_Lock(JMDic);
                MYTXT.WriteTxt_Setting();
                MYTXT.WriteEtfExep(RankingValue.GetETFDic());
                MYTXT.WriteHogaRankingExep(JMDic);
                OBVORO.StopTimer();
                // The static events would otherwise still hold a reference to this form and call
                // into it after it closes.
                RankingHandlers.ViewerSetViExp -= new RankingHandlers.EHandlerViExp(SetViExp);
                RankingHandlers.ViewerAddSangApproach -= new RankingHandlers.EHandlerSangApproach(AddSangApproach);
                RankingHandlers.ViewerAddViFire -= new RankingHandlers.EHandlerViFire(AddViFire);
            }
        }

        /// <summary>
        /// Numbers the row indicator from 1 instead of showing the grid's default indicator.
        /// </summary>
        private void dgv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they keep their default indicator text.
            if (e.RowHandle < 0)
                return;
            // Row handle 0 is shown as "1", handle 9 as "10".
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Docks the high-gap user control inside pnlHighCurGap and attaches to its grid the same
        /// handlers the other grids use, so focus, HTS linking and keyboard moves behave the same
        /// there.
        /// </summary>
        private void InitializeHigab()
        {
            pnlHighCurGap.Controls.Add(tmpUcHiGap);
            tmpUcHiGap.Dock = DockStyle.Fill;
            tmpUcHiGap.Show();
            // SetInitial receives this form before dgvHigab is taken from the control.
            tmpUcHiGap.SetInitial(this);
            // dgvHigab being non-null is what marks the high-gap grid as docked in this form;
            // keyboard moves and btnShowHighGab_ItemClick test it.
            dgvHigab = tmpUcHiGap.dgvHighGap;
            this.dgvHigab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvHigab.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgvHigab.GotFocus += new System.EventHandler(this.dgv_GotFocus);
            this.dgvHigab.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.dgv_FocusedRowObjectChanged);
            this.dgvHigab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
        }
        /// <summary>
        /// Moves the high-gap panel into its own FrmSole window and collapses the split container
        /// to the first panel.
        /// </summary>
        public void RunToHighGabSole()
        {
            // Handlers are removed one for one with those added in InitializeHigab or
            // AddContolsHighGabSole; adding them again without a removal first would make each
            // event run twice.
            this.dgvHigab.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvHigab.DoubleClick -= new System.EventHandler(this.dgv_DoubleClick);
            this.dgvHigab.GotFocus -= new System.EventHandler(this.dgv_GotFocus);
            this.dgvHigab.FocusedRowObjectChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.dgv_FocusedRowObjectChanged);
            this.dgvHigab.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // With dgvHigab null, the Down and End keys no longer move into the high-gap grid, and
            // the show button re-docks the panel instead of just revealing it.
            this.dgvHigab = null;
            // The panel is detached before FrmSole is built, so a control has one parent at a
            // time.
            this.Controls.Remove(pnlHighCurGap);
            FrmSole frmSole = new FrmSole(this, pnlHighCurGap);
            ModuleWindow.Show(this, frmSole);
            // The split container collapses to Panel1 while the grid is shown in its own window.
            this.splitContainerControlRight.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }
        /// <summary>
        /// Re-docks a panel returned from the separate window: it takes the grid again, attaches
        /// the handlers again, turns off sole mode and shows both panels.
        /// </summary>
        public void AddContolsHighGabSole(PanelControl pnl)
        {
            this.dgvHigab = tmpUcHiGap.dgvHighGap;
            this.dgvHigab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvHigab.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgvHigab.GotFocus += new System.EventHandler(this.dgv_GotFocus);
            this.dgvHigab.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.dgv_FocusedRowObjectChanged);
            this.dgvHigab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // SetSole(false) is called before the panel is added back into Panel2.
            tmpUcHiGap.SetSole(false);
            this.splitContainerControlRight.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            // The panel goes into Panel2 of the split container rather than back into
            // pnlHighCurGap's old parent.
            this.splitContainerControlRight.Panel2.Controls.Add(pnl);
        }
        /// <summary>
        /// Only hides Panel2; the grid and its handlers stay attached, so the show button can
        /// reveal it again.
        /// </summary>
        public void CloseHighGab()
        {
            this.splitContainerControlRight.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// If the grid is still docked it only needs to be made visible; otherwise the panel is
        /// re-docked first.
        /// </summary>
        private void btnShowHighGab_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A non-null dgvHigab means the panel was only collapsed by CloseHighGab, not moved
            // out.
            if (dgvHigab != null)
            {
                this.splitContainerControlRight.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
            else
            {
                // pnlHighCurGap is passed as the panel to re-dock.
                AddContolsHighGabSole(pnlHighCurGap);
            }
            MySetting.isVisibleHighGab = true;
        }


        #region 연동:Dgv_FocusedRowObjectChanged
        /// <summary>
        /// Forwards the selected JM to OBVORO.SetCurrentJm with no other side effects.
        /// </summary>
        public void 종목연동(JM _jm)
        {
            OBVORO.SetCurrentJm(_jm);
        }
        /// <summary>
        /// Sends a selection to outside listeners: the global selection event always fires, and the
        /// HTS send follows only when its setting is on.
        /// </summary>
        public void ToHts(string _sCode)
        {
            string sJmName;
            // A null dictionary or an unknown code still raises the event, with an empty name.
            if (JMDic == null || !JMDic.TryGetValue(_sCode, out JM jm))
                sJmName = string.Empty;
            else
                sJmName = jm.종목명;
            // Listeners receive both the code and the name looked up from JMDic.
            CYRETOR.Global.Value.GlobalSise.Raise종목선택(_sCode, sJmName);
            // The flag is set by barEditItemHts_EditValueChanged.
            if (MySetting.체크hts에게보내기)
            {
                RankingHandlers.ToHts(_sCode);
            }
        }
        /// <summary>
        /// Opens the stock's discussion board page in the default browser; an empty code does
        /// nothing.
        /// </summary>
        private void ToNaverJmToron(string _shcode)
        {
            if (!string.IsNullOrEmpty(_shcode))
            {
                string url = "https://finance.naver.com/item/board.nhn?code=" + _shcode;
                try
                {
                    // Process.Start hands the address to the system's default handler, and any
                    // exception it throws is ignored so a double-click or Enter never fails.
                    Process.Start(url);
                }
                catch (Exception exVar)
                {
                    
                }
            }
        }
        /// <summary>
        /// Opens a news search for the given name, newest first as the sort parameter requests; the
        /// theme grid passes a theme name here and the other grids pass a stock name.
        /// </summary>
        private void ToNaverNews(string _jmName)
        {
            if (!string.IsNullOrEmpty(_jmName))
            {
                string url = "https://search.naver.com/search.naver?where=news&query=" + _jmName + "&sm=tab_tmr&nso=so:r,p:all,a:all&sort=1"; ;
                try
                {
                    Process.Start(url);
                }
                catch (Exception exVar)
                {
                    
                }
            }
        }
        /// <summary>
        /// Opens the company summary page for the code; the code is appended after a fixed "A" in
        /// the query string.
        /// </summary>
        private void ToFnguide(string _shcode)
        {
            if (!string.IsNullOrEmpty(_shcode))
            {
                string url = "https://comp.fnguide.com/SVO2/ASP/SVD_main.asp?pGB=1&gicode=A" + _shcode+ "&cID=&MenuYn=Y&ReportGB=&NewMenuID=11&stkGb=&strResearchYN=";
                try
                {
                    Process.Start(url);
                }
                catch (Exception exVar)
                {
                    
                }
            }
        }


        /// <summary>
        /// Syncs the theme panel to one stock: it filters the theme grid to that code's rows, then
        /// shows the first matching theme's name, its member rows and the first member's memo.
        /// </summary>
        private void SetThemaRow(string _sCode, string _jmName)
        {
            // Stores the code whose themes are being shown.
            cShcode = _sCode;
            // The filter is built from the code, so a stock that belongs to two themes leaves two
            // rows and row 0 drives the child grid.
            dgvThema.ActiveFilterString = "shcode = '" + _sCode + "'";
            if (dgvThema.RowCount > 0)
            {
                gCThemaTitle.Caption = _jmName;
                // Focusing row 0 keeps the theme grid's highlight on the row whose details are
                // shown.
                dgvThema.FocusedRowHandle = 0;
                DataRow drThema = dgvThema.GetDataRow(0);
                if (drThema != null)
                {
                    lblThemaJmTitle.Text = drThema["themaName"].ToString();
                    string sThemaId = drThema["themaid"].ToString();
                    // With an empty theme id, or no member rows, the child filter and memo keep
                    // their previous values and only the title labels change.
                    if (!string.IsNullOrEmpty(sThemaId))
                    {
                        dgvThemaJm.ActiveFilterString = string.Format("themaid = '{0}'", sThemaId);
                        if (dgvThemaJm.RowCount > 0)
                        {
                            dgvThemaJm.FocusedRowHandle = 0;
                            DataRow drThemaJm = dgvThemaJm.GetDataRow(0);
                            if (drThemaJm != null)
                            {
                                memoThemaJm.Text = drThemaJm["memo"].ToString() ?? "";
                            }
                            else
                            {
                                memoThemaJm.Text = "";
                            }
                        }
                    }
                }
                else
                {
                    // A null first row resets the panel in the same way as having no matching
                    // rows.
                    gCThemaTitle.Caption = " ";
                    lblThemaJmTitle.Text = " ";
                    dgvThemaJm.ActiveFilterString = "themaid = '##'";
                    memoThemaJm.Text = "";
                }
            }
            else
            {
                // No theme rows for this code: titles are blanked, the child grid gets a fixed
                // filter literal and the memo is cleared.
                gCThemaTitle.Caption = " ";
                lblThemaJmTitle.Text = " ";
                dgvThemaJm.ActiveFilterString = "themaid = '##'";
                memoThemaJm.Text = "";
            }
        }
        /// <summary>
        /// Set from the parent row whenever the theme grid itself drives the child filter.
        /// </summary>
        private string cThemaID { get; set; }
        /// <summary>
        /// Set by SetThemaRow to the code whose themes are on display.
        /// </summary>
        private string cShcode { get; set; }


        /// <summary>
        /// Core of the focus linking; called with fireLink true on a focused-row change and false
        /// on GotFocus, so entering a grid refreshes the panels without sending the code to HTS.
        /// </summary>
        private void SetCurrentJmOfGrid(GridView dgv, bool fireLink)
        {
            // Only the view that actually has focus may drive linking; rows changing in an
            // unfocused grid are ignored.
            if (dgv == null || !dgv.IsFocusedView)
                return;

            // The theme grid drives the member grid by theme id; every other grid drives linking
            // by stock code.
            if (dgv == dgvThema) //parent
            {
                if (dgv.RowCount > 0)
                {
                    if (dgv.FocusedRowHandle > -1)
                    {
                        DataRow drParent = dgv.GetDataRow(dgv.FocusedRowHandle);
                        if (drParent != null)
                        {
                            lblThemaJmTitle.Text = drParent["themaName"].ToString() ?? "";
                            // child is set in InitializeThema; before that the member grid is not
                            // refiltered.
                            if (child != null)
                            {
                                cThemaID = drParent["themaid"].ToString();
                                // Unlike SetThemaRow, this keeps the member grid's focused row and
                                // reads the memo from row 0 of the new filter.
                                dgvThemaJm.ActiveFilterString = "themaid = '" + cThemaID + "'";
                                if (dgvThemaJm.RowCount > 0)
                                {
                                    DataRow drChild = dgvThemaJm.GetDataRow(0);
                                    if (drChild != null)
                                    {
                                        memoThemaJm.Text = drChild["memo"].ToString() ?? "";
                                    }
                                    else
                                    {

                                    }
                                }
                                else
                                {
                                    // An empty member list clears the memo.
                                    memoThemaJm.Text = "";
                                }



                            }
                            else
                            {
                            }
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        // No focused row: the member grid gets the fixed filter literal and both
                        // texts are cleared.
                        dgvThemaJm.ActiveFilterString = "themaid = '##'";
                        lblThemaJmTitle.Text = "";
                        memoThemaJm.Text = "";
                    }
                }
                else
                {
                    dgvThemaJm.ActiveFilterString = "themaid = '##'";
                    lblThemaJmTitle.Text = "";
                    memoThemaJm.Text = "";
                }
            }
            else
            {
                // Stock grids: only a focused data row whose code exists in JMDic goes further.
                if (dgv.FocusedRowHandle > -1)
                {
                    DataRow dr = dgv.GetDataRow(dgv.FocusedRowHandle);
                    if (dr != null)
                    {
                        string dgv_shcode = dgv.GetFocusedDataRow()["shcode"].ToString().Trim();
                        // Codes are trimmed first, because the dictionary lookup is exact.
                        bool found = JMDic.TryGetValue(dgv_shcode, out JM _jm);
                        if (found)
                        {
                            // Inside the member grid only the memo changes, so the theme grid's
                            // filter and selection are left alone; other grids rebuild the whole
                            // theme panel from the code.
                            if(dgv == dgvThemaJm)
                            {
                                memoThemaJm.Text = dr["memo"].ToString() ?? "";
                            }
                            else
                            {
                                // The name comes from the jmNameBackup column, so every grid that
                                // reaches here must have that column.
                                SetThemaRow(dgv_shcode, dr["jmNameBackup"].ToString());
                            }

                            // The HTS link fires only for user navigation: the form must contain
                            // focus and _extFocusing must be false. During RankingGridRefresh the
                            // code is logged with the "R1." prefix and the grid name instead of
                            // being sent.
                            if (fireLink && this.ContainsFocus && !_extFocusing)
                            {
                                // 그리드 리프레시 중에는 HTS 연동 대신 로그만 남김
                                if (RankingGridRefresh.Active) RankingGridRefresh.LogSuppressed(dgv_shcode, "R1." + dgv.Name);
                                else ToHts(dgv_shcode);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Row moves by mouse or keyboard take the linking path that can send the code to HTS.
        /// </summary>
        private void dgv_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            GridView dgv = sender as GridView;
            if (dgv != null)
            {
                SetCurrentJmOfGrid(dgv, true);
            }
        }
        /// <summary>
        /// Gaining focus only refreshes the panels, so tabbing between grids does not resend a
        /// code.
        /// </summary>
        private void dgv_GotFocus(object sender, EventArgs e)
        {
            GridView dgv = sender as GridView;
            if (dgv != null)
            {
                SetCurrentJmOfGrid(dgv, false);
            }
        }
        #endregion

        #region 연동:dgv_DoubleClick
        /// <summary>
        /// The hit test uses the grid that raised the event and the mouse position, so the column
        /// checks and row reads in the branches below refer to that grid.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // If the sender is not a GridView, the hit test falls back to dgvUp; the jmName branch
            // below then does nothing because it needs a GridView sender.
            GridView view = sender as GridView ?? this.dgvUp;
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hi = view.CalcHitInfo(pt);
            // Only clicks on a data cell with a column act; header, indicator and empty space
            // clicks are ignored.
            if (hi.Column != null && (hi.InRow || hi.InRowCell))
            {
                // Either remaining-quantity column opens FrmJan for the row's JM, read from the
                // classJm column.
                if (hi.Column.FieldName == "remainMd" || hi.Column.FieldName == "remainMs")
                {
                    DataRow dr = view.GetDataRow(hi.RowHandle);
                    if (dr != null)
                    {
                        JM jm = dr["classJm"] as JM;
                        FrmJan frmJan = new FrmJan(jm);
                        ModuleWindow.Show(this, frmJan);
                    }
                }
                else if (hi.Column.FieldName == "nws")
                {
                    // A missing row or a classJm that is not a JM opens nothing.
                    DataRow dr = view.GetDataRow(hi.RowHandle);
                    JM jm = dr?["classJm"] as JM;
                    if (jm != null) FrmStockQuadRank.ShowFor(this, jm.종목코드, jm.종목명);
                }
                else if (hi.Column.FieldName == "jmName")
                {
                    if (MySetting.체크네이버)
                    {
                        // The page actions read the focused row rather than hi.RowHandle, and they
                        // run only while MySetting.체크네이버 is on.
                        GridView dgv = sender as GridView;
                        if (dgv != null)
                        {
                            if (dgv.FocusedRowHandle > -1)
                            {
                                // A theme row opens only a news search for the theme name; a stock
                                // row opens three pages.
                                if (dgv == dgvThema) //parent
                                {
                                    string _themaName = dgv.GetFocusedDataRow()["themaName"].ToString().Trim();
                                    ToNaverNews(_themaName);
                                }
                                else
                                {
                                    // This path reads jmNameBackup directly, so a grid without
                                    // that column fails here, whereas the Enter path falls back to
                                    // jmName.
                                    string _sCode = dgv.GetFocusedDataRow()["shcode"].ToString().Trim();
                                    string _jmName = dgv.GetFocusedDataRow()["jmNameBackup"].ToString().Trim();
                                    ToNaverJmToron(_sCode);
                                    ToNaverNews(_jmName);
                                    ToFnguide(_sCode);
                                }
                                // RunMyFocus runs after the browser launches, once per handled
                                // activation.
                                RunMyFocus();
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 연동:dgv_KeyDown
        /// <summary>
        /// Enter opens the same pages as a double-click on the name, and the arrow, Home and End
        /// keys move focus between grids in a fixed layout: dgvUp on the left, the theme pair in
        /// the middle, dgvDown and dgvHigab on the right.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Without MySetting.체크네이버, Enter is left to the grid's default handling.
                if (MySetting.체크네이버)
                {
                    GridView dgv = sender as GridView;
                    if (dgv != null)
                    {
                        if (dgv.FocusedRowHandle > -1)
                        {
                            if (dgv == dgvThema) //parent
                            {
                                string _themaName = dgv.GetFocusedDataRow()["themaName"].ToString().Trim();
                                ToNaverNews(_themaName);
                            }
                            else
                            {
                                DataRow drFocused = dgv.GetFocusedDataRow();
                                string _sCode = drFocused["shcode"].ToString().Trim();
                                // Grids that lack jmNameBackup use jmName for the news search.
                                string _jmName = (drFocused.Table.Columns.Contains("jmNameBackup") ? drFocused["jmNameBackup"] : drFocused["jmName"]).ToString().Trim();
                                ToNaverJmToron(_sCode);
                                ToNaverNews(_jmName);
                                ToFnguide(_sCode);
                            }
                            RunMyFocus();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Right)
            {
                GridView dgv = sender as GridView;
                if (dgv != null)
                {
                    // From dgvUp, Right skips the theme grid when it has no rows and goes straight
                    // to dgvDown.
                    if (dgv == this.dgvUp)
                    {
                        if (this.dgvThema.RowCount > 0)
                        {
                            this.dgvThema.Focus();
                        }
                        else
                        {
                            this.dgvDown.Focus();
                        }
                        // Handled stops the grid from also moving its focused column.
                        e.Handled = true;
                    }
                    else if (dgv == this.dgvThema || dgv == dgvThemaJm)
                    {
                        this.dgvDown.Focus();
                        e.Handled = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                GridView dgv = sender as GridView;
                if (dgv != null)
                {
                    // Left from the right-hand column mirrors Right: the theme grid if it has
                    // rows, otherwise dgvUp.
                    if (dgv == this.dgvDown || dgv == this.dgvHigab)
                    {
                        if (this.dgvThema.RowCount > 0)
                        {
                            this.dgvThema.Focus();
                        }
                        else
                        {
                            this.dgvUp.Focus();
                        }
                        e.Handled = true;
                    }
                    else if (dgv == this.dgvThema || dgv == dgvThemaJm)
                    {
                        this.dgvUp.Focus();
                        e.Handled = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                GridView dgv = sender as GridView;
                if (dgv != null)
                {
                    if (dgv == this.dgvThema)
                    {
                        // Down moves to the member grid only from the theme grid's last row; on
                        // other rows the grid moves down as usual.
                        if (dgvThema.FocusedRowHandle == (dgvThema.RowCount - 1))
                        {
                            dgvThemaJm.Focus();
                            e.Handled = true;
                        }
                    }
                    else if (dgv == dgvDown)
                    {
                        // Down from dgvDown's last row continues into the high-gap grid only while
                        // it is docked.
                        if (dgvHigab != null)
                        {
                            if (dgvDown.FocusedRowHandle == (dgvDown.RowCount - 1))
                            {
                                dgvHigab.Focus();
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                GridView dgv = sender as GridView;
                if (dgv != null)
                {
                    if (dgv == this.dgvThemaJm)
                    {
                        // Up from row 0 of a lower grid returns to the grid above it.
                        if (this.dgvThemaJm.FocusedRowHandle == 0)
                        {
                            this.dgvThema.Focus();
                            e.Handled = true;
                        }
                    }
                    else if (dgv == this.dgvHigab)
                    {
                        if (this.dgvHigab.FocusedRowHandle == 0)
                        {
                            this.dgvDown.Focus();
                            e.Handled = true;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.End)
            {
                // End and Home jump between the stacked grids without setting Handled, so the grid
                // also runs its own End or Home handling.
                GridView dgv = sender as GridView;
                if (dgv != null)
                {
                    if (dgv == this.dgvThema)
                    {
                        // End in the theme grid moves to the member grid.
                        dgvThemaJm.Focus();
                    }
                    else if (dgv == this.dgvDown && dgvHigab != null)
                    {
                        dgvHigab.Focus();
                    }
                }
            }
            else if (e.KeyCode == Keys.Home)
            {
                GridView dgv = sender as GridView;
                if (dgv != null)
                {
                    if (dgv == this.dgvThemaJm)
                    {
                        dgvThema.Focus();
                    }
                    else if (dgv == this.dgvHigab)
                    {
                        dgvDown.Focus();
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// parent and child refer to the same table; the two grids show different rows only because
        /// each view keeps its own ActiveFilterString.
        /// </summary>
        public RANKDataSet.ViewThemaDataTable parent { get; set; }
        public RANKDataSet.ViewThemaDataTable child { get; set; }

        /// <summary>
        /// Binds the theme table to both grids and rebuilds each JM's ranking.themaMemo from the
        /// themes that list its code; the lock keeps two calls from rebuilding the memos at the
        /// same time.
        /// </summary>
        public void InitializeThema(bool _isLoadingFirst, RANKDataSet.ViewThemaDataTable _viewThemaDt)
        {
            // The grids are bound before the memo loop runs, inside the same lock.
            lock (objLockInitializeThema)
            {
                parent = _viewThemaDt;
                child = _viewThemaDt;
                gridThema.DataSource = parent;
                gridThemaJm.DataSource = child;
                // On first load both grids start with a fixed filter literal; later calls keep
                // whatever filters are active.
                if (_isLoadingFirst)
                {
                    dgvThema.ActiveFilterString = "themaid = '&&'";
                    dgvThemaJm.ActiveFilterString = "themaid = '&&'";
                }
                Dictionary<string, JM> dic = RankingValue.GetJMDic();
                foreach (var _jm in dic.Values)
                {//자신의 테마검색
                    // Every memo is reset first, so a stock dropped from all themes ends with an
                    // empty memo; SetChangeMemo is called only for stocks that still match.
                    _jm.ranking.themaMemo = "";
                    string _filterString = string.Format("shcode = '" + _jm.종목코드 + "'");
                    DataRow[] drcs = child.Select(_filterString);
                    if (drcs != null && drcs.Length > 0)
                    {
                        for (int i = 0; i < drcs.Length; i++)
                        {
                            // Names are joined with ", ". For example, themes A and B give "A, B,
                            // ", Trim turns that into "A, B," and the check below removes the last
                            // comma, leaving "A, B".
                            _jm.ranking.themaMemo += drcs[i]["themaName"].ToString() + ", ";
                        }
                        if (!string.IsNullOrEmpty(_jm.ranking.themaMemo))
                        {
                            if (_jm.ranking.themaMemo.Length > 0)
                            {
                                // Trim runs first so the trailing space goes and the comma becomes
                                // the last character.
                                _jm.ranking.themaMemo = _jm.ranking.themaMemo.Trim();
                                _jm.ranking.themaMemo = _jm.ranking.themaMemo.Replace(System.Environment.NewLine, "");
                                if (_jm.ranking.themaMemo.Length > 0)
                                {
                                    // Only one trailing comma is removed.
                                    if (_jm.ranking.themaMemo.Substring(_jm.ranking.themaMemo.Length - 1) == ",")
                                    {
                                        _jm.ranking.themaMemo = _jm.ranking.themaMemo.Substring(0, _jm.ranking.themaMemo.Length - 1);
                                    }
                                }
                            }
                            // Runs once per stock with at least one theme, after its memo is
                            // final.
                            _jm.ranking.SetChangeMemo();
                        }
                    }
                }
                // AcceptChanges marks the rows as unchanged; since parent and child are one table,
                // the second call finds nothing left to accept.
                parent.AcceptChanges();
                child.AcceptChanges();
            }
        }
        private void ThemaInitialize()
        {

        }


        /// <summary>
        /// Shows one theme editor overlay centred on the form, creating it on the first click and
        /// only re-centring it on later clicks.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ucThemaEdit == null)
            {
                ucThemaEdit = new UcThemaEdit(this);
                // Centring uses integer division. For example, a 1000×700 form and a 400×300
                // editor give the location (300, 200).
                ucThemaEdit.Location = new Point((this.Width - ucThemaEdit.Width) / 2, (this.Height - ucThemaEdit.Height) / 2);
                this.Controls.Add(ucThemaEdit);
                ucThemaEdit.BringToFront();
            }
            else
            {
                // Re-centring uses the form's current size, so a resize since the last click is
                // taken into account.
                ucThemaEdit.Location = new Point((this.Width - ucThemaEdit.Width) / 2, (this.Height - ucThemaEdit.Height) / 2);
                ucThemaEdit.BringToFront();
            }
        }
        /// <summary>
        /// Removes the editor and clears the field, so the next button click builds a new
        /// UcThemaEdit.
        /// </summary>
        public void CloseUcTHemaEdit()
        {
            this.Controls.Remove(ucThemaEdit);
            ucThemaEdit = null;
        }
    }
}
