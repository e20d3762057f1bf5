/*
 * A form that lists the accounts from GlobaObvoro.계좌딕션 in a grid, lets the user tick which
 * accounts to use, and fills in their passwords one by one or all at once. Once ClassLS.계좌검증실행
 * confirms the ticked passwords, only the ticked accounts are kept. Load builds the shared rows
 * list from the dictionary. Shown either submits straight away with the saved password or focuses
 * the password box. btnSave_Click is the single submit path: it validates the rows, copies the
 * passwords into the ACCOUNT objects, and starts verification with a completion callback and a
 * per-account progress callback; 진입처리 finishes the job. AccountRow raises no change notifications,
 * so each handler calls RefreshData after changing rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace CYRETOR.LS
{
    // 전체 계좌를 보여주고 어떤 계좌에 적용할지(적용 체크) 선택 → 비밀번호를 넣으면
    // 적용된 계좌에만 저장, 미적용 계좌는 제거하고 '접속'한다.
    public class FrmSelectAccount : XtraForm
    {
        public FrmSelectAccount()
        {
            InitializeComponent();
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private DevExpress.XtraEditors.LabelControl lblPW;
        private DevExpress.XtraEditors.TextEdit txtPW;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnAllDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl gridAccounts;
        private GridView dgvAcc;
        private GridColumn colApply;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoApply;
        private GridColumn colAccNo;
        private GridColumn colAccName;
        private GridColumn colAccDetail;
        private GridColumn colAccPwd;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoPwd;
        private GridColumn colVerify;
        private IContainer components = null;

        // 전체 계좌를 그리드 레코드로 평면화하여 그리드에 바인딩한다.
        private BindingList<AccountRow> rows = new BindingList<AccountRow>();

        private void FrmSelectAccount_Load(object sender, EventArgs e)
        {
            // The dictionary is filled only when it is empty, so accounts already loaded are
            // reused as they are.
            if (GlobaObvoro.계좌딕션.Count == 0)
            {
                ClassLS.계좌딕션채움();
            }
            // ExcludedAccounts is a comma-separated list of account numbers, and null counts as
            // empty. For example, "111,,222" gives {"111","222"}.
            HashSet<string> excluded = new HashSet<string>((GlobalLsLogin.ExcludedAccounts ?? "")
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            foreach (ACCOUNT acc in GlobaObvoro.계좌딕션.Values)
            {
                // Accounts with no number get no row, so they can never be ticked.
                if (string.IsNullOrEmpty(acc.계좌번호)) continue;
                // A row starts ticked unless its number is in the excluded list. A null password
                // becomes "" so the grid and the later Trim calls never see null.
                rows.Add(new AccountRow
                {
                    적용 = !excluded.Contains(acc.계좌번호),
                    계좌번호 = acc.계좌번호,
                    계좌명 = acc.계좌명,
                    계좌상세 = acc.계좌상세,
                    계좌비밀번호 = string.IsNullOrEmpty(acc.계좌비밀번호) ? "" : acc.계좌비밀번호,
                    account = acc
                });
            }
            gridAccounts.DataSource = rows;
        }

        private void FrmSelectAccount_Shown(object sender, EventArgs e)
        {
            // 자동 로그인: 저장된 비번을 적용 계좌에 넣고 접속 버튼 동작을 그대로 호출한다.
            if (GlobalLsLogin.AutoLogin && !string.IsNullOrEmpty(GlobalLsLogin.AcctPw))
            {
                // The saved password goes only to ticked rows. PerformClick then runs
                // btnSave_Click, so auto login passes the same checks as a manual click.
                txtPW.Text = GlobalLsLogin.AcctPw;
                foreach (var r in rows) if (r.적용) r.계좌비밀번호 = GlobalLsLogin.AcctPw;
                dgvAcc.RefreshData();
                btnSave.PerformClick();
            }
            else
            {
                txtPW.Focus();
            }
        }

        // 전체 계좌적용 체크박스 클릭
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // This overwrites every row, including ticks the user set one by one.
            foreach (var row in rows)
            {
                row.적용 = chkAll.Checked;
            }
            dgvAcc.RefreshData();
        }

        // 비밀번호 텍스트박스 엔터키 처리
        private void txtPW_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress stops the Enter key from reaching the editor after it has been
            // handled as a bulk apply.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                btnApply.PerformClick();
            }
        }

        // 전체적용 버튼 (체크된 계좌에 비밀번호 일괄 입력)
        private void btnApply_Click(object sender, EventArgs e)
        {
            // The password is trimmed and needs at least 4 characters; the designer caps input at
            // 8. For example, "12" is rejected, and no row changes.
            string pw = txtPW.Text.Trim();
            if (string.IsNullOrEmpty(pw))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("비밀번호를 입력하세요", "주의");
                txtPW.Focus();
                return;
            }
            else if (pw.Length < 4)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("비밀번호를 전부 입력하세요", "주의");
                txtPW.Focus();
                return;
            }

            foreach (var row in rows)
            {
                if (row.적용)
                {
                    row.계좌비밀번호 = pw;
                }
            }
            dgvAcc.RefreshData();
            btnSave.Focus();
        }

        // 전체삭제 버튼
        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            // Only ticked rows are cleared; unticked rows keep their passwords.
            foreach (var row in rows)
            {
                if (row.적용)
                {
                    row.계좌비밀번호 = "";
                }
            }
            txtPW.Text = "";
            dgvAcc.RefreshData();
        }

        // 선택 계좌를 검증하고 접속 (자동 + 수동 흐름 공용).
        private void btnSave_Click(object sender, EventArgs e)
        {
            // These calls commit a grid cell still being edited, such as a password typed but not
            // yet confirmed, so rows holds the latest value.
            dgvAcc.CloseEditor();
            dgvAcc.UpdateCurrentRow();

            List<AccountRow> 적용List = rows.Where(r => r.적용).ToList();
            if (적용List.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("적용 계좌를 하나 이상 선택하세요", "주의");
                return;
            }
            // Every ticked row must have a trimmed password of at least 4 characters. The first
            // row that fails shows a message with its account number and stops, before any ACCOUNT
            // object is touched.
            foreach (var r in 적용List)
            {
                string apw = (r.계좌비밀번호 ?? "").Trim();
                if (string.IsNullOrEmpty(apw))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("[" + r.계좌번호 + "] 비밀번호를 입력하세요", "주의");
                    return;
                }
                if (apw.Length < 4)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("[" + r.계좌번호 + "] 비밀번호 자리수를 확인하세요", "주의");
                    return;
                }
            }

            // 입력된 비번을 각 계좌에 반영
            foreach (var r in 적용List)
            {
                // Passwords are copied only after all ticked rows pass, so a failure never leaves
                // accounts half updated.
                r.account.계좌비밀번호 = r.계좌비밀번호.Trim();
            }

            // 적용 계좌 비번 일괄 검증
            btnSave.Enabled = false;
            // The button stays disabled and relabelled until the completion callback restores it.
            string oldSaveTxt = btnSave.Text;
            btnSave.Text = "비번 검증 중...";
            // Ticked rows start as 대기 and unticked rows are blank, which dgvAcc_RowCellStyle
            // leaves uncoloured.
            foreach (var r in rows) r.검증 = r.적용 ? "대기" : "";
            dgvAcc.RefreshData();
            ClassLS.계좌검증실행(적용List.Select(r => r.account).ToList(),
                (okAll, failAcc, vmsg) =>
                {
                    // Stops the callback from touching controls if the form has already been
                    // disposed.
                    if (IsDisposed) return;
                    btnSave.Text = oldSaveTxt;
                    btnSave.Enabled = true;
                    if (!okAll)
                    {
                        // A message containing 응답 없음 or 요청 실패 is reported as a server or network
                        // problem; any other failure is reported as a wrong password.
                        bool serverNoReply = vmsg != null && (vmsg.Contains("응답 없음") || vmsg.Contains("요청 실패"));
                        if (serverNoReply)
                            DevExpress.XtraEditors.XtraMessageBox.Show("[" + failAcc + "] " + vmsg + "\n\nLS서버/네트워크 문제일 수 있습니다.\n비밀번호 문제가 아니니 잠시 후 다시 시도하세요.", "검증 오류");
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("[" + failAcc + "] 계좌 비밀번호 검증 실패\n" + vmsg + "\n\n비밀번호를 다시 확인하세요.", "비밀번호 오류");
                    }
                    else
                    {
                        진입처리(적용List);
                    }
                },
                (accNo, state) =>
                {
                    if (IsDisposed) return;
                    // The progress callback finds the first row with the reported account number
                    // and ignores numbers with no row.
                    var row = rows.FirstOrDefault(r => r.계좌번호 == accNo);
                    if (row == null) return;
                    row.검증 = state;
                    dgvAcc.RefreshData();
                });
        }

        // 그리드 "검증" 컬럼 색상 (굵게):
        // 통과=녹색, 검증중=주황, 대기=회색, 그 외=적색.
        private void dgvAcc_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only non-empty cells in the verify column get bold text and a colour; all other
            // cells keep the default look.
            if (e.Column != colVerify) return;
            string v = e.CellValue as string;
            if (string.IsNullOrEmpty(v)) return;
            e.Appearance.Options.UseForeColor = true;
            e.Appearance.Options.UseFont = true;
            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            if (v == "통과") e.Appearance.ForeColor = System.Drawing.Color.LimeGreen;
            else if (v == "검증중...") e.Appearance.ForeColor = System.Drawing.Color.Orange;
            else if (v == "대기") e.Appearance.ForeColor = System.Drawing.Color.Gray;
            else e.Appearance.ForeColor = System.Drawing.Color.Red;
        }

        // 검증 성공 후 비번·제외계좌 저장 + 미체크 계좌 제거 + DialogResult.OK
        private void 진입처리(List<AccountRow> 적용List)
        {
            // Only the first ticked row's password is saved, so when ticked accounts use different
            // passwords, the others are not kept.
            GlobalLsLogin.AcctPw = 적용List[0].계좌비밀번호.Trim();

            // The unticked rows are rebuilt into the list that Load reads next time. For example,
            // unticked 111 and 222 give "111,222".
            GlobalLsLogin.ExcludedAccounts = string.Join(",",
                rows.Where(r => !r.적용).Select(r => r.계좌번호));
            // A failed save is ignored so the login can still go on.
            try { GlobalSetting.SaveAccountSetting(); } catch { }

            HashSet<string> 적용번호 = new HashSet<string>(적용List.Select(r => r.계좌번호));
            // ToList takes a snapshot of the keys, so removing entries does not break the loop.
            foreach (var key in GlobaObvoro.계좌딕션.Keys.ToList())
            {
                if (!적용번호.Contains(key))
                {
                    GlobaObvoro.계좌딕션.Remove(key);
                }
            }

            // The query is requested only after the dictionary holds the ticked accounts alone.
            CYRETOR.Global.Value.Bootstrap.RequestAccountQuery();

            // 저장된 모듈할당 자동 복원
            try
            {
                if (GlobalLsLogin.AutoAssignAcc)
                {
                    // LoadModuleAssign returns the number of restored assignments. A log entry is
                    // written only when it is above zero, and any exception is ignored.
                    int reAssigned = GlobalSetting.LoadModuleAssign();
                    if (reAssigned > 0)
                        CYRETOR.LS.MyLog.WriteLoginLog(string.Format("[계좌지정] 저장된 모듈할당 {0}건 자동 복원", reAssigned));
                }
            }
            catch { }

            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The grid columns bind by FieldName to AccountRow property names, so renaming a property
        /// breaks its column without any compile error.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.chkAll = new DevExpress.XtraEditors.CheckEdit();
            this.lblPW = new DevExpress.XtraEditors.LabelControl();
            this.txtPW = new DevExpress.XtraEditors.TextEdit();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridAccounts = new DevExpress.XtraGrid.GridControl();
            this.dgvAcc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colApply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoApply = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAccNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccPwd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoPwd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colVerify = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPwd)).BeginInit();
            this.SuspendLayout();
            // panelTop
            this.panelTop.Controls.Add(this.chkAll);
            this.panelTop.Controls.Add(this.lblPW);
            this.panelTop.Controls.Add(this.txtPW);
            this.panelTop.Controls.Add(this.btnApply);
            this.panelTop.Controls.Add(this.btnAllDelete);
            this.panelTop.Controls.Add(this.btnSave);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(2, 3);
            this.panelTop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(537, 38);
            this.panelTop.TabIndex = 0;
            // chkAll
            this.chkAll.EditValue = true;
            this.chkAll.Location = new System.Drawing.Point(7, 9);
            this.chkAll.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAll.Name = "chkAll";
            this.chkAll.Properties.Caption = "All";
            this.chkAll.Size = new System.Drawing.Size(42, 18);
            this.chkAll.TabIndex = 0;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // lblPW
            this.lblPW.Location = new System.Drawing.Point(63, 12);
            this.lblPW.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblPW.Name = "lblPW";
            this.lblPW.Size = new System.Drawing.Size(60, 13);
            this.lblPW.TabIndex = 1;
            this.lblPW.Text = "비밀번호 :";
            // txtPW
            this.txtPW.EditValue = "";
            this.txtPW.Location = new System.Drawing.Point(115, 8);
            this.txtPW.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtPW.Name = "txtPW";
            this.txtPW.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPW.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPW.Properties.MaxLength = 8;
            this.txtPW.Properties.PasswordChar = '*';
            this.txtPW.Size = new System.Drawing.Size(122, 20);
            this.txtPW.TabIndex = 2;
            this.txtPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPW_KeyDown);
            // btnApply
            this.btnApply.Location = new System.Drawing.Point(250, 6);
            this.btnApply.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(77, 25);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "전체적용";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // btnAllDelete
            this.btnAllDelete.Location = new System.Drawing.Point(332, 6);
            this.btnAllDelete.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAllDelete.Name = "btnAllDelete";
            this.btnAllDelete.Size = new System.Drawing.Size(77, 25);
            this.btnAllDelete.TabIndex = 4;
            this.btnAllDelete.Text = "전체삭제";
            this.btnAllDelete.Click += new System.EventHandler(this.btnAllDelete_Click);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(444, 6);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 25);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "저장 / 접속";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // gridAccounts
            this.gridAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAccounts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridAccounts.Location = new System.Drawing.Point(2, 41);
            this.gridAccounts.MainView = this.dgvAcc;
            this.gridAccounts.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridAccounts.Name = "gridAccounts";
            this.gridAccounts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoApply,
            this.repoPwd});
            this.gridAccounts.Size = new System.Drawing.Size(537, 229);
            this.gridAccounts.TabIndex = 1;
            this.gridAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAcc});
            // dgvAcc
            this.dgvAcc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colApply,
            this.colAccNo,
            this.colAccName,
            this.colAccDetail,
            this.colAccPwd,
            this.colVerify});
            this.dgvAcc.GridControl = this.gridAccounts;
            this.dgvAcc.Name = "dgvAcc";
            this.dgvAcc.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvAcc.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvAcc.OptionsView.ShowGroupPanel = false;
            this.dgvAcc.OptionsView.ShowIndicator = false;
            this.dgvAcc.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgvAcc_RowCellStyle);
            // colApply
            this.colApply.AppearanceHeader.Options.UseTextOptions = true;
            this.colApply.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colApply.Caption = "적용";
            this.colApply.ColumnEdit = this.repoApply;
            this.colApply.FieldName = "적용";
            this.colApply.MinWidth = 17;
            this.colApply.Name = "colApply";
            this.colApply.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colApply.Visible = true;
            this.colApply.VisibleIndex = 0;
            this.colApply.Width = 52;
            // repoApply
            this.repoApply.AutoHeight = false;
            this.repoApply.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repoApply.Name = "repoApply";
            // colAccNo
            this.colAccNo.AppearanceCell.Options.UseTextOptions = true;
            this.colAccNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colAccNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colAccNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccNo.Caption = "계좌번호";
            this.colAccNo.FieldName = "계좌번호";
            this.colAccNo.MinWidth = 17;
            this.colAccNo.Name = "colAccNo";
            this.colAccNo.OptionsColumn.AllowEdit = false;
            this.colAccNo.OptionsColumn.AllowFocus = false;
            this.colAccNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAccNo.OptionsColumn.ReadOnly = true;
            this.colAccNo.Visible = true;
            this.colAccNo.VisibleIndex = 1;
            this.colAccNo.Width = 122;
            // colAccName
            this.colAccName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAccName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccName.Caption = "계좌명";
            this.colAccName.FieldName = "계좌명";
            this.colAccName.MinWidth = 17;
            this.colAccName.Name = "colAccName";
            this.colAccName.OptionsColumn.AllowEdit = false;
            this.colAccName.OptionsColumn.AllowFocus = false;
            this.colAccName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAccName.OptionsColumn.ReadOnly = true;
            this.colAccName.Visible = true;
            this.colAccName.VisibleIndex = 2;
            this.colAccName.Width = 140;
            // colAccDetail
            this.colAccDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colAccDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccDetail.Caption = "계좌상세";
            this.colAccDetail.FieldName = "계좌상세";
            this.colAccDetail.MinWidth = 17;
            this.colAccDetail.Name = "colAccDetail";
            this.colAccDetail.OptionsColumn.AllowEdit = false;
            this.colAccDetail.OptionsColumn.AllowFocus = false;
            this.colAccDetail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAccDetail.OptionsColumn.ReadOnly = true;
            this.colAccDetail.Visible = true;
            this.colAccDetail.VisibleIndex = 3;
            this.colAccDetail.Width = 114;
            // colAccPwd
            this.colAccPwd.AppearanceCell.Options.UseTextOptions = true;
            this.colAccPwd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccPwd.AppearanceHeader.Options.UseTextOptions = true;
            this.colAccPwd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccPwd.Caption = "비밀번호";
            this.colAccPwd.ColumnEdit = this.repoPwd;
            this.colAccPwd.FieldName = "계좌비밀번호";
            this.colAccPwd.MinWidth = 17;
            this.colAccPwd.Name = "colAccPwd";
            this.colAccPwd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAccPwd.Visible = true;
            this.colAccPwd.VisibleIndex = 4;
            this.colAccPwd.Width = 96;
            // repoPwd
            this.repoPwd.AutoHeight = false;
            this.repoPwd.MaxLength = 8;
            this.repoPwd.Name = "repoPwd";
            this.repoPwd.PasswordChar = '*';
            // colVerify
            this.colVerify.AppearanceCell.Options.UseTextOptions = true;
            this.colVerify.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVerify.AppearanceHeader.Options.UseTextOptions = true;
            this.colVerify.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVerify.Caption = "검증";
            this.colVerify.FieldName = "검증";
            this.colVerify.MinWidth = 17;
            this.colVerify.Name = "colVerify";
            this.colVerify.OptionsColumn.AllowEdit = false;
            this.colVerify.OptionsColumn.AllowFocus = false;
            this.colVerify.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVerify.OptionsColumn.ReadOnly = true;
            this.colVerify.Visible = true;
            this.colVerify.VisibleIndex = 5;
            this.colVerify.Width = 70;
            // FrmSelectAccount
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 273);
            this.Controls.Add(this.gridAccounts);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectAccount";
            this.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "계좌 비밀번호 설정";
            this.Load += new System.EventHandler(this.FrmSelectAccount_Load);
            this.Shown += new System.EventHandler(this.FrmSelectAccount_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPwd)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        // 계좌 비밀번호 설정 그리드의 행 (전체 계좌를 평면화한 항목)
        private class AccountRow
        {
            /// <summary>
            /// New rows start ticked, which matches chkAll's initial checked state.
            /// </summary>
            public bool 적용 { get; set; } = true;
            public string 계좌번호 { get; set; }
            public string 계좌명 { get; set; }
            public string 계좌상세 { get; set; }
            public string 계좌비밀번호 { get; set; } = "";
            /// <summary>대기 / 검증중... / 통과 / 오류</summary>
            public string 검증 { get; set; } = "";
            /// <summary>
            /// This is the dictionary entry behind the row; btnSave_Click writes the verified
            /// password into it.
            /// </summary>
            public ACCOUNT account;
        }
    }
}
