namespace FINAL
{
    partial class ucComboAcc
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            cbBoxAcc = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)cbBoxAcc.Properties).BeginInit();
            SuspendLayout();
            // 
            // cbBoxAcc
            // 
            cbBoxAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            cbBoxAcc.Location = new System.Drawing.Point(0, 0);
            cbBoxAcc.Name = "cbBoxAcc";
            cbBoxAcc.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            cbBoxAcc.Properties.Appearance.Options.UseFont = true;
            cbBoxAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbBoxAcc.Properties.Padding = new System.Windows.Forms.Padding(1);
            cbBoxAcc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbBoxAcc.Size = new System.Drawing.Size(340, 24);
            cbBoxAcc.TabIndex = 0;
            // 
            // ucComboAcc
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(cbBoxAcc);
            Name = "ucComboAcc";
            Size = new System.Drawing.Size(340, 24);
            Load += ucComboAcc_Load;
            ((System.ComponentModel.ISupportInitialize)cbBoxAcc.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cbBoxAcc;
    }
}
