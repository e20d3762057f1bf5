/*
 * Settings window that mirrors four SettingNetwork flags in check boxes and sends two full-resend
 * requests through GlobalSocket. Load copies each flag into its box, and each box's CheckedChanged
 * writes its state straight back, so changes take effect at once with no save step. The
 * constructor subscribes to GlobalSocket.ReceivedLines and FormClosing unsubscribes, so received
 * line data is handled only while this window is open. Each arrival replaces any open
 * FrmSetNewLines window with a new one built from that data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public class FrmSetNetwork : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.CheckEdit chkRealLineReceive;
        private DevExpress.XtraEditors.CheckEdit chkRealLineSend;
        private DevExpress.XtraEditors.SimpleButton btnGetLines;
        private DevExpress.XtraEditors.CheckEdit chkRealFoloowReceive;
        private DevExpress.XtraEditors.CheckEdit chkRealFoloowSend;
        private DevExpress.XtraEditors.SimpleButton btnGetFollowEtf;
        private System.ComponentModel.IContainer components = null;

        public FrmSetNetwork()
        {
            InitializeComponent();

            RankingValue.ApplyRankFont(this, true);

            GlobalSocket.ReceivedLines += MyClient_ReceivedLines;
        }

        private void FrmSetNetwork_Load(object sender, EventArgs e)
        {
            // Assigning Checked raises a box's CheckedChanged handler when its state changes, and
            // that handler writes the same value back to SettingNetwork.
            chkRealLineReceive.Checked = SettingNetwork.라인값실시간수신;
            chkRealLineSend.Checked = SettingNetwork.라인값실시간발신;
            chkRealFoloowReceive.Checked = SettingNetwork.추종etf실시간수신;
            chkRealFoloowSend.Checked = SettingNetwork.추종etf실시간발신;
        }
        private void FrmSetNetwork_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this, ReceivedLines would keep calling into this closed form.
            GlobalSocket.ReceivedLines -= MyClient_ReceivedLines;
        }

        private void MyClient_ReceivedLines(Dictionary<JM, int[]> _DicLines)
        {
            // BeginInvoke queues the work on this form's UI thread and returns without waiting;
            // reading Application.OpenForms and showing forms need that thread.
            BeginInvoke((MethodInvoker)delegate
            {
                // If a lines window is already open, this arrival closes it and then opens a
                // fresh window with the new data.
                foreach (Form form in Application.OpenForms)
                    if (form.GetType() == typeof(FrmSetNewLines))
                    {
                        form.Close();
                        // Leave the loop at once, because Close changes Application.OpenForms
                        // during enumeration.
                        break;
                    }

                FrmSetNewLines frmSetNewLines = new FrmSetNewLines(_DicLines);
                if (frmSetNewLines != null && !frmSetNewLines.IsDisposed)
                {
                    ModuleWindow.Show(this, frmSetNewLines);
                }
            });

        }


        private void chkRealLineReceive_CheckedChanged(object sender, EventArgs e)
        {
            SettingNetwork.라인값실시간수신 = chkRealLineReceive.Checked;
        }
        private void chkRealLineSend_CheckedChanged(object sender, EventArgs e)
        {
            SettingNetwork.라인값실시간발신 = chkRealLineSend.Checked;
        }

        private void btnGetLines_Click(object sender, EventArgs e)
        {
            // Nothing in this form enables the button again, so each opening of the form can send
            // this request only once.
            btnGetLines.Enabled = false;
            GlobalSocket.전체매매호가요청(true);
        }

        private void chkRealFoloowReceive_CheckedChanged(object sender, EventArgs e)
        {
            SettingNetwork.추종etf실시간수신 = chkRealFoloowReceive.Checked;
        }
        private void chkRealFoloowSend_CheckedChanged(object sender, EventArgs e)
        {
            SettingNetwork.추종etf실시간발신 = chkRealFoloowSend.Checked;
        }

        private void btnGetFollowEtf_Click(object sender, EventArgs e)
        {
            // Same one-shot rule as btnGetLines.
            btnGetFollowEtf.Enabled = false;
            GlobalSocket.전체추종요청();
        }

        private void InitializeComponent()
        {
            this.chkRealLineSend = new DevExpress.XtraEditors.CheckEdit();
            this.chkRealLineReceive = new DevExpress.XtraEditors.CheckEdit();
            this.btnGetLines = new DevExpress.XtraEditors.SimpleButton();
            this.chkRealFoloowSend = new DevExpress.XtraEditors.CheckEdit();
            this.chkRealFoloowReceive = new DevExpress.XtraEditors.CheckEdit();
            this.btnGetFollowEtf = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkRealLineSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRealLineReceive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRealFoloowSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRealFoloowReceive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkRealLineSend
            // 
            this.chkRealLineSend.Location = new System.Drawing.Point(20, 48);
            this.chkRealLineSend.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkRealLineSend.Name = "chkRealLineSend";
            this.chkRealLineSend.Properties.Caption = "라인값 실시간 발신";
            this.chkRealLineSend.Size = new System.Drawing.Size(163, 19);
            this.chkRealLineSend.TabIndex = 4;
            this.chkRealLineSend.CheckedChanged += new System.EventHandler(this.chkRealLineSend_CheckedChanged);
            // 
            // chkRealLineReceive
            // 
            this.chkRealLineReceive.Location = new System.Drawing.Point(20, 17);
            this.chkRealLineReceive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkRealLineReceive.Name = "chkRealLineReceive";
            this.chkRealLineReceive.Properties.Caption = "라인값 실시간 수신";
            this.chkRealLineReceive.Size = new System.Drawing.Size(163, 19);
            this.chkRealLineReceive.TabIndex = 4;
            this.chkRealLineReceive.CheckedChanged += new System.EventHandler(this.chkRealLineReceive_CheckedChanged);
            // 
            // btnGetLines
            // 
            this.btnGetLines.Location = new System.Drawing.Point(20, 79);
            this.btnGetLines.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetLines.Name = "btnGetLines";
            this.btnGetLines.Size = new System.Drawing.Size(163, 22);
            this.btnGetLines.TabIndex = 5;
            this.btnGetLines.Text = "라인 전체 다시 받기";
            this.btnGetLines.Click += new System.EventHandler(this.btnGetLines_Click);
            // 
            // chkRealFoloowSend
            // 
            this.chkRealFoloowSend.Location = new System.Drawing.Point(235, 48);
            this.chkRealFoloowSend.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkRealFoloowSend.Name = "chkRealFoloowSend";
            this.chkRealFoloowSend.Properties.Caption = "추종 Etf 실시간 발신";
            this.chkRealFoloowSend.Size = new System.Drawing.Size(163, 19);
            this.chkRealFoloowSend.TabIndex = 4;
            this.chkRealFoloowSend.CheckedChanged += new System.EventHandler(this.chkRealFoloowSend_CheckedChanged);
            // 
            // chkRealFoloowReceive
            // 
            this.chkRealFoloowReceive.Location = new System.Drawing.Point(235, 17);
            this.chkRealFoloowReceive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkRealFoloowReceive.Name = "chkRealFoloowReceive";
            this.chkRealFoloowReceive.Properties.Caption = "추종 Etf 실시간 수신 ";
            this.chkRealFoloowReceive.Size = new System.Drawing.Size(163, 19);
            this.chkRealFoloowReceive.TabIndex = 4;
            this.chkRealFoloowReceive.CheckedChanged += new System.EventHandler(this.chkRealFoloowReceive_CheckedChanged);
            // 
            // btnGetFollowEtf
            // 
            this.btnGetFollowEtf.Location = new System.Drawing.Point(235, 79);
            this.btnGetFollowEtf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetFollowEtf.Name = "btnGetFollowEtf";
            this.btnGetFollowEtf.Size = new System.Drawing.Size(163, 22);
            this.btnGetFollowEtf.TabIndex = 5;
            this.btnGetFollowEtf.Text = "추종 Etf 전체 다시 받기";
            this.btnGetFollowEtf.Click += new System.EventHandler(this.btnGetFollowEtf_Click);
            // 
            // FrmSetNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 100);
            this.Controls.Add(this.btnGetFollowEtf);
            this.Controls.Add(this.btnGetLines);
            this.Controls.Add(this.chkRealFoloowReceive);
            this.Controls.Add(this.chkRealFoloowSend);
            this.Controls.Add(this.chkRealLineReceive);
            this.Controls.Add(this.chkRealLineSend);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetNetwork";
            this.Text = "통신설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSetNetwork_FormClosing);
            this.Load += new System.EventHandler(this.FrmSetNetwork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkRealLineSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRealLineReceive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRealFoloowSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRealFoloowReceive.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
