/*
 * Refreshes the ranking form on each timer tick and keeps its grids in step with the live stock
 * objects in JMDic. Ti_TickCore updates the title and status labels, then takes one of two paths.
 * Once every secSortUp seconds it rebuilds the ranking table upDt through SortUp and rebuilds the
 * theme totals from it. On the other ticks it rewrites the rows already in upDt in place and then
 * prunes the VI and upper-limit-approach tables. Both paths share 뉴스디스피, a counter that rotates
 * the news column, and SortUp's theme pass reads the child table, so InitializeThema must set
 * child before the first sort. The rest handles grid events, the market-cap filter, and sending a
 * chosen stock to the global selection event, HTS or browser pages.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList;
using CYRETOR.Trade.Ranking;
using CYRETOR.Trade.Ranking.Xing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs on every tick. The title, server label and swap label are updated first. The
        /// timestamp check then picks a full re-sort or an in-place refresh of upDt's existing
        /// rows. The VI and approach tables are maintained after that on every tick, whichever
        /// branch ran.
        /// </summary>
        private void Ti_TickCore(object sender, EventArgs e)
      {
            // Index rates use two decimals. When GlobalSocket.서버사용가능 is false, a reconnect notice
            // is appended, so the title alone also shows a lost connection.
            this.Text = "CYRETOR.Trade.Ranking 조단위 KOSPI: " + RankingMmSetting.지수율유가증권.ToString("0.00") + "  KOSDAQ: " + RankingMmSetting.지수율코스닥.ToString("0.00") + (GlobalSocket.서버사용가능 ? "" : "     ●  서버 끊김 — 자동 재접속 중");
            // 서버 끊김은 상단에서 바로 보이도록 라벨도 연동한다(값 변동 시에만 반영).
            bool 서버끊김 = !GlobalSocket.서버사용가능;
            if (lblServerState.Visible != 서버끊김) lblServerState.Visible = 서버끊김;
            PollOverseas();
            _swapLabel.Text = RankingSwap.DisplayText();
            // The swap label turns OrangeRed while RankingSwap.IsStrong() is true and returns to
            // Gainsboro when it is false.
            _swapLabel.Appearance.ForeColor = RankingSwap.IsStrong() ? Color.OrangeRed : Color.Gainsboro;
            // 편집 중이거나 그리드가 일반 상태가 아니면 BeginUpdate/EndUpdate 로 묶지 않는다.
            bool isUpIdle = !dgvUp.IsEditing && dgvUp.State == GridState.Normal;
            // timeGridSortUp holds the time of the last sort. With secSortUp = 3 and a sort at
            // 10:00:00, a tick at 10:00:02.5 takes the in-place branch and a tick at 10:00:03
            // sorts again.
            if ((DateTime.Now - timeGridSortUp).TotalSeconds >= secSortUp)
            {
                // The timestamp is moved before sorting, so if SortUp throws, the next attempt
                // still waits a full interval.
                timeGridSortUp = DateTime.Now;

                // isSortUp only gates the re-sort. PushTop100Snapshot below still runs once per
                // interval even when sorting is off.
                if (isSortUp)
                {
                    // The try/finally keeps EndUpdate paired with BeginUpdate even if SortUp
                    // throws. Without it the grid would stay locked against repainting.
                    if (isUpIdle) dgvUp.BeginUpdate();
                    try
                    { SortUp(); }
                    finally
                    { if (isUpIdle) dgvUp.EndUpdate(); }
                }

                PushTop100Snapshot();
            }
            else
            {
                // This branch only rewrites cells of rows already present. Adding and removing
                // rows happens only in SortUp, and all edits are batched into one repaint when the
                // grid is idle.
                if (isUpIdle) dgvUp.BeginUpdate();
                foreach (RANKDataSet.viewRankRow row in upDt.Rows)
                {
                    // Rows with no shcode, or with a code missing from JMDic, keep their old
                    // values.
                    if (row.shcode != null)
                    {
                        if (JMDic.TryGetValue(row.shcode, out JM jm))
                        {
                            // Any vi구분 other than "0" gets a countdown prefix. "2" and "3" choose
                            // their own labels, and every other non-"0" value falls back to 정적Vi.
                            if (jm.vi구분 != "0")
                            {
                                // sp is positive while the scheduled release time is still ahead
                                // and negative after it.
                                TimeSpan sp = jm.vi해제예정시각pc - DateTime.Now;

                                string viSang = "정적Vi";
                                if (jm.vi구분 == "2")
                                {
                                    viSang = "동적Vi";

                                }
                                else if (jm.vi구분 == "3")
                                {
                                    viSang = "동시Vi";

                                }
                                // With release at 10:00:30 and the time 10:00:00, the text is
                                // "-0:30". At 10:00:42 it is "0:12", because custom TimeSpan
                                // formats drop the sign, so the "-" alone marks time remaining.
                                // The "\n\r" puts the stock name on the second line.
                                if (jm.vi해제예정시각pc >= DateTime.Now)
                                    row.jmName = string.Format("   {0} {1}\n\r{2}", "-" + sp.ToString(@"m\:ss"), viSang, jm.종목명);
                                else
                                    row.jmName = string.Format("   {0} {1}\n\r{2}", sp.ToString(@"m\:ss"), viSang, jm.종목명);

                            }
                            else
                            {
                              // Without a VI, the name is prefixed with ViRateExpUp to one
                              // decimal, but only while ViHighFireExp is set.
                              if(jm.ranking .ViHighFireExp)
                                {
                                    row.jmName = jm.ranking.ViRateExpUp.ToString("0.0") + " " + jm.종목명;
                                }
                                else
                                {
                                    row.jmName = jm.종목명;
                                }

                            }

                            // 주력테마: 종목명 뒤에 자동 부착
                            row.jmName = RankingTheme.Append(row.jmName, jm);

                            // isKijunHoga picks the _호가 variants for rate, text and the numeric
                            // sichong. sichong is the column the market-cap RowFilter in 시총제한적용
                            // tests, so the filter follows the same basis.
                            if (MySetting.isKijunHoga)
                            {
                                row.rate = jm.현재등락률_호가;
                                // The cell text has two lines: the cap with thousands separators,
                                // then 회전율 to one decimal. The "#,#" format prints nothing for
                                // zero, so a zero cap shows only " 억".
                                row.sichongTurn = jm.시총_호가.ToString("#,#") + " 억" + "\n\r" + jm.회전율.ToString("0.0") + " 회";
                                row.sichong = jm.시총_호가;
                            }
                            else
                            {
                                row.rate = jm.현재등락률;
                                row.sichongTurn = jm.시총.ToString("#,#") + " 억" + "\n\r" + jm.회전율.ToString("0.0") + " 회";
                                row.sichong = jm.시총;
                            }

                            row.rateExpUp = jm.ranking.ViRateExpUp;
                            // Each scale value is divided by 100 and shown to one decimal, with
                            // the plain average above the 30 variant. For example, 1234 becomes
                            // "12.3".
                            row.scaleUp = (jm.ranking.scale1perAvr_Up / 100.0).ToString("0.0") + "\n\r" + (jm.ranking.scale1perAvr30_Up / 100.0).ToString("0.0");
                            row.scaleDwn = (jm.ranking.scale1perAvr_Dwn / 100.0).ToString("0.0") + "\n\r" + (jm.ranking.scale1perAvr30_Dwn / 100.0).ToString("0.0");
                            // remainMd has two lines: the 역대 amount above the 현재 amount. Each
                            // amount is the quantity times 상한가, divided by 100000000 and shown
                            // with thousands separators.
                            if (jm.ranking.매도상잔량_역대 > 0)
                            {
                                string g = "";
                                string g2 = "";
                                // The share of 유통주식수 is added only when that count is positive,
                                // which avoids dividing by zero. For example, 2,000,000 against
                                // 50,000,000 gives " (4.0)".
                                if (jm.유통주식수 > 0)
                                {
                                    g = " (" + ((double)jm.ranking.매도상잔량_역대 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                                    g2 = " (" + ((double)jm.ranking.매도상잔량_현재 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                                }
                                row.remainMd = (jm.ranking.매도상잔량_역대 * jm.상한가 / 100000000).ToString("#,#") +
                                    g + "\n\r" + (jm.ranking.매도상잔량_현재 * jm.상한가 / 100000000).ToString("#,#") + g2;
                            }
                            else if (jm.ranking.매도상잔량_현재 > 0)
                            {
                                string g = "";
                                if (jm.유통주식수 > 0)
                                {
                                    g = " (" + ((double)jm.ranking.매도상잔량_현재 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                                }
                                row.remainMd = "\n\r" + (jm.ranking.매도상잔량_현재 * jm.상한가 / 100000000).ToString("#,#") + g;
                            }

                            // Same layout and rules for the buy side into remainMs.
                            if (jm.ranking.매수상잔량_역대 > 0)
                            {
                                string g = "";
                                string g2 = "";
                                if (jm.유통주식수 > 0)
                                {
                                    g = " (" + ((double)jm.ranking.매수상잔량_역대 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                                    g2 = " (" + ((double)jm.ranking.매수상잔량_현재 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                                }
                                row.remainMs = (jm.ranking.매수상잔량_역대 * jm.상한가 / 100000000).ToString("#,#") +
                                    g + "\n\r" + (jm.ranking.매수상잔량_현재 * jm.상한가 / 100000000).ToString("#,#") + g2;
                            }
                            else if (jm.ranking.매수상잔량_현재 > 0)
                            {
                                string g = "";
                                if (jm.유통주식수 > 0)
                                {
                                    g = " (" + ((double)jm.ranking.매수상잔량_현재 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                                }

                                row.remainMs = "\n\r" + (jm.ranking.매수상잔량_현재 * jm.상한가 / 100000000).ToString("#,#") + g;
                            }

                            // The change flag is cleared once the memo is copied, so themaMemo is
                            // rewritten only after a new change is flagged.
                            if (jm.ranking.isChangedMemoUp)
                            {
                                jm.ranking.isChangedMemoUp = false;
                                row.themaMemo = jm.ranking.themaMemo;
                            }
                            row.rank = jm.ranking.rank;
                            row.memoRank = jm.ranking.memoRank;
                            // With 뉴스디스피 at 0–4 the column shows nws1, at 5–9 nws2, and at 10–14
                            // nws3. An empty nws2 or nws3 falls back to nws1.
                            if (뉴스디스피 < 5)
                            {
                                row.nws = jm.ranking.nws1;
                            }
                            else if (뉴스디스피 < 10)
                            {
                                if (!string.IsNullOrEmpty(jm.ranking.nws2))
                                {
                                    row.nws = jm.ranking.nws2;
                                }
                                else
                                {
                                    row.nws = jm.ranking.nws1;
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(jm.ranking.nws3))
                                {
                                    row.nws = jm.ranking.nws3;
                                }
                                else
                                {
                                    row.nws = jm.ranking.nws1;
                                }
                            }
                        }
                    }
                }
                if (isUpIdle) dgvUp.EndUpdate();

                // The counter moves once per in-place tick and wraps from 14 to 0, so the full
                // news cycle lasts 15 advances.
                뉴스디스피++;
                if (뉴스디스피 > 14) 뉴스디스피 = 0;
            }
            // VI가동 목록
            foreach (RANKDataSet.viRow row in viDt.Rows)
            {
                // classJm holds the JM object; rows holding anything else are skipped. Unlike
                // upDt, the rate here is always 현재등락률, whatever isKijunHoga says.
                if (row.classJm is JM jm)
                {
                    if (jm.vi구분 != "0")
                    {
                        TimeSpan sp = jm.vi해제예정시각pc - DateTime.Now;

                        string viSang = "정적Vi";
                        if (jm.vi구분 == "2")
                        {
                            viSang = "동적Vi";

                        }
                        else if (jm.vi구분 == "3")
                        {
                            viSang = "동시Vi";

                        }

                        if (jm.vi해제예정시각pc >= DateTime.Now)
                            row.jmName = string.Format("   {0} {1}\n\r{2}", "-" + sp.ToString(@"m\:ss"), viSang, jm.종목명);
                        else
                            row.jmName = string.Format("   {0} {1}\n\r{2}", sp.ToString(@"m\:ss"), viSang, jm.종목명);


                    }
                    else
                    {
                        row.jmName = jm.종목명;
                    }

                    row.rate = jm.현재등락률;
                    row.scaleUp = (jm.ranking.scale1perAvr_Up / 100.0).ToString("0.0") + "\n\r" + (jm.ranking.scale1perAvr30_Up / 100.0).ToString("0.0");

                }
            }
            // The loop runs backwards so indices stay valid if a deletion shrinks the collection.
            // A row is deleted only after its VI has ended ("0") and more than five minutes have
            // passed since vi해제예정시각pc.
            for (int i = viDt.Rows.Count - 1; i >= 0; i--)
            {
                if (viDt.Rows[i]["classJm"] is JM jm)
                {
                    if (jm.vi구분 == "0")
                    {
                        // If the release was at 10:00:00, a tick at 10:05:01 deletes the row,
                        // while one at 10:04:59 keeps it.
                        if ((DateTime.Now - jm.vi해제예정시각pc).TotalMinutes > 5)
                        {
                            viDt.Rows[i].Delete();
                        }

                    }
                }
            }
            // Rows whose stock rate has fallen below 20 are deleted, and the rest get their rate
            // refreshed. Codes missing from JMDic are left as they are.
            for (int i = sangApproachDt.Rows.Count - 1; i >= 0; i--)
            {
                if (JMDic.TryGetValue(sangApproachDt.Rows[i]["shcode"].ToString(), out JM 자료) )
                {
                    if(자료.현재등락률 < 20)
                    {
                        sangApproachDt.Rows[i].Delete();
                    }
                    else
                    {
                        if (sangApproachDt.Rows[i] is RANKDataSet.sangApproachRow row)
                        {
                            row.rate = 자료.현재등락률;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds upDt from RankingValue's sorted up-list, keeps the scroll position, then
        /// recomputes the top-10 theme totals from the rows that remain.
        /// </summary>
        private void SortUp()
        {
            // When sorting is blocked, nothing changes, and 최초솔트 is not consumed either.
            if (솔트업가능 == false) return;
            // The scroll position is captured before rows are added or removed so it can be
            // restored afterwards.
            int topRowIndex = dgvUp.TopRowIndex;
            List<JM> limntJmList = new List<JM>();
            // The first 200 entries in list order whose 시총 meets limitSichongMsCntRank2 are kept.
            // The cut always uses 시총, and a limit of 0 admits every stock.
            List<JM> upList = RankingValue.GetSortedListUp();
            if (upList.Count > 0)
            {
                for (int i = 0; i < upList.Count; i++)
                {
                    if (upList[i].시총 >= RankingMmSetting.limitSichongMsCntRank2)
                    {
                        limntJmList.Add(upList[i]);
                        if (limntJmList.Count >= 200)
                        {
                            break;
                        }

                    }

                }
            }
            // When no stock qualifies, the whole block is skipped, so upDt and the theme totals
            // keep their previous rows.
            if (limntJmList.Count > 0)
            {
                Dictionary<int, TmSumData> tmSumDic;
                for (int i = 0; i < limntJmList.Count; i++)
                {
                    JM jm = limntJmList[i];

                    // Rows are matched by shcode. An existing row only refreshes its memo, rank
                    // and news here, while a new row is fully initialised below. Both then receive
                    // the shared VI, rate, scale and remaining-quantity fields.
                    RANKDataSet.viewRankRow row = upDt.FindByshcode(jm.종목코드);
                    if (row != null)
                    {
                        if (jm.ranking.isChangedMemoUp)
                        {
                            jm.ranking.isChangedMemoUp = false;

                            // Every occurrence of seletedThemaName in the memo is wrapped in a
                            // yellow color tag so the grid highlights it.
                            if (jm.ranking.themaMemo.Contains(seletedThemaName))
                                row.themaMemo = jm.ranking.themaMemo.Replace(seletedThemaName, "<color=#FFFF00>" + seletedThemaName + "</color>");
                            else
                                row.themaMemo = jm.ranking.themaMemo;

                        }
                        row.rank = jm.ranking.rank;
                        row.memoRank = jm.ranking.memoRank;
                        if (뉴스디스피 < 5)
                        {
                            row.nws = jm.ranking.nws1;
                        }
                        else if (뉴스디스피 < 10)
                        {
                            if (!string.IsNullOrEmpty(jm.ranking.nws2))
                            {
                                row.nws = jm.ranking.nws2;
                            }
                            else
                            {
                                row.nws = jm.ranking.nws1;
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(jm.ranking.nws3))
                            {
                                row.nws = jm.ranking.nws3;
                            }
                            else
                            {
                                row.nws = jm.ranking.nws1;
                            }
                        }
                    }
                    else
                    {
                        row = upDt.NewviewRankRow();
                        row.shcode = jm.종목코드;
                        row.jmName = jm.종목명;
                        // jmNameBackup keeps the plain name, because jmName later gets a VI prefix
                        // and theme tag. The double-click search reads the backup.
                        row.jmNameBackup = jm.종목명;
                        if (jm.ranking.themaMemo.Contains(seletedThemaName))
                            row.themaMemo = jm.ranking.themaMemo.Replace(seletedThemaName, "<color=#FFFF00>" + seletedThemaName + "</color>");
                        else
                            row.themaMemo = jm.ranking.themaMemo;
                        // classJm links the row to its JM. The VI table and dgv_DoubleClick read
                        // it back from the row.
                        row.classJm = jm;
                        row.rank = jm.ranking.rank;
                        row.memoRank = jm.ranking.memoRank;
                        // A new row starts on nws1, whatever the rotation counter says.
                        row.nws = jm.ranking.nws1;
                        upDt.Rows.Add(row);
                    }
                    // The VI countdown and label follow the same rules as the in-place tick path.
                    if (jm.vi구분 != "0")
                    {
                        TimeSpan sp = jm.vi해제예정시각pc - DateTime.Now;

                        string viSang = "정적Vi";
                        if (jm.vi구분 == "2")
                        {
                            viSang = "동적Vi";

                        }
                        else if (jm.vi구분 == "3")
                        {
                            viSang = "동시Vi";

                        }

                        if (jm.vi해제예정시각pc >= DateTime.Now)
                            row.jmName = string.Format("   {0} {1}\n\r{2}", "-" + sp.ToString(@"m\:ss"), viSang, jm.종목명);
                        else
                            row.jmName = string.Format("   {0} {1}\n\r{2}", sp.ToString(@"m\:ss"), viSang, jm.종목명);

                    }
                    else
                    {
                        row.jmName = jm.종목명;
                    }

                    // 주력테마: 종목명 뒤에 자동 부착
                    row.jmName = RankingTheme.Append(row.jmName, jm);

                    if (MySetting.isKijunHoga)
                    {
                        row.rate = jm.현재등락률_호가;
                        row.sichongTurn = jm.시총_호가.ToString("#,#") + " 억" + "\n\r" + jm.회전율.ToString("0.0") + " 회";
                        row.sichong = jm.시총_호가;
                    }
                    else
                    {
                        row.rate = jm.현재등락률;
                        row.sichongTurn = jm.시총.ToString("#,#") + " 억" + "\n\r" + jm.회전율.ToString("0.0") + " 회";
                        row.sichong = jm.시총;
                    }

                    row.rateExpUp = jm.ranking.ViRateExpUp;
                    row.scaleUp = (jm.ranking.scale1perAvr_Up / 100.0).ToString("0.0") + "\n\r" + (jm.ranking.scale1perAvr30_Up / 100.0).ToString("0.0");
                    row.scaleDwn = (jm.ranking.scale1perAvr_Dwn / 100.0).ToString("0.0") + "\n\r" + (jm.ranking.scale1perAvr30_Dwn / 100.0).ToString("0.0");

                    // The remaining-quantity text follows the same rules as in Ti_TickCore,
                    // including the empty first line when only 현재 is present.
                    if (jm.ranking.매도상잔량_역대 > 0)
                    {
                        string g = "";
                        string g2 = "";
                        if (jm.유통주식수 > 0)
                        {
                            g = " (" + ((double)jm.ranking.매도상잔량_역대 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                            g2 = " (" + ((double)jm.ranking.매도상잔량_현재 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                        }
                        row.remainMd = (jm.ranking.매도상잔량_역대 * jm.상한가 / 100000000).ToString("#,#") +
                            g + "\n\r" + (jm.ranking.매도상잔량_현재 * jm.상한가 / 100000000).ToString("#,#") + g2;
                    }
                    else if (jm.ranking.매도상잔량_현재 > 0)
                    {
                        string g = "";
                        if (jm.유통주식수 > 0)
                        {
                            g = " (" + ((double)jm.ranking.매도상잔량_현재 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                        }
                        row.remainMd = "\n\r" + (jm.ranking.매도상잔량_현재 * jm.상한가 / 100000000).ToString("#,#") + g;
                    }


                    if (jm.ranking.매수상잔량_역대 > 0)
                    {
                        string g = "";
                        string g2 = "";
                        if (jm.유통주식수 > 0)
                        {
                            g = " (" + ((double)jm.ranking.매수상잔량_역대 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                            g2 = " (" + ((double)jm.ranking.매수상잔량_현재 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                        }
                        row.remainMs = (jm.ranking.매수상잔량_역대 * jm.상한가 / 100000000).ToString("#,#") +
                            g + "\n\r" + (jm.ranking.매수상잔량_현재 * jm.상한가 / 100000000).ToString("#,#") + g2;
                    }
                    else if (jm.ranking.매수상잔량_현재 > 0)
                    {
                        string g = "";
                        if (jm.유통주식수 > 0)
                        {
                            g = " (" + ((double)jm.ranking.매수상잔량_현재 / (double)(jm.유통주식수) * 100.0).ToString("0.0") + ")";
                        }

                        row.remainMs = "\n\r" + (jm.ranking.매수상잔량_현재 * jm.상한가 / 100000000).ToString("#,#") + g;
                    }
                }
                // The counter advances here too, so the news rotation keeps moving on ticks that
                // sort instead of running the in-place loop.
                뉴스디스피++;
                if (뉴스디스피 > 14) 뉴스디스피 = 0;

                // Rows whose code is not in the kept list are removed. The loop walks backwards so
                // RemoveAt does not shift rows still to be checked.
                for (int i = upDt.Rows.Count - 1; i >= 0; i--)
                {
                    int idx = limntJmList.FindIndex(0, limntJmList.Count, x => x.종목코드 == upDt[i].shcode);

                    if (idx == -1)
                    {
                        upDt.Rows.RemoveAt(i);
                    }

                }

                // 숨겨진 종목은 상위그리드 등록에서 제외 (표시하기 시 재노출)
                foreach (RANKDataSet.viewHiddenRow hrow in hiddenDt.Rows)
                {
                    // Hidden stocks are removed after the membership pass, so they are dropped
                    // even when they qualify.
                    RANKDataSet.viewRankRow removeRow = upDt.FindByshcode(hrow.shcode);
                    if (removeRow != null)
                    {
                        upDt.Rows.Remove(removeRow);
                    }
                }
                // 새로고침 후 스크롤 위치를 이전 값으로 유지
                if (topRowIndex < 0 || topRowIndex > 199) topRowIndex = 0;
                dgvUp.RefreshData();
                // TopRowIndex is set after RefreshData so it applies to the refreshed row set.
                dgvUp.TopRowIndex = topRowIndex;


                // 테마 집계
                RANKDataSet.themaDataTable thDt = MYSQL.GetThemaDt();
                tmSumDic = new Dictionary<int, TmSumData>();
                foreach (RANKDataSet.viewRankRow row in upDt.Rows)
                {
                    string filter = "shcode = '" + row.shcode + "'";
                    // child maps each shcode to its themes, so a stock in three themes adds its
                    // rate to three totals.
                    DataRow[] rows = child.Select(filter);

                    if (rows != null && rows.Length > 0)
                    {
                        for (int i = 0; i < rows.Length; i++)
                        {
                            int themaId = Convert.ToInt32(rows[i]["themaid"]);
                            // The first hit for a theme seeds its entry with that row's rate. Each
                            // later hit increments sumCnt and adds the rate to sumRate.
                            if (tmSumDic.ContainsKey(themaId))
                            {
                                tmSumDic[themaId].sumCnt++;
                                tmSumDic[themaId].sumRate += row.rate;
                            }
                            else
                            {
                                tmSumDic.Add(themaId, new TmSumData(row.rate));
                            }
                        }
                    }
                }
                dgvThemaSum.BeginUpdate();
                int j = 0;
                // Themes are ranked by how many listed stocks they contain. OrderByDescending is
                // stable, so ties keep the dictionary's enumeration order.
                var themasums = tmSumDic.OrderByDescending(x => x.Value.sumCnt);
                List<int> daecdIdList = new List<int>();
                foreach (var tms in themasums)
                {
                    int id = tms.Key;
                    // Theme ids missing from thDt get no view row, but they still take one of the
                    // ten slots below.
                    RANKDataSet.themaRow thRow = thDt.FindByid(id);
                    if (thRow != null)
                    {
                        RANKDataSet.viewThemaSumRow viewRow = themaSumDt.FindBythemaId(id);
                        if (viewRow != null)
                        {
                            viewRow.sumCnt = tms.Value.sumCnt;
                            viewRow.sumRate = tms.Value.sumRate;
                        }
                        else
                        {
                            viewRow = themaSumDt.NewviewThemaSumRow();
                            viewRow.themaId = id;
                            viewRow.themaName = thRow.themaName;
                            viewRow.sumCnt = tms.Value.sumCnt;
                            viewRow.sumRate = tms.Value.sumRate;
                            themaSumDt.Rows.Add(viewRow);
                        }
                    }

                    // The loop stops after ten ids. themaSumDt rows whose id is not among them are
                    // pruned next.
                    daecdIdList.Add(id);
                    if (++j > 9)
                    {
                        break;
                    }
                }

                // The loop walks backwards so RemoveAt leaves the rows not yet checked in place.
                for (int i = themaSumDt.Rows.Count - 1; i >= 0; i--)
                {
                    int id = Convert.ToInt32(themaSumDt.Rows[i]["themaId"]);

                    if (!daecdIdList.Contains(id))
                    {
                        themaSumDt.Rows.RemoveAt(i);
                    }
                }


                dgvThemaSum.RefreshData();
                dgvThemaSum.EndUpdate();


            }

            // 최초솔트: 첫 정렬 때만 1행으로 스크롤+포커스 이동
            if (최초솔트)
            {
                최초솔트 = false;

                if (dgvUp.RowCount > 0)
                {
                    // Changing the focused row may raise FocusedRowObjectChanged, which leads into
                    // SetCurrentJmOfGrid.
                    dgvUp.FocusedRowHandle = 0;
                    dgvUp.TopRowIndex = 0;
                }
            }
        }

        private void barEditItemHts_EditValueChanged(object sender, EventArgs e)
        {
            // This stored flag decides whether ToHts forwards the code to RankingHandlers.
            MySetting.체크hts에게보내기 = (bool)barEditItemHts.EditValue;
        }

        private void barEditItemNaver_EditValueChanged(object sender, EventArgs e)
        {
            // This flag gates the browser lookups in dgv_DoubleClick and dgv_KeyDown.
            MySetting.체크네이버 = (bool)barEditItemNaver.EditValue;
        }

        private void spinFilterSichong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The spin value is cut to a whole number before scaling. A value of 1.5 becomes 1
                // and then 10000, so the label reads "시총1.0조".
                시총제한적용((long)spinFilterSichong.Value * 10000);
            }
        }

        private void btnFilterSichong_Click(object sender, EventArgs e)
        {
            시총제한적용((long)spinFilterSichong.Value * 10000);
        }
        /// <summary>
        /// A positive limit sets the view's RowFilter on sichong and stores the limit, which SortUp
        /// then uses to cut its list. Zero or less clears both. For example, 10000 gives "sichong
        /// &gt;= 10000".
        /// </summary>
        private void 시총제한적용(long _시총제한억단위)
        {
            if (_시총제한억단위 > 0)
            {
                upDt.DefaultView.RowFilter = string.Format("sichong >= {0}", _시총제한억단위);
                lblFilterSichong.Text = "시총" + (_시총제한억단위 / 10000.0).ToString("0.0") + "조";
                RankingMmSetting.limitSichongMsCntRank2 = _시총제한억단위;
            }
            else
            {
                upDt.DefaultView.RowFilter = null;
                lblFilterSichong.Text = "시총필터:없음";
                RankingMmSetting.limitSichongMsCntRank2 = 0;
            }
        }

        private void dgv_CustomDrawRowIndicator(System.Object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			// The row indicator shows 1-based row numbers. Negative handles, which are not data
			// rows, keep their default text.
			if(e.RowHandle >= 0)
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
		}
        public void 종목연동(JM _jm)
        {
        }
        /// <summary>
        /// The name is looked up in JMDic, and an empty name is used when the code is unknown. The
        /// global selection event is always raised, and HTS only receives the code when 체크hts에게보내기
        /// is set.
        /// </summary>
        public void ToHts(string _sCode)
        {
            string jmName;
            if ((JMDic != null && JMDic.TryGetValue(_sCode, out JM jm)))
            {
                jmName = jm.종목명;
            }
            else
            {
                jmName = "";
            }
            CYRETOR.Global.Value.GlobalSise.Raise종목선택(_sCode, jmName);
            if (MySetting.체크hts에게보내기)
            {
                RankingHandlers.ToHts(_sCode);
            }
        }
       
        private void ToNaverJmToron(string _shcode)
        {
            // The page address is built from the stock code. A failure to launch the browser is
            // caught and ignored, so nothing is reported.
            if (!string.IsNullOrEmpty(_shcode))
            {
                string url = "https://finance.naver.com/item/board.nhn?code=" + _shcode;
                try
                {
                    System.Diagnostics.Process.Start(url);
                }
                catch (Exception)
                {

                }
            }
        }
        private void ToNaverNews(string _jmName)
        {
            // The plain name goes straight into the search query, so callers pass jmNameBackup to
            // keep the VI and theme text out.
            if (!string.IsNullOrEmpty(_jmName))
            {
                string url = "https://search.naver.com/search.naver?where=news&query=" + _jmName + "&sm=tab_tmr&nso=so:r,p:all,a:all&sort=1";
                try
                {
                    System.Diagnostics.Process.Start(url);
                }
                catch (Exception)
                {

                }
            }
        }
        private void ToFnguide(string _shcode)
        {
            // Opens the company summary page for the code with an "A" prefix. Launch failures are
            // ignored, as in the other browser helpers.
            if (!string.IsNullOrEmpty(_shcode))
            {
                string url = "https://comp.fnguide.com/SVO2/ASP/SVD_main.asp?pGB=1&gicode=A" + _shcode + "&cID=&MenuYn=Y&ReportGB=&NewMenuID=11&stkGb=&strResearchYN=";

                try
                {
                    System.Diagnostics.Process.Start(url);
                }
                catch (Exception)
                {

                }
            }
        }
        private void SetThemaRow(string _sCode, string _jmName)
        {
          
        }
        /// <summary>
        /// Only the fireLink path acts. Even then it needs the view to be focused, the form to
        /// contain focus, _extFocusing to be false and the code to exist in JMDic. When
        /// RankingGridRefresh is active, the code is logged as suppressed instead of sent.
        /// </summary>
        private void SetCurrentJmOfGrid(GridView dgv, bool fireLink)
        {
            // fireLink == true  → dgv_FocusedRowObjectChanged
            // fireLink == false → dgv_GotFocus
            if (dgv == null || dgv.IsFocusedView == false) return; // 뷰 포커스 없으면 연동 보류

            // A handle of -1 or below is not a data row. GetDataRow can still return null, so both
            // are checked.
            if (dgv.FocusedRowHandle > -1)
            {
                DataRow dr = dgv.GetDataRow(dgv.FocusedRowHandle);
                if (dr != null)
                {
                    object value = dr["shcode"];
                    if (value != null)
                    {
                        string strValue = value.ToString().Trim();
                        if (string.IsNullOrEmpty(strValue) == false
                            && JMDic != null && JMDic.TryGetValue(strValue, out JM clickedRow))
                        {
                            if (fireLink && ContainsFocus && _extFocusing == false)
                            {
                                if (RankingGridRefresh.Active) RankingGridRefresh.LogSuppressed(strValue, $"R2.{dgv.Name}");
                                else                           ToHts(strValue);
                            }
                        }
                    }
                }
            }
        }

        private void dgv_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            GridView dgv = sender as GridView;
            if (dgv != null)
            {
                SetCurrentJmOfGrid(dgv, true);
            }
        }

        private void dgv_GotFocus(object sender, EventArgs e)
        {
            GridView dgv = sender as GridView;
            if (dgv != null)
            {
                SetCurrentJmOfGrid(dgv, false);
            }
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // The hit test always uses dgvUp, whatever the sender. Only double-clicks on a row or
            // cell with a column continue.
            Point pt = dgvUp.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hit = dgvUp.CalcHitInfo(pt);
            GridColumn col = hit.Column;
            if (col == null || !(hit.InRow || hit.InRowCell)) return;

            // The remaining-quantity columns open FrmJan for the row's JM. The news column opens
            // FrmStockQuadRank for the same stock.
            if (col.FieldName == "remainMd" || col.FieldName == "remainMs")
            {
                DataRow dataRow = dgvUp.GetDataRow(hit.RowHandle);
                if (dataRow != null)
                {
                    JM jm = dataRow["classJm"] as JM;
                    FrmJan frm = new FrmJan(jm);
                    ModuleWindow.Show(this, frm);
                }
            }
            else if (col.FieldName == "nws")
            {
                DataRow nwsRow = dgvUp.GetDataRow(hit.RowHandle);
                if (nwsRow?["classJm"] is JM localJm) FrmStockQuadRank.ShowFor(this, localJm.종목코드, localJm.종목명);
            }
            else if (col.FieldName == "jmName")
            {
                // The name column opens the three browser pages only when 체크네이버 is set. It reads
                // the focused row, not the hit row, and passes jmNameBackup so prefixes stay out
                // of the search.
                if (MySetting.체크네이버)
                {
                    GridView dgv = sender as GridView;
                    if (dgv != null)
                    {
                        if (dgv.FocusedRowHandle > -1)
                        {
                            string shcode = dgv.GetFocusedDataRow()["shcode"].ToString().Trim();
                            string jmName = dgv.GetFocusedDataRow()["jmNameBackup"].ToString().Trim();

                            ToNaverJmToron(shcode);
                            ToNaverNews(jmName);
                            ToFnguide(shcode);
                            RankingValue.RunMyFocus();
                        }
                    }
                }
            }
        }
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (MySetting.체크네이버)
                {
                    GridView dgv = sender as GridView;
                    if (dgv != null)
                    {
                        if (dgv.FocusedRowHandle > -1)
                        {
                            DataRow focusedRow = dgv.GetFocusedDataRow();
                            // jmNameBackup 컬럼이 없는 표에서는 jmName 을 쓴다.
                            string shcode = focusedRow["shcode"].ToString().Trim();
                            // dgv_KeyDown serves grids that may lack jmNameBackup, so jmName is
                            // the fallback there.
                            string jmName = (focusedRow.Table.Columns.Contains("jmNameBackup")
                                             ? focusedRow["jmNameBackup"] : focusedRow["jmName"]).ToString().Trim();

                            ToNaverJmToron(shcode);
                            ToNaverNews(jmName);
                            ToFnguide(shcode);
                            RankingValue.RunMyFocus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// InitializeThema sets both properties to the same table. SortUp reads child to look up
        /// themes by shcode.
        /// </summary>
        public RANKDataSet.ViewThemaDataTable parent { get; set; }
        public RANKDataSet.ViewThemaDataTable child { get; set; }
        /// <summary>
        /// The lock keeps concurrent calls from rebuilding the memos at the same time. Each stock's
        /// memo is cleared and rebuilt from its theme rows in child. _isLoadingFirst is not read
        /// here.
        /// </summary>
        public void InitializeThema(bool _isLoadingFirst, RANKDataSet.ViewThemaDataTable _viewThemaDt)
        {
            lock (objLockInitializeThema)
            {
                parent = _viewThemaDt;
                child = _viewThemaDt;
                Dictionary<string, JM> dic = RankingValue.GetJMDic();
                foreach (JM jm in dic.Values)
                {

                    jm.ranking.themaMemo = "";
                    string filter = "shcode = '" + jm.종목코드 + "'";
                    DataRow[] rows = child.Select(filter);

                    if (rows != null && rows.Length > 0)
                    {
                        for (int i = 0; i < rows.Length; i++)
                        {
                            // For themes A and B, the loop builds "A, B, ". Trim leaves "A, B,"
                            // and the trailing-comma step gives "A, B".
                            jm.ranking.themaMemo += rows[i]["themaName"].ToString() + ", ";
                        }

                        if (!string.IsNullOrEmpty(jm.ranking.themaMemo))
                        {

                            if (jm.ranking.themaMemo.Length > 0)
                            {
                                jm.ranking.themaMemo = jm.ranking.themaMemo.Trim();
                                // Line breaks inside theme names are removed so the memo stays on
                                // one line.
                                jm.ranking.themaMemo = jm.ranking.themaMemo.Replace(Environment.NewLine, "");
                                if (jm.ranking.themaMemo.Length > 0 && jm.ranking.themaMemo.Substring(jm.ranking.themaMemo.Length - 1) == ",")
                                {
                                    jm.ranking.themaMemo = jm.ranking.themaMemo.Substring(0, jm.ranking.themaMemo.Length - 1);
                                }
                            }
                            // SetChangeMemo is called only for stocks with at least one theme.
                            // Stocks without one end with an empty memo and no call.
                            jm.ranking.SetChangeMemo();
                        }
                    }
                }
                // parent and child are the same table, so both calls commit the same pending row
                // changes.
                parent.AcceptChanges();
                child.AcceptChanges();
            }
        }
        private void ThemaInitialize()
        {
        }

        // ── 상위권 헤더 우클릭 메뉴: 숨긴 컬럼을 우클릭으로 복구 ──────────

        private void 컬럼헤더메뉴열기(GridColumn _col, Point _pt)
        {
            // The clicked column is stored in 헤더우클릭컬럼 for the menu handlers to use. Each item's
            // enabled state and text are set before the menu opens.
            헤더우클릭컬럼 = _col;

            miHideCol.Enabled = GridColumnHide.CanHide(_col);
            miHideCol.Text      = _col == null ? "이 컬럼 숨기기" : $"[{컬럼이름(_col)}] 숨기기";

            // Hidden columns are counted under the "R2" key for dgvUp. The show-all item is
            // enabled and shows the count only when at least one column is hidden.
            int hiddenN = GridColumnHide.HiddenCount("R2", dgvUp);
            miShowAllCols.Enabled = hiddenN > 0;
            miShowAllCols.Text = hiddenN > 0 ? $"숨긴 컬럼 전체 표시 ({hiddenN}개)" : "숨긴 컬럼 전체 표시";
            miResetOrder.Enabled = GridColumnHide.CanResetOrder("R2", dgvUp);

            // The menu opens at _pt, a point in gridUp's coordinates.
            cmsUpHeader.Show(gridUp, _pt);
        }
    }
}
