/*
 * Supplies grid event handlers and close-time cleanup for the ranking viewer form. Three handlers
 * pass a column together with colUpJm as its anchor to GridLayoutMemory for the upper grid, and
 * one hands row-height work to RankingValue. On close the form detaches its handlers from
 * type-level publishers and removes its R1 entry from ChoochoolBreakout.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using CYRETOR.Global.Value;
using CYRETOR.Trade;
using CYRETOR.Trade.Ranking.Choochool;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank : RibbonForm
    {
        private void FixUpRowHeight(object s,EventArgs e)
        {
            RankingValue.FixThreeLineRowHeight(dgvUp);
        }

        /// <summary>
        /// Static, so every instance of the form shares these two appearance objects.
        /// </summary>
        private static readonly AppearanceObject 외기Appear = Create외기Appear();
        private static readonly AppearanceObject 동료Appear = Create동료Appear();

        private void PlaceThemaPeerColumn(object s2, EventArgs e2)
        {
            GridLayoutMemory.PlaceNewColumnAfter(this, gridUp, dgvUp, colThemaPeer, colUpJm);
        }

        private void PlaceVolRankColumn(object s2, EventArgs e2)
        {
            GridLayoutMemory.PlaceNewColumnAfter(this, gridUp, dgvUp, colVolRank, colUpJm);
        }

        private void PlaceSangJaeryoColumn(object s2, EventArgs e2)
        {
            // Unlike the two handlers above, this call also passes a fixed key string.
            GridLayoutMemory.PlaceColumnAfterOnce(this, gridUp, dgvUp, colSangJaeryo, colUpJm, "sangjaeryo_after_jm_v1");
        }

        private void FrmViewerRank_FormClosed(object s,FormClosedEventArgs e)
        {
            // These events are reached through their types and outlive the form, so without
            // removal the closed form would stay referenced and its handlers would keep firing.
            GlobalSise.상재료Received -= On상재료Received;
            GlobalSise.외부종목선택Received -= On외부종목선택;
            ChoochoolBreakout.NewAlerts -= OnChooBreakoutAlerts;
            RankingTradeAlert.NewAlerts -= OnTradeAlerts;
            Xing.RankingHandlers.NewBuyPositionCreated -= OnNewBuyPosition;
            ChoochoolBreakout.RemoveTop100("R1");
        }

        internal static void AddHoldingsToTelegram()
        {
            MyTelegram.Add보유내역();
        }

        public class TmSumData
        {
            /// <summary>
            /// Starts at 1 because the constructor already records one rate.
            /// </summary>
            public int sumCnt = 1;
            public double sumRate = 0;

            public TmSumData(double _sumRate)
            {
                sumRate = _sumRate;
            }
        }
    }
}
