namespace COPYTRADE
{
    partial class FrmFixPreview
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
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col매매 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col종목명 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col수량 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col운전자평단 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col현재가 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col평단대비율 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col총금액 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col비고 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblSum = new DevExpress.XtraEditors.LabelControl();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck, this.col매매, this.col종목명, this.col수량, this.col운전자평단, this.col현재가, this.col평단대비율, this.col총금액, this.col비고});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(760, 380);
            this.dgv.TabIndex = 0;
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_CurrentCellDirtyStateChanged);
            // 
            // colCheck
            // 
            this.colCheck.FillWeight = 30F;
            this.colCheck.HeaderText = "선택";
            this.colCheck.Name = "colCheck";
            // 
            // col매매
            // 
            this.col매매.FillWeight = 40F;
            this.col매매.HeaderText = "매매";
            this.col매매.Name = "col매매";
            this.col매매.ReadOnly = true;
            // 
            // col종목명
            // 
            this.col종목명.HeaderText = "종목명";
            this.col종목명.Name = "col종목명";
            this.col종목명.ReadOnly = true;
            // 
            // col수량
            // 
            this.col수량.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col수량.DefaultCellStyle.Format = "N0";
            this.col수량.FillWeight = 60F;
            this.col수량.HeaderText = "수량";
            this.col수량.Name = "col수량";
            this.col수량.ReadOnly = true;
            // 
            // col운전자평단
            // 
            this.col운전자평단.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col운전자평단.DefaultCellStyle.Format = "N0";
            this.col운전자평단.FillWeight = 70F;
            this.col운전자평단.HeaderText = "운전자평단";
            this.col운전자평단.Name = "col운전자평단";
            this.col운전자평단.ReadOnly = true;
            // 
            // col현재가
            // 
            this.col현재가.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col현재가.DefaultCellStyle.Format = "N0";
            this.col현재가.FillWeight = 70F;
            this.col현재가.HeaderText = "현재가";
            this.col현재가.Name = "col현재가";
            this.col현재가.ReadOnly = true;
            // 
            // col평단대비율
            // 
            this.col평단대비율.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col평단대비율.DefaultCellStyle.Format = "N2";
            this.col평단대비율.FillWeight = 60F;
            this.col평단대비율.HeaderText = "평단대비(%)";
            this.col평단대비율.Name = "col평단대비율";
            this.col평단대비율.ReadOnly = true;
            // 
            // col총금액
            // 
            this.col총금액.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col총금액.DefaultCellStyle.Format = "N0";
            this.col총금액.FillWeight = 80F;
            this.col총금액.HeaderText = "총금액";
            this.col총금액.Name = "col총금액";
            this.col총금액.ReadOnly = true;
            // 
            // col비고
            // 
            this.col비고.HeaderText = "비고";
            this.col비고.Name = "col비고";
            this.col비고.ReadOnly = true;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.lblSum);
            this.bottomPanel.Controls.Add(this.btnAll);
            this.bottomPanel.Controls.Add(this.btnOk);
            this.bottomPanel.Controls.Add(this.btnCancel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 380);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(760, 44);
            this.bottomPanel.TabIndex = 1;
            // 
            // lblSum
            // 
            this.lblSum.Location = new System.Drawing.Point(10, 15);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(300, 14);
            this.lblSum.TabIndex = 0;
            // 
            // btnAll
            // 
            this.btnAll.Location = new System.Drawing.Point(450, 8);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(90, 28);
            this.btnAll.TabIndex = 1;
            this.btnAll.Text = "전체 선택/해제";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(550, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "발동";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(655, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmFixPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(760, 424);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.bottomPanel);
            this.MinimizeBox = false;
            this.Name = "FrmFixPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "수동 보정 미리보기";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn col매매;
        private System.Windows.Forms.DataGridViewTextBoxColumn col종목명;
        private System.Windows.Forms.DataGridViewTextBoxColumn col수량;
        private System.Windows.Forms.DataGridViewTextBoxColumn col운전자평단;
        private System.Windows.Forms.DataGridViewTextBoxColumn col현재가;
        private System.Windows.Forms.DataGridViewTextBoxColumn col평단대비율;
        private System.Windows.Forms.DataGridViewTextBoxColumn col총금액;
        private System.Windows.Forms.DataGridViewTextBoxColumn col비고;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private DevExpress.XtraEditors.LabelControl lblSum;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
