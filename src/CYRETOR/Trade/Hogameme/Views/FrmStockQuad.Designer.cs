using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace CYRETOR.Trade.Hogameme.Views
{
    partial class FrmStockQuad
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblName;

        private System.Windows.Forms.TableLayoutPanel tableMain;

        private System.Windows.Forms.Panel panelTL;
        private WebView2 webNaverNews;
        private System.Windows.Forms.Panel hdrTL;
        private System.Windows.Forms.Label lblNaverNews;
        private System.Windows.Forms.Button btnNaverNewsOpen;

        private System.Windows.Forms.Panel panelTR;
        private WebView2 webNaverBoard;
        private System.Windows.Forms.Panel hdrTR;
        private System.Windows.Forms.Label lblNaverBoard;
        private System.Windows.Forms.Button btnNaverBoardOpen;

        private System.Windows.Forms.Panel panelBL;
        private System.Windows.Forms.ListBox lstDbNews;
        private System.Windows.Forms.Panel hdrBL;
        private System.Windows.Forms.Label lblDbNews;
        private System.Windows.Forms.Label lblDbNewsCount;

        private System.Windows.Forms.Panel panelBR;
        private System.Windows.Forms.ListBox lstTelegram;
        private System.Windows.Forms.Panel hdrBR;
        private System.Windows.Forms.Label lblTelegram;
        private System.Windows.Forms.Label lblTelegramCount;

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
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.tableMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelTL = new System.Windows.Forms.Panel();
            this.webNaverNews = new WebView2();
            this.hdrTL = new System.Windows.Forms.Panel();
            this.lblNaverNews = new System.Windows.Forms.Label();
            this.btnNaverNewsOpen = new System.Windows.Forms.Button();
            this.panelTR = new System.Windows.Forms.Panel();
            this.webNaverBoard = new WebView2();
            this.hdrTR = new System.Windows.Forms.Panel();
            this.lblNaverBoard = new System.Windows.Forms.Label();
            this.btnNaverBoardOpen = new System.Windows.Forms.Button();
            this.panelBL = new System.Windows.Forms.Panel();
            this.lstDbNews = new System.Windows.Forms.ListBox();
            this.hdrBL = new System.Windows.Forms.Panel();
            this.lblDbNews = new System.Windows.Forms.Label();
            this.lblDbNewsCount = new System.Windows.Forms.Label();
            this.panelBR = new System.Windows.Forms.Panel();
            this.lstTelegram = new System.Windows.Forms.ListBox();
            this.hdrBR = new System.Windows.Forms.Panel();
            this.lblTelegram = new System.Windows.Forms.Label();
            this.lblTelegramCount = new System.Windows.Forms.Label();
            this.panelHeader.SuspendLayout();
            this.tableMain.SuspendLayout();
            this.panelTL.SuspendLayout();
            this.hdrTL.SuspendLayout();
            this.panelTR.SuspendLayout();
            this.hdrTR.SuspendLayout();
            this.panelBL.SuspendLayout();
            this.hdrBL.SuspendLayout();
            this.panelBR.SuspendLayout();
            this.hdrBR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webNaverNews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webNaverBoard)).BeginInit();
            this.SuspendLayout();

            // panelHeader
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(38, 38, 42);
            this.panelHeader.Controls.Add(this.lblName);
            this.panelHeader.Controls.Add(this.lblCode);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1384, 38);
            this.panelHeader.TabIndex = 0;
            // lblCode
            this.lblCode.AutoSize = true;
            this.lblCode.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.lblCode.Location = new System.Drawing.Point(12, 12);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(40, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "000000";
            // lblName
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(64, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(60, 22);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "종목명";

            // tableMain
            this.tableMain.BackColor = System.Drawing.Color.FromArgb(37, 37, 40);
            this.tableMain.ColumnCount = 2;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMain.Controls.Add(this.panelTL, 0, 0);
            this.tableMain.Controls.Add(this.panelTR, 1, 0);
            this.tableMain.Controls.Add(this.panelBL, 0, 1);
            this.tableMain.Controls.Add(this.panelBR, 1, 1);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Location = new System.Drawing.Point(0, 38);
            this.tableMain.Name = "tableMain";
            this.tableMain.Padding = new System.Windows.Forms.Padding(4);
            this.tableMain.RowCount = 2;
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMain.Size = new System.Drawing.Size(1384, 723);
            this.tableMain.TabIndex = 1;

            // panelTL
            this.panelTL.BackColor = System.Drawing.Color.FromArgb(37, 37, 40);
            this.panelTL.Controls.Add(this.webNaverNews);
            this.panelTL.Controls.Add(this.hdrTL);
            this.panelTL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTL.Location = new System.Drawing.Point(7, 7);
            this.panelTL.Margin = new System.Windows.Forms.Padding(3);
            this.panelTL.Name = "panelTL";
            this.panelTL.Size = new System.Drawing.Size(682, 354);
            this.panelTL.TabIndex = 0;
            // webNaverNews
            this.webNaverNews.AllowExternalDrop = true;
            this.webNaverNews.CreationProperties = null;
            this.webNaverNews.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webNaverNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webNaverNews.Location = new System.Drawing.Point(0, 26);
            this.webNaverNews.Name = "webNaverNews";
            this.webNaverNews.Size = new System.Drawing.Size(682, 328);
            this.webNaverNews.TabIndex = 1;
            this.webNaverNews.ZoomFactor = 1D;
            // hdrTL
            this.hdrTL.BackColor = System.Drawing.Color.FromArgb(38, 38, 42);
            this.hdrTL.Controls.Add(this.lblNaverNews);
            this.hdrTL.Controls.Add(this.btnNaverNewsOpen);
            this.hdrTL.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrTL.Location = new System.Drawing.Point(0, 0);
            this.hdrTL.Name = "hdrTL";
            this.hdrTL.Size = new System.Drawing.Size(682, 26);
            this.hdrTL.TabIndex = 0;
            // lblNaverNews
            this.lblNaverNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNaverNews.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblNaverNews.ForeColor = System.Drawing.Color.FromArgb(251, 146, 60);
            this.lblNaverNews.Location = new System.Drawing.Point(0, 0);
            this.lblNaverNews.Name = "lblNaverNews";
            this.lblNaverNews.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblNaverNews.Size = new System.Drawing.Size(646, 26);
            this.lblNaverNews.TabIndex = 1;
            this.lblNaverNews.Text = "네이버 뉴스";
            this.lblNaverNews.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // btnNaverNewsOpen
            this.btnNaverNewsOpen.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNaverNewsOpen.FlatAppearance.BorderSize = 0;
            this.btnNaverNewsOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNaverNewsOpen.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.btnNaverNewsOpen.Location = new System.Drawing.Point(646, 0);
            this.btnNaverNewsOpen.Name = "btnNaverNewsOpen";
            this.btnNaverNewsOpen.Size = new System.Drawing.Size(36, 26);
            this.btnNaverNewsOpen.TabIndex = 0;
            this.btnNaverNewsOpen.Text = "↗";
            this.btnNaverNewsOpen.UseVisualStyleBackColor = true;

            // panelTR
            this.panelTR.BackColor = System.Drawing.Color.FromArgb(37, 37, 40);
            this.panelTR.Controls.Add(this.webNaverBoard);
            this.panelTR.Controls.Add(this.hdrTR);
            this.panelTR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTR.Location = new System.Drawing.Point(695, 7);
            this.panelTR.Margin = new System.Windows.Forms.Padding(3);
            this.panelTR.Name = "panelTR";
            this.panelTR.Size = new System.Drawing.Size(682, 354);
            this.panelTR.TabIndex = 1;
            // webNaverBoard
            this.webNaverBoard.AllowExternalDrop = true;
            this.webNaverBoard.CreationProperties = null;
            this.webNaverBoard.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webNaverBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webNaverBoard.Location = new System.Drawing.Point(0, 26);
            this.webNaverBoard.Name = "webNaverBoard";
            this.webNaverBoard.Size = new System.Drawing.Size(682, 328);
            this.webNaverBoard.TabIndex = 1;
            this.webNaverBoard.ZoomFactor = 1D;
            // hdrTR
            this.hdrTR.BackColor = System.Drawing.Color.FromArgb(38, 38, 42);
            this.hdrTR.Controls.Add(this.lblNaverBoard);
            this.hdrTR.Controls.Add(this.btnNaverBoardOpen);
            this.hdrTR.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrTR.Location = new System.Drawing.Point(0, 0);
            this.hdrTR.Name = "hdrTR";
            this.hdrTR.Size = new System.Drawing.Size(682, 26);
            this.hdrTR.TabIndex = 0;
            // lblNaverBoard
            this.lblNaverBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNaverBoard.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblNaverBoard.ForeColor = System.Drawing.Color.FromArgb(34, 197, 94);
            this.lblNaverBoard.Location = new System.Drawing.Point(0, 0);
            this.lblNaverBoard.Name = "lblNaverBoard";
            this.lblNaverBoard.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblNaverBoard.Size = new System.Drawing.Size(646, 26);
            this.lblNaverBoard.TabIndex = 1;
            this.lblNaverBoard.Text = "네이버 게시판";
            this.lblNaverBoard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // btnNaverBoardOpen
            this.btnNaverBoardOpen.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNaverBoardOpen.FlatAppearance.BorderSize = 0;
            this.btnNaverBoardOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNaverBoardOpen.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.btnNaverBoardOpen.Location = new System.Drawing.Point(646, 0);
            this.btnNaverBoardOpen.Name = "btnNaverBoardOpen";
            this.btnNaverBoardOpen.Size = new System.Drawing.Size(36, 26);
            this.btnNaverBoardOpen.TabIndex = 0;
            this.btnNaverBoardOpen.Text = "↗";
            this.btnNaverBoardOpen.UseVisualStyleBackColor = true;

            // panelBL
            this.panelBL.BackColor = System.Drawing.Color.FromArgb(37, 37, 40);
            this.panelBL.Controls.Add(this.lstDbNews);
            this.panelBL.Controls.Add(this.hdrBL);
            this.panelBL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBL.Location = new System.Drawing.Point(7, 367);
            this.panelBL.Margin = new System.Windows.Forms.Padding(3);
            this.panelBL.Name = "panelBL";
            this.panelBL.Size = new System.Drawing.Size(682, 349);
            this.panelBL.TabIndex = 2;
            // lstDbNews
            this.lstDbNews.BackColor = System.Drawing.Color.FromArgb(37, 37, 40);
            this.lstDbNews.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstDbNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDbNews.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lstDbNews.ForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lstDbNews.FormattingEnabled = true;
            this.lstDbNews.IntegralHeight = false;
            this.lstDbNews.Location = new System.Drawing.Point(0, 26);
            this.lstDbNews.Name = "lstDbNews";
            this.lstDbNews.ItemHeight = 36;
            this.lstDbNews.Size = new System.Drawing.Size(682, 323);
            this.lstDbNews.TabIndex = 1;
            // hdrBL
            this.hdrBL.BackColor = System.Drawing.Color.FromArgb(38, 38, 42);
            this.hdrBL.Controls.Add(this.lblDbNewsCount);
            this.hdrBL.Controls.Add(this.lblDbNews);
            this.hdrBL.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrBL.Location = new System.Drawing.Point(0, 0);
            this.hdrBL.Name = "hdrBL";
            this.hdrBL.Size = new System.Drawing.Size(682, 26);
            this.hdrBL.TabIndex = 0;
            // lblDbNews
            this.lblDbNews.AutoSize = true;
            this.lblDbNews.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblDbNews.ForeColor = System.Drawing.Color.FromArgb(192, 132, 252);
            this.lblDbNews.Location = new System.Drawing.Point(8, 6);
            this.lblDbNews.Name = "lblDbNews";
            this.lblDbNews.Size = new System.Drawing.Size(48, 15);
            this.lblDbNews.TabIndex = 0;
            this.lblDbNews.Text = "DB 뉴스";
            // lblDbNewsCount
            this.lblDbNewsCount.AutoSize = true;
            this.lblDbNewsCount.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lblDbNewsCount.Location = new System.Drawing.Point(78, 7);
            this.lblDbNewsCount.Name = "lblDbNewsCount";
            this.lblDbNewsCount.Size = new System.Drawing.Size(0, 13);
            this.lblDbNewsCount.TabIndex = 1;

            // panelBR
            this.panelBR.BackColor = System.Drawing.Color.FromArgb(37, 37, 40);
            this.panelBR.Controls.Add(this.lstTelegram);
            this.panelBR.Controls.Add(this.hdrBR);
            this.panelBR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBR.Location = new System.Drawing.Point(695, 367);
            this.panelBR.Margin = new System.Windows.Forms.Padding(3);
            this.panelBR.Name = "panelBR";
            this.panelBR.Size = new System.Drawing.Size(682, 349);
            this.panelBR.TabIndex = 3;
            // lstTelegram
            this.lstTelegram.BackColor = System.Drawing.Color.FromArgb(37, 37, 40);
            this.lstTelegram.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstTelegram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTelegram.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lstTelegram.ForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lstTelegram.FormattingEnabled = true;
            this.lstTelegram.IntegralHeight = false;
            this.lstTelegram.Location = new System.Drawing.Point(0, 26);
            this.lstTelegram.Name = "lstTelegram";
            this.lstTelegram.ItemHeight = 36;
            this.lstTelegram.Size = new System.Drawing.Size(682, 323);
            this.lstTelegram.TabIndex = 1;
            // hdrBR
            this.hdrBR.BackColor = System.Drawing.Color.FromArgb(38, 38, 42);
            this.hdrBR.Controls.Add(this.lblTelegramCount);
            this.hdrBR.Controls.Add(this.lblTelegram);
            this.hdrBR.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrBR.Location = new System.Drawing.Point(0, 0);
            this.hdrBR.Name = "hdrBR";
            this.hdrBR.Size = new System.Drawing.Size(682, 26);
            this.hdrBR.TabIndex = 0;
            // lblTelegram
            this.lblTelegram.AutoSize = true;
            this.lblTelegram.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblTelegram.ForeColor = System.Drawing.Color.FromArgb(96, 165, 250);
            this.lblTelegram.Location = new System.Drawing.Point(8, 6);
            this.lblTelegram.Name = "lblTelegram";
            this.lblTelegram.Size = new System.Drawing.Size(44, 15);
            this.lblTelegram.TabIndex = 0;
            this.lblTelegram.Text = "텔레그램";
            // lblTelegramCount
            this.lblTelegramCount.AutoSize = true;
            this.lblTelegramCount.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lblTelegramCount.Location = new System.Drawing.Point(60, 7);
            this.lblTelegramCount.Name = "lblTelegramCount";
            this.lblTelegramCount.Size = new System.Drawing.Size(0, 13);
            this.lblTelegramCount.TabIndex = 1;

            // FrmStockQuad
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1107, 913);
            this.Controls.Add(this.tableMain);
            this.Controls.Add(this.panelHeader);
            this.Name = "FrmStockQuad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "종목 상세";

            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.tableMain.ResumeLayout(false);
            this.panelTL.ResumeLayout(false);
            this.hdrTL.ResumeLayout(false);
            this.panelTR.ResumeLayout(false);
            this.hdrTR.ResumeLayout(false);
            this.panelBL.ResumeLayout(false);
            this.panelBL.PerformLayout();
            this.hdrBL.ResumeLayout(false);
            this.hdrBL.PerformLayout();
            this.panelBR.ResumeLayout(false);
            this.panelBR.PerformLayout();
            this.hdrBR.ResumeLayout(false);
            this.hdrBR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webNaverNews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webNaverBoard)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
