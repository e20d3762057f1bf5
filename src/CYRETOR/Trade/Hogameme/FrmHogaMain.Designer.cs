namespace CYRETOR.Trade.Hogameme
{
    partial class FrmHogaMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblStock = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditRate = new DevExpress.XtraEditors.LabelControl();
            this.lblCash = new DevExpress.XtraEditors.LabelControl();
            this.lblLogin = new DevExpress.XtraEditors.LabelControl();
            this.lblReplayTime = new DevExpress.XtraEditors.LabelControl();
            this.btnReplayPlay = new DevExpress.XtraEditors.SimpleButton();
            this.btnReplayStop = new DevExpress.XtraEditors.SimpleButton();
            this.lstSearch = new System.Windows.Forms.ListBox();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.ucMaemae = new CYRETOR.Trade.Hogameme.UC.UcMaemae();
            this.splitRight = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabCharts = new System.Windows.Forms.TabControl();
            this.pageDaily = new System.Windows.Forms.TabPage();
            this.pageMin30 = new System.Windows.Forms.TabPage();
            this.pageMin15 = new System.Windows.Forms.TabPage();
            this.ucChartDaily = new CYRETOR.Trade.Hogameme.UC.UcChart(CYRETOR.Trade.Hogameme.UC.UcChart.ChartKind.Daily);
            this.ucChartMin30 = new CYRETOR.Trade.Hogameme.UC.UcChart(CYRETOR.Trade.Hogameme.UC.UcChart.ChartKind.Min30);
            this.ucChartMin15 = new CYRETOR.Trade.Hogameme.UC.UcChart(CYRETOR.Trade.Hogameme.UC.UcChart.ChartKind.Min15);
            this.tabBottom = new System.Windows.Forms.TabControl();
            this.pageObvoro = new System.Windows.Forms.TabPage();
            this.pageMichegyul = new System.Windows.Forms.TabPage();
            this.pageCash = new System.Windows.Forms.TabPage();
            this.pageEtf = new System.Windows.Forms.TabPage();
            this.pageNews = new System.Windows.Forms.TabPage();
            this.pageTest = new System.Windows.Forms.TabPage();
            this.gridObvoro = new DevExpress.XtraGrid.GridControl();
            this.viewObvoro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridMichegyul = new DevExpress.XtraGrid.GridControl();
            this.viewMichegyul = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelMichegyulBar = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelMichegyul = new DevExpress.XtraEditors.SimpleButton();
            this.gridCash = new DevExpress.XtraGrid.GridControl();
            this.viewCash = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelEtfTabs = new System.Windows.Forms.FlowLayoutPanel();
            this.lblEtfStatus = new DevExpress.XtraEditors.LabelControl();
            this.splitEtf = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridEtf = new DevExpress.XtraGrid.GridControl();
            this.viewEtf = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridEtfHolding = new DevExpress.XtraGrid.GridControl();
            this.viewEtfHolding = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelNewsBar = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNewsSearch = new DevExpress.XtraEditors.TextEdit();
            this.btnJunk = new DevExpress.XtraEditors.SimpleButton();
            this.gridNews = new DevExpress.XtraGrid.GridControl();
            this.viewNews = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTest = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTestQty = new DevExpress.XtraEditors.LabelControl();
            this.txtTestQty = new DevExpress.XtraEditors.TextEdit();
            this.lblTestPrice = new DevExpress.XtraEditors.LabelControl();
            this.txtTestPrice = new DevExpress.XtraEditors.TextEdit();
            this.lblTestOrgNo = new DevExpress.XtraEditors.LabelControl();
            this.txtTestOrgNo = new DevExpress.XtraEditors.TextEdit();
            this.lblTestMgntrn = new DevExpress.XtraEditors.LabelControl();
            this.txtTestMgntrn = new DevExpress.XtraEditors.TextEdit();
            this.lblTestLoanDt = new DevExpress.XtraEditors.LabelControl();
            this.txtTestLoanDt = new DevExpress.XtraEditors.TextEdit();
            this.btnTestBuy = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestSell = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestCreditSell = new DevExpress.XtraEditors.SimpleButton();
            this.btnTestCredit1 = new DevExpress.XtraEditors.SimpleButton();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.panelTop.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.splitRight.SuspendLayout();
            this.tabCharts.SuspendLayout();
            this.tabBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblSearch);
            this.panelTop.Controls.Add(this.txtSearch);
            this.panelTop.Controls.Add(this.lblStock);
            this.panelTop.Controls.Add(this.lblCreditRate);
            this.panelTop.Controls.Add(this.lblCash);
            this.panelTop.Controls.Add(this.lblLogin);
            this.panelTop.Controls.Add(this.lblReplayTime);
            this.panelTop.Controls.Add(this.btnReplayPlay);
            this.panelTop.Controls.Add(this.btnReplayStop);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1584, 36);
            this.panelTop.TabIndex = 0;
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(8, 11);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(24, 14);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "종목";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(40, 7);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(160, 22);
            this.txtSearch.TabIndex = 1;
            // 
            // lblStock
            // 
            this.lblStock.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.lblStock.Location = new System.Drawing.Point(212, 8);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(360, 20);
            this.lblStock.TabIndex = 2;
            this.lblStock.Text = "종목 없음";
            // 
            // lblCreditRate
            // 
            this.lblCreditRate.Location = new System.Drawing.Point(580, 11);
            this.lblCreditRate.Name = "lblCreditRate";
            this.lblCreditRate.Size = new System.Drawing.Size(90, 14);
            this.lblCreditRate.TabIndex = 3;
            this.lblCreditRate.Text = "";
            // 
            // lblCash
            // 
            this.lblCash.Location = new System.Drawing.Point(680, 11);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(260, 14);
            this.lblCash.TabIndex = 4;
            this.lblCash.Text = "예수금 -";
            // 
            // lblLogin
            // 
            this.lblLogin.Location = new System.Drawing.Point(950, 11);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(200, 14);
            this.lblLogin.TabIndex = 5;
            this.lblLogin.Text = "미접속";
            // 
            // lblReplayTime
            // 
            this.lblReplayTime.Location = new System.Drawing.Point(1160, 11);
            this.lblReplayTime.Name = "lblReplayTime";
            this.lblReplayTime.Size = new System.Drawing.Size(200, 14);
            this.lblReplayTime.TabIndex = 6;
            this.lblReplayTime.Text = "";
            this.lblReplayTime.Visible = false;
            // 
            // btnReplayPlay
            // 
            this.btnReplayPlay.Location = new System.Drawing.Point(1370, 6);
            this.btnReplayPlay.Name = "btnReplayPlay";
            this.btnReplayPlay.Size = new System.Drawing.Size(90, 24);
            this.btnReplayPlay.TabIndex = 7;
            this.btnReplayPlay.Text = "리플레이 ▶";
            this.btnReplayPlay.Visible = false;
            // 
            // btnReplayStop
            // 
            this.btnReplayStop.Location = new System.Drawing.Point(1466, 6);
            this.btnReplayStop.Name = "btnReplayStop";
            this.btnReplayStop.Size = new System.Drawing.Size(90, 24);
            this.btnReplayStop.TabIndex = 8;
            this.btnReplayStop.Text = "중지 ■";
            this.btnReplayStop.Visible = false;
            // 
            // lstSearch
            // 
            this.lstSearch.Location = new System.Drawing.Point(40, 34);
            this.lstSearch.Name = "lstSearch";
            this.lstSearch.Size = new System.Drawing.Size(260, 300);
            this.lstSearch.TabIndex = 9;
            this.lstSearch.Visible = false;
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Horizontal = true;
            this.splitMain.Location = new System.Drawing.Point(0, 36);
            this.splitMain.Name = "splitMain";
            this.splitMain.Panel1.Controls.Add(this.ucMaemae);
            this.splitMain.Panel2.Controls.Add(this.splitRight);
            this.splitMain.Size = new System.Drawing.Size(1584, 825);
            this.splitMain.SplitterPosition = 900;
            this.splitMain.TabIndex = 1;
            // 
            // ucMaemae
            // 
            this.ucMaemae.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMaemae.Location = new System.Drawing.Point(0, 0);
            this.ucMaemae.Name = "ucMaemae";
            this.ucMaemae.TabIndex = 0;
            // 
            // splitRight
            // 
            this.splitRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitRight.Horizontal = false;
            this.splitRight.Location = new System.Drawing.Point(0, 0);
            this.splitRight.Name = "splitRight";
            this.splitRight.Panel1.Controls.Add(this.tabCharts);
            this.splitRight.Panel2.Controls.Add(this.tabBottom);
            this.splitRight.Size = new System.Drawing.Size(679, 825);
            this.splitRight.SplitterPosition = 430;
            this.splitRight.TabIndex = 0;
            // 
            // tabCharts
            // 
            this.tabCharts.Controls.Add(this.pageDaily);
            this.tabCharts.Controls.Add(this.pageMin30);
            this.tabCharts.Controls.Add(this.pageMin15);
            this.tabCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCharts.Name = "tabCharts";
            this.tabCharts.TabIndex = 0;
            // 
            // pageDaily / pageMin30 / pageMin15
            // 
            this.pageDaily.Controls.Add(this.ucChartDaily);
            this.pageDaily.Name = "pageDaily";
            this.pageDaily.Text = "일봉";
            this.pageMin30.Controls.Add(this.ucChartMin30);
            this.pageMin30.Name = "pageMin30";
            this.pageMin30.Text = "30분봉";
            this.pageMin15.Controls.Add(this.ucChartMin15);
            this.pageMin15.Name = "pageMin15";
            this.pageMin15.Text = "15분봉";
            this.ucChartDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChartDaily.Name = "ucChartDaily";
            this.ucChartMin30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChartMin30.Name = "ucChartMin30";
            this.ucChartMin15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChartMin15.Name = "ucChartMin15";
            // 
            // tabBottom
            // 
            this.tabBottom.Controls.Add(this.pageObvoro);
            this.tabBottom.Controls.Add(this.pageMichegyul);
            this.tabBottom.Controls.Add(this.pageCash);
            this.tabBottom.Controls.Add(this.pageEtf);
            this.tabBottom.Controls.Add(this.pageNews);
            this.tabBottom.Controls.Add(this.pageTest);
            this.tabBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBottom.Name = "tabBottom";
            this.tabBottom.TabIndex = 0;
            // 
            // pageObvoro
            // 
            this.pageObvoro.Controls.Add(this.gridObvoro);
            this.pageObvoro.Name = "pageObvoro";
            this.pageObvoro.Text = "잔고";
            this.gridObvoro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridObvoro.MainView = this.viewObvoro;
            this.gridObvoro.Name = "gridObvoro";
            this.viewObvoro.GridControl = this.gridObvoro;
            this.viewObvoro.Name = "viewObvoro";
            // 
            // pageMichegyul
            // 
            this.pageMichegyul.Controls.Add(this.gridMichegyul);
            this.pageMichegyul.Controls.Add(this.panelMichegyulBar);
            this.pageMichegyul.Name = "pageMichegyul";
            this.pageMichegyul.Text = "미체결";
            this.panelMichegyulBar.Controls.Add(this.btnCancelMichegyul);
            this.panelMichegyulBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMichegyulBar.Name = "panelMichegyulBar";
            this.panelMichegyulBar.Size = new System.Drawing.Size(679, 32);
            this.btnCancelMichegyul.Location = new System.Drawing.Point(4, 4);
            this.btnCancelMichegyul.Name = "btnCancelMichegyul";
            this.btnCancelMichegyul.Size = new System.Drawing.Size(120, 24);
            this.btnCancelMichegyul.Text = "선택 주문 취소";
            this.gridMichegyul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMichegyul.MainView = this.viewMichegyul;
            this.gridMichegyul.Name = "gridMichegyul";
            this.viewMichegyul.GridControl = this.gridMichegyul;
            this.viewMichegyul.Name = "viewMichegyul";
            // 
            // pageCash
            // 
            this.pageCash.Controls.Add(this.gridCash);
            this.pageCash.Name = "pageCash";
            this.pageCash.Text = "계좌";
            this.gridCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCash.MainView = this.viewCash;
            this.gridCash.Name = "gridCash";
            this.viewCash.GridControl = this.gridCash;
            this.viewCash.Name = "viewCash";
            // 
            // pageEtf
            // 
            this.pageEtf.Controls.Add(this.splitEtf);
            this.pageEtf.Controls.Add(this.lblEtfStatus);
            this.pageEtf.Controls.Add(this.panelEtfTabs);
            this.pageEtf.Name = "pageEtf";
            this.pageEtf.Text = "ETF";
            this.panelEtfTabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEtfTabs.Name = "panelEtfTabs";
            this.panelEtfTabs.Size = new System.Drawing.Size(679, 30);
            this.lblEtfStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEtfStatus.Name = "lblEtfStatus";
            this.lblEtfStatus.Size = new System.Drawing.Size(679, 16);
            this.lblEtfStatus.Text = "";
            this.splitEtf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitEtf.Horizontal = true;
            this.splitEtf.Name = "splitEtf";
            this.splitEtf.Panel1.Controls.Add(this.gridEtf);
            this.splitEtf.Panel2.Controls.Add(this.gridEtfHolding);
            this.splitEtf.SplitterPosition = 320;
            this.gridEtf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEtf.MainView = this.viewEtf;
            this.gridEtf.Name = "gridEtf";
            this.viewEtf.GridControl = this.gridEtf;
            this.viewEtf.Name = "viewEtf";
            this.gridEtfHolding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEtfHolding.MainView = this.viewEtfHolding;
            this.gridEtfHolding.Name = "gridEtfHolding";
            this.viewEtfHolding.GridControl = this.gridEtfHolding;
            this.viewEtfHolding.Name = "viewEtfHolding";
            // 
            // pageNews
            // 
            this.pageNews.Controls.Add(this.gridNews);
            this.pageNews.Controls.Add(this.panelNewsBar);
            this.pageNews.Name = "pageNews";
            this.pageNews.Text = "뉴스";
            this.panelNewsBar.Controls.Add(this.txtNewsSearch);
            this.panelNewsBar.Controls.Add(this.btnJunk);
            this.panelNewsBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNewsBar.Name = "panelNewsBar";
            this.panelNewsBar.Size = new System.Drawing.Size(679, 30);
            this.txtNewsSearch.Name = "txtNewsSearch";
            this.txtNewsSearch.Size = new System.Drawing.Size(160, 22);
            this.btnJunk.Name = "btnJunk";
            this.btnJunk.Size = new System.Drawing.Size(100, 22);
            this.btnJunk.Text = "잡뉴스 필터";
            this.gridNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNews.MainView = this.viewNews;
            this.gridNews.Name = "gridNews";
            this.viewNews.GridControl = this.gridNews;
            this.viewNews.Name = "viewNews";
            // 
            // pageTest
            // 
            this.pageTest.Controls.Add(this.panelTest);
            this.pageTest.Name = "pageTest";
            this.pageTest.Text = "테스트";
            this.panelTest.Controls.Add(this.lblTestQty);
            this.panelTest.Controls.Add(this.txtTestQty);
            this.panelTest.Controls.Add(this.lblTestPrice);
            this.panelTest.Controls.Add(this.txtTestPrice);
            this.panelTest.Controls.Add(this.lblTestOrgNo);
            this.panelTest.Controls.Add(this.txtTestOrgNo);
            this.panelTest.Controls.Add(this.lblTestMgntrn);
            this.panelTest.Controls.Add(this.txtTestMgntrn);
            this.panelTest.Controls.Add(this.lblTestLoanDt);
            this.panelTest.Controls.Add(this.txtTestLoanDt);
            this.panelTest.Controls.Add(this.btnTestBuy);
            this.panelTest.Controls.Add(this.btnTestSell);
            this.panelTest.Controls.Add(this.btnTestModify);
            this.panelTest.Controls.Add(this.btnTestCancel);
            this.panelTest.Controls.Add(this.btnTestCreditSell);
            this.panelTest.Controls.Add(this.btnTestCredit1);
            this.panelTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTest.Name = "panelTest";
            this.lblTestQty.Text = "수량";
            this.txtTestQty.Size = new System.Drawing.Size(80, 22);
            this.lblTestPrice.Text = "단가";
            this.txtTestPrice.Size = new System.Drawing.Size(80, 22);
            this.lblTestOrgNo.Text = "원주문번호";
            this.txtTestOrgNo.Size = new System.Drawing.Size(90, 22);
            this.lblTestMgntrn.Text = "신용구분";
            this.txtTestMgntrn.Size = new System.Drawing.Size(50, 22);
            this.lblTestLoanDt.Text = "대출일";
            this.txtTestLoanDt.Size = new System.Drawing.Size(80, 22);
            this.btnTestBuy.Size = new System.Drawing.Size(70, 24);
            this.btnTestBuy.Text = "매수";
            this.btnTestSell.Size = new System.Drawing.Size(70, 24);
            this.btnTestSell.Text = "매도";
            this.btnTestModify.Size = new System.Drawing.Size(70, 24);
            this.btnTestModify.Text = "정정";
            this.btnTestCancel.Size = new System.Drawing.Size(70, 24);
            this.btnTestCancel.Text = "취소";
            this.btnTestCreditSell.Size = new System.Drawing.Size(90, 24);
            this.btnTestCreditSell.Text = "신용매도";
            this.btnTestCredit1.Size = new System.Drawing.Size(100, 24);
            this.btnTestCredit1.Text = "신용정보조회";
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 500;
            // 
            // FrmHogaMain
            // 
            this.ClientSize = new System.Drawing.Size(1584, 861);
            this.Controls.Add(this.lstSearch);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.panelTop);
            this.KeyPreview = true;
            this.Name = "FrmHogaMain";
            this.Text = "호가매매";
            this.panelTop.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.splitRight.ResumeLayout(false);
            this.tabCharts.ResumeLayout(false);
            this.tabBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl lblStock;
        private DevExpress.XtraEditors.LabelControl lblCreditRate;
        private DevExpress.XtraEditors.LabelControl lblCash;
        private DevExpress.XtraEditors.LabelControl lblLogin;
        private DevExpress.XtraEditors.LabelControl lblReplayTime;
        private DevExpress.XtraEditors.SimpleButton btnReplayPlay;
        private DevExpress.XtraEditors.SimpleButton btnReplayStop;
        private System.Windows.Forms.ListBox lstSearch;
        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private CYRETOR.Trade.Hogameme.UC.UcMaemae ucMaemae;
        private DevExpress.XtraEditors.SplitContainerControl splitRight;
        private System.Windows.Forms.TabControl tabCharts;
        private System.Windows.Forms.TabPage pageDaily;
        private System.Windows.Forms.TabPage pageMin30;
        private System.Windows.Forms.TabPage pageMin15;
        private CYRETOR.Trade.Hogameme.UC.UcChart ucChartDaily;
        private CYRETOR.Trade.Hogameme.UC.UcChart ucChartMin30;
        private CYRETOR.Trade.Hogameme.UC.UcChart ucChartMin15;
        private System.Windows.Forms.TabControl tabBottom;
        private System.Windows.Forms.TabPage pageObvoro;
        private System.Windows.Forms.TabPage pageMichegyul;
        private System.Windows.Forms.TabPage pageCash;
        private System.Windows.Forms.TabPage pageEtf;
        private System.Windows.Forms.TabPage pageNews;
        private System.Windows.Forms.TabPage pageTest;
        private DevExpress.XtraGrid.GridControl gridObvoro;
        private DevExpress.XtraGrid.Views.Grid.GridView viewObvoro;
        private DevExpress.XtraGrid.GridControl gridMichegyul;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMichegyul;
        private DevExpress.XtraEditors.PanelControl panelMichegyulBar;
        private DevExpress.XtraEditors.SimpleButton btnCancelMichegyul;
        private DevExpress.XtraGrid.GridControl gridCash;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCash;
        private System.Windows.Forms.FlowLayoutPanel panelEtfTabs;
        private DevExpress.XtraEditors.LabelControl lblEtfStatus;
        private DevExpress.XtraEditors.SplitContainerControl splitEtf;
        private DevExpress.XtraGrid.GridControl gridEtf;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEtf;
        private DevExpress.XtraGrid.GridControl gridEtfHolding;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEtfHolding;
        private System.Windows.Forms.FlowLayoutPanel panelNewsBar;
        private DevExpress.XtraEditors.TextEdit txtNewsSearch;
        private DevExpress.XtraEditors.SimpleButton btnJunk;
        private DevExpress.XtraGrid.GridControl gridNews;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNews;
        private System.Windows.Forms.FlowLayoutPanel panelTest;
        private DevExpress.XtraEditors.LabelControl lblTestQty;
        private DevExpress.XtraEditors.TextEdit txtTestQty;
        private DevExpress.XtraEditors.LabelControl lblTestPrice;
        private DevExpress.XtraEditors.TextEdit txtTestPrice;
        private DevExpress.XtraEditors.LabelControl lblTestOrgNo;
        private DevExpress.XtraEditors.TextEdit txtTestOrgNo;
        private DevExpress.XtraEditors.LabelControl lblTestMgntrn;
        private DevExpress.XtraEditors.TextEdit txtTestMgntrn;
        private DevExpress.XtraEditors.LabelControl lblTestLoanDt;
        private DevExpress.XtraEditors.TextEdit txtTestLoanDt;
        private DevExpress.XtraEditors.SimpleButton btnTestBuy;
        private DevExpress.XtraEditors.SimpleButton btnTestSell;
        private DevExpress.XtraEditors.SimpleButton btnTestModify;
        private DevExpress.XtraEditors.SimpleButton btnTestCancel;
        private DevExpress.XtraEditors.SimpleButton btnTestCreditSell;
        private DevExpress.XtraEditors.SimpleButton btnTestCredit1;
        private System.Windows.Forms.Timer refreshTimer;
    }
}
