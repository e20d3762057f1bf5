/*
 * Edits automatic trading settings for the tab-selected index 0–2. Both property grids show the
 * one object in a shared list, which OBVORO.GetAUTOJOKUN supplies. The run and account check boxes
 * write straight to OBVORO flags.
 */
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking {
    public partial class FrmAutoMM : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Holds exactly one settings object at a time, so each single-record grid shows one
        /// record.
        /// </summary>
        List<AUTOJOKUN> list = new List<AUTOJOKUN>();

        public FrmAutoMM() {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true);

            vGridSettingMs.DataSource = list;
            vGridSettingMd.DataSource = list;

            // Assigning Checked raises the CheckedChanged handlers below when the value changes,
            // so at startup they also set the colours and run the account checks.
            chkRunMs.Checked = OBVORO.자동매수실행;
            chkRunMd.Checked = OBVORO.자동청산실행;
            chkAcc_A.Checked = OBVORO.자동매매계좌허용;

            // Index 0 matches the first tab, which starts selected.
            this.SetAUTOJOKUN(0);
        }
        private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e) {
            this.SetAUTOJOKUN(tabPane1.SelectedPageIndex);
        }
        /// <summary>
        /// List&lt;T&gt; raises no change notifications, so UpdateData makes both grids re-read the
        /// list after it is replaced.
        /// </summary>
        void SetAUTOJOKUN(int _gb) {
            list.Clear();
            list.Add(OBVORO.GetAUTOJOKUN(_gb));

            vGridSettingMs.UpdateData();
            vGridSettingMd.UpdateData();
        }

        private void chkRunMs_CheckedChanged(object sender, EventArgs e) {
            OBVORO.자동매수실행 = chkRunMs.Checked;
            chkRunMs.ForeColor = chkRunMs.Checked ? Color.Yellow : default;
        }
        private void chkRunMd_CheckedChanged(object sender, EventArgs e) {
            OBVORO.자동청산실행 = chkRunMd.Checked;
            chkRunMd.ForeColor = chkRunMd.Checked ? Color.Yellow : default;
        }
        /// <summary>
        /// If the account number or password is empty, unchecking re-enters this handler with
        /// false, which stores false before the outer call returns.
        /// </summary>
        private void chkAcc_A_CheckedChanged(object sender, EventArgs e) {
            if (chkAcc_A.Checked) {
                if(string.IsNullOrEmpty(OBVORO.계좌번호)) {
                    XtraMessageBox.Show("타입A에 계좌번호가 지정되지 않았습니다.");
                    chkAcc_A.Checked = false;
                    return;
                }
                if (string.IsNullOrEmpty(OBVORO.계좌비밀번호)) {
                    XtraMessageBox.Show("타입A에 계좌 비밀번호가 지정되지 않았습니다.");
                    chkAcc_A.Checked = false;
                    return;
                }
            }
            chkAcc_A.ForeColor = chkAcc_A.Checked ? Color.Yellow : default;
            OBVORO.자동매매계좌허용 = chkAcc_A.Checked;
        }
        /// <summary>
        /// Commits each toggle at once, without waiting for the cell to lose focus.
        /// </summary>
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e) {
            vGridSettingMs.PostEditor();
        }
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e) {
            vGridSettingMd.PostEditor();
        }
        private void repositoryItemRadioGroup2_EditValueChanged(object sender, EventArgs e) {
            vGridSettingMs.PostEditor();
        }
        private void repositoryItemRadioGroup1_EditValueChanged(object sender, EventArgs e) {
            vGridSettingMd.PostEditor();
        }
     
    }
}
