/*
 * Builds the copy-trade window around the static Choojong settings. A grid edits per-driver values
 * through paired read/write delegates, and the top controls edit the global switches, fund limit
 * and F account. Edits land in Choojong at once; only the save button writes them to file. A
 * one-second timer refreshes the account line and the stale-driver set that ucHave reads. MyGlobal
 * log events may arrive on any thread and are posted to the UI thread before lstLog is touched.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CYRETOR;
using DevExpress.XtraEditors;

namespace COPYTRADE
{
    /// <summary>
    /// 카피트레이드 창: 전체 스위치와 운용자금, 운전자 A~G 설정 표(Choojong), 운전자별 보유 비교(ucDriverHave),
    /// 처리 로그. 설정은 [저장] 으로 choojong.txt, [내보내기]/[가져오기] 로 다른 파일.
    /// </summary>
    public partial class FrmCopyTrade : XtraForm
    {
        /// <summary>
        /// The index in this array is both the dgvSetting row index and the driver index passed to
        /// every column reader and writer.
        /// </summary>
        static readonly string[] 운전자 = { "A", "B", "C", "D", "E", "F", "G" };
        /// <summary>오늘 받은 보유가 없는 운전자 (ucDriverHave 가 "옛 데이터" 로 표시).</summary>
        readonly HashSet<string> staleDrivers = new HashSet<string>();
        ucDriverHave ucHave;
        /// <summary>
        /// Set while 설정표시 loads values into controls, so the change handlers don't write those
        /// values back into Choojong or log them.
        /// </summary>
        bool 채우는중;

        /// <summary>설정 표의 열: 머리글, 읽기, 쓰기, 체크 여부.</summary>
        class 설정열
        {
            public string 머리글; public bool 체크;
            public Func<int, object> 읽기; public Action<int, string> 쓰기;
        }
        /// <summary>
        /// Order matches grid columns 1..n, because column 0 is the driver label; this is why the
        /// cell handler uses ColumnIndex - 1.
        /// </summary>
        readonly List<설정열> 열들 = new List<설정열>();

        public FrmCopyTrade()
        {
            InitializeComponent();
            // staleDrivers is the set that 상태갱신 updates on every timer tick.
            ucHave = new ucDriverHave(staleDrivers) { Dock = DockStyle.Fill };
            splitBottom.Panel1.Controls.Add(ucHave);
            열구성();
            설정표시();
            // Each entry is inserted at index 0, so the list shows 로그목록 in reverse order, the same
            // way live events are prepended.
            foreach (CopyTradeLog log in MyGlobal.로그목록) lstLog.Items.Insert(0, 로그줄(log));
            MyGlobal.EventTrProcess += MyGlobal_EventTrProcess;
            // Unsubscribes on close so the static event stops calling into a closed form.
            FormClosed += (s, e) => MyGlobal.EventTrProcess -= MyGlobal_EventTrProcess;
            상태갱신();
            timerStatus.Start();
        }

        #region 설정 표
        void 열구성()
        {
            // Each column reads and writes the same Choojong array by driver index. Numeric
            // writers parse with D, so bad text stores 0, and the int casts truncate (for example
            // "2.7" becomes 2 ticks).
            열들.Add(Col("배율", s => Choojong.추종배율[s], (s, v) => Choojong.추종배율[s] = D(v)));
            열들.Add(ColB("매수", s => Choojong.추종매수가능[s], (s, v) => Choojong.추종매수가능[s] = v));
            열들.Add(ColB("매도", s => Choojong.추종매도가능[s], (s, v) => Choojong.추종매도가능[s] = v));
            열들.Add(ColB("자동보정매도", s => Choojong.자동보정매도가능[s], (s, v) => Choojong.자동보정매도가능[s] = v));
            열들.Add(ColB("신용", s => Choojong.신용사용여부[s], (s, v) => Choojong.신용사용여부[s] = v));
            열들.Add(Col("지정가(%)", s => Choojong.지정가비율[s], (s, v) => Choojong.지정가비율[s] = D(v)));
            열들.Add(ColB("틱지정", s => Choojong.지정가틱매수사용[s], (s, v) => Choojong.지정가틱매수사용[s] = v));
            열들.Add(Col("틱", s => Choojong.지정가틱[s], (s, v) => Choojong.지정가틱[s] = (int)D(v)));
            열들.Add(ColB("잔량금액포기", s => Choojong.추종스위치_매수포기금액[s], (s, v) => Choojong.추종스위치_매수포기금액[s] = v));
            열들.Add(Col("포기금액(만)", s => Choojong.추종매수포기호가잔량금액[s], (s, v) => Choojong.추종매수포기호가잔량금액[s] = (long)D(v)));
            열들.Add(ColB("잔량비율포기", s => Choojong.추종스위치_매수포기비율[s], (s, v) => Choojong.추종스위치_매수포기비율[s] = v));
            열들.Add(Col("포기비율", s => Choojong.추종매수포기호가잔량비율[s], (s, v) => Choojong.추종매수포기호가잔량비율[s] = D(v)));
            열들.Add(ColB("미체결시간", s => Choojong.미체결포기시간사용[s], (s, v) => Choojong.미체결포기시간사용[s] = v));
            열들.Add(Col("시간(초)", s => Choojong.미체결포기시간[s], (s, v) => Choojong.미체결포기시간[s] = (int)D(v)));
            열들.Add(ColB("미체결비율", s => Choojong.미체결포기비율사용[s], (s, v) => Choojong.미체결포기비율사용[s] = v));
            열들.Add(Col("비율(%)", s => Choojong.미체결포기비율[s], (s, v) => Choojong.미체결포기비율[s] = D(v)));

            dgvSetting.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "운전자", ReadOnly = true, Width = 50 });
            foreach (설정열 c in 열들)
            {
                DataGridViewColumn col = c.체크 ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.HeaderText = c.머리글;
                col.Width = c.체크 ? 60 : 70;
                dgvSetting.Columns.Add(col);
            }
        }

        static 설정열 Col(string h, Func<int, object> r, Action<int, string> w) => new 설정열 { 머리글 = h, 읽기 = r, 쓰기 = w };
        /// <summary>
        /// Check cells reach the writer as Convert.ToString text ("True"/"False"), so any other
        /// value, including an empty one, stores false.
        /// </summary>
        static 설정열 ColB(string h, Func<int, bool> r, Action<int, bool> w) =>
            new 설정열 { 머리글 = h, 체크 = true, 읽기 = s => r(s), 쓰기 = (s, v) => w(s, v == "True") };
        /// <summary>
        /// NumberStyles.Any accepts thousands separators and signs in the current culture; a failed
        /// parse returns 0 instead of throwing.
        /// </summary>
        static double D(string v) => double.TryParse(v, NumberStyles.Any, CultureInfo.CurrentCulture, out double d) ? d : 0;

        void 설정표시()
        {
            채우는중 = true;
            try
            {
                chkMsAll.Checked = Choojong.추종매수가능최상단스위치;
                chkMdAll.Checked = Choojong.추종매도가능최상단스위치;
                chkAutoMdAll.Checked = Choojong.자동보정매도가능최상단스위치;
                txtCash.Text = Choojong.운용자금제한.ToString();
                txtFAcc.Text = Choojong.운전자F계좌 ?? "";
                // Rows are rebuilt in driver order, so row s always belongs to 운전자[s].
                dgvSetting.Rows.Clear();
                for (int s = 0; s < 운전자.Length; s++)
                {
                    var vals = new List<object> { 운전자[s] };
                    vals.AddRange(열들.Select(c => c.읽기(s)));
                    dgvSetting.Rows.Add(vals.ToArray());
                }
            }
            finally { 채우는중 = false; }
        }

        private void dgvSetting_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox toggle at once, so CellValueChanged fires on the click and not
            // only when the cell loses focus.
            if (dgvSetting.IsCurrentCellDirty) dgvSetting.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvSetting_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the header row (-1) and column 0, which is the read-only driver label.
            if (채우는중 || e.RowIndex < 0 || e.ColumnIndex < 1) return;
            설정열 c = 열들[e.ColumnIndex - 1];
            object v = dgvSetting.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // The log line reads the value back through the reader, so it shows what was stored:
            // typing "abc" under 배율 logs 0.
            c.쓰기(e.RowIndex, Convert.ToString(v, CultureInfo.CurrentCulture));
            MyGlobal.RunEventTrProcess($"설정 변경 운전자 {운전자[e.RowIndex]} {c.머리글} = {c.읽기(e.RowIndex)}");
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (채우는중) return;
            // All three switches are copied from the controls, whichever box fired.
            Choojong.추종매수가능최상단스위치 = chkMsAll.Checked;
            Choojong.추종매도가능최상단스위치 = chkMdAll.Checked;
            Choojong.자동보정매도가능최상단스위치 = chkAutoMdAll.Checked;
        }

        /// <summary>운용자금(만원)과 F 계좌를 반영. 운용자금 한도가 바뀌면 계좌 운용자금도 새 한도에서 다시 잡는다.</summary>
        void 입력반영()
        {
            // Commas are stripped, so "1,000" parses as 1000. Invalid text leaves the limit
            // unchanged, and 운용자금재설정 runs only when the value really changes.
            if (long.TryParse(txtCash.Text.Replace(",", ""), out long cash) && cash != Choojong.운용자금제한)
            {
                Choojong.운용자금제한 = cash;
                Choojong.운용자금재설정();
            }
            Choojong.운전자F계좌 = txtFAcc.Text.Trim();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Ends a pending cell edit first, so its value reaches Choojong through
            // CellValueChanged before anything is written.
            dgvSetting.EndEdit();
            입력반영();
            try
            {
                // If this throws, the account settings below are not saved either, and the error
                // is shown in a message box.
                CopyTxt.WriteTxt_Choojong();
                GlobalSetting.SaveAccountSetting();   // F 운전자 계좌
                MyGlobal.RunEventTrProcess("설정 저장");
            }
            catch (Exception ex) { XtraMessageBox.Show("저장 실패: " + ex.Message, "카피트레이드"); }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            dgvSetting.EndEdit();
            입력반영();
            using (var dlg = new SaveFileDialog { Filter = "설정 파일 (*.txt)|*.txt", FileName = "choojong.txt" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try { CopyTxt.WriteTxt_Choojong(dlg.FileName); MyGlobal.RunEventTrProcess("설정 내보내기 " + dlg.FileName); }
                catch (Exception ex) { XtraMessageBox.Show("내보내기 실패: " + ex.Message, "카피트레이드"); }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "설정 파일 (*.txt)|*.txt" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    // Loads into Choojong in memory only; choojong.txt stays unchanged until [저장].
                    // Fund amounts are then recalculated for the possibly new limit, and the
                    // controls are refilled with 채우는중 set.
                    CopyTxt.ReadChoojong(dlg.FileName);
                    Choojong.운용자금재설정();
                    설정표시();
                    MyGlobal.RunEventTrProcess("설정 가져오기 " + dlg.FileName + " (저장하려면 [저장])");
                }
                catch (Exception ex) { XtraMessageBox.Show("가져오기 실패: " + ex.Message, "카피트레이드"); }
            }
        }

        private void btnAutoAssign_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("운전자 미지정 보유를 운전자 보유 × 배율 만큼 운전자에게 배정합니다.", "자동배정",
                MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // r reports how many items were processed, how many shares were moved and how many
            // were skipped; fund amounts and the holdings view are refreshed afterward.
            var r = CopyTxt.Apply운전자자동배정();
            Choojong.운용자금재설정();
            MyGlobal.RunEventTrProcess($"자동배정: 처리 {r.processed}건, 이동 {r.movedQty}주, 건너뜀 {r.skipped}건");
            ucHave.새로고침();
        }
        #endregion

        #region 로그/상태
        static string 로그줄(CopyTradeLog log) => log.time.ToString("HH:mm:ss") + "  " + log.msg;

        private void MyGlobal_EventTrProcess(CopyTradeLog log)
        {
            // BeginInvoke needs a window handle, so the call is skipped before one exists; the
            // check is repeated inside because the form may close before the posted action runs.
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                if (IsDisposed) return;
                // Newest lines go on top, and the list is trimmed to 1000 lines by dropping the
                // oldest at the bottom.
                lstLog.Items.Insert(0, 로그줄(log));
                while (lstLog.Items.Count > 1000) lstLog.Items.RemoveAt(lstLog.Items.Count - 1);
            }));
        }

        private void timerStatus_Tick(object sender, EventArgs e) => 상태갱신();

        void 상태갱신()
        {
            // With no account set, only a notice is shown; otherwise 표시명 follows the account
            // number only when it is not empty.
            ACCOUNT a = OBVORO.cACC;
            lblStatus.Text = a == null
                ? "카피트레이드 계좌 미지정"
                : string.Format("계좌 {0}   예수금 {1:#,0}   운용자금 {2:#,0}   보유 {3}   미체결 {4}",
                    a.표시명.Length > 0 ? a.계좌번호 + " " + a.표시명 : a.계좌번호, a.Cash, a.운용자금, a.CntHave, a.CntNone);
            foreach (string d in 운전자)
            {
                var snap = MyGlobal.운전자보유가져오기(d);
                // A driver is marked stale only when a snapshot exists and its date is not today;
                // having no snapshot clears the mark.
                if (snap != null && snap.시각.Date != DateTime.Today) staleDrivers.Add(d); else staleDrivers.Remove(d);
            }
        }
        #endregion
    }
}
