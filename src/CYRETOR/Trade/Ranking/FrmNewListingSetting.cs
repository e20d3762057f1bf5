/*
 * Lists today's newly listed stocks in the left grid and edits the buy settings (vGridSettingMs)
 * and sell settings (vGridSettingMd) of one selected row. Clicking a row makes its HAVE the shared
 * field `have` and the only item of haveBindingList, the source of both vertical grids. Check and
 * radio editors commit each change at once, so CellValueChanged can round price fields down with
 * HOGASYS.HogaArrangeDown and report the change through OBVORO.매매설정변경함. Right-clicking a row opens
 * a lock or unlock menu that sets IsLockingMsMd, and CustomDrawCell draws locked rows in gray
 * strikeout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors.Filtering;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmNewListingSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The selected row, or null when none is selected. CellValueChanged and the refresh-high
        /// button do nothing while it is null.
        /// </summary>
        HAVE have = null;
        private BindingList<HAVE> HaveList { get; set; } = new BindingList<HAVE>();
        /// <summary>
        /// Holds zero or one item. A plain List raises no change events, so SetJm and ReleseJm call
        /// Refresh on both vertical grids after changing it.
        /// </summary>
        private List<HAVE> haveBindingList { get; set; } = new List<HAVE>();
        /// <summary>
        /// Strikeout font that CustomDrawCell applies to rows whose IsLockingMsMd is set.
        /// </summary>
        System.Drawing.Font ft2 = new System.Drawing.Font("굴림", 10, System.Drawing.FontStyle.Strikeout);
        public FrmNewListingSetting()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, false);

            Dictionary<string, JM> jmDic = RankingValue.GetJMDicNewListing();

            // With an empty dictionary no grid gets a data source, so the form opens blank.
            if (jmDic.Count > 0)
            {

                foreach (JM jm in jmDic.Values)
                {
                    // Each dictionary entry adds its jm.ranking.have, so the left grid shows the
                    // same HAVE objects the buy and sell logic reads.
                    HaveList.Add(jm.ranking.have);
                }
                gridControlNewListing.DataSource = HaveList;
                vGridSettingMs.DataSource = haveBindingList;
                vGridSettingMd.DataSource = haveBindingList;

            }
        }

        private void radioButton_A_CheckedChanged(object sender, EventArgs e)
        {
            gridControlNewListing.DataSource = HaveList;
        }


        /// <summary>
        /// Swaps the single bound item, so both vertical grids show only the clicked row's
        /// settings.
        /// </summary>
        void SetJm(HAVE _have)
        {
            have = _have;
            lblCurrentJm.Text = _have.jm.종목명;

            haveBindingList.Clear();
            haveBindingList.Add(have);
            vGridSettingMs.Refresh();
            vGridSettingMd.Refresh();

        }
        /// <summary>
        /// Empties the vertical grids and sets the caption to "None" when the click lands on
        /// anything but a data cell.
        /// </summary>
        void ReleseJm()
        {
            have = null;
            lblCurrentJm.Text = "None";
            haveBindingList.Clear();
            vGridSettingMs.Refresh();
            vGridSettingMd.Refresh();
        }

        /// <summary>
        /// Both vertical grids raise this handler, and `sender` tells them apart. The buy grid
        /// reports a change only for rows tagged "Ms". The sell grid reports a change for every
        /// edited row.
        /// </summary>
        private void vGridSettingMs_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {

            if (have != null)
            {
                DevExpress.XtraVerticalGrid.VGridControl grid = sender as DevExpress.XtraVerticalGrid.VGridControl;
                if (grid != null)
                {
                    if (grid == vGridSettingMs)
                    {
                        if (e.Row.Properties.FieldName == "ranking.조건_특정호가")
                        {
                            // Only positive prices are rounded down to a valid quote step. Zero
                            // and negative values are left as typed.
                            if (have.ranking.조건_특정호가 > 0)
                            {
                                long temp = HOGASYS.HogaArrangeDown(have.ranking.조건_특정호가);
                                have.ranking.조건_특정호가 = (int)(temp);
                            }
                        }

                        if (e.Row.Tag != null)
                        {
                            if (e.Row.Tag.ToString() == "Ms")
                            {
                                // The second argument is true here and false in the sell branch,
                                // which separates buy-setting changes from sell-setting changes.
                                OBVORO.매매설정변경함(have, true, true);
                            }
                        }
                    }
                    else if (grid == vGridSettingMd)
                    {
                        if (e.Row.Properties.FieldName == "ranking.조건_특정호가청산")
                        {
                            if (have.ranking.조건_특정호가청산 > 0)
                            {
                                long temp = HOGASYS.HogaArrangeDown(have.ranking.조건_특정호가청산);
                                have.ranking.조건_특정호가청산 = (int)(temp);
                            }
                        }

                        OBVORO.매매설정변경함(have, false, true);
                    }
                }
            }

        }
        /// <summary>
        /// A left click on a data cell selects that row. A right click does the same and also shows
        /// the lock menu. A click on a header or an empty area, or on a row with a negative handle,
        /// ends in ReleseJm.
        /// </summary>
        private void dgvNewListing_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == GridHitTest.RowCell)
                {
                    if (hitInfo.RowHandle > -1)
                    {
                        view.Focus();
                        view.FocusedRowHandle = hitInfo.RowHandle;
                        view.FocusedColumn = hitInfo.Column;


                        if (e.Button == System.Windows.Forms.MouseButtons.Right)
                        {
                            // The menu caption follows the clicked row, the row the lock
                            // handlers act on.
                            var focuseJm = view.GetRow(hitInfo.RowHandle) as HAVE;
                            if (focuseJm == null) return;
                            else have = focuseJm;

                            DevExpress.XtraGrid.Menu.ViewMenu menu = new DevExpress.XtraGrid.Menu.ViewMenu(view);

                            if (have.jm.ranking.IsLockingMsMd)
                            {
                                var menuItem = new DevExpress.Utils.Menu.DXMenuItem("잠금해제", new EventHandler(잠금해제));
                                menuItem.Tag = view;
                                menu.Items.Add(menuItem);
                            }
                            else
                            {
                                var menuItem = new DevExpress.Utils.Menu.DXMenuItem("잠금", new EventHandler(잠금));
                                menuItem.Tag = view;
                                menu.Items.Add(menuItem);

                            }


                            menu.Show(hitInfo.HitPoint);
                        }


                        // The right-click path also reaches this point, so opening the menu also
                        // selects the row.
                        HAVE clickedHave = view.GetRow(hitInfo.RowHandle) as HAVE;
                        if (clickedHave != null)
                        {
                            SetJm(clickedHave);
                            return;
                        }
                    }
                }
            }
            ReleseJm();
        }

        /// <summary>
        /// The local `have` hides the field of the same name, so unlocking does not change the
        /// current selection.
        /// </summary>
        private void 잠금해제(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem menuItem = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (menuItem != null)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gv = menuItem.Tag as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gv != null)
                {
                    HAVE have = gv.GetRow(gv.FocusedRowHandle) as HAVE;
                    if (have != null)
                    {
                        if (have.jm != null)
                        {
                            have.jm.ranking.IsLockingMsMd = false;
                            // Refresh redraws the grid so CustomDrawCell drops the strikeout at
                            // once.
                            gridControlNewListing.Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors 잠금해제 but sets the flag to true, which makes CustomDrawCell draw the row in gray
        /// strikeout.
        /// </summary>
        private void 잠금(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem menuItem = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (menuItem != null)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gv = menuItem.Tag as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gv != null)
                {
                    HAVE have = gv.GetRow(gv.FocusedRowHandle) as HAVE;
                    if (have != null)
                    {
                        if (have.jm != null)
                        {
                            have.jm.ranking.IsLockingMsMd = true;
                            gridControlNewListing.Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs for every cell, so both columns of a locked row get the gray strikeout style.
        /// </summary>
        private void dgvNewListing_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            HAVE rowObj = this.dgvNewListing.GetRow(e.RowHandle) as HAVE;
            if (rowObj != null)
            {
                if (rowObj.jm != null)
                {
                    if (rowObj.jm.ranking.IsLockingMsMd)
                    {
                        e.Appearance.Font = ft2;
                        e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    }
                }


            }
        }

        /// <summary>
        /// Hides only the column-header context menu. Other menu types are still shown.
        /// </summary>
        private void dgvCd_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                e.Allow = false;
            }
        }

        /// <summary>
        /// Button of the 고가새로고침 row. It flags a re-press and takes the stock's current price as the
        /// new high for sell decisions, but only while a row is selected.
        /// </summary>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            if (have != null)
            {
                have.ranking.매도용_고가다시누름 = true;
                have.ranking.매도용_고가 = have.jm.현재가;
            }
        }

        /// <summary>
        /// Commits the chosen 청산시간 value immediately, so CellValueChanged runs on the click instead
        /// of when focus leaves the cell.
        /// </summary>
        private void repositoryItemRadioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            vGridSettingMd.PostEditor();
        }

        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            dgvNewListing.PostEditor();
        }

        /// <summary>
        /// Wired to the sell grid's check editor. It posts each toggle at once so the setting is
        /// reported without leaving the cell.
        /// </summary>
        private void repoCheck2_CheckedChanged(object sender, EventArgs e)
        {
            vGridSettingMd.PostEditor();
        }

        /// <summary>
        /// Wired to the buy grid's check editor (repoCheck3). It posts each toggle at once for the
        /// same reason.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged_1(object sender, EventArgs e)
        {
            vGridSettingMs.PostEditor();
        }
    }
}
