namespace FINAL
{
    partial class FrmAutoTerminate
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblCountdown;
        private DevExpress.XtraEditors.SimpleButton btn;
        private DevExpress.XtraEditors.ProgressBarControl proBarTerminate;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            lblCountdown = new DevExpress.XtraEditors.LabelControl();
            btn = new DevExpress.XtraEditors.SimpleButton();
            proBarTerminate = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)proBarTerminate.Properties).BeginInit();
            SuspendLayout();
            // 
            // lblCountdown
            // 
            lblCountdown.Location = new System.Drawing.Point(38, 18);
            lblCountdown.Name = "lblCountdown";
            lblCountdown.Size = new System.Drawing.Size(186, 13);
            lblCountdown.TabIndex = 0;
            lblCountdown.Text = "10초 후에 자동으로 종료됩니다.";
            // 
            // btn
            // 
            btn.Location = new System.Drawing.Point(78, 90);
            btn.Name = "btn";
            btn.Size = new System.Drawing.Size(107, 28);
            btn.TabIndex = 1;
            btn.Text = "확인";
            btn.Click += btn_Click;
            // 
            // proBarTerminate
            // 
            proBarTerminate.Location = new System.Drawing.Point(12, 48);
            proBarTerminate.Name = "proBarTerminate";
            proBarTerminate.Size = new System.Drawing.Size(239, 26);
            proBarTerminate.TabIndex = 2;
            // 
            // FrmAutoTerminate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(263, 137);
            Controls.Add(proBarTerminate);
            Controls.Add(btn);
            Controls.Add(lblCountdown);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAutoTerminate";
            Text = "자동종료";
            FormClosing += FrmAutoTerminate_FormClosing;
            Load += FrmAutoTerminate_Load;
            ((System.ComponentModel.ISupportInitialize)proBarTerminate.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}
