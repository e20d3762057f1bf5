namespace CYRETOR.Trade.Ranking
{
    partial class ucTeleWriter
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtWriter1 = new DevExpress.XtraEditors.TextEdit();
            this.txtWriter2 = new DevExpress.XtraEditors.TextEdit();
            this.txtWriter3 = new DevExpress.XtraEditors.TextEdit();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtWriter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWriter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWriter3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(6, 4);
            this.lblTitle.Size = new System.Drawing.Size(200, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "텔레그램 글쓴이";
            // 
            // txtWriter1
            // 
            this.txtWriter1.Location = new System.Drawing.Point(6, 24);
            this.txtWriter1.Size = new System.Drawing.Size(216, 22);
            this.txtWriter1.Name = "txtWriter1";
            this.txtWriter1.TabIndex = 1;
            // 
            // txtWriter2
            // 
            this.txtWriter2.Location = new System.Drawing.Point(6, 50);
            this.txtWriter2.Size = new System.Drawing.Size(216, 22);
            this.txtWriter2.Name = "txtWriter2";
            this.txtWriter2.TabIndex = 2;
            // 
            // txtWriter3
            // 
            this.txtWriter3.Location = new System.Drawing.Point(6, 76);
            this.txtWriter3.Size = new System.Drawing.Size(216, 22);
            this.txtWriter3.Name = "txtWriter3";
            this.txtWriter3.TabIndex = 3;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(80, 106);
            this.btnApply.Size = new System.Drawing.Size(68, 26);
            this.btnApply.Name = "btnApply";
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "적용";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(154, 106);
            this.btnClose.Size = new System.Drawing.Size(68, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ucTeleWriter
            // 
            this.Size = new System.Drawing.Size(230, 150);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtWriter1);
            this.Controls.Add(this.txtWriter2);
            this.Controls.Add(this.txtWriter3);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Name = "ucTeleWriter";
            ((System.ComponentModel.ISupportInitialize)(this.txtWriter1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWriter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWriter3.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.TextEdit txtWriter1;
        private DevExpress.XtraEditors.TextEdit txtWriter2;
        private DevExpress.XtraEditors.TextEdit txtWriter3;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
