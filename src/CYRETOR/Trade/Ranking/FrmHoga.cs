/*
 * Refreshes an order-book window for one stock on timers and handles clicks and painting on its
 * price grid. Ti_Tick reads cash, holdings and open orders from OBVORO, syncs the bound holding
 * and condition-order lists, picks the holding to show for currentJm, and then writes
 * reference-price markers, open-order quantities and depth quantities from hoga onto the price
 * rows shared through hogaDspDic and hogaDspList, keyed by price. TiCheRank_Tick ranks stocks by
 * 10-second buy trade count into rankDtCnt10s and writes those ranks onto hooboList. Mouse
 * handlers on dgvHoga start a quantity-move display or cancel orders and clear price triggers. The
 * PaintEx handler draws hover frames, the move label and guide lines over the grid.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmHoga : XtraForm
    {
        private void Ti_Tick(object sender, EventArgs e)
        {
            // Nothing is refreshed while the form is hidden, so labels and rows can hold stale
            // values until the next tick after it is shown again.
            if (Visible == false)
            {
                return;
            }

            int noneCnt = 0;
            int haveCnt = 0;

            // Cash is shown divided by 10,000; for example, 12,340,000 shows as "1,234".
            lblCash.Text = (OBVORO.Cash / 10000).ToString("#,0");
            noneCnt = OBVORO.CntNone;
            haveCnt = OBVORO.CntHave;
            가변매수금액범위써주기();

            if (haveArray != null && haveCnt > 0)
            {
                // Only the first haveCnt slots of haveArray count as current holdings, and they
                // are copied in reverse order. When haveCnt is 0 this block is skipped and
                // bindHaveList keeps its rows.
                List<HAVE> tmpList = new List<HAVE>();
                for (int n = haveCnt - 1; n >= 0; n--)
                {
                    tmpList.Add(haveArray[n]);
                }

                // Walks backward so that RemoveAt does not shift rows not yet visited; rows whose
                // holding is no longer current are dropped.
                for (int n = bindHaveList.Count - 1; n >= 0; n--)
                {
                    if (!tmpList.Contains(bindHaveList[n]))
                    {
                        bindHaveList.RemoveAt(n);
                    }
                }

                // Walks tmpList backward, which is haveArray from index 0 upward, so new holdings
                // are appended in array order while existing rows keep their place in the bound
                // list.
                for (int n = tmpList.Count - 1; n >= 0; n--)
                {
                    HAVE t = tmpList[n];
                    if (!bindHaveList.Contains(t))
                    {
                        bindHaveList.Add(t);
                    }
                }
                tmpList = null;

                dgvHave.RefreshData();
            }

            // Condition-order rows copy the current send values from their holding's ranking:
            // sells show the quantity, buys show the amount with a "신용 " prefix on the note when
            // flagged as credit. Rows with any other 매매구분 are left as they are.
            if (bindCdList.Count > 0)
            {
                for (int n = bindCdList.Count - 1; n >= 0; n--)
                {
                    CD_DSP t = bindCdList[n];

                    if (t.매매구분 == "매도")
                    {
                        t.주문수량금액 = t.have.ranking.CdMd_전송수량;
                        t.비고 = t.have.ranking.CdMd_비고;
                    }
                    else if (t.매매구분 == "매수")
                    {
                        t.주문수량금액 = t.have.ranking.CdMs_전송금액;
                        t.비고 = (t.have.ranking.CdMs_신용여부 ? "신용 " : "") + t.have.ranking.CdMs_비고;
                    }
                }
            }
            dgvCd.RefreshData();

            // Each candidate row takes the stock's current change rate so the candidate grid shows
            // live values.
            for (int n = hooboList.Count - 1; n >= 0; n--)
            {
                HOOBO ho = hooboList[n];
                ho.rate = hooboList[n].jm.현재등락률;
            }

            if (currentJm != null)
            {
                HAVE h = null;
                // A chosen holding is kept only while it is for the current stock and still has
                // quantity. Otherwise the active holding from OBVORO is used.
                if (selectedHave != null && selectedHave.jm == currentJm && selectedHave.보유수량 > 0)
                {
                    h = selectedHave;
                }
                else
                {
                    selectedHave = null;

                    h = OBVORO.Get활성Have(currentJm);
                }

                // The bound list is rebuilt only when the holding object changes, so the bound
                // view is not reset on every tick. When h is null, have keeps its previous value.
                if (h != null && h != have)
                {
                    have = h;
                    haveBindingList.Clear();
                    haveBindingList.Add(have);
                }
            }

            // With no holding, the labels and all price rows are cleared, so the order-book grid
            // is empty.
            if (have == null)
            {
                this.Text = "[A] None";
                lblRateProfit.Text = "";
                lblValueProfit.Text = "";
                lblCntHave.Text = "";
                lblCntMdAble.Text = "";
                lblCntMax.Text = "";
                lblTotalMdValue.Text = "";
                lblTotalMsCnt.Text = "";
                lblBaeboon.Text = "";

                hogaDspDic.Clear();
                hogaDspList.Clear();
            }
            else
            {
                string sFollowEtf = "";
                if (currentJm.ranking.followEtfJm != null)
                {
                    sFollowEtf = "추종:" + currentJm.ranking.followEtfJm.종목명 + " " + currentJm.ranking.followEtfJm.ranking.정배열;
                }
                // A credit holding adds its loan date to the caption, for example " [신용 ...]"
                // before the follow-ETF text.
                string s원인 = have.Is신용 ? " [신용 " + have.대출일자 +"]" : "";
                // 시총 is held in 억 (100,000,000 won) and shown as it is. For example, 5234 shows
                // as "5234억".
                this.Text = "[A] " + currentJm.종목명 + " 시총:" + currentJm.시총.ToString() + "억" + s원인 + " " + sFollowEtf;

                // The settings button turns yellow while the stock is marked as a candidate and
                // falls back to the default color otherwise.
                if (have.jm.ranking.후보여부)
                {
                    btnJmSetting.ForeColor = Color.Yellow;
                }
                else
                {
                    btnJmSetting.ForeColor = Color.Empty;
                }

                // Joins the buy-flow list with dashes and drops the trailing one; [3, 5, 2] gives
                // "3-5-2", and an empty list gives "".
                string r = "";
                for (int n = 0; n < currentJm.ranking.매수체결흐름리스트.Count; n++)
                {
                    r += currentJm.ranking.매수체결흐름리스트[n].ToString() + "-";
                }
                if (r.Length > 0)
                {
                    if (r[r.Length - 1] == '-')
                    {
                        r = r.Substring(0, r.Length - 1);
                    }
                }
                lblCheRanking.Text = r;

                // Open-order counts and markers are reset before being summed again with += below;
                // without this they would grow on every tick.
                foreach (HOGAUNITDISP hud in hogaDspList)
                {
                    hud.cntMdOrd = 0;
                    hud.cntMsOrd = 0;
                    hud.inforPrice = "";
                }

                have.ranking.시초가 = have.jm.시가;
                have.ranking.직전vi발동가 = have.jm.vi발동가격;
                // The reference high is the day's high, or the ranking's 매도용_고가 when 매도용_고가다시누름 is
                // set. The gap is (high - current) / high * 100 to one decimal; high 10,000 and
                // current 9,500 give "5.0".
                long 고가 = have.jm.고가;
                if (have.ranking.매도용_고가다시누름 == true)
                    고가 = have.ranking.매도용_고가;
                have.ranking.현재고가이격률 = ((((고가 - have.jm.현재가) / (double)고가) * 100).ToString("0.0")); 

                // Markers are appended to the row at each reference price, so one row can carry
                // several, such as "시고" when the open equals the high. When the day's high is the
                // reference high, that row gets both "고" and "따". Prices with no row are skipped.
                HOGAUNITDISP h = null;
                if (hogaDspDic.TryGetValue(have.ranking.시초가, out h) == true)
                {
                    h.inforPrice = h.inforPrice + "시";
                }

                if (hogaDspDic.TryGetValue(have.jm.고가, out h) == true)
                {
                    h.inforPrice = h.inforPrice + "고"; //최고가
                }
                if (hogaDspDic.TryGetValue(have.jm.저가, out h) == true)
                {
                    h.inforPrice = h.inforPrice + "저"; //최저가
                }
                if (hogaDspDic.TryGetValue(have.ranking.직전vi발동가, out h) == true)
                {
                    h.inforPrice = h.inforPrice + "V"; //VI발동가
                }
                if (hogaDspDic.TryGetValue(고가, out h) == true)
                {
                    h.inforPrice = h.inforPrice + "따";
                }


                // Open orders for the current stock are summed by price onto the sell or buy order
                // column. An order price of 0 is placed at the lower limit for sells and the upper
                // limit for buys; prices with no row are not shown.
                for (int n = noneCnt - 1; n >= 0; n--)
                {
                    NONE b = noneArray[n];

                    if (b.jm.종목코드 == currentJm.종목코드)
                    {
                        long price = b.주문가격;
                        if (price == 0)
                        {
                            if (b.매도수구분 == MDMSGB.매도)
                            {
                                price = b.jm.하한가;
                            }
                            else if (b.매도수구분 == MDMSGB.매수)
                            {
                                price = b.jm.상한가;
                            }
                        }

                        HOGAUNITDISP t = null;
                        if (hogaDspDic.TryGetValue(price, out t) == true)
                        {
                            if (b.매도수구분 == MDMSGB.매도)
                            {
                                t.cntMdOrd += b.미체결수량;
                            }
                            else if (b.매도수구분 == MDMSGB.매수)
                            {
                                t.cntMsOrd += b.미체결수량;
                            }
                        }
                    }
                }


                // Profit is red, zero is black and loss is light blue, with both labels colored
                // alike.
                if (have.수익률 > 0)
                {
                    lblRateProfit.ForeColor = Color.Red;
                    lblValueProfit.ForeColor = Color.Red;
                }
                else if (have.수익률 == 0)
                {
                    lblRateProfit.ForeColor = Color.Black;
                    lblValueProfit.ForeColor = Color.Black;
                }
                else if (have.수익률 < 0)
                {
                    lblRateProfit.ForeColor = Color.LightBlue;
                    lblValueProfit.ForeColor = Color.LightBlue;
                }

                lblRateProfit.Text = have.수익률.ToString("0.00");
                // Valuation profit is shown in units of 10,000, as cash is.
                lblValueProfit.Text = (have.평가손익 / 10000).ToString("#,0");

                lblCntHave.Text = have.보유수량.ToString("#,0");
                lblCntMdAble.Text = have.매도가능수량.ToString("#,0");
                lblCntMax.Text = have.ranking.최대보유수량.ToString("#,0");




                // The variable buy amount is scale1perAvr30_Up * 1,000,000 * ratio, clamped to the
                // max and then the min (both in 만). For example, 50 * 1,000,000 * 0.1 = 5,000,000,
                // capped by a max of 300 to 3,000,000, so the spin shows 300. The ratio must lie
                // strictly between 0 and 1; otherwise only the min is used, or 0 when no min is
                // set. If min exceeds max, the min wins because it is applied last.
                long v = 0;
                if (RankingHave.가변매수최소금액 > 0 && 
                    RankingHave.가변매수최대금액 > 0 && 
                    RankingHave.가변매수비율 > 0 && 
                    RankingHave.가변매수비율 < 1)
                {
                   
                    v = (long)((have.jm.ranking.scale1perAvr30_Up * 1000000.0) * RankingHave.가변매수비율);
                    if (v > RankingHave.가변매수최대금액 * 10000)
                    {
                        v = RankingHave.가변매수최대금액 * 10000;
                    }
                    if (v < RankingHave.가변매수최소금액 * 10000)
                    {
                        v = RankingHave.가변매수최소금액 * 10000;
                    }
                }
                else if (RankingHave.가변매수최소금액 > 0)
                {
                    v = RankingHave.가변매수최소금액 * 10000;
                }
                spinMsVariable.Value = v / 10000;

                // Depth quantities are cleared first, so a price that left the ten levels does not
                // keep its old quantity.
                foreach (HOGAUNITDISP hud in hogaDspList)
                {
                    hud.cntMdHogaJan = 0;
                    hud.cntMsHogaJan = 0;
                }

                long tmpsum1 = 0;
                long tmpsum2 = 0;
                // Ten levels are read from each side; a level with price 0 writes no row. The
                // value sums still add quantity * price on every level, whether or not a row was
                // found.
                for (int n = 0; n < 10; n++)
                {
                    if (hoga.매도호가[n] > 0)
                    {
                        HOGAUNITDISP t = null;
                        if (hogaDspDic.TryGetValue(hoga.매도호가[n], out t) == true)
                        {
                            t.cntMdHogaJan = hoga.매도잔량[n];
                        }
                    }
                    if (hoga.매수호가[n] > 0)
                    {
                        HOGAUNITDISP t = null;
                        if (hogaDspDic.TryGetValue(hoga.매수호가[n], out t) == true)
                        {
                            t.cntMsHogaJan = hoga.매수잔량[n];
                        }
                    }

                    tmpsum1 += hoga.매도잔량[n] * hoga.매도호가[n];
                    tmpsum2 += hoga.매수잔량[n] * hoga.매수호가[n];
                }
                
                // Runs after the row values are set and before the grid and the two setting views
                // repaint, so they show this tick's data.
                현재종목매수세팅확인_호가창에서사용();
                dgvHoga.RefreshData();
                vGridSettingMs.Refresh();
                vGridSettingMd.Refresh();


                // Amounts are shown in 억 to one decimal, and quantities in 만주 to one decimal.
                // Level sums use integer division, so 250,000,000 shows as "2억".
                lblSang.Text = "상매도: " + (hoga.상매도금액 / 100000000.0).ToString("0.0") + "억 상매수: " + (hoga.상매수금액 / 100000000.0).ToString("0.0") + "억 ";
                lblTotalMdValue.Text = "매도잔량: " + (hoga.총매도잔량 / 10000.0).ToString("0.0") + "만주 금액: " + (tmpsum1 / 100000000L).ToString("#,0") + "억";
                lblTotalMsCnt.Text = "매수잔량: " + (hoga.총매수잔량 / 10000.0).ToString("0.0") + "만 금액: " + (tmpsum2 / 100000000L).ToString("#,0") + "억";
                lblBaeboon.Text = hoga.배분적용구분;

                // A one-shot request: the flag is cleared before centering, so the grid is
                // centered once per request rather than on every tick.
                if (호가센터맞춤필요)
                {
                    호가센터맞춤필요 = false;
                    센터맞추기();
                }
            }
        }

        private void TiCheRank_Tick(object sender, EventArgs e)
        {
            RunSortCnt10sMs();
            
        }

        /// <summary>
        /// Does nothing until listValueCnt holds at least 100 stocks. It sorts that shared list in
        /// place, highest 10-second buy count first; ties have no fixed order. It then keeps up to
        /// 100 stocks whose market cap meets limitSichongMsCntRank.
        /// </summary>
        private void RunSortCnt10sMs()
        {
            int showTopCount = 10;

            int createTopCount = 100;
            if (listValueCnt == null) return;
            if (listValueCnt.Count < createTopCount) return;

            listValueCnt.Sort((x1, x2) => x1.ranking.체결건수10sMs.CompareTo(x2.ranking.체결건수10sMs));
            listValueCnt.Reverse();

            List<JM> tmpList = new List<JM>();
            for (int n = 0; n < listValueCnt.Count; n++)
            {
                if (listValueCnt[n].시총 >= RankingMmSetting.limitSichongMsCntRank)
                {
                    tmpList.Add(listValueCnt[n]);

                    if (tmpList.Count >= createTopCount)
                    {
                        break;
                    }
                }
            }

            // BeginUpdate and EndUpdate bracket the table changes, so the grid repaints once after
            // all of them.
            dgvCnt10sMs.BeginUpdate();
            for (int n = 0; n < tmpList.Count; n++)
            {
                JM tmpjm = tmpList[n];

                // Only the top 10 are written to rankDtCnt10s, updating a stock's existing row or
                // adding a new one. All kept stocks still get a 1-based rank on their candidate
                // row.
                if (n < showTopCount)
                {
                    DataSet2.RankRow dr = rankDtCnt10s.FindByshcode(tmpjm.종목코드);
                    if (dr != null)
                    {
                        dr.rate = tmpjm.현재등락률;
                        dr.value = tmpjm.ranking.체결건수10sMs;
                    }
                    else
                    {
                        dr = rankDtCnt10s.NewRankRow();
                        dr.shcode = tmpjm.종목코드;
                        dr.jmName = tmpjm.종목명;
                        dr.jmNameBackup = tmpjm.종목명;
                        dr.rate = tmpjm.현재등락률;
                        dr.value = tmpjm.ranking.체결건수10sMs;
                        dr.beego = "";
                        dr.classJm = tmpjm;
                        rankDtCnt10s.Rows.Add(dr);
                    }

                }
                
                HOOBO h = hooboList.Find((HOOBO x) => x.jm == tmpjm);
                if (h != null)
                {
                    h.rank = (n + 1).ToString();
                }
            }

            // A row is removed only when its code is absent from the kept list. A stock that drops
            // below 10th but stays in the kept list keeps its row and its last values, and a
            // candidate outside the list keeps its previous rank text.
            for (int n = rankDtCnt10s.Rows.Count - 1; n >= 0; n--)
            {
                int p = tmpList.FindIndex(0, (JM x) => x.종목코드 == rankDtCnt10s[n].shcode);
                if (p == -1)
                {
                    rankDtCnt10s.Rows.RemoveAt(n);
                }
            }
            dgvCnt10sMs.EndUpdate();
        }
        
        /// <summary>
        /// Set on each row-cell mouse-down and used by the cancel and trigger-clear actions.
        /// </summary>
        private HOGAUNITDISP clickedHogaUnit
        {
            get;
            set;
        }

        /// <summary>
        /// Only clicks on a data row cell act. A left click on visible column 0 or 6 with open sell
        /// or buy quantity starts the move display: it stores side 1 or 2, the formatted quantity,
        /// and a point 50 px right of the cell's left edge at its bottom. A right click picks its
        /// action by field name, so reordering columns changes only the left-click targets.
        /// </summary>
        private void dgvHoga_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = dgvHoga.CalcHitInfo(e.Location);
            if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                    if (hitInfo.RowHandle > -1)
                    {
                        clickedHogaUnit = dgvHoga.GetRow(hitInfo.RowHandle) as HOGAUNITDISP;

                        if (clickedHogaUnit != null)
                        {
                            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo a = dgvHoga.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo gridCell = a.GetGridCellInfo(hitInfo.RowHandle, hitInfo.Column);

                        if (e.Button == System.Windows.Forms.MouseButtons.Left)
                        {
                            bool showFlag = false;
                            if (gridCell.Column.VisibleIndex == 0)
                            {
                                if (clickedHogaUnit.cntMdOrd > 0)
                                {
                                    이동매도매수구분 = 1;
                                    이동값 = " " + clickedHogaUnit.cntMdOrd.ToString("#,#");
                                    showFlag = true;
                                }
                            }
                            else if (gridCell.Column.VisibleIndex == 6)
                            {
                                if (clickedHogaUnit.cntMsOrd > 0)
                                {
                                    이동매도매수구분 = 2;
                                    이동값 = " " + clickedHogaUnit.cntMsOrd.ToString("#,#");
                                    showFlag = true;
                                }
                            }

                            if (showFlag == true)
                            {
                                int x = gridCell.Bounds.X + 50;
                                int y = gridCell.Bounds.Y + gridCell.Bounds.Height;
                                pt1 = new Point(x, y);
                                이동 = true;
                            }
                        }
                        else if (e.Button == System.Windows.Forms.MouseButtons.Right)
                        {
                            if (gridCell.Column.FieldName == "cntMdOrd")
                            {
                                if (clickedHogaUnit.cntMdOrd > 0)
                                {
                                    취소주문(clickedHogaUnit, MDMSGB.매도);
                                    클릭했던거해제();
                                }
                            }
                            else if (gridCell.Column.FieldName == "cntMsOrd")
                            {
                                if (clickedHogaUnit.cntMsOrd > 0)
                                {
                                    취소주문(clickedHogaUnit, MDMSGB.매수);
                                    클릭했던거해제();
                                }
                            }
                            else if (gridCell.Column.FieldName == "valueSpecificHoga")
                            {
                                // Clearing a price trigger empties the cell text. Then each
                                // trigger whose price equals this row (the chosen price, the open
                                // price, the VI price) is switched off and removed from 매수된리스트.
                                if (msHave != null)
                                {
                                    if (!string.IsNullOrEmpty(clickedHogaUnit.valueSpecificHoga))
                                    {
                                        clickedHogaUnit.valueSpecificHoga = "";
                                        if (msHave.ranking.조건_특정호가 == clickedHogaUnit.HogaPrice)
                                        {
                                            msHave.ranking.여부_특정호가 = false;

                                            msHave.jm.ranking.매수된리스트_특정호삭제(msHave.ranking.조건_특정호가);
                                        }
                                        if (msHave.jm.시가 == clickedHogaUnit.HogaPrice)
                                        {
                                            if (msHave.ranking.여부_매수_시초위)
                                            {
                                                msHave.ranking.여부_매수_시초위 = false;
                                                msHave.jm.ranking.매수된리스트_특정호삭제(msHave.jm.시가);
                                            }

                                        }
                                        if (msHave.jm.vi발동가격 == clickedHogaUnit.HogaPrice)
                                        {
                                            if (msHave.ranking.여부_매수_직전Vi추월시)
                                            {
                                                msHave.ranking.여부_매수_직전Vi추월시 = false;
                                                msHave.jm.ranking.매수된리스트_특정호삭제(msHave.jm.vi발동가격);
                                            }

                                        }
                                        // After a trigger is cleared, the settings view and the
                                        // set-stock grid are refreshed and OBVORO is told the
                                        // settings changed, before the click state is released.
                                        현재종목매수세팅확인();
                                        매수세팅된종목그리드입출();
                                        OBVORO.매매설정변경함(msHave, true, true);
                                        클릭했던거해제();
                                    }
                                }
                            }


                        }
                        }

                    }


            }
        }

        private void dgvHoga_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover tracking keeps HotTrackedCell current for the painting below.
            UpdateHotTrackedCell(e.Location);
        }

        private void gridControlHoga_PaintEx(object sender, DevExpress.XtraGrid.PaintExEventArgs e)
        {
            // During a move, the hovered cell gets a white frame holding the moving quantity.
            // Otherwise, hovered columns with visible index below 2 are framed in blue and the
            // rest in red, with a matching frame and a "▶" offset by 1,4 px in HogaTrackedCell.
            if (이동)
            {
                Rectangle r6 = GetCellBounds(HotTrackedCell);

                e.Cache.DrawRectangle(new Pen(Brushes.White, _BorderWidth), r6);
                drawFormat.LineAlignment = StringAlignment.Center;
                e.Cache.DrawString(이동값, gridControlHoga.Font, drawBrushWhite, r6, drawFormat);
            }
            else
            {
                if (HotTrackedCell != null)
                {
                    

                    if (HotTrackedCell.Column.VisibleIndex < 2)
                    {
                        Rectangle r1 = GetCellBounds(HotTrackedCell);
                        r1.Width -= 1;
                        e.Cache.DrawRectangle(new Pen(Brushes.Blue), r1);

                        Rectangle r2 = GetCellBounds(HogaTrackedCell);
                        e.Cache.DrawRectangle(new Pen(Brushes.Blue), r2);
                        r2.X += 1;
                        r2.Y += 4;
                        e.Cache.DrawString("▶", ft, drawBrushBlack, r2);
                    }
                    else
                    {
                        Rectangle r3 = GetCellBounds(HotTrackedCell);
                        r3.Width -= 1;
                        e.Cache.DrawRectangle(new Pen(Brushes.Red), r3);

                        Rectangle r4 = GetCellBounds(HogaTrackedCell);
                        e.Cache.DrawRectangle(new Pen(Brushes.Red), r4);
                        r4.X += 1;
                        r4.Y += 4;
                        e.Cache.DrawString("▶", ft, drawBrushBlack, r4);
                    }
                }
            }


            // A yellow line is drawn at the top edge of row handle 10 across Columns[2] and
            // Columns[3], which are indexes into the column collection rather than visible
            // positions.
            GridCell gridCell9 = new GridCell(10, dgvHoga.Columns[2]);
            GridCell gridCell10 = new GridCell(10, dgvHoga.Columns[3]);
            Rectangle RectangleCell9 = GetCellBounds(gridCell9);
            Rectangle RectangleCell10 = GetCellBounds(gridCell10);
            Point point1 = new Point(RectangleCell9.X, RectangleCell9.Y - 1);
            Point point2 = new Point(RectangleCell10.X + RectangleCell10.Width - 1, RectangleCell10.Y - 1);
            e.Cache.DrawLine(penYellow, point1, point2);

            // When auto-sell and the price-exit trigger are on, a blue line marks the top edge of
            // the row at the exit price. indexOfGrid is used as that row's handle.
            if (have != null)
            {
                if (have.ranking.자동매도여부)
                {
                    if (have.ranking.여부_특정호가청산)
                    {
                        if (have.ranking.조건_특정호가청산 > 0)
                        {
                            var r = hogaDspList.FirstOrDefault((HOGAUNITDISP x) => x.HogaPrice == have.ranking.조건_특정호가청산);
                            if (r != null)
                            {
                                gridCell9 = new GridCell(r.indexOfGrid, dgvHoga.Columns[2]);
                                gridCell10 = new GridCell(r.indexOfGrid, dgvHoga.Columns[3]);
                                RectangleCell9 = GetCellBounds(gridCell9);
                                RectangleCell10 = GetCellBounds(gridCell10);
                                point1 = new Point(RectangleCell9.X, RectangleCell9.Y - 1);
                                point2 = new Point(RectangleCell10.X + RectangleCell10.Width - 1, RectangleCell10.Y - 1);
                                e.Cache.DrawLine(penBlue, point1, point2);
                            }
                        }
                    }
                }
            }

            // Separators run down each listed column's right edge, from the view's top to 2 px
            // above its bottom: pen1 after visible column 0, pen2 after 5, and pen3 after 3, 4 and
            // 6.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = dgvHoga.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            if (info != null && info.ColumnsInfo != null)
            {
                foreach (GridColumn column in dgvHoga.VisibleColumns)
                {
                    if (column.VisibleIndex == 0)
                    {
                        p1 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Y);
                        p2 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Bottom - 2);
                        e.Cache.DrawLine(pen1, p1, p2);
                    }
                    else if (column.VisibleIndex == 5)
                    {
                        p1 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Y);
                        p2 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Bottom - 2);
                        e.Cache.DrawLine(pen2, p1, p2);
                    }
                    else if (column.VisibleIndex == 3 || column.VisibleIndex == 4 || column.VisibleIndex == 6)
                    {
                        p1 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Y);
                        p2 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Bottom - 2);
                        e.Cache.DrawLine(pen3, p1, p2);
                    }
                }
            }


        }

        /// <summary>
        /// Draws the same frames and separators as gridControlHoga_PaintEx. The differences are a
        /// black move frame and text, a blue row-10 line made from drawBrushBlue, no exit-price
        /// line, and no null check on the view info before its columns are read.
        /// </summary>
        private void gridControlHoga_PaintEx222(object sender, DevExpress.XtraGrid.PaintExEventArgs e)
        {
            if (이동)
            {
                Rectangle r6 = GetCellBounds(HotTrackedCell);

                e.Cache.DrawRectangle(new Pen(Brushes.Black, _BorderWidth), r6);
                drawFormat.LineAlignment = StringAlignment.Center;
                e.Cache.DrawString(이동값, gridControlHoga.Font, drawBrushBlack, r6, drawFormat);
            }
            else
            {
                if (HotTrackedCell != null)
                {
                    if (HotTrackedCell.Column.VisibleIndex < 2)
                    {
                        Rectangle r1 = GetCellBounds(HotTrackedCell);
                        r1.Width -= 1;
                        e.Cache.DrawRectangle(new Pen(Brushes.Blue), r1);

                        Rectangle r2 = GetCellBounds(HogaTrackedCell);
                        e.Cache.DrawRectangle(new Pen(Brushes.Blue), r2);
                        r2.X += 1;
                        r2.Y += 4;
                        e.Cache.DrawString("▶", ft, drawBrushBlack, r2);
                    }
                    else
                    {
                        Rectangle r3 = GetCellBounds(HotTrackedCell);
                        r3.Width -= 1;
                        e.Cache.DrawRectangle(new Pen(Brushes.Red), r3);

                        Rectangle r4 = GetCellBounds(HogaTrackedCell);
                        e.Cache.DrawRectangle(new Pen(Brushes.Red), r4);
                        r4.X += 1;
                        r4.Y += 4;
                        e.Cache.DrawString("▶", ft, drawBrushBlack, r4);
                    }
                }
            }

            
            GridCell gridCell9 = new GridCell(10, dgvHoga.Columns[2]);
            GridCell gridCell10 = new GridCell(10, dgvHoga.Columns[3]);
            Rectangle RectangleCell9 = GetCellBounds(gridCell9);
            Rectangle RectangleCell10 = GetCellBounds(gridCell10);
            Pen pn = new Pen(drawBrushBlue);
            Point point1 = new Point(RectangleCell9.X, RectangleCell9.Y - 1);
            Point point2 = new Point(RectangleCell10.X + RectangleCell10.Width - 1, RectangleCell10.Y - 1);
            e.Cache.DrawLine(pn, point1, point2);



            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = dgvHoga.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;

            foreach (GridColumn column in dgvHoga.VisibleColumns)
            {
                if (column.VisibleIndex == 0)
                {
                    p1 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Y);
                    p2 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Bottom - 2);
                    e.Cache.DrawLine(pen1, p1, p2);
                }
                else if (column.VisibleIndex == 5)
                {
                    p1 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Y);
                    p2 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Bottom - 2);
                    e.Cache.DrawLine(pen2, p1, p2);
                }
                else if (column.VisibleIndex == 3 || column.VisibleIndex == 4 || column.VisibleIndex == 6)
                {
                    p1 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Y);
                    p2 = new Point(info.ColumnsInfo[column].Bounds.Right - 1, info.Bounds.Bottom - 2);
                    e.Cache.DrawLine(pen3, p1, p2);
                }
            }

        }

    }
}
