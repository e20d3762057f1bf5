using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// Members of FrmViewerRank2 that its designer and other parts call: grid drawing and unbound
    /// data (as in FrmViewerRank), external-selection and 상재료 refresh, the 10s/5s count grids, the
    /// Heaven ETF holdings grid, and the 체결액 alarm with its blink.
    /// </summary>
    public partial class FrmViewerRank2
    {
        // The cell appearances are FrmViewerRank's (the same ranking columns).
        private static DevExpress.Utils.AppearanceObject Create동료Appear() => FrmViewerRank.Create동료Appear();
        private static DevExpress.Utils.AppearanceObject Create외기Appear() => FrmViewerRank.Create외기Appear();

        // 외부 종목선택 포커스와 상재료 행 다시 그리기는 FrmViewerRank 의 것 (이 창의 상위 그리드).
        private void On외부종목선택(string code) => FrmViewerRank.외부종목포커스(this, dgvUp, code, v => _extFocusing = v);
        private void On상재료Received(JM _jm) => FrmViewerRank.상재료행갱신(this, dgvUp, _jm);

        /// <summary>
        /// 언바운드 열 값 공급 (수급 / 상재료 / 파워맵수급 / 동료종목 / 거래량순위) — FrmViewerRank 의 것.
        /// </summary>
        private void dgvUp_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) => FrmViewerRank.상위언바운드값(e);

        /// <summary>
        /// 셀 그리기는 FrmViewerRank 의 것을 쓰고, 체결액 알람 종목의 깜박임 테두리만 더한다.
        /// </summary>
        private void dgvUp_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // 깜박임: the stock whose 10s buy amount crossed the alarm value gets a pink frame on
            // every other blink tick.
            if (e.Column.FieldName == "jmName" && 깜박임표시 && !string.IsNullOrEmpty(깜박임shcode))
            {
                var drBl = (sender as GridView)?.GetDataRow(e.RowHandle);
                if (drBl != null && drBl["shcode"].ToString().Trim() == 깜박임shcode)
                {
                    e.DefaultDraw();
                    e.Cache.DrawRectangle(deepPinkPen, new System.Drawing.Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 3, e.Bounds.Height - 3));
                    e.Handled = true;
                    return;
                }
            }
            FrmViewerRank.상위셀그리기(sender, e, JMDic, deepPinkPen, font);
        }

        private void btnScrollTop_Click(object sender, EventArgs e)
        {
            if (upDt.Rows.Count > 0)
            {
                dgvUp.TopRowIndex = 0;
            }
        }

        private void barEditItemToHealer_EditValueChanged(object sender, EventArgs e)
        {
            OBVORO.ConnectHealer = barEditItemToHealer.EditValue is bool b && b;
        }

        /// <summary>Opens the stock's trade settings next to the mouse when 매수창 is on or forced.</summary>
        private void 설정폼오픈(JM _jm, bool _isForce)
        {
            if (_jm == null) return;
            if (_isForce || RankingMmSetting.isOpenMsFrm)
                OBVORO.설정폼오픈(_jm, MousePosition.X + 20, MousePosition.Y - 10);
        }

        #region 체결건수 순위 (10s/5s 전체)
        private void InitializeRankValueCnt()
        {
            listValueCnt = RankingValue.GetListRankBU().ToList();
            rankDtCnt10sAll.DefaultView.Sort = "value Desc";
            rankDtCnt5sAll.DefaultView.Sort = "value Desc";
            gridCnt10sAll.DataSource = rankDtCnt10sAll;
            gridCnt5sAll.DataSource = rankDtCnt5sAll;
            tiValueCnt.Interval = 2500;
            tiValueCnt.Tick += TiValueCnt_Tick;
            tiValueCnt.Start();
        }

        private void TiValueCnt_Tick(object sender, EventArgs e)
        {
            RunSortCnt(rankDtCnt10sAll, dgvCnt10sAll, x => x.ranking.체결건수10s);
            RunSortCnt(rankDtCnt5sAll, dgvCnt5sAll, x => x.ranking.체결건수5s);
            체결액알람();
        }

        /// <summary>
        /// Sorts listValueCnt by _key (largest first), keeps stocks above the 조단위 market-cap limit,
        /// shows the top cntDispRankCalueCnt in _dt (FrmViewerRank.순위행반영) and removes the rest.
        /// </summary>
        private void RunSortCnt(DataSet2.RankDataTable _dt, GridView _view, Func<JM, long> _key)
        {
            if (listValueCnt == null || listValueCnt.Count < cntCalcRankCalueCnt) return;
            listValueCnt.Sort((x1, x2) => _key(x2).CompareTo(_key(x1)));
            var tmpList = new List<JM>();
            foreach (JM jm in listValueCnt)
            {
                if (_key(jm) <= 0) break;
                if (jm.시총 >= RankingMmSetting.limitSichongMsCntRank2)
                {
                    tmpList.Add(jm);
                    if (tmpList.Count >= cntDispRankCalueCnt) break;
                }
            }
            FrmViewerRank.순위행반영(_dt, _view, tmpList, cntDispRankCalueCnt, _key);
        }

        private void dgvCnt_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null || e.RowHandle < 0) return;
            JM jm = view.GetDataRow(e.RowHandle)?["classJm"] as JM;
            if (jm == null) return;
            종목연동(jm);
            ToHts(jm.종목코드);
            if (!string.IsNullOrEmpty(jm.종목명)) Clipboard.SetText(jm.종목명);
        }

        private void dgvValueCnt_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            dgv_CustomDrawRowIndicator(sender, e);
        }
        #endregion

        #region 체결액 알람 / 깜박임
        /// <summary>Blink phase: the frame is drawn while true.</summary>
        private bool 깜박임표시;
        /// <summary>Until when the current 깜박임shcode keeps blinking.</summary>
        private DateTime 깜박임종료 = DateTime.MinValue;
        private readonly System.Windows.Forms.Timer tiBlink = new System.Windows.Forms.Timer { Interval = 400 };
        private readonly Dictionary<string, DateTime> _체결액알람시각 = new Dictionary<string, DateTime>();

        /// <summary>Starts the blink timer; the switches start from the designer's check states.</summary>
        private void 깜박임타이머()
        {
            SETTINGFrmViewerRank2.깜박임스위치 = chkBlink.Checked;
            SETTINGFrmViewerRank2.isSoundCheyulAmount = chkMsValueAlramSnd.Checked;
            SETTINGFrmViewerRank2.isSoundBuyEtf = chkMsEtfAlramSnd.Checked;
            if (SETTINGFrmViewerRank2.valueSoundCheyulAmount <= 0) SETTINGFrmViewerRank2.valueSoundCheyulAmount = 1;
            tiBlink.Tick -= TiBlink_Tick;
            tiBlink.Tick += TiBlink_Tick;
            tiBlink.Start();
        }

        private void TiBlink_Tick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(깜박임shcode)) return;
            if (DateTime.Now > 깜박임종료)
            {
                깜박임shcode = "";
                깜박임표시 = false;
            }
            else
            {
                깜박임표시 = !깜박임표시;
                SETTINGFrmViewerRank2.깜박임방향 = 깜박임표시;
            }
            dgvUp.RefreshData();
        }

        private void 깜박임시작(string _shcode)
        {
            깜박임shcode = _shcode;
            깜박임종료 = DateTime.Now.AddSeconds(5);
            깜박임표시 = true;
        }

        /// <summary>
        /// A listed stock whose 10-second buy amount reaches valueSoundCheyulAmount (억) blinks
        /// (깜박임 on) and is announced (소리(체결액) on), once a minute per stock.
        /// </summary>
        private void 체결액알람()
        {
            if (upDt == null) return;
            double limit = SETTINGFrmViewerRank2.valueSoundCheyulAmount;
            DateTime now = DateTime.Now;
            foreach (RANKDataSet.viewRankRow r in upDt.Rows)
            {
                if (r.RowState == System.Data.DataRowState.Deleted) continue;
                JM jm = r.classJm;
                if (jm == null || jm.ranking.매수금액10sMs < limit) continue;
                if (_체결액알람시각.TryGetValue(jm.종목코드, out DateTime t) && (now - t).TotalSeconds < 60) continue;
                _체결액알람시각[jm.종목코드] = now;
                if (SETTINGFrmViewerRank2.깜박임스위치) 깜박임시작(jm.종목코드);
                if (SETTINGFrmViewerRank2.isSoundCheyulAmount && RankingMmSetting.isSound)
                    Sound.AddTtsUnit(6, jm.종목명 + " " + jm.ranking.매수금액10sMs.ToString("0.0") + "억");
            }
        }

        private void chkBlink_CheckedChanged(object sender, EventArgs e)
        {
            SETTINGFrmViewerRank2.깜박임스위치 = chkBlink.Checked;
            if (!chkBlink.Checked) { 깜박임shcode = ""; 깜박임표시 = false; }
        }

        private void chkMsValueAlramSnd_CheckedChanged(object sender, EventArgs e)
        {
            SETTINGFrmViewerRank2.isSoundCheyulAmount = chkMsValueAlramSnd.Checked;
        }

        private void chkMsEtfAlramSnd_CheckedChanged(object sender, EventArgs e)
        {
            SETTINGFrmViewerRank2.isSoundBuyEtf = chkMsEtfAlramSnd.Checked;
        }

        private void 체결액기준적용()
        {
            if (double.TryParse(txtMsValueAlramSnd.Text.Trim().Replace(",", ""), out double v) && v > 0)
            {
                SETTINGFrmViewerRank2.valueSoundCheyulAmount = v;
                lblMsValueAlramSnd.Text = "체결 " + v.ToString("0.#") + "억 이상";
                txtMsValueAlramSnd.Text = "";
                _체결액알람시각.Clear();
            }
        }

        private void txtMsValueAlramSnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) 체결액기준적용();
        }

        private void btnMsValueAlramSnd_Click(object sender, EventArgs e)
        {
            체결액기준적용();
        }

        /// <summary>깜박임 테스트: blinks the focused up-grid stock.</summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var dr = dgvUp.GetFocusedDataRow();
            string code = dr?["shcode"]?.ToString().Trim();
            if (!string.IsNullOrEmpty(code)) 깜박임시작(code);
        }
        #endregion

        #region Heaven ETF 보유
        /// <summary>Subscribes to the server's Heaven holdings, asks for them, and refreshes rates.</summary>
        private void Heaven보유종목초기화()
        {
            gridHeavenHave.DataSource = new BindingList<HeavenHave>(listHeavenHave);
            GlobalSocket.ReceivedHeavenHave -= GlobalSocket_ReceivedHeavenHave;
            GlobalSocket.ReceivedHeavenHave += GlobalSocket_ReceivedHeavenHave;
            GlobalSocket.Heaven보유요청보내기();
            tiHeaven.Interval = 1000;
            tiHeaven.Tick -= TiHeaven_Tick;
            tiHeaven.Tick += TiHeaven_Tick;
            tiHeaven.Start();
        }

        private void Heaven보유종목해제()
        {
            GlobalSocket.ReceivedHeavenHave -= GlobalSocket_ReceivedHeavenHave;
            tiHeaven.Stop();
            tiBlink.Stop();
            tiValueCnt.Stop();
        }

        private void GlobalSocket_ReceivedHeavenHave(List<HeavenHave> _list)
        {
            if (IsDisposed || !IsHandleCreated) return;
            try { BeginInvoke(new Action<List<HeavenHave>>(ApplyHeavenHave), _list); } catch { }
        }

        /// <summary>
        /// Replaces the holdings list. With 소리(ETF매수시) on, a stock that was not held before is
        /// announced.
        /// </summary>
        private void ApplyHeavenHave(List<HeavenHave> _list)
        {
            if (_list == null) return;
            var before = new HashSet<string>(listHeavenHave.Select(x => x.종목코드));
            foreach (HeavenHave h in _list)
            {
                if (h.jm == null && JMDic != null && h.종목코드 != null && JMDic.TryGetValue(h.종목코드, out JM jm)) h.jm = jm;
                if (string.IsNullOrEmpty(h.종목명)) h.종목명 = h.jm?.종목명 ?? h.종목코드;
                if (SETTINGFrmViewerRank2.isSoundBuyEtf && RankingMmSetting.isSound && before.Count > 0 && !before.Contains(h.종목코드))
                    Sound.AddTtsUnit(7, "ETF 매수 " + h.종목명);
            }
            listHeavenHave.Clear();
            listHeavenHave.AddRange(_list);
            gridHeavenHave.DataSource = new BindingList<HeavenHave>(listHeavenHave);
        }

        private void TiHeaven_Tick(object sender, EventArgs e)
        {
            if (listHeavenHave.Count == 0) return;
            foreach (HeavenHave h in listHeavenHave)
                if (h.jm != null) h.등락률 = h.jm.현재등락률;
            dgvHeavenHave.RefreshData();
        }

        private void btnGetEtfHave_Click(object sender, EventArgs e)
        {
            GlobalSocket.Heaven보유요청보내기();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
