/*
 * Handles the trading form's setting inputs, toggle switches, grid cell formatting and manual
 * order buttons. Each setting button trims and parses its text box and rejects bad values with a
 * message box. Accepted values are written into shared static settings on MyGlobal, CDTradeGlobal,
 * CashGlobal, NxtTradeGlobal or OBVORO, often also into every item's final settings in
 * MyGlobal.JmDic, and then echoed to a label. Check edits flip static switches directly. Order
 * buttons take the JM object from the focused grid row, clamp quantity and price against holdings,
 * 상한가 and 하한가, require OBVORO.cACC to be set, and send new, sell, cancel or correction orders
 * through OBVORO.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;
using CYRETOR;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using DevExpress.XtraTreeList;
using System.Runtime.Remoting.Messaging;
using DevExpress.XtraEditors;

using ChartDirector;
using System.Text.Json;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Win32;
using System.Windows;
using System.ClientModel;


namespace FINAL
{
    public partial class FrmFinal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets the tick-based high-gap allowance for CD selling; negative or non-integer input is
        /// rejected, while zero is accepted.
        /// </summary>
        private void BtnHighSep_Hoga_Click(object sender, EventArgs e)
        {
            // 1) 사용자가 입력한 값 가져오기
            string input = TxtHighSep_Hoga.Text.Trim();

            // 2) int로 파싱 시도
            if (!int.TryParse(input, out int newValue) || newValue < 0)
            {
                // 3) 실패 시 메시지
                DevExpress.XtraEditors.XtraMessageBox.Show("입력값은 양의 정수여야 합니다. 입력값: " + input);
                return;
            }

            // 5) 파싱 성공 시 필요한 로직 처리
            foreach (var item in MyGlobal.JmDic.Values)
            {
                // Every existing item gets the value in its final settings before the shared
                // setting is changed, so per-item and global values agree after the click.
                item.final.CD매도고가이격허용치_호가 = newValue;
            }
            // The shared setting goes through a setter method here, unlike the percent version
            // below, which assigns a field directly.
            CDTradeGlobal.호가기준고가이격설정하기(newValue);

            LblHighSep_Hoga.Text = newValue.ToString();
        }

        /// <summary>
        /// Percent counterpart of the tick allowance: the input is parsed as a double, negatives
        /// are rejected, and the value is copied into each item and into CDTradeGlobal.
        /// </summary>
        private void BthHighSep_Prcnt_Click(object sender, EventArgs e)
        {
            // 1) 사용자가 입력한 값 가져오기
            string input = TxtHighSep_Prcnt.Text.Trim();

            // 2) double로 파싱 시도
            if (!double.TryParse(input, out double newDouble) || newDouble < 0.0)
            {
                // 3) 실패 시 메시지
                DevExpress.XtraEditors.XtraMessageBox.Show("입력값은 양의 숫자여야 합니다. 입력값: " + input);
                return;
            }

            // 5) 파싱 성공 시 필요한 로직 처리
            foreach (var item in MyGlobal.JmDic.Values)
            {
                item.final.CD매도고가이격허용치_퍼센트 = newDouble;
            }
            CDTradeGlobal.고가이격CD매도_이격률 = newDouble;

            // The label rounds to one decimal, so an input of 1.25 is stored in full but shown as
            // 1.3 or 1.2 according to the formatting rounding.
            LblHighSep_Prcnt.Text = newDouble.ToString("0.0");
        }


        /// <summary>
        /// Each check-edit handler casts sender to CheckEdit and copies its Checked state into a
        /// static switch, so the switch follows the box on every toggle.
        /// </summary>
        private void ChkMarketEndAutoBuy_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;

            MyGlobal.종료전10분매수 = btn.Checked;
        }
        private void ChkOpenPriceCut_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;
            MyGlobal.시초가손절여부 = btn.Checked;
        }

        private void chkSinglePriceSell_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;

            OBVORO.시간외단일가매매스위치 = btn.Checked;
        }
        


        /// <summary>
        /// Stores the opening-gap stop-loss rate; empty, unparsable and negative inputs are each
        /// rejected with their own message before MyGlobal.OpenPriceCutLossRate changes.
        /// </summary>
        private void BtnOpenPriceCut_Click(object sender, EventArgs e)
        {
            string input = TxtOpenPriceCut.Text.Trim();
            if (string.IsNullOrEmpty(input))
            {
                XtraMessageBox.Show("값을 입력해주세요. 시초가 손절.");
                return;
            }

            if (!double.TryParse(input, out double value))
            {
                XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값 " + input);
                return;
            }

            if (value < 0)
            {
                XtraMessageBox.Show("시초가 갭하락 손절치는 음수가 될 수 없습니다.");
                return;
            }

            MyGlobal.OpenPriceCutLossRate = value;

            LblOpenPriceCut.Text = value.ToString("0.0");
        }

        /// <summary>
        /// Sets the total betting amount as a long in units of 10,000, as the label on the last
        /// line shows.
        /// </summary>
        private void BtnTotalBetAmnt_Click(object sender, EventArgs e)
        {
            string input = TxtTotalBetAmnt.Text.Trim();
            if (string.IsNullOrEmpty(input))
            {
                XtraMessageBox.Show("값을 입력해주세요. 총 베팅금액.");
                return;
            }

            if (!long.TryParse(input, out long value))
            {
                XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값 " + input);
                return;
            }

            if (value < 0)
            {
                XtraMessageBox.Show("총 베팅금액은 음수가 될 수 없습니다.");
                return;
            }

            foreach (var item in MyGlobal.JmDic.Values)
            {
                // Each item's MsAmount is overwritten with the same total, so per-item amounts set
                // earlier are replaced.
                item.final.MsAmount = value;
            }

            MyGlobal.TotalBetAmount = value;
            // The usable cash amount is recomputed right after the total changes so that later
            // order sizing uses the new total.
            CashGlobal.사용가능금액재설정하기();

            LblTotalBetAmnt.Text = value.ToString("#,##0");
            // The label multiplies by 10,000: an input of 500 is shown as "베팅금액: 5,000,000".
            LblBetAmount.Text = $"베팅금액: {value * 10000:#,##0}";

        }

        private void ChkTotalBetAmount_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;

            CashGlobal.베팅금액사용여부 = btn.Checked;
            // Toggling whether the bet amount is used also forces the usable-amount recomputation,
            // as the bet button does.
            CashGlobal.사용가능금액재설정하기();
        }

        /// <summary>
        /// Turns automatic CD buying on or off; turning it off also removes existing CD trades.
        /// </summary>
        private void ChkCdBuy_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;

            CDTradeGlobal.IsAutoCdMs = btn.Checked;

            if (!btn.Checked)
            {
                // The flag passed as true asks RemoveAllCdTrades to cancel short-term trades along
                // with the CD trades.
                bool 단타도같이취소할거니 = true;
                CDTradeGlobal.RemoveAllCdTrades(단타도같이취소할거니);
            }
        }

        /// <summary>
        /// Sets the CD sell period in seconds; values below 1 are rejected.
        /// </summary>
        private void BtnCdSellPeriod_Click(object sender, EventArgs e)
        {
            string input = TxtCdSellPeriod.Text.Trim();
            if (!long.TryParse(input, out long value))
            {
                XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input);
                return;
            }
            else
            {
                if (value < 1)
                {
                    XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input);
                    return;
                }
                else
                {
                    // An unchanged value returns early, so items and the label are left as they
                    // are.
                    if (CDTradeGlobal.CD매도기간_초단위 == value) return;

                    foreach (var item in MyGlobal.JmDic.Values)
                    {
                        item.final.CD매도총시간 = value;
                    }
                    CDTradeGlobal.CD매도기간_초단위 = value;
                    LblCdSellPeriod.Text = value.ToString();
                }
            }
        }

        /// <summary>
        /// Sets the CD buy period in seconds, parsed as int unlike the long sell period; values
        /// below 1 are rejected.
        /// </summary>
        private void BtnCdBuyPeriod_Click(object sender, EventArgs e)
        {
            string input = TxtCdBuyPeriod.Text.Trim();
            if (!int.TryParse(input, out int value))
            {
                XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input);
                return;
            }
            else
            {
                if (value < 1)
                {
                    XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input);
                    return;
                }
                else
                {
                    // Same early return on an unchanged value; otherwise the shared period and
                    // label are updated before the per-item totals.
                    if (CDTradeGlobal.CD매수기간_초단위 == value) return;

                    CDTradeGlobal.CD매수기간_초단위 = value;
                    LblCdBuyPeriod.Text = value.ToString();

                    foreach (var item in MyGlobal.JmDic.Values)
                    {
                        item.final.CD매수총시간 = value;
                    }
                }
            }
        }

        private void chkNxtSellTime_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;

            NxtTradeGlobal.대체거래소일괄매도스위치 = btn.Checked;
        }

        /// <summary>
        /// Sets the time of the batch sell on the alternative exchange from a four-digit HHmm
        /// entry.
        /// </summary>
        private void btnNxtSellTime_Click(object sender, EventArgs e)
        {
            string input = txtNxtSellTime.Text.Trim();

            // "HHmm" 형식 파싱. 예: "0935", "1600" 등
            if (DateTime.TryParseExact(input, "HHmm", null, System.Globalization.DateTimeStyles.None, out DateTime dt))
            {
                // 일괄매도시각설정 validates the parsed time and returns a success flag with an error
                // message; on failure the box is cleared and refocused and nothing is stored.
                var (isSuccess, errorMsg) = NxtTradeGlobal.일괄매도시각설정(dt);
                if (!isSuccess)
                {
                    XtraMessageBox.Show(errorMsg, "입력 오류");
                    txtNxtSellTime.Text = string.Empty;
                    txtNxtSellTime.Focus();
                    return;
                }

                // 정상 입력 시
                NxtTradeGlobal.대체거래소일괄매도시각 = dt;
                // For input "0935" the parsed DateTime is today at 09:35 and the label shows
                // "09:35"; only the time part matters for the label.
                lblNxtSellTime.Text = dt.ToString("HH:mm");
            }
            else
            {
                XtraMessageBox.Show("시각은 HHmm 형식으로 입력해야 합니다.", "입력 오류");
                txtNxtSellTime.Focus();
            }
        }

        private void ChkCdSell_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;

            // CD sell switching goes through SetCdSellTradeOn rather than a direct field write.
            CDTradeGlobal.SetCdSellTradeOn(btn.Checked);
        }
        private void Chk2ndBuyMore_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;

            OBVORO.이회차추가매수스위치 = btn.Checked;

        }

        private void chkUseAllCanAmount_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;

            CashGlobal.사용가능금액전체사용스위치 = btn.Checked;
        }

        /// <summary>
        /// Sets the minimum market cap in units of 100,000,000; values below 1 are rejected.
        /// </summary>
        private void btnLeastMarketCap_Click(object sender, EventArgs e)
        {
            string input = txtLeastMarketCap.Text.Trim();
            if (!long.TryParse(input, out long value))
            {
                XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input);
                return;
            }
            else
            {
                if (value < 1)
                {
                    XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input);
                    return;
                }
                else
                {
                    OBVORO.최소시가총액설정(value);

                    // The label text is built from the full won amount: an input of 500 is passed
                    // as 50,000,000,000 to the Korean large-number formatter.
                    lblLeastMarketCap.Text = NumberToHangeulHelper.큰숫자억단위및조단위문자열로바꾸기(value * 100000000);
                }
            }
        }

        /// <summary>
        /// Maximum market cap counterpart with the same parsing, lower bound and unit.
        /// </summary>
        private void btnMostMarketCap_Click(object sender, EventArgs e)
        {
            string input = txtMostMarketCap.Text.Trim();
            if (!long.TryParse(input, out long value))
            {
                XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input);
                return;
            }
            else
            {
                if (value < 1)
                {
                    XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input);
                    return;
                }
                else
                {
                    OBVORO.최대시가총액설정(value);

                    lblMostMarketCap.Text = NumberToHangeulHelper.큰숫자억단위및조단위문자열로바꾸기(value * 100000000);
                }
            }
        }

        private void chkNxtSell_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;

            NxtTradeGlobal.대체거래소수익률기반매도스위치 = btn.Checked;
        }

        /// <summary>
        /// Sets the target return rate for profit-based selling on the alternative exchange;
        /// negatives are rejected and zero is accepted.
        /// </summary>
        private void btnNXTSellRate_Click(object sender, EventArgs e)
        {
            string input = txtNxtSellRate.Text.Trim();
            if (!double.TryParse(input, out double value))
            {
                XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input);
                return;
            }
            else
            {
                if (value < 0)
                {
                    XtraMessageBox.Show("값은 0보다 커야 합니다. 입력값: " + input);
                    return;
                }
                else
                {
                    NxtTradeGlobal.대체거래소매도목표수익률 = value;

                    lblNxtSellRate.Text = value.ToString("0.0");
                }
            }
        }
        

        /// <summary>
        /// Colors holdings cells: the amount, profit and return columns all take their color from
        /// the row's 수익률 value, and 등락률 from its own value.
        /// </summary>
        private void dgvHave_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // 지정된 컬럼이면 처리
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null) return;

            string columnName = e.Column.FieldName;

            if (columnName == "평가금액" || columnName == "평가손익" || columnName == "수익률")
            {
                // "수익률" 컬럼 값 가져오기
                object profitValue = gridView.GetRowCellValue(e.RowHandle, "수익률");

                // A null or unparsable value, or exactly zero, leaves the default color.
                if (profitValue != null && double.TryParse(profitValue.ToString(), out double profit))
                {
                    if (profit > 0)
                    {
                        e.Appearance.ForeColor = DarkColors.Up;  // 수익률이 0보다 크면 빨간색
                    }
                    else if (profit < 0)
                    {
                        e.Appearance.ForeColor = DarkColors.Down;  // 수익률이 0보다 작으면 파란색
                    }
                }
            }
            else if (columnName == "등락률")
            {
                // "등락률" 컬럼은 해당 컬럼 색상 변경
                object riseValue = gridView.GetRowCellValue(e.RowHandle, "등락률");

                if (riseValue != null && double.TryParse(riseValue.ToString(), out double rise))
                {
                    if (rise > 0)
                    {
                        e.Appearance.ForeColor = DarkColors.Up;  // 등락률이 0보다 크면 빨간색
                    }
                    else if (rise < 0)
                    {
                        e.Appearance.ForeColor = DarkColors.Down;  // 등락률이 0보다 작으면 파란색
                    }
                }
            }
        }

        /// <summary>
        /// Colors the trade-type column of the unfilled-order grid: any text containing 매수 uses the
        /// up color, and any other non-empty text uses the down color.
        /// </summary>
        private void dgvNone_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // 지정된 컬럼이면 처리
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null) return;

            string columnName = e.Column.FieldName;

            if (columnName == "매매구분")
            {
                // The cell value is converted with ToString and trimmed before the check, so
                // surrounding spaces do not count as content.
                string gubun = gridView.GetRowCellValue(e.RowHandle, "매매구분").ToString().Trim();
                if (!string.IsNullOrEmpty(gubun))
                {
                    if (gubun.Contains("매수"))
                    {
                        e.Appearance.ForeColor = DarkColors.Up;
                    }
                    else
                    {
                        e.Appearance.ForeColor = DarkColors.Down;
                    }
                }
            }

        }

        /// <summary>
        /// Colors the candidate grid's 등락률 column; a zero value keeps the default color.
        /// </summary>
        private void dgvCandidate_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // 지정된 컬럼이면 처리
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null) return;

            string columnName = e.Column.FieldName;
            if (columnName == "등락률")
            {
                // "등락률" 컬럼은 해당 컬럼 색상 변경
                double val = (double)gridView.GetRowCellValue(e.RowHandle, "등락률");
                if (val < 0)
                    e.Appearance.ForeColor = DarkColors.Down;
                else if (val > 0)
                    e.Appearance.ForeColor = DarkColors.Up;
            }
        }

        /// <summary>
        /// Formats market cap and trading value columns by matching substrings of the field name,
        /// and the listing column by a count turned into months.
        /// </summary>
        private void dgv_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // 1) 숫자 → 문자열 포맷(1~9999 → 숫자+'억', 10000 이상 → 조+억)만 적용
            string fieldName = e.Column.FieldName;
            if (fieldName.Contains("시가총액") || fieldName.Contains("거래대금"))
            {
                // The cell value is unboxed as long, so every column whose name contains either
                // substring must hold long values.
                long v = (long)e.Value;

                if (fieldName.Contains("시가총액"))
                {
                    if (v >= 10000)
                    {
                        // Market cap is treated as 억 units: 12345 splits into 1 for 조 and 2345 for
                        // 억, shown as "1조 2,345억".
                        long jo = v / 10000;  // '조' 단위
                        long rest = v % 10000; // 나머지(억 단위)

                        e.DisplayText = string.Format("{0:#,###}조 {1:#,##0}억", jo, rest);
                    }
                    else
                    {
                        e.DisplayText = string.Format("{0:#,###}억", v);
                    }
                }
                else if (fieldName.Contains("거래대금"))
                {
                    // Trading value is treated as units of 1,000,000 and converted to 억 with
                    // integer division: 25000 gives 25,000,000,000 / 100,000,000 = 250, shown as
                    // "250억".
                    long v2 = v * 1000000 / 100000000;
                    e.DisplayText = string.Format("{0:#,##0}억", v2);
                }
            }
            else if (fieldName.Contains("상장일"))
            {
                int term = (int)e.Value;
                // The integer is divided by 30 to get months: 45 gives 1 and shows "2달 이내 상장",
                // while 300 or more gives 10 or more and shows "1년 전 상장".
                int 개월수 = term / 30;
                if (개월수 < 10)
                {
                    e.DisplayText = string.Format("{0}달 이내 상장", 개월수 + 1);
                }
                else
                {
                    e.DisplayText = "1년 전 상장";
                }

            }
        }

        /// <summary>
        /// Sorts the candidate grid descending by the column tied to whichever of the three check
        /// edits raised the event; any other sender does nothing.
        /// </summary>
        private void ChkSort_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit clickedRadio = sender as DevExpress.XtraEditors.CheckEdit;

            string columnName = string.Empty;
            if (clickedRadio == ChkRate) columnName = "등락률";
            else if (clickedRadio == ChkVolume) columnName = "거래대금";
            else if (clickedRadio == ChkSigaChong) columnName = "시가총액";

            if (string.IsNullOrEmpty(columnName)) return;

            // The clear and the new sort happen inside one data update, and the finally block
            // releases the update even if the column lookup throws.
            dgvCandidate.BeginDataUpdate();
            try
            {
                // 1) 기존 정렬 초기화
                dgvCandidate.ClearSorting();

                // 2) 선택된 컬럼 내림차순 정렬
                dgvCandidate.Columns[columnName].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            }
            finally
            {
                dgvCandidate.EndDataUpdate();
            }
        }
        private void ChkCutLoss_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit btn = sender as DevExpress.XtraEditors.CheckEdit;
            OBVORO.수익률기준손절스위치 = btn.Checked;
        }

        private void dgvHave_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string colName = e.Column.FieldName;

            // Only the tick-gap column is changed, by appending 호가 to its raw value.
            if (colName == "고가이격_호가")
            {
                e.DisplayText = string.Format("{0}호가", e.Value);
            }
        }

        /// <summary>
        /// Sends a new buy order for the currently selected item; nothing happens when curJm is
        /// null.
        /// </summary>
        private void btnMs_Click(object sender, EventArgs e)
        {
            if (curJm != null)
            {
                long price = 0;
                // With a fixed price the price must parse and lie between 하한가 and 상한가; otherwise
                // price stays 0.
                if (rdoMs_Fix.Checked)
                {
                    if (long.TryParse(txtMs_Price.Text.Trim(), out price))
                    {
                        if (price > curJm.상한가)
                        {
                            XtraMessageBox.Show("지정가가 상한가를 넘을 수 없습니다.\n\r상한가:" + curJm.상한가.ToString("#,#"));
                            return;
                        }
                        if (price < curJm.하한가)
                        {
                            XtraMessageBox.Show("지정가가 하한가 보다 낮을 수 없습니다.\n\r하한가:" + curJm.하한가.ToString("#,#"));
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("주문가격을 입력하세요.");
                        txtMs_Price.Focus();
                        return;
                    }
                }

                // Quantity must parse as a long of at least 1.
                if (!long.TryParse(txtMs_Cnt.Text.Trim(), out long cnt) || cnt < 1)
                {
                    XtraMessageBox.Show("주문수량을 입력하세요.");
                    txtMs_Cnt.Focus();
                    return;
                }

                ACCOUNT cacc = OBVORO.cACC;
                if (cacc == null)
                {
                    XtraMessageBox.Show("", "오류");
                    return;
                }

                // The requested quantity is capped at what CashGlobal says can be ordered for this
                // item, so 10 requested with only 7 orderable sends 7, and 0 orderable sends
                // nothing.
                long 주문가능수량 = CashGlobal.종목별주문가능수량반환(curJm);

                if (cnt > 주문가능수량)
                    cnt = 주문가능수량;

                if (cnt > 0)
                {
                    // The order goes out only when HOGASYS.ValidateHogaCheck accepts the price.
                    if (HOGASYS.ValidateHogaCheck(price))
                    {
                        // Order type 00 is used for a fixed price and 03 otherwise; side "2" marks
                        // a buy, the same coding the correction handler uses.
                        string ord = rdoMs_Fix.Checked ? "00" : "03";
                        OBVORO.SendOrder("신규", "2", curJm.종목코드, "", ord, cnt, price, "KRX");

                        
                    }
                }
            }
        }

        /// <summary>
        /// Sells from the focused holdings row, either at a fixed price or through the CD or market
        /// sell path.
        /// </summary>
        private void btnMd_Click(object sender, EventArgs e)
        {
            if (dgvHave.FocusedRowHandle < 0)
                return;

            DataRow dr = dgvHave.GetFocusedDataRow();
            if (dr == null)
                return;


            ACCOUNT cacc = OBVORO.cACC;
            if (cacc == null)
            {
                XtraMessageBox.Show("단타용 계좌가 지정되지 않았습니다. 계좌를 지정해주세요", "오류");
                return;
            }

            if (dr is FINAL.Viewer.DataSetViewer.HAVERow)
            {
                CYRETOR.JM jm = (dr as FINAL.Viewer.DataSetViewer.HAVERow).jmClass as CYRETOR.JM;
                if (jm != null)
                {
                    // AllowThousands lets inputs such as "1,000" parse; the quantity is then
                    // capped at the holding's 매도가능수량.
                    if (!long.TryParse(txtCntMd.Text.Trim(), System.Globalization.NumberStyles.AllowThousands, null, out long 판매수량))
                    {
                        XtraMessageBox.Show("수량을 입력하세요.");
                        return;
                    }
                    if (판매수량 > jm.final.have.매도가능수량)
                    {
                        판매수량 = jm.final.have.매도가능수량;
                    }
                    long mdPrice = 0;
                    if (rdoMdFix.Checked)
                    {
                        if (!long.TryParse(txtPriceMdFix.Text.Trim(), out mdPrice))
                        {
                            XtraMessageBox.Show("지정가를 입력하세요.");
                            return;
                        }
                        else
                        {
                            // An off-tick price is replaced by the result of HOGASYS.ArrnageDwn
                            // before the limit checks, so the price that is checked and sent can
                            // differ from the typed one.
                            if (!HOGASYS.ValidateHogaCheck(mdPrice))
                                mdPrice = HOGASYS.ArrnageDwn(mdPrice);
                            if (mdPrice > jm.상한가)
                            {
                                XtraMessageBox.Show("지정가가 상한가를 넘을 수 없습니다.\n\r상한가:" + jm.상한가.ToString("#,#"));
                                return;
                            }
                            if (mdPrice < jm.하한가)
                            {
                                XtraMessageBox.Show("지정가가 하한가 보다 낮을 수 없습니다.\n\r하한가:" + jm.하한가.ToString("#,#"));
                                return;
                            }

                            // After capping, a zero quantity skips the order without a message.
                            if (판매수량 > 0)
                            {
                                OBVORO.KRX지정가매도주문(jm, 판매수량, mdPrice);
                            }
                        }
                    }
                    else
                    {

                        if (판매수량 > 0)
                        {
                            // Without a fixed price the sell is handed to CD매도혹은시장가매도 and tagged
                            // as a manual sell.
                            OBVORO.CD매도혹은시장가매도(jm, 판매수량, CD매매유형.수동매도);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Cancels part or all of the focused unfilled order; the quantity must be at least 1.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (dgvNone.FocusedRowHandle < 0)
                return;

            DataRow dr = dgvNone.GetFocusedDataRow();
            if (dr == null)
                return;

            if (dr is FINAL.Viewer.DataSetViewer.NONERow)
            {
                CYRETOR.JM jm = (dr as FINAL.Viewer.DataSetViewer.NONERow).jmClass as CYRETOR.JM;
                if (jm != null)
                {
                    if (!long.TryParse(txtCntCancel.Text.Trim(), System.Globalization.NumberStyles.AllowThousands, null, out long cnt))
                    {
                        XtraMessageBox.Show("수량을 입력하세요.");
                        return;
                    }

                    if (cnt < 1)
                    {
                        XtraMessageBox.Show("취소 수량은 0 보다 커야 합니다.");
                        return;
                    }

                    ACCOUNT cacc = OBVORO.cACC;
                    if (cacc != null)
                    {
                        // 미체결 객체 가져오기.
                        CYRETOR.NONE none = OBVORO.미체결찾기((dr as FINAL.Viewer.DataSetViewer.NONERow).주문번호);
                        if (none != null)
                        {
                            // 취소주문
                            if (none.수정가능수량 >= cnt) // 정정가능수량이 유요하지 않을 경우, 호출하지 않는다.
                            {
                                OBVORO.취소주문((dr as FINAL.Viewer.DataSetViewer.NONERow).주문번호, cnt);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Corrects the focused unfilled order's price or type, requiring a new fixed price to
        /// differ from the current order price.
        /// </summary>
        private void btnJJ_Click(object sender, EventArgs e)
        {
            if (dgvNone.FocusedRowHandle > -1)
            {
                DataRow dr = dgvNone.GetFocusedDataRow();
                if (dr != null)
                {
                    if (dr is FINAL.Viewer.DataSetViewer.NONERow)
                    {
                        CYRETOR.JM jm = (dr as FINAL.Viewer.DataSetViewer.NONERow).jmClass as CYRETOR.JM;
                        if (jm != null)
                        {
                            long newPrice = 0;
                            if (rdoJJFix.Checked)
                            {
                                if (!long.TryParse(txtPriceFix_JJ.Text.Trim(), out newPrice))
                                {
                                    XtraMessageBox.Show("정정 가격을 입력하세요.");
                                    return;
                                }
                                // As in the sell handler, an off-tick price is adjusted through
                                // ArrnageDwn before being checked against the limits.
                                if (!HOGASYS.ValidateHogaCheck(newPrice))
                                    newPrice = HOGASYS.ArrnageDwn(newPrice);

                                if (newPrice > jm.상한가)
                                {
                                    XtraMessageBox.Show("지정가가 상한가를 넘을 수 없습니다.\n\r상한가:" + jm.상한가.ToString("#,##0"));
                                    return;
                                }
                                if (newPrice < jm.하한가)
                                {
                                    XtraMessageBox.Show("지정가가 하한가 보다 낮을 수 없습니다.\n\r하한가:" + jm.하한가.ToString("#,##0"));
                                    return;
                                }
                                if (newPrice == (dr as FINAL.Viewer.DataSetViewer.NONERow).주문가격)
                                {
                                    XtraMessageBox.Show("정정 주문가격이 원주문의 정정가격과 동일합니다.\n\r지정가:" + ((dr as FINAL.Viewer.DataSetViewer.NONERow).주문가격).ToString("#,##0"));
                                    return;
                                }
                            }

                            ACCOUNT cacc = OBVORO.cACC;
                            if (cacc == null)
                            {
                                XtraMessageBox.Show("", "오류");
                                return;
                            }

                            if (!long.TryParse(txtCntJJ.Text.Trim(), System.Globalization.NumberStyles.AllowThousands, null, out long cnt))
                            {
                                XtraMessageBox.Show("수량을 입력하세요.");
                                return;
                            }

                            // The correction count is capped at the row's 수정가능수량.
                            if (cnt > (dr as FINAL.Viewer.DataSetViewer.NONERow).수정가능수량)
                                cnt = (dr as FINAL.Viewer.DataSetViewer.NONERow).수정가능수량;

                            // Extra cash needed for a buy correction: old price 10,000 and new
                            // 10,500 for 5 shares give 50,000 and 52,500, so 2,500 must be
                            // available. A market correction, with price 0, is costed at 상한가.
                            long realPrice2 = (dr as FINAL.Viewer.DataSetViewer.NONERow).주문가격 * cnt;
                            long useAmount = (newPrice == 0 ? jm.상한가 : newPrice) * cnt;
                            long abs = useAmount - realPrice2;

                            // The cash check is skipped for sells and whenever the correction does
                            // not raise the cost.
                            if (abs > 0 && !(dr as FINAL.Viewer.DataSetViewer.NONERow).매매구분.Contains("매도"))
                            {
                                if (!CashGlobal.현금충분여부반환(abs))
                                {
                                    // The message shows 98 percent of MyGlobal.cash as the
                                    // available figure.
                                    XtraMessageBox.Show("현금부족.\n\r현재가용현금:" + (MyGlobal.cash * 98 / 100).ToString("#,#") + " 필요금액:" + abs.ToString("#,#"));
                                    return;
                                }
                            }

                            if (cnt > 0)
                            {
                                // 미체결 객체 가져오기.
                                CYRETOR.NONE none = OBVORO.미체결찾기((dr as FINAL.Viewer.DataSetViewer.NONERow).주문번호);
                                if (none != null)
                                {
                                    // 정정주문
                                    string gubun = (dr as FINAL.Viewer.DataSetViewer.NONERow).매매구분.Contains("매도") ? "1" : "2"; // 1, 매도 2, 매수
                                    string ord = rdoJJSijangga.Checked ? "03" : "00"; // 03, 시장가 00 지정가
                                    OBVORO.정정주문((dr as FINAL.Viewer.DataSetViewer.NONERow).주문번호, gubun, ord, cnt, newPrice);
                                }
                            }


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the split-sell buttons embedded in a grid: it walks from the button to its
        /// GridControl, its main view and focused row, then reads the JM object from the jmClass
        /// column.
        /// </summary>
        private void BtnSell10Per_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit btn = (sender as DevExpress.XtraEditors.ButtonEdit);
            if (btn == null) return;

            DevExpress.XtraGrid.GridControl owner = btn.Parent as DevExpress.XtraGrid.GridControl;
            if (owner == null) return;

            DevExpress.XtraGrid.Views.Grid.GridView currentView = owner.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (currentView == null) return;

            int dr = currentView.FocusedRowHandle;

            if (dr < 0) return;

            DataRow dr3 = currentView.GetFocusedDataRow();
            if (dr3 == null)
                return;


            CYRETOR.JM jmClass = dr3["jmClass"] as CYRETOR.JM;
            if (jmClass == null) return;

            CYRETOR.HAVE itemHave = jmClass.final.have;
            if (itemHave == null) return;

            long 개별분할주문수량 = 0;
            long 분할비율 = 1;


            // The focused column sets the divisor: 10매도 uses 10, 20매도 5, 50매도 2, 100매도 1. Any
            // other column keeps 1, which means the whole initial quantity.
            if (currentView.FocusedColumn.FieldName == "10매도") 분할비율 = 10;
            else if (currentView.FocusedColumn.FieldName == "20매도") 분할비율 = 5;
            else if (currentView.FocusedColumn.FieldName == "50매도") 분할비율 = 2;
            else if (currentView.FocusedColumn.FieldName == "100매도") 분할비율 = 1;


            // Ceiling division of the initial holding: 25 shares with divisor 10 gives 25 / 10 + 1
            // = 3, while 20 shares gives exactly 2.
            if (itemHave.final.최초보유수량 % 분할비율 == 0)
            {
                개별분할주문수량 = itemHave.final.최초보유수량 / 분할비율;
            }
            else
            {
                개별분할주문수량 = itemHave.final.최초보유수량 / 분할비율 + 1;
            }

            // The slice is capped at the current 보유수량, so the last presses cannot sell more than
            // is held, and an empty holding returns without an order.
            if (개별분할주문수량 > itemHave.보유수량) 개별분할주문수량 = itemHave.보유수량;

            if (개별분할주문수량 == 0) return;

            ACCOUNT cacc = OBVORO.cACC;
            if (cacc == null)
            {
                XtraMessageBox.Show("단타용 계좌가 지정되지 않았습니다. 단타용 계좌를 지정하세요.", "오류");
                return;
            }
            else
                OBVORO.CD매도혹은시장가매도(jmClass, 개별분할주문수량, CD매매유형.수동매도);
        }
    }


}
