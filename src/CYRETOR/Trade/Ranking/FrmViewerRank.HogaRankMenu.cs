/*
 * Lets a user move stocks between the order-book scale ranking grid and an exclusion grid through
 * right-click menus on both grids. A right-click on a data row focuses it and opens a one-item
 * menu, and the menu handler then works on the focused row of its grid. Hiding a stock sets its
 * exclusion flag, deletes its row from the ranking grid, and records it in both the hidden-row
 * table and the shared hidden dictionary from RankingValue. Showing it clears the flag, deletes
 * its row from the exclusion grid and removes it from that dictionary.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Handles mouse-down on the ranking grid's view. Every mouse button moves the focus to the
        /// clicked cell, but only the right button opens the menu.
        /// </summary>
        private void dgvHogaScale10sMd_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                // Requiring a non-negative handle skips group rows, which DevExpress gives
                // negative handles, and misses outside any row.
                if (hitInfo.InRow && hitInfo.RowHandle > -1)
                {
                    // Focus has to be set before the menu opens, because the handler reads the
                    // focused row and not the clicked point.
                    view.FocusedRowHandle = hitInfo.RowHandle;
                    view.FocusedColumn = hitInfo.Column;

                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        var grdMenu = new DevExpress.XtraGrid.Menu.ViewMenu(view);
                        var item = new DevExpress.Utils.Menu.DXMenuItem("감추기", 감추기);
                        item.Tag = view;
                        grdMenu.Items.Add(item);
                        grdMenu.Show(hitInfo.HitPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the hide menu item is chosen. Nothing happens if the focused row's shcode is
        /// not a key in JMDic.
        /// </summary>
        private void 감추기(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (item != null)
            {
                // Always reads the ranking grid's focused row, which the mouse-down handler has
                // just set to the right-clicked row.
                System.Data.DataRow dr = this.dgvHogaScale10sMd.GetFocusedDataRow();
                if (dr != null)
                {
                    string shcode = dr["shcode"].ToString();
                    if (JMDic.TryGetValue(shcode, out JM jM))
                    {
                        jM.ranking.호가규모순위에서제외여부 = true;
                        // The flag is set before the row is deleted, so the stock is already
                        // marked as excluded when its row leaves the grid.
                        this.dgvHogaScale10sMd.DeleteRow(this.dgvHogaScale10sMd.FocusedRowHandle);

                        // Looks the code up first so that a stock hidden twice never gets a second
                        // row in the hidden table.
                        RANKDataSet.viewHiddenRow hiddenRanks = hiddenHogaRankDt.FindByshcode(shcode);
                        if (hiddenRanks == null)
                        {
                            hiddenRanks = hiddenHogaRankDt.NewviewHiddenRow();
                            hiddenRanks.jmName = jM.종목명;
                            hiddenRanks.shcode = shcode;
                            hiddenHogaRankDt.Rows.Add(hiddenRanks);
                        }

                        // The dictionary is checked before Add, because Add throws on a duplicate
                        // key.
                        Dictionary<string, JM> hiddenDic = RankingValue.GetHogaRankHiddenDic();
                        if (!(hiddenDic.TryGetValue(shcode, out JM hiddenJm)))
                            hiddenDic.Add(shcode, jM);
                    }

                }
            }
        }

        /// <summary>
        /// Handles mouse-down on the exclusion grid's view in the same way, offering the show item.
        /// </summary>
        private void dgvExepHogaRank_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (hitInfo.InRow && hitInfo.RowHandle > -1)
                {
                    view.FocusedRowHandle = hitInfo.RowHandle;
                    view.FocusedColumn = hitInfo.Column;

                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        var grdMenu = new DevExpress.XtraGrid.Menu.ViewMenu(view);
                        var item = new DevExpress.Utils.Menu.DXMenuItem("보이기", 보이기);
                        item.Tag = view;
                        grdMenu.Items.Add(item);
                        grdMenu.Show(hitInfo.HitPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the show menu item is chosen and undoes the hide for the focused row of the
        /// exclusion grid.
        /// </summary>
        private void 보이기(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (item != null)
            {
                System.Data.DataRow dr = this.dgvExepHogaRank.GetFocusedDataRow();
                if (dr != null)
                {
                    string shcode = dr["shcode"].ToString();
                    if (JMDic.TryGetValue(shcode, out JM jM))
                    {
                        // With the flag cleared, the ranking no longer treats this stock as
                        // excluded.
                        jM.ranking.호가규모순위에서제외여부 = false;
                        this.dgvExepHogaRank.DeleteRow(this.dgvExepHogaRank.FocusedRowHandle);
                        // The entry is removed only if it is present, so a stock that is missing
                        // from the dictionary is simply skipped.
                        Dictionary<string, JM> hiddenDic = RankingValue.GetHogaRankHiddenDic();
                        if (hiddenDic.TryGetValue(shcode, out JM hiddenJM))
                        {
                            hiddenDic.Remove(shcode);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Copies the bar item's edit value into OBVORO.ConnectHealer. The cast throws if the value
        /// is not a bool, for example when it is null.
        /// </summary>
        private void barEditItemToHealer_EditValueChanged(object sender, EventArgs e)
        {
            OBVORO.ConnectHealer = (bool)barEditItemToHealer.EditValue;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose call,
            // not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
