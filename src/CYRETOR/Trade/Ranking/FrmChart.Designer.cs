namespace CYRETOR.Trade.Ranking
{
    partial class FrmChart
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
            // FrmChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Name = "FrmChart";
            this.Text = "차트";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmChart_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
