namespace COPYTRADE
{
    partial class FrmCopyTrade
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.chkMsAll = new DevExpress.XtraEditors.CheckEdit();
            this.chkMdAll = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoMdAll = new DevExpress.XtraEditors.CheckEdit();
            this.lblCash = new DevExpress.XtraEditors.LabelControl();
            this.txtCash = new DevExpress.XtraEditors.TextEdit();
            this.lblFAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtFAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutoAssign = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.dgvSetting = new System.Windows.Forms.DataGridView();
            this.splitBottom = new System.Windows.Forms.SplitContainer();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMdAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMdAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitBottom)).BeginInit();
            this.splitBottom.Panel2.SuspendLayout();
            this.splitBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkMsAll);
            this.topPanel.Controls.Add(this.chkMdAll);
            this.topPanel.Controls.Add(this.chkAutoMdAll);
            this.topPanel.Controls.Add(this.lblCash);
            this.topPanel.Controls.Add(this.txtCash);
            this.topPanel.Controls.Add(this.lblFAcc);
            this.topPanel.Controls.Add(this.txtFAcc);
            this.topPanel.Controls.Add(this.btnSave);
            this.topPanel.Controls.Add(this.btnImport);
            this.topPanel.Controls.Add(this.btnExport);
            this.topPanel.Controls.Add(this.btnAutoAssign);
            this.topPanel.Controls.Add(this.lblStatus);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1200, 66);
            this.topPanel.TabIndex = 0;
            // 
            // chkMsAll
            // 
            this.chkMsAll.Location = new System.Drawing.Point(10, 8);
            this.chkMsAll.Name = "chkMsAll";
            this.chkMsAll.Properties.Caption = "추종매수 전체";
            this.chkMsAll.Size = new System.Drawing.Size(110, 19);
            this.chkMsAll.TabIndex = 0;
            this.chkMsAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkMdAll
            // 
            this.chkMdAll.Location = new System.Drawing.Point(125, 8);
            this.chkMdAll.Name = "chkMdAll";
            this.chkMdAll.Properties.Caption = "추종매도 전체";
            this.chkMdAll.Size = new System.Drawing.Size(110, 19);
            this.chkMdAll.TabIndex = 1;
            this.chkMdAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkAutoMdAll
            // 
            this.chkAutoMdAll.Location = new System.Drawing.Point(240, 8);
            this.chkAutoMdAll.Name = "chkAutoMdAll";
            this.chkAutoMdAll.Properties.Caption = "자동보정매도 전체";
            this.chkAutoMdAll.Size = new System.Drawing.Size(130, 19);
            this.chkAutoMdAll.TabIndex = 2;
            this.chkAutoMdAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // lblCash
            // 
            this.lblCash.Location = new System.Drawing.Point(385, 11);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(80, 14);
            this.lblCash.TabIndex = 3;
            this.lblCash.Text = "운용자금(만원)";
            // 
            // txtCash
            // 
            this.txtCash.Location = new System.Drawing.Point(470, 8);
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(90, 20);
            this.txtCash.TabIndex = 4;
            // 
            // lblFAcc
            // 
            this.lblFAcc.Location = new System.Drawing.Point(575, 11);
            this.lblFAcc.Name = "lblFAcc";
            this.lblFAcc.Size = new System.Drawing.Size(70, 14);
            this.lblFAcc.TabIndex = 5;
            this.lblFAcc.Text = "F 운전자 계좌";
            // 
            // txtFAcc
            // 
            this.txtFAcc.Location = new System.Drawing.Point(650, 8);
            this.txtFAcc.Name = "txtFAcc";
            this.txtFAcc.Size = new System.Drawing.Size(110, 20);
            this.txtFAcc.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(775, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(860, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 26);
            this.btnImport.TabIndex = 8;
            this.btnImport.Text = "가져오기";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(945, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 26);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "내보내기";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnAutoAssign
            // 
            this.btnAutoAssign.Location = new System.Drawing.Point(1030, 5);
            this.btnAutoAssign.Name = "btnAutoAssign";
            this.btnAutoAssign.Size = new System.Drawing.Size(80, 26);
            this.btnAutoAssign.TabIndex = 10;
            this.btnAutoAssign.Text = "자동배정";
            this.btnAutoAssign.Click += new System.EventHandler(this.btnAutoAssign_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 40);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(600, 14);
            this.lblStatus.TabIndex = 11;
            // 
            // dgvSetting
            // 
            this.dgvSetting.AllowUserToAddRows = false;
            this.dgvSetting.AllowUserToDeleteRows = false;
            this.dgvSetting.AllowUserToResizeRows = false;
            this.dgvSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvSetting.Location = new System.Drawing.Point(0, 66);
            this.dgvSetting.Name = "dgvSetting";
            this.dgvSetting.RowHeadersVisible = false;
            this.dgvSetting.Size = new System.Drawing.Size(1200, 200);
            this.dgvSetting.TabIndex = 1;
            this.dgvSetting.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSetting_CellValueChanged);
            this.dgvSetting.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvSetting_CurrentCellDirtyStateChanged);
            // 
            // splitBottom
            // 
            this.splitBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBottom.Location = new System.Drawing.Point(0, 266);
            this.splitBottom.Name = "splitBottom";
            this.splitBottom.Panel2.Controls.Add(this.lstLog);
            this.splitBottom.Size = new System.Drawing.Size(1200, 534);
            this.splitBottom.SplitterDistance = 860;
            this.splitBottom.TabIndex = 2;
            // 
            // lstLog
            // 
            this.lstLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLog.HorizontalScrollbar = true;
            this.lstLog.IntegralHeight = false;
            this.lstLog.Location = new System.Drawing.Point(0, 0);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(336, 534);
            this.lstLog.TabIndex = 0;
            // 
            // timerStatus
            // 
            this.timerStatus.Interval = 1000;
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // FrmCopyTrade
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.splitBottom);
            this.Controls.Add(this.dgvSetting);
            this.Controls.Add(this.topPanel);
            this.Name = "FrmCopyTrade";
            this.Text = "CopyTrade";
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMdAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMdAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetting)).EndInit();
            this.splitBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBottom)).EndInit();
            this.splitBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.CheckEdit chkMsAll;
        private DevExpress.XtraEditors.CheckEdit chkMdAll;
        private DevExpress.XtraEditors.CheckEdit chkAutoMdAll;
        private DevExpress.XtraEditors.LabelControl lblCash;
        private DevExpress.XtraEditors.TextEdit txtCash;
        private DevExpress.XtraEditors.LabelControl lblFAcc;
        private DevExpress.XtraEditors.TextEdit txtFAcc;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnAutoAssign;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private System.Windows.Forms.DataGridView dgvSetting;
        private System.Windows.Forms.SplitContainer splitBottom;
        private System.Windows.Forms.ListBox lstLog;
        private System.Windows.Forms.Timer timerStatus;
    }
}
