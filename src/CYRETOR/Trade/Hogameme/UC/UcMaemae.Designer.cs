namespace CYRETOR.Trade.Hogameme.UC
{
    public partial class UcMaemae : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.hogaLayout = new System.Windows.Forms.TableLayoutPanel();
            this.panelHogaTop = new DevExpress.XtraEditors.PanelControl();
            this.rbKRX = new DevExpress.XtraEditors.CheckEdit();
            this.rbNXT = new DevExpress.XtraEditors.CheckEdit();
            this.rb통합 = new DevExpress.XtraEditors.CheckEdit();
            this.btnCurPrice = new DevExpress.XtraEditors.SimpleButton();
            this.hogaBodyLayout = new System.Windows.Forms.TableLayoutPanel();
            this.candleBar = new CYRETOR.Trade.Hogameme.CandleBar();
            this.gridHoga = new DevExpress.XtraGrid.GridControl();
            this.hogaView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelHogaBottom = new DevExpress.XtraEditors.PanelControl();
            this.tableHogaBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancelSell = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotalSell = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelAll = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotalBuy = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelBuy = new DevExpress.XtraEditors.SimpleButton();
            this.panelOneClick = new DevExpress.XtraEditors.PanelControl();
            this.tblOneClick = new System.Windows.Forms.TableLayoutPanel();
            this.lblActiveMode = new DevExpress.XtraEditors.LabelControl();
            this.lblCashBuy = new DevExpress.XtraEditors.LabelControl();
            this.btnCash50 = new OneClickBtn();
            this.btnCash60 = new OneClickBtn();
            this.btnCash70 = new OneClickBtn();
            this.btnCash80 = new OneClickBtn();
            this.btnCash90 = new OneClickBtn();
            this.btnCash100 = new OneClickBtn();
            this.lblCreditBuy = new DevExpress.XtraEditors.LabelControl();
            this.btnCredit50 = new OneClickBtn();
            this.btnCredit60 = new OneClickBtn();
            this.btnCredit70 = new OneClickBtn();
            this.btnCredit80 = new OneClickBtn();
            this.btnCredit90 = new OneClickBtn();
            this.btnCredit100 = new OneClickBtn();
            this.lblQtyBuy = new DevExpress.XtraEditors.LabelControl();
            this.btnQty100 = new OneClickBtn();
            this.btnQty1000 = new OneClickBtn();
            this.btnQty10000 = new OneClickBtn();
            this.btnQty100000 = new OneClickBtn();
            this.btnQty1000000 = new OneClickBtn();
            this.lblAmtBuy = new DevExpress.XtraEditors.LabelControl();
            this.btnAmt1M = new OneClickBtn();
            this.btnAmt10M = new OneClickBtn();
            this.btnAmt1A = new OneClickBtn();
            this.btnAmt3A = new OneClickBtn();
            this.btnAmt5A = new OneClickBtn();
            this.btnAmt10A = new OneClickBtn();
            this.lblHogaBuy = new DevExpress.XtraEditors.LabelControl();
            this.btnHoga1 = new OneClickBtn();
            this.btnHoga2 = new OneClickBtn();
            this.btnHoga3 = new OneClickBtn();
            this.btnHoga4 = new OneClickBtn();
            this.lblSell = new DevExpress.XtraEditors.LabelControl();
            this.btnSellAll = new OneClickBtn();
            this.btnSell50 = new OneClickBtn();
            this.btnSell60 = new OneClickBtn();
            this.btnSell70 = new OneClickBtn();
            this.btnSell80 = new OneClickBtn();
            this.btnSell90 = new OneClickBtn();
            this.panelCdSell = new DevExpress.XtraEditors.PanelControl();
            this.lblCdSellTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnCdSell = new DevExpress.XtraEditors.SimpleButton();
            this.lblCdSellStockLbl = new DevExpress.XtraEditors.LabelControl();
            this.lblCdSellStock = new DevExpress.XtraEditors.LabelControl();
            this.lblCdSellQtyLbl = new DevExpress.XtraEditors.LabelControl();
            this.txtCdSellQty = new DevExpress.XtraEditors.TextEdit();
            this.lblCdSellSecLbl = new DevExpress.XtraEditors.LabelControl();
            this.txtCdSellSec = new DevExpress.XtraEditors.TextEdit();
            this.lblCdSellStatus = new DevExpress.XtraEditors.LabelControl();
            this.panelCreditRetry = new DevExpress.XtraEditors.PanelControl();
            this.lblCreditRetryTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnCreditRetry = new DevExpress.XtraEditors.SimpleButton();
            this.lblCreditRetryStockLbl = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditRetryStock = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditRetryTotalLbl = new DevExpress.XtraEditors.LabelControl();
            this.txtCreditRetryTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblCreditRetryPriceLbl = new DevExpress.XtraEditors.LabelControl();
            this.txtCreditRetryPrice = new DevExpress.XtraEditors.TextEdit();
            this.lblCreditRetryStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditRetryReject = new DevExpress.XtraEditors.LabelControl();
            this.panelRotation = new DevExpress.XtraEditors.PanelControl();
            this.lblRotationTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnRotation = new DevExpress.XtraEditors.SimpleButton();
            this.lblRotationGapLbl = new DevExpress.XtraEditors.LabelControl();
            this.txtRotationGap = new DevExpress.XtraEditors.TextEdit();
            this.lblRotationSecLbl = new DevExpress.XtraEditors.LabelControl();
            this.txtRotationSec = new DevExpress.XtraEditors.TextEdit();
            this.lblRotationCooldownLbl = new DevExpress.XtraEditors.LabelControl();
            this.txtRotationCooldown = new DevExpress.XtraEditors.TextEdit();
            this.chkRotationContinuous = new DevExpress.XtraEditors.CheckEdit();
            this.lblRotationRates = new DevExpress.XtraEditors.LabelControl();
            this.lblRotationStatus = new DevExpress.XtraEditors.LabelControl();
            this.panelCreditRetry2 = new DevExpress.XtraEditors.PanelControl();
            this.lblCreditRetry2Title = new DevExpress.XtraEditors.LabelControl();
            this.btnCreditRetry2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblCreditRetry2StockLbl = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditRetry2Stock = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditRetry2TotalLbl = new DevExpress.XtraEditors.LabelControl();
            this.txtCreditRetry2Total = new DevExpress.XtraEditors.TextEdit();
            this.lblCreditRetry2PriceLbl = new DevExpress.XtraEditors.LabelControl();
            this.txtCreditRetry2Price = new DevExpress.XtraEditors.TextEdit();
            this.lblCreditRetry2Status = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditRetry2Reject = new DevExpress.XtraEditors.LabelControl();
            this.dragPopup = new DevExpress.XtraEditors.PanelControl();
            this.dragPopupText = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.SuspendLayout();
            this.hogaLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHogaTop)).BeginInit();
            this.panelHogaTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbKRX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbNXT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb통합.Properties)).BeginInit();
            this.hogaBodyLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHoga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hogaView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHogaBottom)).BeginInit();
            this.panelHogaBottom.SuspendLayout();
            this.tableHogaBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelOneClick)).BeginInit();
            this.panelOneClick.SuspendLayout();
            this.tblOneClick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCdSell)).BeginInit();
            this.panelCdSell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCdSellQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCdSellSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCreditRetry)).BeginInit();
            this.panelCreditRetry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditRetryTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditRetryPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRotation)).BeginInit();
            this.panelRotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotationGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotationSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotationCooldown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRotationContinuous.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCreditRetry2)).BeginInit();
            this.panelCreditRetry2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditRetry2Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditRetry2Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dragPopup)).BeginInit();
            this.dragPopup.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.hogaLayout);
            this.splitMain.Panel1.Text = "Panel1";
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.panelOneClick);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Size = new System.Drawing.Size(1092, 742);
            this.splitMain.SplitterPosition = 410;
            this.splitMain.TabIndex = 0;
            // 
            // hogaLayout
            // 
            this.hogaLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(40)))));
            this.hogaLayout.ColumnCount = 1;
            this.hogaLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.hogaLayout.Controls.Add(this.panelHogaTop, 0, 0);
            this.hogaLayout.Controls.Add(this.hogaBodyLayout, 0, 1);
            this.hogaLayout.Controls.Add(this.panelHogaBottom, 0, 2);
            this.hogaLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hogaLayout.Location = new System.Drawing.Point(0, 0);
            this.hogaLayout.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.hogaLayout.Name = "hogaLayout";
            this.hogaLayout.RowCount = 3;
            this.hogaLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.hogaLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.hogaLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.hogaLayout.Size = new System.Drawing.Size(447, 742);
            this.hogaLayout.TabIndex = 0;
            // 
            // panelHogaTop
            // 
            this.panelHogaTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(48)))));
            this.panelHogaTop.Appearance.Options.UseBackColor = true;
            this.panelHogaTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHogaTop.Controls.Add(this.rbKRX);
            this.panelHogaTop.Controls.Add(this.rbNXT);
            this.panelHogaTop.Controls.Add(this.rb통합);
            this.panelHogaTop.Controls.Add(this.btnCurPrice);
            this.panelHogaTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHogaTop.Location = new System.Drawing.Point(1, 3);
            this.panelHogaTop.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelHogaTop.Name = "panelHogaTop";
            this.panelHogaTop.Size = new System.Drawing.Size(445, 24);
            this.panelHogaTop.TabIndex = 0;
            // 
            // rbKRX
            // 
            this.rbKRX.Location = new System.Drawing.Point(148, 6);
            this.rbKRX.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rbKRX.Name = "rbKRX";
            this.rbKRX.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.rbKRX.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rbKRX.Properties.Appearance.Options.UseFont = true;
            this.rbKRX.Properties.Appearance.Options.UseForeColor = true;
            this.rbKRX.Properties.Caption = "KRX";
            this.rbKRX.Properties.RadioGroupIndex = 0;
            this.rbKRX.Size = new System.Drawing.Size(49, 19);
            this.rbKRX.TabIndex = 0;
            this.rbKRX.TabStop = false;
            this.rbKRX.Tag = 0;
            // 
            // rbNXT
            // 
            this.rbNXT.Location = new System.Drawing.Point(202, 6);
            this.rbNXT.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rbNXT.Name = "rbNXT";
            this.rbNXT.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.rbNXT.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rbNXT.Properties.Appearance.Options.UseFont = true;
            this.rbNXT.Properties.Appearance.Options.UseForeColor = true;
            this.rbNXT.Properties.Caption = "NXT";
            this.rbNXT.Properties.RadioGroupIndex = 0;
            this.rbNXT.Size = new System.Drawing.Size(49, 19);
            this.rbNXT.TabIndex = 1;
            this.rbNXT.TabStop = false;
            this.rbNXT.Tag = 1;
            // 
            // rb통합
            // 
            this.rb통합.Location = new System.Drawing.Point(256, 6);
            this.rb통합.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rb통합.Name = "rb통합";
            this.rb통합.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.rb통합.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rb통합.Properties.Appearance.Options.UseFont = true;
            this.rb통합.Properties.Appearance.Options.UseForeColor = true;
            this.rb통합.Properties.Caption = "통합";
            this.rb통합.Properties.RadioGroupIndex = 0;
            this.rb통합.Size = new System.Drawing.Size(49, 19);
            this.rb통합.TabIndex = 2;
            this.rb통합.TabStop = false;
            this.rb통합.Tag = 2;
            // 
            // btnCurPrice
            // 
            this.btnCurPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCurPrice.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnCurPrice.Appearance.Options.UseFont = true;
            this.btnCurPrice.Location = new System.Drawing.Point(376, 5);
            this.btnCurPrice.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCurPrice.Name = "btnCurPrice";
            this.btnCurPrice.Size = new System.Drawing.Size(63, 23);
            this.btnCurPrice.TabIndex = 3;
            this.btnCurPrice.Text = "현재가";
            // 
            // hogaBodyLayout
            // 
            this.hogaBodyLayout.ColumnCount = 2;
            this.hogaBodyLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.hogaBodyLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.hogaBodyLayout.Controls.Add(this.candleBar, 0, 0);
            this.hogaBodyLayout.Controls.Add(this.gridHoga, 1, 0);
            this.hogaBodyLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hogaBodyLayout.Location = new System.Drawing.Point(1, 33);
            this.hogaBodyLayout.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.hogaBodyLayout.Name = "hogaBodyLayout";
            this.hogaBodyLayout.RowCount = 1;
            this.hogaBodyLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.hogaBodyLayout.Size = new System.Drawing.Size(445, 680);
            this.hogaBodyLayout.TabIndex = 1;
            // 
            // candleBar
            // 
            this.candleBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(40)))));
            this.candleBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.candleBar.Location = new System.Drawing.Point(0, 0);
            this.candleBar.Margin = new System.Windows.Forms.Padding(0);
            this.candleBar.Name = "candleBar";
            this.candleBar.Size = new System.Drawing.Size(21, 680);
            this.candleBar.TabIndex = 0;
            // 
            // gridHoga
            // 
            this.gridHoga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHoga.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridHoga.Location = new System.Drawing.Point(22, 3);
            this.gridHoga.MainView = this.hogaView;
            this.gridHoga.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridHoga.Name = "gridHoga";
            this.gridHoga.Size = new System.Drawing.Size(422, 674);
            this.gridHoga.TabIndex = 1;
            this.gridHoga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hogaView});
            // 
            // hogaView
            // 
            this.hogaView.DetailHeight = 379;
            this.hogaView.GridControl = this.gridHoga;
            this.hogaView.Name = "hogaView";
            // 
            // panelHogaBottom
            // 
            this.panelHogaBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(48)))));
            this.panelHogaBottom.Appearance.Options.UseBackColor = true;
            this.panelHogaBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHogaBottom.Controls.Add(this.tableHogaBottom);
            this.panelHogaBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHogaBottom.Location = new System.Drawing.Point(1, 719);
            this.panelHogaBottom.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelHogaBottom.Name = "panelHogaBottom";
            this.panelHogaBottom.Size = new System.Drawing.Size(445, 20);
            this.panelHogaBottom.TabIndex = 2;
            // 
            // tableHogaBottom
            // 
            this.tableHogaBottom.BackColor = System.Drawing.Color.Transparent;
            this.tableHogaBottom.ColumnCount = 5;
            this.tableHogaBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableHogaBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableHogaBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableHogaBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableHogaBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableHogaBottom.Controls.Add(this.btnCancelSell, 0, 0);
            this.tableHogaBottom.Controls.Add(this.lblTotalSell, 1, 0);
            this.tableHogaBottom.Controls.Add(this.btnCancelAll, 2, 0);
            this.tableHogaBottom.Controls.Add(this.lblTotalBuy, 3, 0);
            this.tableHogaBottom.Controls.Add(this.btnCancelBuy, 4, 0);
            this.tableHogaBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableHogaBottom.Location = new System.Drawing.Point(0, 0);
            this.tableHogaBottom.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tableHogaBottom.Name = "tableHogaBottom";
            this.tableHogaBottom.RowCount = 1;
            this.tableHogaBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableHogaBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableHogaBottom.Size = new System.Drawing.Size(445, 20);
            this.tableHogaBottom.TabIndex = 0;
            // 
            // btnCancelSell
            // 
            this.btnCancelSell.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(113)))), ((int)(((byte)(163)))));
            this.btnCancelSell.Appearance.Font = new System.Drawing.Font("굴림", 10F);
            this.btnCancelSell.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancelSell.Appearance.Options.UseBackColor = true;
            this.btnCancelSell.Appearance.Options.UseFont = true;
            this.btnCancelSell.Appearance.Options.UseForeColor = true;
            this.btnCancelSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancelSell.Location = new System.Drawing.Point(0, 1);
            this.btnCancelSell.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btnCancelSell.Name = "btnCancelSell";
            this.btnCancelSell.Size = new System.Drawing.Size(60, 18);
            this.btnCancelSell.TabIndex = 0;
            this.btnCancelSell.Text = "매도취소";
            // 
            // lblTotalSell
            // 
            this.lblTotalSell.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotalSell.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.lblTotalSell.Appearance.Options.UseFont = true;
            this.lblTotalSell.Appearance.Options.UseForeColor = true;
            this.lblTotalSell.Appearance.Options.UseTextOptions = true;
            this.lblTotalSell.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalSell.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalSell.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalSell.Location = new System.Drawing.Point(60, 0);
            this.lblTotalSell.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalSell.Name = "lblTotalSell";
            this.lblTotalSell.Size = new System.Drawing.Size(129, 20);
            this.lblTotalSell.TabIndex = 1;
            this.lblTotalSell.Text = "0";
            // 
            // btnCancelAll
            // 
            this.btnCancelAll.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnCancelAll.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancelAll.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancelAll.Appearance.Options.UseBackColor = true;
            this.btnCancelAll.Appearance.Options.UseFont = true;
            this.btnCancelAll.Appearance.Options.UseForeColor = true;
            this.btnCancelAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancelAll.Location = new System.Drawing.Point(189, 1);
            this.btnCancelAll.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btnCancelAll.Name = "btnCancelAll";
            this.btnCancelAll.Size = new System.Drawing.Size(64, 18);
            this.btnCancelAll.TabIndex = 2;
            this.btnCancelAll.Text = "일괄취소";
            // 
            // lblTotalBuy
            // 
            this.lblTotalBuy.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotalBuy.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblTotalBuy.Appearance.Options.UseFont = true;
            this.lblTotalBuy.Appearance.Options.UseForeColor = true;
            this.lblTotalBuy.Appearance.Options.UseTextOptions = true;
            this.lblTotalBuy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTotalBuy.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalBuy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalBuy.Location = new System.Drawing.Point(253, 0);
            this.lblTotalBuy.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalBuy.Name = "lblTotalBuy";
            this.lblTotalBuy.Size = new System.Drawing.Size(129, 20);
            this.lblTotalBuy.TabIndex = 3;
            this.lblTotalBuy.Text = "0";
            // 
            // btnCancelBuy
            // 
            this.btnCancelBuy.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.btnCancelBuy.Appearance.Font = new System.Drawing.Font("굴림", 10F);
            this.btnCancelBuy.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancelBuy.Appearance.Options.UseBackColor = true;
            this.btnCancelBuy.Appearance.Options.UseFont = true;
            this.btnCancelBuy.Appearance.Options.UseForeColor = true;
            this.btnCancelBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancelBuy.Location = new System.Drawing.Point(382, 1);
            this.btnCancelBuy.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btnCancelBuy.Name = "btnCancelBuy";
            this.btnCancelBuy.Size = new System.Drawing.Size(63, 18);
            this.btnCancelBuy.TabIndex = 4;
            this.btnCancelBuy.Text = "매수취소";
            // 
            // panelOneClick
            // 
            this.panelOneClick.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(40)))));
            this.panelOneClick.Appearance.Options.UseBackColor = true;
            this.panelOneClick.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelOneClick.Controls.Add(this.tblOneClick);
            this.panelOneClick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOneClick.Location = new System.Drawing.Point(0, 0);
            this.panelOneClick.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelOneClick.Name = "panelOneClick";
            this.panelOneClick.Size = new System.Drawing.Size(635, 742);
            this.panelOneClick.TabIndex = 0;
            // 
            // tblOneClick
            // 
            this.tblOneClick.ColumnCount = 6;
            this.tblOneClick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblOneClick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblOneClick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblOneClick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblOneClick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblOneClick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblOneClick.Controls.Add(this.lblActiveMode, 0, 0);
            this.tblOneClick.Controls.Add(this.lblCashBuy, 0, 1);
            this.tblOneClick.Controls.Add(this.btnCash50, 0, 2);
            this.tblOneClick.Controls.Add(this.btnCash60, 1, 2);
            this.tblOneClick.Controls.Add(this.btnCash70, 2, 2);
            this.tblOneClick.Controls.Add(this.btnCash80, 3, 2);
            this.tblOneClick.Controls.Add(this.btnCash90, 4, 2);
            this.tblOneClick.Controls.Add(this.btnCash100, 5, 2);
            this.tblOneClick.Controls.Add(this.lblCreditBuy, 0, 3);
            this.tblOneClick.Controls.Add(this.btnCredit50, 0, 4);
            this.tblOneClick.Controls.Add(this.btnCredit60, 1, 4);
            this.tblOneClick.Controls.Add(this.btnCredit70, 2, 4);
            this.tblOneClick.Controls.Add(this.btnCredit80, 3, 4);
            this.tblOneClick.Controls.Add(this.btnCredit90, 4, 4);
            this.tblOneClick.Controls.Add(this.btnCredit100, 5, 4);
            this.tblOneClick.Controls.Add(this.lblQtyBuy, 0, 5);
            this.tblOneClick.Controls.Add(this.btnQty100, 0, 6);
            this.tblOneClick.Controls.Add(this.btnQty1000, 1, 6);
            this.tblOneClick.Controls.Add(this.btnQty10000, 2, 6);
            this.tblOneClick.Controls.Add(this.btnQty100000, 3, 6);
            this.tblOneClick.Controls.Add(this.btnQty1000000, 4, 6);
            this.tblOneClick.Controls.Add(this.lblAmtBuy, 0, 7);
            this.tblOneClick.Controls.Add(this.btnAmt1M, 0, 8);
            this.tblOneClick.Controls.Add(this.btnAmt10M, 1, 8);
            this.tblOneClick.Controls.Add(this.btnAmt1A, 2, 8);
            this.tblOneClick.Controls.Add(this.btnAmt3A, 3, 8);
            this.tblOneClick.Controls.Add(this.btnAmt5A, 4, 8);
            this.tblOneClick.Controls.Add(this.btnAmt10A, 5, 8);
            this.tblOneClick.Controls.Add(this.lblHogaBuy, 0, 9);
            this.tblOneClick.Controls.Add(this.btnHoga1, 0, 10);
            this.tblOneClick.Controls.Add(this.btnHoga2, 1, 10);
            this.tblOneClick.Controls.Add(this.btnHoga3, 2, 10);
            this.tblOneClick.Controls.Add(this.btnHoga4, 3, 10);
            this.tblOneClick.Controls.Add(this.lblSell, 0, 11);
            this.tblOneClick.Controls.Add(this.btnSellAll, 0, 12);
            this.tblOneClick.Controls.Add(this.btnSell50, 1, 12);
            this.tblOneClick.Controls.Add(this.btnSell60, 2, 12);
            this.tblOneClick.Controls.Add(this.btnSell70, 3, 12);
            this.tblOneClick.Controls.Add(this.btnSell80, 4, 12);
            this.tblOneClick.Controls.Add(this.btnSell90, 5, 12);
            this.tblOneClick.Controls.Add(this.panelCdSell, 0, 13);
            this.tblOneClick.Controls.Add(this.panelCreditRetry, 3, 13);
            this.tblOneClick.Controls.Add(this.panelRotation, 0, 14);
            this.tblOneClick.Controls.Add(this.panelCreditRetry2, 3, 14);
            this.tblOneClick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblOneClick.Location = new System.Drawing.Point(0, 0);
            this.tblOneClick.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tblOneClick.Name = "tblOneClick";
            this.tblOneClick.RowCount = 16;
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 196F));
            this.tblOneClick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblOneClick.Size = new System.Drawing.Size(635, 742);
            this.tblOneClick.TabIndex = 0;
            // 
            // lblActiveMode
            // 
            this.lblActiveMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblActiveMode.Appearance.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.lblActiveMode.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblActiveMode.Appearance.Options.UseFont = true;
            this.lblActiveMode.Appearance.Options.UseForeColor = true;
            this.lblActiveMode.Appearance.Options.UseTextOptions = true;
            this.lblActiveMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblActiveMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tblOneClick.SetColumnSpan(this.lblActiveMode, 6);
            this.lblActiveMode.Location = new System.Drawing.Point(1, 3);
            this.lblActiveMode.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblActiveMode.Name = "lblActiveMode";
            this.lblActiveMode.Size = new System.Drawing.Size(633, 18);
            this.lblActiveMode.TabIndex = 0;
            this.lblActiveMode.Text = "활성 모드";
            // 
            // lblCashBuy
            // 
            this.lblCashBuy.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCashBuy.Appearance.Options.UseForeColor = true;
            this.tblOneClick.SetColumnSpan(this.lblCashBuy, 6);
            this.lblCashBuy.Location = new System.Drawing.Point(1, 27);
            this.lblCashBuy.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCashBuy.Name = "lblCashBuy";
            this.lblCashBuy.Size = new System.Drawing.Size(60, 13);
            this.lblCashBuy.TabIndex = 1;
            this.lblCashBuy.Text = "  현금매수";
            // 
            // btnCash50
            // 
            this.btnCash50.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCash50.CmdName = "CashPctBuyCommand";
            this.btnCash50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCash50.ForeColor = System.Drawing.Color.White;
            this.btnCash50.InfoKey = "CashBtnInfo50";
            this.btnCash50.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCash50.Location = new System.Drawing.Point(1, 43);
            this.btnCash50.MainLabel = "50%";
            this.btnCash50.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCash50.Name = "btnCash50";
            this.btnCash50.Param = "50";
            this.btnCash50.Size = new System.Drawing.Size(103, 32);
            this.btnCash50.StateKey = "IsCash50";
            this.btnCash50.TabIndex = 2;
            // 
            // btnCash60
            // 
            this.btnCash60.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCash60.CmdName = "CashPctBuyCommand";
            this.btnCash60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCash60.ForeColor = System.Drawing.Color.White;
            this.btnCash60.InfoKey = "CashBtnInfo60";
            this.btnCash60.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCash60.Location = new System.Drawing.Point(106, 43);
            this.btnCash60.MainLabel = "60%";
            this.btnCash60.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCash60.Name = "btnCash60";
            this.btnCash60.Param = "60";
            this.btnCash60.Size = new System.Drawing.Size(103, 32);
            this.btnCash60.StateKey = "IsCash60";
            this.btnCash60.TabIndex = 3;
            // 
            // btnCash70
            // 
            this.btnCash70.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCash70.CmdName = "CashPctBuyCommand";
            this.btnCash70.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCash70.ForeColor = System.Drawing.Color.White;
            this.btnCash70.InfoKey = "CashBtnInfo70";
            this.btnCash70.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCash70.Location = new System.Drawing.Point(211, 43);
            this.btnCash70.MainLabel = "70%";
            this.btnCash70.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCash70.Name = "btnCash70";
            this.btnCash70.Param = "70";
            this.btnCash70.Size = new System.Drawing.Size(103, 32);
            this.btnCash70.StateKey = "IsCash70";
            this.btnCash70.TabIndex = 4;
            // 
            // btnCash80
            // 
            this.btnCash80.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCash80.CmdName = "CashPctBuyCommand";
            this.btnCash80.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCash80.ForeColor = System.Drawing.Color.White;
            this.btnCash80.InfoKey = "CashBtnInfo80";
            this.btnCash80.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCash80.Location = new System.Drawing.Point(316, 43);
            this.btnCash80.MainLabel = "80%";
            this.btnCash80.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCash80.Name = "btnCash80";
            this.btnCash80.Param = "80";
            this.btnCash80.Size = new System.Drawing.Size(103, 32);
            this.btnCash80.StateKey = "IsCash80";
            this.btnCash80.TabIndex = 5;
            // 
            // btnCash90
            // 
            this.btnCash90.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCash90.CmdName = "CashPctBuyCommand";
            this.btnCash90.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCash90.ForeColor = System.Drawing.Color.White;
            this.btnCash90.InfoKey = "CashBtnInfo90";
            this.btnCash90.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCash90.Location = new System.Drawing.Point(421, 43);
            this.btnCash90.MainLabel = "90%";
            this.btnCash90.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCash90.Name = "btnCash90";
            this.btnCash90.Param = "90";
            this.btnCash90.Size = new System.Drawing.Size(103, 32);
            this.btnCash90.StateKey = "IsCash90";
            this.btnCash90.TabIndex = 6;
            // 
            // btnCash100
            // 
            this.btnCash100.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCash100.CmdName = "CashPctBuyCommand";
            this.btnCash100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCash100.ForeColor = System.Drawing.Color.White;
            this.btnCash100.InfoKey = "CashBtnInfo100";
            this.btnCash100.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCash100.Location = new System.Drawing.Point(526, 43);
            this.btnCash100.MainLabel = "100%";
            this.btnCash100.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCash100.Name = "btnCash100";
            this.btnCash100.Param = "100";
            this.btnCash100.Size = new System.Drawing.Size(108, 32);
            this.btnCash100.StateKey = "IsCash100";
            this.btnCash100.TabIndex = 7;
            // 
            // lblCreditBuy
            // 
            this.lblCreditBuy.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditBuy.Appearance.Options.UseForeColor = true;
            this.tblOneClick.SetColumnSpan(this.lblCreditBuy, 6);
            this.lblCreditBuy.Location = new System.Drawing.Point(1, 81);
            this.lblCreditBuy.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditBuy.Name = "lblCreditBuy";
            this.lblCreditBuy.Size = new System.Drawing.Size(60, 13);
            this.lblCreditBuy.TabIndex = 8;
            this.lblCreditBuy.Text = "  신용매수";
            // 
            // btnCredit50
            // 
            this.btnCredit50.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCredit50.CmdName = "CreditPctBuyCommand";
            this.btnCredit50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCredit50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCredit50.ForeColor = System.Drawing.Color.White;
            this.btnCredit50.InfoKey = "CreditBtnInfo50";
            this.btnCredit50.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCredit50.Location = new System.Drawing.Point(1, 97);
            this.btnCredit50.MainLabel = "50%";
            this.btnCredit50.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCredit50.Name = "btnCredit50";
            this.btnCredit50.Param = "50";
            this.btnCredit50.Size = new System.Drawing.Size(103, 32);
            this.btnCredit50.StateKey = "IsCredit50";
            this.btnCredit50.TabIndex = 9;
            // 
            // btnCredit60
            // 
            this.btnCredit60.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCredit60.CmdName = "CreditPctBuyCommand";
            this.btnCredit60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCredit60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCredit60.ForeColor = System.Drawing.Color.White;
            this.btnCredit60.InfoKey = "CreditBtnInfo60";
            this.btnCredit60.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCredit60.Location = new System.Drawing.Point(106, 97);
            this.btnCredit60.MainLabel = "60%";
            this.btnCredit60.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCredit60.Name = "btnCredit60";
            this.btnCredit60.Param = "60";
            this.btnCredit60.Size = new System.Drawing.Size(103, 32);
            this.btnCredit60.StateKey = "IsCredit60";
            this.btnCredit60.TabIndex = 10;
            // 
            // btnCredit70
            // 
            this.btnCredit70.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCredit70.CmdName = "CreditPctBuyCommand";
            this.btnCredit70.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCredit70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCredit70.ForeColor = System.Drawing.Color.White;
            this.btnCredit70.InfoKey = "CreditBtnInfo70";
            this.btnCredit70.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCredit70.Location = new System.Drawing.Point(211, 97);
            this.btnCredit70.MainLabel = "70%";
            this.btnCredit70.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCredit70.Name = "btnCredit70";
            this.btnCredit70.Param = "70";
            this.btnCredit70.Size = new System.Drawing.Size(103, 32);
            this.btnCredit70.StateKey = "IsCredit70";
            this.btnCredit70.TabIndex = 11;
            // 
            // btnCredit80
            // 
            this.btnCredit80.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCredit80.CmdName = "CreditPctBuyCommand";
            this.btnCredit80.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCredit80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCredit80.ForeColor = System.Drawing.Color.White;
            this.btnCredit80.InfoKey = "CreditBtnInfo80";
            this.btnCredit80.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCredit80.Location = new System.Drawing.Point(316, 97);
            this.btnCredit80.MainLabel = "80%";
            this.btnCredit80.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCredit80.Name = "btnCredit80";
            this.btnCredit80.Param = "80";
            this.btnCredit80.Size = new System.Drawing.Size(103, 32);
            this.btnCredit80.StateKey = "IsCredit80";
            this.btnCredit80.TabIndex = 12;
            // 
            // btnCredit90
            // 
            this.btnCredit90.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCredit90.CmdName = "CreditPctBuyCommand";
            this.btnCredit90.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCredit90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCredit90.ForeColor = System.Drawing.Color.White;
            this.btnCredit90.InfoKey = "CreditBtnInfo90";
            this.btnCredit90.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCredit90.Location = new System.Drawing.Point(421, 97);
            this.btnCredit90.MainLabel = "90%";
            this.btnCredit90.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCredit90.Name = "btnCredit90";
            this.btnCredit90.Param = "90";
            this.btnCredit90.Size = new System.Drawing.Size(103, 32);
            this.btnCredit90.StateKey = "IsCredit90";
            this.btnCredit90.TabIndex = 13;
            // 
            // btnCredit100
            // 
            this.btnCredit100.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCredit100.CmdName = "CreditPctBuyCommand";
            this.btnCredit100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCredit100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCredit100.ForeColor = System.Drawing.Color.White;
            this.btnCredit100.InfoKey = "CreditBtnInfo100";
            this.btnCredit100.Kind = OneClickBtn.ColorKind.Buy;
            this.btnCredit100.Location = new System.Drawing.Point(526, 97);
            this.btnCredit100.MainLabel = "100%";
            this.btnCredit100.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCredit100.Name = "btnCredit100";
            this.btnCredit100.Param = "100";
            this.btnCredit100.Size = new System.Drawing.Size(108, 32);
            this.btnCredit100.StateKey = "IsCredit100";
            this.btnCredit100.TabIndex = 14;
            // 
            // lblQtyBuy
            // 
            this.lblQtyBuy.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblQtyBuy.Appearance.Options.UseForeColor = true;
            this.tblOneClick.SetColumnSpan(this.lblQtyBuy, 6);
            this.lblQtyBuy.Location = new System.Drawing.Point(1, 135);
            this.lblQtyBuy.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblQtyBuy.Name = "lblQtyBuy";
            this.lblQtyBuy.Size = new System.Drawing.Size(60, 13);
            this.lblQtyBuy.TabIndex = 15;
            this.lblQtyBuy.Text = "  수량매수";
            // 
            // btnQty100
            // 
            this.btnQty100.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnQty100.CmdName = "QtyBuyCommand";
            this.btnQty100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQty100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQty100.ForeColor = System.Drawing.Color.White;
            this.btnQty100.InfoKey = "QtyBtnInfo100";
            this.btnQty100.Kind = OneClickBtn.ColorKind.Buy;
            this.btnQty100.Location = new System.Drawing.Point(1, 151);
            this.btnQty100.MainLabel = "백주";
            this.btnQty100.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnQty100.Name = "btnQty100";
            this.btnQty100.Param = "100";
            this.btnQty100.Size = new System.Drawing.Size(103, 32);
            this.btnQty100.StateKey = "IsQty100";
            this.btnQty100.TabIndex = 16;
            // 
            // btnQty1000
            // 
            this.btnQty1000.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnQty1000.CmdName = "QtyBuyCommand";
            this.btnQty1000.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQty1000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQty1000.ForeColor = System.Drawing.Color.White;
            this.btnQty1000.InfoKey = "QtyBtnInfo1000";
            this.btnQty1000.Kind = OneClickBtn.ColorKind.Buy;
            this.btnQty1000.Location = new System.Drawing.Point(106, 151);
            this.btnQty1000.MainLabel = "천주";
            this.btnQty1000.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnQty1000.Name = "btnQty1000";
            this.btnQty1000.Param = "1000";
            this.btnQty1000.Size = new System.Drawing.Size(103, 32);
            this.btnQty1000.StateKey = "IsQty1000";
            this.btnQty1000.TabIndex = 17;
            // 
            // btnQty10000
            // 
            this.btnQty10000.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnQty10000.CmdName = "QtyBuyCommand";
            this.btnQty10000.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQty10000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQty10000.ForeColor = System.Drawing.Color.White;
            this.btnQty10000.InfoKey = "QtyBtnInfo10000";
            this.btnQty10000.Kind = OneClickBtn.ColorKind.Buy;
            this.btnQty10000.Location = new System.Drawing.Point(211, 151);
            this.btnQty10000.MainLabel = "만주";
            this.btnQty10000.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnQty10000.Name = "btnQty10000";
            this.btnQty10000.Param = "10000";
            this.btnQty10000.Size = new System.Drawing.Size(103, 32);
            this.btnQty10000.StateKey = "IsQty10000";
            this.btnQty10000.TabIndex = 18;
            // 
            // btnQty100000
            // 
            this.btnQty100000.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnQty100000.CmdName = "QtyBuyCommand";
            this.btnQty100000.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQty100000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQty100000.ForeColor = System.Drawing.Color.White;
            this.btnQty100000.InfoKey = "QtyBtnInfo100000";
            this.btnQty100000.Kind = OneClickBtn.ColorKind.Buy;
            this.btnQty100000.Location = new System.Drawing.Point(316, 151);
            this.btnQty100000.MainLabel = "십만";
            this.btnQty100000.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnQty100000.Name = "btnQty100000";
            this.btnQty100000.Param = "100000";
            this.btnQty100000.Size = new System.Drawing.Size(103, 32);
            this.btnQty100000.StateKey = "IsQty100000";
            this.btnQty100000.TabIndex = 19;
            // 
            // btnQty1000000
            // 
            this.btnQty1000000.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnQty1000000.CmdName = "QtyBuyCommand";
            this.btnQty1000000.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQty1000000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQty1000000.ForeColor = System.Drawing.Color.White;
            this.btnQty1000000.InfoKey = "QtyBtnInfo1000000";
            this.btnQty1000000.Kind = OneClickBtn.ColorKind.Buy;
            this.btnQty1000000.Location = new System.Drawing.Point(421, 151);
            this.btnQty1000000.MainLabel = "백만";
            this.btnQty1000000.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnQty1000000.Name = "btnQty1000000";
            this.btnQty1000000.Param = "1000000";
            this.btnQty1000000.Size = new System.Drawing.Size(103, 32);
            this.btnQty1000000.StateKey = "IsQty1000000";
            this.btnQty1000000.TabIndex = 20;
            // 
            // lblAmtBuy
            // 
            this.lblAmtBuy.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAmtBuy.Appearance.Options.UseForeColor = true;
            this.tblOneClick.SetColumnSpan(this.lblAmtBuy, 6);
            this.lblAmtBuy.Location = new System.Drawing.Point(1, 189);
            this.lblAmtBuy.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblAmtBuy.Name = "lblAmtBuy";
            this.lblAmtBuy.Size = new System.Drawing.Size(60, 13);
            this.lblAmtBuy.TabIndex = 21;
            this.lblAmtBuy.Text = "  금액매수";
            // 
            // btnAmt1M
            // 
            this.btnAmt1M.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnAmt1M.CmdName = "AmtBuyCommand";
            this.btnAmt1M.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmt1M.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAmt1M.ForeColor = System.Drawing.Color.White;
            this.btnAmt1M.InfoKey = "AmtBtnInfo1M";
            this.btnAmt1M.Kind = OneClickBtn.ColorKind.Buy;
            this.btnAmt1M.Location = new System.Drawing.Point(1, 205);
            this.btnAmt1M.MainLabel = "100만";
            this.btnAmt1M.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAmt1M.Name = "btnAmt1M";
            this.btnAmt1M.Param = "1000000";
            this.btnAmt1M.Size = new System.Drawing.Size(103, 32);
            this.btnAmt1M.StateKey = "IsAmt1M";
            this.btnAmt1M.TabIndex = 22;
            // 
            // btnAmt10M
            // 
            this.btnAmt10M.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnAmt10M.CmdName = "AmtBuyCommand";
            this.btnAmt10M.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmt10M.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAmt10M.ForeColor = System.Drawing.Color.White;
            this.btnAmt10M.InfoKey = "AmtBtnInfo10M";
            this.btnAmt10M.Kind = OneClickBtn.ColorKind.Buy;
            this.btnAmt10M.Location = new System.Drawing.Point(106, 205);
            this.btnAmt10M.MainLabel = "천만";
            this.btnAmt10M.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAmt10M.Name = "btnAmt10M";
            this.btnAmt10M.Param = "10000000";
            this.btnAmt10M.Size = new System.Drawing.Size(103, 32);
            this.btnAmt10M.StateKey = "IsAmt10M";
            this.btnAmt10M.TabIndex = 23;
            // 
            // btnAmt1A
            // 
            this.btnAmt1A.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnAmt1A.CmdName = "AmtBuyCommand";
            this.btnAmt1A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmt1A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAmt1A.ForeColor = System.Drawing.Color.White;
            this.btnAmt1A.InfoKey = "AmtBtnInfo1A";
            this.btnAmt1A.Kind = OneClickBtn.ColorKind.Buy;
            this.btnAmt1A.Location = new System.Drawing.Point(211, 205);
            this.btnAmt1A.MainLabel = "1억";
            this.btnAmt1A.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAmt1A.Name = "btnAmt1A";
            this.btnAmt1A.Param = "100000000";
            this.btnAmt1A.Size = new System.Drawing.Size(103, 32);
            this.btnAmt1A.StateKey = "IsAmt1A";
            this.btnAmt1A.TabIndex = 24;
            // 
            // btnAmt3A
            // 
            this.btnAmt3A.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnAmt3A.CmdName = "AmtBuyCommand";
            this.btnAmt3A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmt3A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAmt3A.ForeColor = System.Drawing.Color.White;
            this.btnAmt3A.InfoKey = "AmtBtnInfo3A";
            this.btnAmt3A.Kind = OneClickBtn.ColorKind.Buy;
            this.btnAmt3A.Location = new System.Drawing.Point(316, 205);
            this.btnAmt3A.MainLabel = "3억";
            this.btnAmt3A.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAmt3A.Name = "btnAmt3A";
            this.btnAmt3A.Param = "300000000";
            this.btnAmt3A.Size = new System.Drawing.Size(103, 32);
            this.btnAmt3A.StateKey = "IsAmt3A";
            this.btnAmt3A.TabIndex = 25;
            // 
            // btnAmt5A
            // 
            this.btnAmt5A.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnAmt5A.CmdName = "AmtBuyCommand";
            this.btnAmt5A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmt5A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAmt5A.ForeColor = System.Drawing.Color.White;
            this.btnAmt5A.InfoKey = "AmtBtnInfo5A";
            this.btnAmt5A.Kind = OneClickBtn.ColorKind.Buy;
            this.btnAmt5A.Location = new System.Drawing.Point(421, 205);
            this.btnAmt5A.MainLabel = "5억";
            this.btnAmt5A.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAmt5A.Name = "btnAmt5A";
            this.btnAmt5A.Param = "500000000";
            this.btnAmt5A.Size = new System.Drawing.Size(103, 32);
            this.btnAmt5A.StateKey = "IsAmt5A";
            this.btnAmt5A.TabIndex = 26;
            // 
            // btnAmt10A
            // 
            this.btnAmt10A.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnAmt10A.CmdName = "AmtBuyCommand";
            this.btnAmt10A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmt10A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAmt10A.ForeColor = System.Drawing.Color.White;
            this.btnAmt10A.InfoKey = "AmtBtnInfo10A";
            this.btnAmt10A.Kind = OneClickBtn.ColorKind.Buy;
            this.btnAmt10A.Location = new System.Drawing.Point(526, 205);
            this.btnAmt10A.MainLabel = "10억";
            this.btnAmt10A.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAmt10A.Name = "btnAmt10A";
            this.btnAmt10A.Param = "1000000000";
            this.btnAmt10A.Size = new System.Drawing.Size(108, 32);
            this.btnAmt10A.StateKey = "IsAmt10A";
            this.btnAmt10A.TabIndex = 27;
            // 
            // lblHogaBuy
            // 
            this.lblHogaBuy.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHogaBuy.Appearance.Options.UseForeColor = true;
            this.tblOneClick.SetColumnSpan(this.lblHogaBuy, 6);
            this.lblHogaBuy.Location = new System.Drawing.Point(1, 243);
            this.lblHogaBuy.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblHogaBuy.Name = "lblHogaBuy";
            this.lblHogaBuy.Size = new System.Drawing.Size(70, 13);
            this.lblHogaBuy.TabIndex = 28;
            this.lblHogaBuy.Text = "  호가(누적)";
            // 
            // btnHoga1
            // 
            this.btnHoga1.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnHoga1.CmdName = "HogaBuyCommand";
            this.btnHoga1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHoga1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHoga1.ForeColor = System.Drawing.Color.White;
            this.btnHoga1.InfoKey = "HogaBtnInfo1";
            this.btnHoga1.Kind = OneClickBtn.ColorKind.Buy;
            this.btnHoga1.Location = new System.Drawing.Point(1, 259);
            this.btnHoga1.MainLabel = "1호가";
            this.btnHoga1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnHoga1.Name = "btnHoga1";
            this.btnHoga1.Param = "1";
            this.btnHoga1.Size = new System.Drawing.Size(103, 32);
            this.btnHoga1.StateKey = null;
            this.btnHoga1.TabIndex = 29;
            // 
            // btnHoga2
            // 
            this.btnHoga2.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnHoga2.CmdName = "HogaBuyCommand";
            this.btnHoga2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHoga2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHoga2.ForeColor = System.Drawing.Color.White;
            this.btnHoga2.InfoKey = "HogaBtnInfo2";
            this.btnHoga2.Kind = OneClickBtn.ColorKind.Buy;
            this.btnHoga2.Location = new System.Drawing.Point(106, 259);
            this.btnHoga2.MainLabel = "2호가";
            this.btnHoga2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnHoga2.Name = "btnHoga2";
            this.btnHoga2.Param = "2";
            this.btnHoga2.Size = new System.Drawing.Size(103, 32);
            this.btnHoga2.StateKey = null;
            this.btnHoga2.TabIndex = 30;
            // 
            // btnHoga3
            // 
            this.btnHoga3.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnHoga3.CmdName = "HogaBuyCommand";
            this.btnHoga3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHoga3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHoga3.ForeColor = System.Drawing.Color.White;
            this.btnHoga3.InfoKey = "HogaBtnInfo3";
            this.btnHoga3.Kind = OneClickBtn.ColorKind.Buy;
            this.btnHoga3.Location = new System.Drawing.Point(211, 259);
            this.btnHoga3.MainLabel = "3호가";
            this.btnHoga3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnHoga3.Name = "btnHoga3";
            this.btnHoga3.Param = "3";
            this.btnHoga3.Size = new System.Drawing.Size(103, 32);
            this.btnHoga3.StateKey = null;
            this.btnHoga3.TabIndex = 31;
            // 
            // btnHoga4
            // 
            this.btnHoga4.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnHoga4.CmdName = "HogaBuyCommand";
            this.btnHoga4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHoga4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHoga4.ForeColor = System.Drawing.Color.White;
            this.btnHoga4.InfoKey = "HogaBtnInfo4";
            this.btnHoga4.Kind = OneClickBtn.ColorKind.Buy;
            this.btnHoga4.Location = new System.Drawing.Point(316, 259);
            this.btnHoga4.MainLabel = "4호가";
            this.btnHoga4.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnHoga4.Name = "btnHoga4";
            this.btnHoga4.Param = "4";
            this.btnHoga4.Size = new System.Drawing.Size(103, 32);
            this.btnHoga4.StateKey = null;
            this.btnHoga4.TabIndex = 32;
            // 
            // lblSell
            // 
            this.lblSell.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSell.Appearance.Options.UseForeColor = true;
            this.tblOneClick.SetColumnSpan(this.lblSell, 6);
            this.lblSell.Location = new System.Drawing.Point(1, 297);
            this.lblSell.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblSell.Name = "lblSell";
            this.lblSell.Size = new System.Drawing.Size(34, 13);
            this.lblSell.TabIndex = 33;
            this.lblSell.Text = "  매도";
            // 
            // btnSellAll
            // 
            this.btnSellAll.BackColor = System.Drawing.Color.FromArgb(44, 52, 96);
            this.btnSellAll.CmdName = "SellAllCommand";
            this.btnSellAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSellAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSellAll.ForeColor = System.Drawing.Color.White;
            this.btnSellAll.InfoKey = "SellBtnInfoAll";
            this.btnSellAll.Kind = OneClickBtn.ColorKind.Sell;
            this.btnSellAll.Location = new System.Drawing.Point(1, 313);
            this.btnSellAll.MainLabel = "전량";
            this.btnSellAll.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnSellAll.Name = "btnSellAll";
            this.btnSellAll.Param = null;
            this.btnSellAll.Size = new System.Drawing.Size(103, 32);
            this.btnSellAll.StateKey = "IsSellAll";
            this.btnSellAll.TabIndex = 34;
            // 
            // btnSell50
            // 
            this.btnSell50.BackColor = System.Drawing.Color.FromArgb(44, 52, 96);
            this.btnSell50.CmdName = "PctSellCommand";
            this.btnSell50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSell50.ForeColor = System.Drawing.Color.White;
            this.btnSell50.InfoKey = "SellBtnInfo50";
            this.btnSell50.Kind = OneClickBtn.ColorKind.Sell;
            this.btnSell50.Location = new System.Drawing.Point(106, 313);
            this.btnSell50.MainLabel = "50%";
            this.btnSell50.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnSell50.Name = "btnSell50";
            this.btnSell50.Param = "50";
            this.btnSell50.Size = new System.Drawing.Size(103, 32);
            this.btnSell50.StateKey = "IsSell50";
            this.btnSell50.TabIndex = 35;
            // 
            // btnSell60
            // 
            this.btnSell60.BackColor = System.Drawing.Color.FromArgb(44, 52, 96);
            this.btnSell60.CmdName = "PctSellCommand";
            this.btnSell60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSell60.ForeColor = System.Drawing.Color.White;
            this.btnSell60.InfoKey = "SellBtnInfo60";
            this.btnSell60.Kind = OneClickBtn.ColorKind.Sell;
            this.btnSell60.Location = new System.Drawing.Point(211, 313);
            this.btnSell60.MainLabel = "60%";
            this.btnSell60.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnSell60.Name = "btnSell60";
            this.btnSell60.Param = "60";
            this.btnSell60.Size = new System.Drawing.Size(103, 32);
            this.btnSell60.StateKey = "IsSell60";
            this.btnSell60.TabIndex = 36;
            // 
            // btnSell70
            // 
            this.btnSell70.BackColor = System.Drawing.Color.FromArgb(44, 52, 96);
            this.btnSell70.CmdName = "PctSellCommand";
            this.btnSell70.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSell70.ForeColor = System.Drawing.Color.White;
            this.btnSell70.InfoKey = "SellBtnInfo70";
            this.btnSell70.Kind = OneClickBtn.ColorKind.Sell;
            this.btnSell70.Location = new System.Drawing.Point(316, 313);
            this.btnSell70.MainLabel = "70%";
            this.btnSell70.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnSell70.Name = "btnSell70";
            this.btnSell70.Param = "70";
            this.btnSell70.Size = new System.Drawing.Size(103, 32);
            this.btnSell70.StateKey = "IsSell70";
            this.btnSell70.TabIndex = 37;
            // 
            // btnSell80
            // 
            this.btnSell80.BackColor = System.Drawing.Color.FromArgb(44, 52, 96);
            this.btnSell80.CmdName = "PctSellCommand";
            this.btnSell80.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSell80.ForeColor = System.Drawing.Color.White;
            this.btnSell80.InfoKey = "SellBtnInfo80";
            this.btnSell80.Kind = OneClickBtn.ColorKind.Sell;
            this.btnSell80.Location = new System.Drawing.Point(421, 313);
            this.btnSell80.MainLabel = "80%";
            this.btnSell80.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnSell80.Name = "btnSell80";
            this.btnSell80.Param = "80";
            this.btnSell80.Size = new System.Drawing.Size(103, 32);
            this.btnSell80.StateKey = "IsSell80";
            this.btnSell80.TabIndex = 38;
            // 
            // btnSell90
            // 
            this.btnSell90.BackColor = System.Drawing.Color.FromArgb(44, 52, 96);
            this.btnSell90.CmdName = "PctSellCommand";
            this.btnSell90.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSell90.ForeColor = System.Drawing.Color.White;
            this.btnSell90.InfoKey = "SellBtnInfo90";
            this.btnSell90.Kind = OneClickBtn.ColorKind.Sell;
            this.btnSell90.Location = new System.Drawing.Point(526, 313);
            this.btnSell90.MainLabel = "90%";
            this.btnSell90.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnSell90.Name = "btnSell90";
            this.btnSell90.Param = "90";
            this.btnSell90.Size = new System.Drawing.Size(108, 32);
            this.btnSell90.StateKey = "IsSell90";
            this.btnSell90.TabIndex = 39;
            // 
            // panelCdSell
            // 
            this.panelCdSell.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(40)))));
            this.panelCdSell.Appearance.Options.UseBackColor = true;
            this.panelCdSell.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tblOneClick.SetColumnSpan(this.panelCdSell, 3);
            this.panelCdSell.Controls.Add(this.lblCdSellTitle);
            this.panelCdSell.Controls.Add(this.btnCdSell);
            this.panelCdSell.Controls.Add(this.lblCdSellStockLbl);
            this.panelCdSell.Controls.Add(this.lblCdSellStock);
            this.panelCdSell.Controls.Add(this.lblCdSellQtyLbl);
            this.panelCdSell.Controls.Add(this.txtCdSellQty);
            this.panelCdSell.Controls.Add(this.lblCdSellSecLbl);
            this.panelCdSell.Controls.Add(this.txtCdSellSec);
            this.panelCdSell.Controls.Add(this.lblCdSellStatus);
            this.panelCdSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCdSell.Location = new System.Drawing.Point(1, 351);
            this.panelCdSell.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelCdSell.Name = "panelCdSell";
            this.panelCdSell.Size = new System.Drawing.Size(313, 162);
            this.panelCdSell.TabIndex = 40;
            // 
            // lblCdSellTitle
            // 
            this.lblCdSellTitle.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblCdSellTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCdSellTitle.Appearance.Options.UseFont = true;
            this.lblCdSellTitle.Appearance.Options.UseForeColor = true;
            this.lblCdSellTitle.Location = new System.Drawing.Point(7, 6);
            this.lblCdSellTitle.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCdSellTitle.Name = "lblCdSellTitle";
            this.lblCdSellTitle.Size = new System.Drawing.Size(43, 15);
            this.lblCdSellTitle.TabIndex = 0;
            this.lblCdSellTitle.Text = "CD매도";
            // 
            // btnCdSell
            // 
            this.btnCdSell.Appearance.BackColor = System.Drawing.Color.FromArgb(44, 52, 96);
            this.btnCdSell.Appearance.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.btnCdSell.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCdSell.Appearance.Options.UseBackColor = true;
            this.btnCdSell.Appearance.Options.UseFont = true;
            this.btnCdSell.Appearance.Options.UseForeColor = true;
            this.btnCdSell.Location = new System.Drawing.Point(7, 25);
            this.btnCdSell.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCdSell.Name = "btnCdSell";
            this.btnCdSell.Size = new System.Drawing.Size(78, 86);
            this.btnCdSell.TabIndex = 1;
            this.btnCdSell.Text = "시작";
            // 
            // lblCdSellStockLbl
            // 
            this.lblCdSellStockLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCdSellStockLbl.Appearance.Options.UseForeColor = true;
            this.lblCdSellStockLbl.Location = new System.Drawing.Point(92, 34);
            this.lblCdSellStockLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCdSellStockLbl.Name = "lblCdSellStockLbl";
            this.lblCdSellStockLbl.Size = new System.Drawing.Size(26, 13);
            this.lblCdSellStockLbl.TabIndex = 2;
            this.lblCdSellStockLbl.Text = "종목";
            // 
            // lblCdSellStock
            // 
            this.lblCdSellStock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCdSellStock.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblCdSellStock.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCdSellStock.Appearance.Options.UseFont = true;
            this.lblCdSellStock.Appearance.Options.UseForeColor = true;
            this.lblCdSellStock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCdSellStock.Location = new System.Drawing.Point(133, 34);
            this.lblCdSellStock.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCdSellStock.Name = "lblCdSellStock";
            this.lblCdSellStock.Size = new System.Drawing.Size(170, 15);
            this.lblCdSellStock.TabIndex = 3;
            this.lblCdSellStock.Text = "(종목 정보)";
            // 
            // lblCdSellQtyLbl
            // 
            this.lblCdSellQtyLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCdSellQtyLbl.Appearance.Options.UseForeColor = true;
            this.lblCdSellQtyLbl.Location = new System.Drawing.Point(92, 60);
            this.lblCdSellQtyLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCdSellQtyLbl.Name = "lblCdSellQtyLbl";
            this.lblCdSellQtyLbl.Size = new System.Drawing.Size(26, 13);
            this.lblCdSellQtyLbl.TabIndex = 4;
            this.lblCdSellQtyLbl.Text = "수량";
            // 
            // txtCdSellQty
            // 
            this.txtCdSellQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCdSellQty.Location = new System.Drawing.Point(133, 57);
            this.txtCdSellQty.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtCdSellQty.Name = "txtCdSellQty";
            this.txtCdSellQty.Size = new System.Drawing.Size(170, 20);
            this.txtCdSellQty.TabIndex = 5;
            // 
            // lblCdSellSecLbl
            // 
            this.lblCdSellSecLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCdSellSecLbl.Appearance.Options.UseForeColor = true;
            this.lblCdSellSecLbl.Location = new System.Drawing.Point(92, 86);
            this.lblCdSellSecLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCdSellSecLbl.Name = "lblCdSellSecLbl";
            this.lblCdSellSecLbl.Size = new System.Drawing.Size(49, 13);
            this.lblCdSellSecLbl.TabIndex = 6;
            this.lblCdSellSecLbl.Text = "시간(초)";
            // 
            // txtCdSellSec
            // 
            this.txtCdSellSec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCdSellSec.Location = new System.Drawing.Point(133, 83);
            this.txtCdSellSec.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtCdSellSec.Name = "txtCdSellSec";
            this.txtCdSellSec.Size = new System.Drawing.Size(170, 20);
            this.txtCdSellSec.TabIndex = 7;
            // 
            // lblCdSellStatus
            // 
            this.lblCdSellStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCdSellStatus.Appearance.Font = new System.Drawing.Font("굴림", 10.5F);
            this.lblCdSellStatus.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCdSellStatus.Appearance.Options.UseFont = true;
            this.lblCdSellStatus.Appearance.Options.UseForeColor = true;
            this.lblCdSellStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCdSellStatus.Location = new System.Drawing.Point(7, 138);
            this.lblCdSellStatus.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCdSellStatus.Name = "lblCdSellStatus";
            this.lblCdSellStatus.Size = new System.Drawing.Size(296, 15);
            this.lblCdSellStatus.TabIndex = 8;
            this.lblCdSellStatus.Text = "(상태)";
            // 
            // panelCreditRetry
            // 
            this.panelCreditRetry.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(40)))));
            this.panelCreditRetry.Appearance.Options.UseBackColor = true;
            this.panelCreditRetry.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tblOneClick.SetColumnSpan(this.panelCreditRetry, 3);
            this.panelCreditRetry.Controls.Add(this.lblCreditRetryTitle);
            this.panelCreditRetry.Controls.Add(this.btnCreditRetry);
            this.panelCreditRetry.Controls.Add(this.lblCreditRetryStockLbl);
            this.panelCreditRetry.Controls.Add(this.lblCreditRetryStock);
            this.panelCreditRetry.Controls.Add(this.lblCreditRetryTotalLbl);
            this.panelCreditRetry.Controls.Add(this.txtCreditRetryTotal);
            this.panelCreditRetry.Controls.Add(this.lblCreditRetryPriceLbl);
            this.panelCreditRetry.Controls.Add(this.txtCreditRetryPrice);
            this.panelCreditRetry.Controls.Add(this.lblCreditRetryStatus);
            this.panelCreditRetry.Controls.Add(this.lblCreditRetryReject);
            this.panelCreditRetry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCreditRetry.Location = new System.Drawing.Point(316, 351);
            this.panelCreditRetry.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelCreditRetry.Name = "panelCreditRetry";
            this.panelCreditRetry.Size = new System.Drawing.Size(318, 162);
            this.panelCreditRetry.TabIndex = 41;
            // 
            // lblCreditRetryTitle
            // 
            this.lblCreditRetryTitle.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblCreditRetryTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetryTitle.Appearance.Options.UseFont = true;
            this.lblCreditRetryTitle.Appearance.Options.UseForeColor = true;
            this.lblCreditRetryTitle.Location = new System.Drawing.Point(7, 6);
            this.lblCreditRetryTitle.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetryTitle.Name = "lblCreditRetryTitle";
            this.lblCreditRetryTitle.Size = new System.Drawing.Size(76, 15);
            this.lblCreditRetryTitle.TabIndex = 0;
            this.lblCreditRetryTitle.Text = "신용매수 시도";
            // 
            // btnCreditRetry
            // 
            this.btnCreditRetry.Appearance.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCreditRetry.Appearance.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.btnCreditRetry.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCreditRetry.Appearance.Options.UseBackColor = true;
            this.btnCreditRetry.Appearance.Options.UseFont = true;
            this.btnCreditRetry.Appearance.Options.UseForeColor = true;
            this.btnCreditRetry.Location = new System.Drawing.Point(7, 25);
            this.btnCreditRetry.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCreditRetry.Name = "btnCreditRetry";
            this.btnCreditRetry.Size = new System.Drawing.Size(78, 86);
            this.btnCreditRetry.TabIndex = 1;
            this.btnCreditRetry.Text = "시작";
            // 
            // lblCreditRetryStockLbl
            // 
            this.lblCreditRetryStockLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetryStockLbl.Appearance.Options.UseForeColor = true;
            this.lblCreditRetryStockLbl.Location = new System.Drawing.Point(92, 34);
            this.lblCreditRetryStockLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetryStockLbl.Name = "lblCreditRetryStockLbl";
            this.lblCreditRetryStockLbl.Size = new System.Drawing.Size(26, 13);
            this.lblCreditRetryStockLbl.TabIndex = 2;
            this.lblCreditRetryStockLbl.Text = "종목";
            // 
            // lblCreditRetryStock
            // 
            this.lblCreditRetryStock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditRetryStock.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblCreditRetryStock.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetryStock.Appearance.Options.UseFont = true;
            this.lblCreditRetryStock.Appearance.Options.UseForeColor = true;
            this.lblCreditRetryStock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCreditRetryStock.Location = new System.Drawing.Point(133, 34);
            this.lblCreditRetryStock.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetryStock.Name = "lblCreditRetryStock";
            this.lblCreditRetryStock.Size = new System.Drawing.Size(176, 15);
            this.lblCreditRetryStock.TabIndex = 3;
            this.lblCreditRetryStock.Text = "(종목 정보)";
            // 
            // lblCreditRetryTotalLbl
            // 
            this.lblCreditRetryTotalLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetryTotalLbl.Appearance.Options.UseForeColor = true;
            this.lblCreditRetryTotalLbl.Location = new System.Drawing.Point(92, 60);
            this.lblCreditRetryTotalLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetryTotalLbl.Name = "lblCreditRetryTotalLbl";
            this.lblCreditRetryTotalLbl.Size = new System.Drawing.Size(39, 13);
            this.lblCreditRetryTotalLbl.TabIndex = 4;
            this.lblCreditRetryTotalLbl.Text = "총수량";
            // 
            // txtCreditRetryTotal
            // 
            this.txtCreditRetryTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreditRetryTotal.Location = new System.Drawing.Point(133, 57);
            this.txtCreditRetryTotal.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtCreditRetryTotal.Name = "txtCreditRetryTotal";
            this.txtCreditRetryTotal.Size = new System.Drawing.Size(176, 20);
            this.txtCreditRetryTotal.TabIndex = 5;
            // 
            // lblCreditRetryPriceLbl
            // 
            this.lblCreditRetryPriceLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetryPriceLbl.Appearance.Options.UseForeColor = true;
            this.lblCreditRetryPriceLbl.Location = new System.Drawing.Point(92, 86);
            this.lblCreditRetryPriceLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetryPriceLbl.Name = "lblCreditRetryPriceLbl";
            this.lblCreditRetryPriceLbl.Size = new System.Drawing.Size(26, 13);
            this.lblCreditRetryPriceLbl.TabIndex = 6;
            this.lblCreditRetryPriceLbl.Text = "호가";
            // 
            // txtCreditRetryPrice
            // 
            this.txtCreditRetryPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreditRetryPrice.Location = new System.Drawing.Point(133, 83);
            this.txtCreditRetryPrice.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtCreditRetryPrice.Name = "txtCreditRetryPrice";
            this.txtCreditRetryPrice.Size = new System.Drawing.Size(176, 20);
            this.txtCreditRetryPrice.TabIndex = 7;
            // 
            // lblCreditRetryStatus
            // 
            this.lblCreditRetryStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditRetryStatus.Appearance.Font = new System.Drawing.Font("굴림", 10.5F);
            this.lblCreditRetryStatus.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetryStatus.Appearance.Options.UseFont = true;
            this.lblCreditRetryStatus.Appearance.Options.UseForeColor = true;
            this.lblCreditRetryStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCreditRetryStatus.Location = new System.Drawing.Point(7, 123);
            this.lblCreditRetryStatus.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetryStatus.Name = "lblCreditRetryStatus";
            this.lblCreditRetryStatus.Size = new System.Drawing.Size(302, 15);
            this.lblCreditRetryStatus.TabIndex = 8;
            this.lblCreditRetryStatus.Text = "(상태)";
            // 
            // lblCreditRetryReject
            // 
            this.lblCreditRetryReject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditRetryReject.Appearance.Font = new System.Drawing.Font("굴림", 10F);
            this.lblCreditRetryReject.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.lblCreditRetryReject.Appearance.Options.UseFont = true;
            this.lblCreditRetryReject.Appearance.Options.UseForeColor = true;
            this.lblCreditRetryReject.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCreditRetryReject.Location = new System.Drawing.Point(7, 140);
            this.lblCreditRetryReject.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetryReject.Name = "lblCreditRetryReject";
            this.lblCreditRetryReject.Size = new System.Drawing.Size(302, 15);
            this.lblCreditRetryReject.TabIndex = 9;
            this.lblCreditRetryReject.Text = "(거부 사유)";
            // 
            // panelRotation
            // 
            this.panelRotation.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(40)))));
            this.panelRotation.Appearance.Options.UseBackColor = true;
            this.panelRotation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tblOneClick.SetColumnSpan(this.panelRotation, 3);
            this.panelRotation.Controls.Add(this.lblRotationTitle);
            this.panelRotation.Controls.Add(this.btnRotation);
            this.panelRotation.Controls.Add(this.lblRotationGapLbl);
            this.panelRotation.Controls.Add(this.txtRotationGap);
            this.panelRotation.Controls.Add(this.lblRotationSecLbl);
            this.panelRotation.Controls.Add(this.txtRotationSec);
            this.panelRotation.Controls.Add(this.lblRotationCooldownLbl);
            this.panelRotation.Controls.Add(this.txtRotationCooldown);
            this.panelRotation.Controls.Add(this.chkRotationContinuous);
            this.panelRotation.Controls.Add(this.lblRotationRates);
            this.panelRotation.Controls.Add(this.lblRotationStatus);
            this.panelRotation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRotation.Location = new System.Drawing.Point(1, 519);
            this.panelRotation.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelRotation.Name = "panelRotation";
            this.panelRotation.Size = new System.Drawing.Size(313, 190);
            this.panelRotation.TabIndex = 43;
            // 
            // lblRotationTitle
            // 
            this.lblRotationTitle.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblRotationTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblRotationTitle.Appearance.Options.UseFont = true;
            this.lblRotationTitle.Appearance.Options.UseForeColor = true;
            this.lblRotationTitle.Location = new System.Drawing.Point(7, 6);
            this.lblRotationTitle.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblRotationTitle.Name = "lblRotationTitle";
            this.lblRotationTitle.Size = new System.Drawing.Size(176, 15);
            this.lblRotationTitle.TabIndex = 0;
            this.lblRotationTitle.Text = "ETF 로테이션 (삼성↔하이닉스)";
            // 
            // btnRotation
            // 
            this.btnRotation.Appearance.BackColor = System.Drawing.Color.FromArgb(44, 52, 96);
            this.btnRotation.Appearance.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.btnRotation.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRotation.Appearance.Options.UseBackColor = true;
            this.btnRotation.Appearance.Options.UseFont = true;
            this.btnRotation.Appearance.Options.UseForeColor = true;
            this.btnRotation.Location = new System.Drawing.Point(7, 25);
            this.btnRotation.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnRotation.Name = "btnRotation";
            this.btnRotation.Size = new System.Drawing.Size(78, 86);
            this.btnRotation.TabIndex = 1;
            this.btnRotation.Text = "시작";
            // 
            // lblRotationGapLbl
            // 
            this.lblRotationGapLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblRotationGapLbl.Appearance.Options.UseForeColor = true;
            this.lblRotationGapLbl.Location = new System.Drawing.Point(92, 34);
            this.lblRotationGapLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblRotationGapLbl.Name = "lblRotationGapLbl";
            this.lblRotationGapLbl.Size = new System.Drawing.Size(56, 13);
            this.lblRotationGapLbl.TabIndex = 2;
            this.lblRotationGapLbl.Text = "발동(%p)";
            // 
            // txtRotationGap
            // 
            this.txtRotationGap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRotationGap.Location = new System.Drawing.Point(160, 31);
            this.txtRotationGap.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtRotationGap.Name = "txtRotationGap";
            this.txtRotationGap.Size = new System.Drawing.Size(145, 20);
            this.txtRotationGap.TabIndex = 3;
            // 
            // lblRotationSecLbl
            // 
            this.lblRotationSecLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblRotationSecLbl.Appearance.Options.UseForeColor = true;
            this.lblRotationSecLbl.Location = new System.Drawing.Point(92, 60);
            this.lblRotationSecLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblRotationSecLbl.Name = "lblRotationSecLbl";
            this.lblRotationSecLbl.Size = new System.Drawing.Size(49, 13);
            this.lblRotationSecLbl.TabIndex = 4;
            this.lblRotationSecLbl.Text = "분산(초)";
            // 
            // txtRotationSec
            // 
            this.txtRotationSec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRotationSec.Location = new System.Drawing.Point(160, 57);
            this.txtRotationSec.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtRotationSec.Name = "txtRotationSec";
            this.txtRotationSec.Size = new System.Drawing.Size(145, 20);
            this.txtRotationSec.TabIndex = 5;
            // 
            // lblRotationCooldownLbl
            // 
            this.lblRotationCooldownLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblRotationCooldownLbl.Appearance.Options.UseForeColor = true;
            this.lblRotationCooldownLbl.Location = new System.Drawing.Point(92, 86);
            this.lblRotationCooldownLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblRotationCooldownLbl.Name = "lblRotationCooldownLbl";
            this.lblRotationCooldownLbl.Size = new System.Drawing.Size(62, 13);
            this.lblRotationCooldownLbl.TabIndex = 6;
            this.lblRotationCooldownLbl.Text = "쿨다운(초)";
            // 
            // txtRotationCooldown
            // 
            this.txtRotationCooldown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRotationCooldown.Location = new System.Drawing.Point(160, 83);
            this.txtRotationCooldown.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtRotationCooldown.Name = "txtRotationCooldown";
            this.txtRotationCooldown.Size = new System.Drawing.Size(145, 20);
            this.txtRotationCooldown.TabIndex = 7;
            // 
            // chkRotationContinuous
            // 
            this.chkRotationContinuous.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRotationContinuous.Location = new System.Drawing.Point(92, 110);
            this.chkRotationContinuous.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.chkRotationContinuous.Name = "chkRotationContinuous";
            this.chkRotationContinuous.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.chkRotationContinuous.Properties.Appearance.Options.UseForeColor = true;
            this.chkRotationContinuous.Properties.Caption = "계속 왕복 (해제=1회 후 종료)";
            this.chkRotationContinuous.Size = new System.Drawing.Size(211, 18);
            this.chkRotationContinuous.TabIndex = 8;
            // 
            // lblRotationRates
            // 
            this.lblRotationRates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRotationRates.Appearance.Font = new System.Drawing.Font("굴림", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblRotationRates.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblRotationRates.Appearance.Options.UseFont = true;
            this.lblRotationRates.Appearance.Options.UseForeColor = true;
            this.lblRotationRates.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRotationRates.Location = new System.Drawing.Point(7, 150);
            this.lblRotationRates.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblRotationRates.Name = "lblRotationRates";
            this.lblRotationRates.Size = new System.Drawing.Size(296, 15);
            this.lblRotationRates.TabIndex = 9;
            this.lblRotationRates.Text = "(등락률)";
            // 
            // lblRotationStatus
            // 
            this.lblRotationStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRotationStatus.Appearance.Font = new System.Drawing.Font("굴림", 10.5F);
            this.lblRotationStatus.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblRotationStatus.Appearance.Options.UseFont = true;
            this.lblRotationStatus.Appearance.Options.UseForeColor = true;
            this.lblRotationStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRotationStatus.Location = new System.Drawing.Point(7, 168);
            this.lblRotationStatus.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblRotationStatus.Name = "lblRotationStatus";
            this.lblRotationStatus.Size = new System.Drawing.Size(296, 15);
            this.lblRotationStatus.TabIndex = 10;
            this.lblRotationStatus.Text = "(상태)";
            // 
            // panelCreditRetry2
            // 
            this.panelCreditRetry2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(40)))));
            this.panelCreditRetry2.Appearance.Options.UseBackColor = true;
            this.panelCreditRetry2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tblOneClick.SetColumnSpan(this.panelCreditRetry2, 3);
            this.panelCreditRetry2.Controls.Add(this.lblCreditRetry2Title);
            this.panelCreditRetry2.Controls.Add(this.btnCreditRetry2);
            this.panelCreditRetry2.Controls.Add(this.lblCreditRetry2StockLbl);
            this.panelCreditRetry2.Controls.Add(this.lblCreditRetry2Stock);
            this.panelCreditRetry2.Controls.Add(this.lblCreditRetry2TotalLbl);
            this.panelCreditRetry2.Controls.Add(this.txtCreditRetry2Total);
            this.panelCreditRetry2.Controls.Add(this.lblCreditRetry2PriceLbl);
            this.panelCreditRetry2.Controls.Add(this.txtCreditRetry2Price);
            this.panelCreditRetry2.Controls.Add(this.lblCreditRetry2Status);
            this.panelCreditRetry2.Controls.Add(this.lblCreditRetry2Reject);
            this.panelCreditRetry2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCreditRetry2.Location = new System.Drawing.Point(316, 519);
            this.panelCreditRetry2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelCreditRetry2.Name = "panelCreditRetry2";
            this.panelCreditRetry2.Size = new System.Drawing.Size(318, 190);
            this.panelCreditRetry2.TabIndex = 42;
            // 
            // lblCreditRetry2Title
            // 
            this.lblCreditRetry2Title.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblCreditRetry2Title.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetry2Title.Appearance.Options.UseFont = true;
            this.lblCreditRetry2Title.Appearance.Options.UseForeColor = true;
            this.lblCreditRetry2Title.Location = new System.Drawing.Point(7, 6);
            this.lblCreditRetry2Title.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetry2Title.Name = "lblCreditRetry2Title";
            this.lblCreditRetry2Title.Size = new System.Drawing.Size(88, 15);
            this.lblCreditRetry2Title.TabIndex = 0;
            this.lblCreditRetry2Title.Text = "신용매수 시도 2";
            // 
            // btnCreditRetry2
            // 
            this.btnCreditRetry2.Appearance.BackColor = System.Drawing.Color.FromArgb(96, 44, 44);
            this.btnCreditRetry2.Appearance.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.btnCreditRetry2.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCreditRetry2.Appearance.Options.UseBackColor = true;
            this.btnCreditRetry2.Appearance.Options.UseFont = true;
            this.btnCreditRetry2.Appearance.Options.UseForeColor = true;
            this.btnCreditRetry2.Location = new System.Drawing.Point(7, 25);
            this.btnCreditRetry2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCreditRetry2.Name = "btnCreditRetry2";
            this.btnCreditRetry2.Size = new System.Drawing.Size(78, 86);
            this.btnCreditRetry2.TabIndex = 1;
            this.btnCreditRetry2.Text = "시작";
            // 
            // lblCreditRetry2StockLbl
            // 
            this.lblCreditRetry2StockLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetry2StockLbl.Appearance.Options.UseForeColor = true;
            this.lblCreditRetry2StockLbl.Location = new System.Drawing.Point(92, 34);
            this.lblCreditRetry2StockLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetry2StockLbl.Name = "lblCreditRetry2StockLbl";
            this.lblCreditRetry2StockLbl.Size = new System.Drawing.Size(26, 13);
            this.lblCreditRetry2StockLbl.TabIndex = 2;
            this.lblCreditRetry2StockLbl.Text = "종목";
            // 
            // lblCreditRetry2Stock
            // 
            this.lblCreditRetry2Stock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditRetry2Stock.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblCreditRetry2Stock.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetry2Stock.Appearance.Options.UseFont = true;
            this.lblCreditRetry2Stock.Appearance.Options.UseForeColor = true;
            this.lblCreditRetry2Stock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCreditRetry2Stock.Location = new System.Drawing.Point(133, 34);
            this.lblCreditRetry2Stock.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetry2Stock.Name = "lblCreditRetry2Stock";
            this.lblCreditRetry2Stock.Size = new System.Drawing.Size(176, 15);
            this.lblCreditRetry2Stock.TabIndex = 3;
            this.lblCreditRetry2Stock.Text = "(종목 정보)";
            // 
            // lblCreditRetry2TotalLbl
            // 
            this.lblCreditRetry2TotalLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetry2TotalLbl.Appearance.Options.UseForeColor = true;
            this.lblCreditRetry2TotalLbl.Location = new System.Drawing.Point(92, 60);
            this.lblCreditRetry2TotalLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetry2TotalLbl.Name = "lblCreditRetry2TotalLbl";
            this.lblCreditRetry2TotalLbl.Size = new System.Drawing.Size(39, 13);
            this.lblCreditRetry2TotalLbl.TabIndex = 4;
            this.lblCreditRetry2TotalLbl.Text = "총수량";
            // 
            // txtCreditRetry2Total
            // 
            this.txtCreditRetry2Total.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreditRetry2Total.Location = new System.Drawing.Point(133, 57);
            this.txtCreditRetry2Total.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtCreditRetry2Total.Name = "txtCreditRetry2Total";
            this.txtCreditRetry2Total.Size = new System.Drawing.Size(176, 20);
            this.txtCreditRetry2Total.TabIndex = 5;
            // 
            // lblCreditRetry2PriceLbl
            // 
            this.lblCreditRetry2PriceLbl.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetry2PriceLbl.Appearance.Options.UseForeColor = true;
            this.lblCreditRetry2PriceLbl.Location = new System.Drawing.Point(92, 86);
            this.lblCreditRetry2PriceLbl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetry2PriceLbl.Name = "lblCreditRetry2PriceLbl";
            this.lblCreditRetry2PriceLbl.Size = new System.Drawing.Size(26, 13);
            this.lblCreditRetry2PriceLbl.TabIndex = 6;
            this.lblCreditRetry2PriceLbl.Text = "호가";
            // 
            // txtCreditRetry2Price
            // 
            this.txtCreditRetry2Price.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreditRetry2Price.Location = new System.Drawing.Point(133, 83);
            this.txtCreditRetry2Price.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtCreditRetry2Price.Name = "txtCreditRetry2Price";
            this.txtCreditRetry2Price.Size = new System.Drawing.Size(176, 20);
            this.txtCreditRetry2Price.TabIndex = 7;
            // 
            // lblCreditRetry2Status
            // 
            this.lblCreditRetry2Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditRetry2Status.Appearance.Font = new System.Drawing.Font("굴림", 10.5F);
            this.lblCreditRetry2Status.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCreditRetry2Status.Appearance.Options.UseFont = true;
            this.lblCreditRetry2Status.Appearance.Options.UseForeColor = true;
            this.lblCreditRetry2Status.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCreditRetry2Status.Location = new System.Drawing.Point(7, 123);
            this.lblCreditRetry2Status.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetry2Status.Name = "lblCreditRetry2Status";
            this.lblCreditRetry2Status.Size = new System.Drawing.Size(302, 15);
            this.lblCreditRetry2Status.TabIndex = 8;
            this.lblCreditRetry2Status.Text = "(상태)";
            // 
            // lblCreditRetry2Reject
            // 
            this.lblCreditRetry2Reject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditRetry2Reject.Appearance.Font = new System.Drawing.Font("굴림", 10F);
            this.lblCreditRetry2Reject.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.lblCreditRetry2Reject.Appearance.Options.UseFont = true;
            this.lblCreditRetry2Reject.Appearance.Options.UseForeColor = true;
            this.lblCreditRetry2Reject.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCreditRetry2Reject.Location = new System.Drawing.Point(7, 140);
            this.lblCreditRetry2Reject.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblCreditRetry2Reject.Name = "lblCreditRetry2Reject";
            this.lblCreditRetry2Reject.Size = new System.Drawing.Size(302, 15);
            this.lblCreditRetry2Reject.TabIndex = 9;
            this.lblCreditRetry2Reject.Text = "(거부 사유)";
            // 
            // dragPopup
            // 
            this.dragPopup.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.dragPopup.Appearance.Options.UseBackColor = true;
            this.dragPopup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dragPopup.Controls.Add(this.dragPopupText);
            this.dragPopup.Location = new System.Drawing.Point(0, 0);
            this.dragPopup.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.dragPopup.Name = "dragPopup";
            this.dragPopup.Size = new System.Drawing.Size(218, 28);
            this.dragPopup.TabIndex = 1;
            this.dragPopup.Visible = false;
            // 
            // dragPopupText
            // 
            this.dragPopupText.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.dragPopupText.Appearance.ForeColor = System.Drawing.Color.White;
            this.dragPopupText.Appearance.Options.UseFont = true;
            this.dragPopupText.Appearance.Options.UseForeColor = true;
            this.dragPopupText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.dragPopupText.Location = new System.Drawing.Point(7, 6);
            this.dragPopupText.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.dragPopupText.Name = "dragPopupText";
            this.dragPopupText.Size = new System.Drawing.Size(203, 15);
            this.dragPopupText.TabIndex = 0;
            // 
            // UcMaemae
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dragPopup);
            this.Controls.Add(this.splitMain);
            this.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Name = "UcMaemae";
            this.Size = new System.Drawing.Size(1092, 742);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            this.hogaLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelHogaTop)).EndInit();
            this.panelHogaTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbKRX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbNXT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb통합.Properties)).EndInit();
            this.hogaBodyLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHoga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hogaView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHogaBottom)).EndInit();
            this.panelHogaBottom.ResumeLayout(false);
            this.tableHogaBottom.ResumeLayout(false);
            this.tableHogaBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelOneClick)).EndInit();
            this.panelOneClick.ResumeLayout(false);
            this.tblOneClick.ResumeLayout(false);
            this.tblOneClick.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCdSell)).EndInit();
            this.panelCdSell.ResumeLayout(false);
            this.panelCdSell.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCdSellQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCdSellSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCreditRetry)).EndInit();
            this.panelCreditRetry.ResumeLayout(false);
            this.panelCreditRetry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditRetryTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditRetryPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRotation)).EndInit();
            this.panelRotation.ResumeLayout(false);
            this.panelRotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotationGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotationSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotationCooldown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRotationContinuous.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCreditRetry2)).EndInit();
            this.panelCreditRetry2.ResumeLayout(false);
            this.panelCreditRetry2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditRetry2Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditRetry2Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dragPopup)).EndInit();
            this.dragPopup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
