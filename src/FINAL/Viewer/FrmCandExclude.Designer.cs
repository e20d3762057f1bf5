namespace FINAL.Viewer
{
	partial class FrmCandExclude
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.LabelControl lblJm;
		private DevExpress.XtraEditors.LabelControl lblReason;
		private DevExpress.XtraEditors.TextEdit txtReason;
		private DevExpress.XtraEditors.SimpleButton btnExclude;
		private DevExpress.XtraEditors.SimpleButton btnClose;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		private void InitializeComponent()
		{
			lblJm = new DevExpress.XtraEditors.LabelControl();
			lblReason = new DevExpress.XtraEditors.LabelControl();
			txtReason = new DevExpress.XtraEditors.TextEdit();
			btnExclude = new DevExpress.XtraEditors.SimpleButton();
			btnClose = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)txtReason.Properties).BeginInit();
			SuspendLayout();
			// 
			// lblJm
			// 
			lblJm.Location = new System.Drawing.Point(16, 16);
			lblJm.Name = "lblJm";
			lblJm.Size = new System.Drawing.Size(300, 14);
			lblJm.TabIndex = 0;
			lblJm.Text = "종목";
			// 
			// lblReason
			// 
			lblReason.Location = new System.Drawing.Point(16, 46);
			lblReason.Name = "lblReason";
			lblReason.Size = new System.Drawing.Size(60, 14);
			lblReason.TabIndex = 1;
			lblReason.Text = "제외 사유:";
			// 
			// txtReason
			// 
			txtReason.Location = new System.Drawing.Point(82, 42);
			txtReason.Name = "txtReason";
			txtReason.Properties.MaxLength = 100;
			txtReason.Size = new System.Drawing.Size(250, 22);
			txtReason.TabIndex = 2;
			// 
			// btnExclude
			// 
			btnExclude.Location = new System.Drawing.Point(82, 80);
			btnExclude.Name = "btnExclude";
			btnExclude.Size = new System.Drawing.Size(120, 28);
			btnExclude.TabIndex = 3;
			btnExclude.Text = "후보 제외";
			btnExclude.Click += btnExclude_Click;
			// 
			// btnClose
			// 
			btnClose.Location = new System.Drawing.Point(212, 80);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(120, 28);
			btnClose.TabIndex = 4;
			btnClose.Text = "닫기";
			btnClose.Click += btnClose_Click;
			// 
			// FrmCandExclude
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(350, 124);
			Controls.Add(btnClose);
			Controls.Add(btnExclude);
			Controls.Add(txtReason);
			Controls.Add(lblReason);
			Controls.Add(lblJm);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FrmCandExclude";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "후보 제외";
			Load += FrmCandExclude_Load;
			((System.ComponentModel.ISupportInitialize)txtReason.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
