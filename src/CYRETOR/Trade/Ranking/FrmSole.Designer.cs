namespace CYRETOR.Trade.Ranking
{
    partial class FrmSole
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
            this.SuspendLayout();
            // 
            // FrmSole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 420);
            this.Name = "FrmSole";
            this.Text = "고점대비";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSole_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
