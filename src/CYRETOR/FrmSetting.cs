/*
 * Binds one ACCOUNT to each module key. Load builds AccountRow items from GlobaObvoro.계좌딕션 and
 * ModuleRow items from GlobaObvoro.모듈리스트 and binds each list to its grid. The row assign button
 * pairs the focused account with the focused module, checks the HogaMaemae and open-window rules,
 * then calls TrySetModuleAcc, SaveModuleAssign and RefreshAll in that order. Clearing follows the
 * same path through ClearModuleAcc. Rows are display copies whose text is recomputed from
 * GlobaObvoro after every change.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CYRETOR
{
    /// <summary>
    /// Setting 창: 좌측 [계좌] 그리드(읽기전용) + 우측 [모듈 할당] 그리드(행별 버튼).
    /// 왼쪽에서 계좌 선택 후 오른쪽 행의 [지정] 버튼을 누르면 할당.
    /// 같은 계좌를 두 모듈에 할당하지 못하도록 GlobaBoyoo에서 가드.
    /// </summary>
    public class FrmSetting : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colAccNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAccName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colAccModule;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraGrid.GridControl gridModules;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewModules;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleName;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleAcc;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleAssign;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoAssign;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleClear;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoClear;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblHelp;

        /// <summary>
        /// Filled once in Load and bound as grid data sources; afterwards only their text
        /// properties change, through RefreshAll.
        /// </summary>
        private BindingList<AccountRow> accountRows = new BindingList<AccountRow>();
        private BindingList<ModuleRow> moduleRows = new BindingList<ModuleRow>();

        private System.ComponentModel.IContainer components = null;

        public FrmSetting()
        {
            InitializeComponent();
        }

        private void FrmSetting_Load(object sender, EventArgs e)
        {
            // 좌측: 등록된 모든 계좌
            foreach (ACCOUNT acc in GlobaObvoro.계좌딕션.Values)
            {
                // Accounts with a null or empty 계좌번호 get no row, so they can never be picked for
                // assignment here.
                if (string.IsNullOrEmpty(acc.계좌번호)) continue;
                // GetModuleOf returning null becomes an empty string, so unassigned accounts show
                // a blank cell.
                accountRows.Add(new AccountRow
                {
                    계좌번호 = acc.계좌번호,
                    계좌명 = acc.계좌명,
                    계좌상세 = acc.계좌상세,
                    할당모듈 = GlobaObvoro.GetModuleOf(acc) ?? "",
                    account = acc,
                });
            }
            gridAccounts.DataSource = accountRows;

            // 우측: 모듈 목록 + 현재 할당
            foreach (string key in GlobaObvoro.모듈리스트)
            {
                // assigned may be null, in which case ModuleAccDisplay shows an empty string or
                // the running marker alone.
                ACCOUNT assigned = GlobaObvoro.GetModuleAcc(key);
                moduleRows.Add(new ModuleRow
                {
                    모듈 = key,
                    할당계좌 = ModuleAccDisplay(key, assigned),
                    ModuleKey = key,
                });
            }
            gridModules.DataSource = moduleRows;
        }

        /// <summary>
        /// Joins number, name and detail with single spaces and trims the ends, so an empty detail
        /// leaves no trailing space: "123", "A", "" gives "123 A". A null account gives "".
        /// </summary>
        private static string FormatAcc(ACCOUNT acc)
        {
            if (acc == null) return "";
            return (acc.계좌번호 + " " + acc.계좌명 + " " + acc.계좌상세).Trim();
        }

        /// <summary>
        /// The HogaMaemae key gets fixed text whatever acc is. For other keys, the running marker
        /// is appended when the module window is open, or shown alone if no account is set. This
        /// marker mirrors the open-window checks in both click handlers.
        /// </summary>
        private static string ModuleAccDisplay(string moduleKey, ACCOUNT acc)
        {
            // 호가매매는 전계좌 사용 — 계좌 지정 대상이 아님
            if (moduleKey == "HogaMaemae")
                return "전계좌 사용 (지정 불필요)";

            string name = FormatAcc(acc);
            // A null FrmViwer.Instance means no module counts as open.
            if (FrmViwer.Instance != null && FrmViwer.Instance.IsModuleOpen(moduleKey))
                name = string.IsNullOrEmpty(name) ? "(실행중-변경불가)" : name + "  (실행중-변경불가)";
            return name;
        }

        private void repoAssign_Click(object sender, EventArgs e)
        {
            // The account comes from the left grid's focused row, so the user must focus an
            // account before clicking a button on the right.
            AccountRow selectedAcc = gridViewAccounts.GetFocusedRow() as AccountRow;
            if (selectedAcc == null) { XtraMessageBox.Show("좌측 그리드에서 계좌를 선택하세요.", "주의"); return; }

            // The target module is the right grid's focused row; a null row ends the handler
            // silently.
            ModuleRow targetModule = gridViewModules.GetFocusedRow() as ModuleRow;
            if (targetModule == null) return;

            if (targetModule.ModuleKey == "HogaMaemae")
            {
                XtraMessageBox.Show("호가매매는 전 계좌를 사용하므로 계좌 지정이 필요 없습니다.", "지정 불필요");
                return;
            }
            if (FrmViwer.Instance != null && FrmViwer.Instance.IsModuleOpen(targetModule.ModuleKey))
            {
                XtraMessageBox.Show("[" + targetModule.모듈 + "] 모듈이 실행 중입니다.\n계좌를 변경하려면 먼저 해당 모듈 창을 닫으세요.", "변경 불가");
                return;
            }

            string reason;
            // TrySetModuleAcc decides whether the pairing is allowed and fills reason when it is
            // not; on refusal nothing is saved or refreshed.
            if (!GlobaObvoro.TrySetModuleAcc(targetModule.ModuleKey, selectedAcc.account, out reason))
            {
                XtraMessageBox.Show(reason, "중복 할당 불가");
                return;
            }
            // Saving happens only after a successful TrySetModuleAcc.
            GlobalSetting.SaveModuleAssign();
            // Only the CopyTrade key triggers the prewarm, and the null-conditional skips it when
            // no FrmViwer instance exists.
            if (targetModule.ModuleKey == "CopyTrade")
                FrmViwer.Instance?.TryPrewarmCopyTradeDriver();
            RefreshAll();
        }

        private void repoClear_Click(object sender, EventArgs e)
        {
            ModuleRow targetModule = gridViewModules.GetFocusedRow() as ModuleRow;
            if (targetModule == null) return;
            if (FrmViwer.Instance != null && FrmViwer.Instance.IsModuleOpen(targetModule.ModuleKey))
            {
                XtraMessageBox.Show("[" + targetModule.모듈 + "] 모듈이 실행 중입니다.\n계좌를 해제하려면 먼저 해당 모듈 창을 닫으세요.", "변경 불가");
                return;
            }
            // Unlike assignment, clearing has no HogaMaemae check and no result to inspect before
            // saving and refreshing.
            GlobaObvoro.ClearModuleAcc(targetModule.ModuleKey);
            GlobalSetting.SaveModuleAssign();
            RefreshAll();
        }

        /// <summary>
        /// Rows have plain properties that raise no change notification, so values are recomputed
        /// from GlobaObvoro and RefreshData repaints. Both grids change on one assignment: the
        /// account row gains a module name, and the module row gains the account text.
        /// </summary>
        private void RefreshAll()
        {
            foreach (AccountRow ar in accountRows)
                ar.할당모듈 = GlobaObvoro.GetModuleOf(ar.account) ?? "";
            foreach (ModuleRow mr in moduleRows)
                mr.할당계좌 = ModuleAccDisplay(mr.ModuleKey, GlobaObvoro.GetModuleAcc(mr.ModuleKey));
            gridViewAccounts.RefreshData();
            gridViewModules.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The account grid is read-only. The module grid hosts the 지정 and X buttons through
        /// repoAssign and repoClear, whose Click events reach the two handlers. btnClose needs no
        /// handler because its DialogResult closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions assignImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject assignAppearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject assignAppearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject assignAppearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject assignAppearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions clearImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject clearAppearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject clearAppearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject clearAppearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject clearAppearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridAccounts = new DevExpress.XtraGrid.GridControl();
            this.gridViewAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.gridModules = new DevExpress.XtraGrid.GridControl();
            this.gridViewModules = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModuleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModuleAcc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModuleAssign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoAssign = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colModuleClear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoClear = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).BeginInit();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoAssign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClear)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(1, 3);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridAccounts);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.panelRight);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(737, 384);
            this.splitContainerControl1.SplitterPosition = 332;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // gridAccounts
            // 
            this.gridAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAccounts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridAccounts.Location = new System.Drawing.Point(0, 0);
            this.gridAccounts.MainView = this.gridViewAccounts;
            this.gridAccounts.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridAccounts.Name = "gridAccounts";
            this.gridAccounts.Size = new System.Drawing.Size(332, 384);
            this.gridAccounts.TabIndex = 0;
            this.gridAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAccounts});
            // 
            // gridViewAccounts
            // 
            this.gridViewAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccNo,
            this.colAccName,
            this.colAccDetail,
            this.colAccModule});
            this.gridViewAccounts.GridControl = this.gridAccounts;
            this.gridViewAccounts.Name = "gridViewAccounts";
            this.gridViewAccounts.OptionsBehavior.Editable = false;
            this.gridViewAccounts.OptionsBehavior.ReadOnly = true;
            this.gridViewAccounts.OptionsView.ShowGroupPanel = false;
            this.gridViewAccounts.OptionsView.ShowIndicator = false;
            // 
            // colAccNo
            // 
            this.colAccNo.Caption = "계좌번호";
            this.colAccNo.FieldName = "계좌번호";
            this.colAccNo.MinWidth = 17;
            this.colAccNo.Name = "colAccNo";
            this.colAccNo.OptionsColumn.AllowEdit = false;
            this.colAccNo.Visible = true;
            this.colAccNo.VisibleIndex = 0;
            this.colAccNo.Width = 96;
            // 
            // colAccName
            // 
            this.colAccName.Caption = "계좌명";
            this.colAccName.FieldName = "계좌명";
            this.colAccName.MinWidth = 17;
            this.colAccName.Name = "colAccName";
            this.colAccName.OptionsColumn.AllowEdit = false;
            this.colAccName.Visible = true;
            this.colAccName.VisibleIndex = 1;
            this.colAccName.Width = 96;
            // 
            // colAccDetail
            // 
            this.colAccDetail.Caption = "계좌상세";
            this.colAccDetail.FieldName = "계좌상세";
            this.colAccDetail.MinWidth = 17;
            this.colAccDetail.Name = "colAccDetail";
            this.colAccDetail.OptionsColumn.AllowEdit = false;
            this.colAccDetail.Visible = true;
            this.colAccDetail.VisibleIndex = 2;
            this.colAccDetail.Width = 70;
            // 
            // colAccModule
            // 
            this.colAccModule.AppearanceCell.ForeColor = System.Drawing.Color.Goldenrod;
            this.colAccModule.AppearanceCell.Options.UseForeColor = true;
            this.colAccModule.Caption = "할당";
            this.colAccModule.FieldName = "할당모듈";
            this.colAccModule.MinWidth = 17;
            this.colAccModule.Name = "colAccModule";
            this.colAccModule.OptionsColumn.AllowEdit = false;
            this.colAccModule.Visible = true;
            this.colAccModule.VisibleIndex = 3;
            this.colAccModule.Width = 70;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.gridModules);
            this.panelRight.Controls.Add(this.lblHelp);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(395, 384);
            this.panelRight.TabIndex = 0;
            // 
            // gridModules
            // 
            this.gridModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridModules.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridModules.Location = new System.Drawing.Point(2, 31);
            this.gridModules.MainView = this.gridViewModules;
            this.gridModules.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridModules.Name = "gridModules";
            this.gridModules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoAssign,
            this.repoClear});
            this.gridModules.Size = new System.Drawing.Size(391, 351);
            this.gridModules.TabIndex = 0;
            this.gridModules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewModules});
            // 
            // gridViewModules
            // 
            this.gridViewModules.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModuleName,
            this.colModuleAcc,
            this.colModuleAssign,
            this.colModuleClear});
            this.gridViewModules.GridControl = this.gridModules;
            this.gridViewModules.Name = "gridViewModules";
            this.gridViewModules.OptionsView.ShowGroupPanel = false;
            this.gridViewModules.OptionsView.ShowIndicator = false;
            this.gridViewModules.RowHeight = 32;
            // 
            // colModuleName
            // 
            this.colModuleName.Caption = "모듈";
            this.colModuleName.FieldName = "모듈";
            this.colModuleName.MinWidth = 17;
            this.colModuleName.Name = "colModuleName";
            this.colModuleName.OptionsColumn.AllowEdit = false;
            this.colModuleName.OptionsColumn.AllowFocus = false;
            this.colModuleName.OptionsColumn.ReadOnly = true;
            this.colModuleName.Visible = true;
            this.colModuleName.VisibleIndex = 0;
            this.colModuleName.Width = 87;
            // 
            // colModuleAcc
            // 
            this.colModuleAcc.AppearanceCell.ForeColor = System.Drawing.Color.Yellow;
            this.colModuleAcc.AppearanceCell.Options.UseForeColor = true;
            this.colModuleAcc.Caption = "할당된 계좌";
            this.colModuleAcc.FieldName = "할당계좌";
            this.colModuleAcc.MinWidth = 17;
            this.colModuleAcc.Name = "colModuleAcc";
            this.colModuleAcc.OptionsColumn.AllowEdit = false;
            this.colModuleAcc.OptionsColumn.AllowFocus = false;
            this.colModuleAcc.OptionsColumn.ReadOnly = true;
            this.colModuleAcc.Visible = true;
            this.colModuleAcc.VisibleIndex = 1;
            this.colModuleAcc.Width = 184;
            // 
            // colModuleAssign
            // 
            this.colModuleAssign.Caption = "지정";
            this.colModuleAssign.ColumnEdit = this.repoAssign;
            this.colModuleAssign.MinWidth = 17;
            this.colModuleAssign.Name = "colModuleAssign";
            this.colModuleAssign.Visible = true;
            this.colModuleAssign.VisibleIndex = 2;
            this.colModuleAssign.Width = 61;
            // 
            // repoAssign
            // 
            this.repoAssign.AutoHeight = false;
            assignImageOptions.EnableTransparency = false;
            this.repoAssign.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "지정", -1, true, true, false, assignImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), assignAppearance1, assignAppearance2, assignAppearance3, assignAppearance4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoAssign.Name = "repoAssign";
            this.repoAssign.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoAssign.Click += new System.EventHandler(this.repoAssign_Click);
            // 
            // colModuleClear
            // 
            this.colModuleClear.Caption = "해제";
            this.colModuleClear.ColumnEdit = this.repoClear;
            this.colModuleClear.MinWidth = 17;
            this.colModuleClear.Name = "colModuleClear";
            this.colModuleClear.Visible = true;
            this.colModuleClear.VisibleIndex = 3;
            this.colModuleClear.Width = 52;
            // 
            // repoClear
            // 
            this.repoClear.AutoHeight = false;
            clearImageOptions.EnableTransparency = false;
            this.repoClear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "X", -1, true, true, false, clearImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), clearAppearance1, clearAppearance2, clearAppearance3, clearAppearance4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoClear.Name = "repoClear";
            this.repoClear.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoClear.Click += new System.EventHandler(this.repoClear_Click);
            // 
            // lblHelp
            // 
            this.lblHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHelp.Location = new System.Drawing.Point(2, 2);
            this.lblHelp.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Padding = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.lblHelp.Size = new System.Drawing.Size(606, 29);
            this.lblHelp.TabIndex = 1;
            this.lblHelp.Text = "왼쪽 그리드에서 계좌 선택 → 우측 모듈 행의 [지정] 클릭. 같은 계좌를 두 모듈에 할당할 수 없습니다.";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Location = new System.Drawing.Point(1, 387);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(737, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "닫기";
            // 
            // FrmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 420);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetting";
            this.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setting — 모듈별 계좌 할당";
            this.Load += new System.EventHandler(this.FrmSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).EndInit();
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoAssign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClear)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Row for the account grid. The grid shows the four string properties. account is a plain
        /// field, so it does not become a column; it carries the source ACCOUNT for GlobaObvoro
        /// lookups.
        /// </summary>
        private class AccountRow
        {
            public string 계좌번호 { get; set; }
            public string 계좌명 { get; set; }
            public string 계좌상세 { get; set; }
            public string 할당모듈 { get; set; }
            public ACCOUNT account;
        }

        /// <summary>
        /// ModuleKey is a plain field, so it is not a column; it holds the GlobaObvoro key the
        /// handlers use. 모듈 is set to the same key for display.
        /// </summary>
        private class ModuleRow
        {
            public string ModuleKey;
            public string 모듈 { get; set; }
            public string 할당계좌 { get; set; }
        }
    }
}
