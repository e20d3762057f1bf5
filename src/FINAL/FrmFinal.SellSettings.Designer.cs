namespace FINAL
{
    partial class FrmFinal
    {
        private void InitializeComponentPart4()
        {
            this.chkNxtSellTime.TabIndex = 97;
            this.chkNxtSellTime.ToolTip = "프리마켓 일괄 매도 시각";
            this.chkNxtSellTime.CheckedChanged += new System.EventHandler(this.chkNxtSellTime_CheckedChanged);
            // 
            // lblNxtSellTime
            // 
            this.lblNxtSellTime.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNxtSellTime.Appearance.Options.UseFont = true;
            this.lblNxtSellTime.Appearance.Options.UseTextOptions = true;
            this.lblNxtSellTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNxtSellTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNxtSellTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblNxtSellTime.Location = new System.Drawing.Point(212, 169);
            this.lblNxtSellTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblNxtSellTime.Name = "lblNxtSellTime";
            this.lblNxtSellTime.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblNxtSellTime.Size = new System.Drawing.Size(66, 24);
            this.lblNxtSellTime.TabIndex = 96;
            // 
            // txtNxtSellTime
            // 
            this.txtNxtSellTime.Location = new System.Drawing.Point(110, 167);
            this.txtNxtSellTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtNxtSellTime.Name = "txtNxtSellTime";
            this.txtNxtSellTime.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNxtSellTime.Properties.Appearance.Options.UseFont = true;
            this.txtNxtSellTime.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNxtSellTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNxtSellTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtNxtSellTime.Properties.MaxLength = 4;
            this.txtNxtSellTime.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtNxtSellTime.Size = new System.Drawing.Size(63, 26);
            this.txtNxtSellTime.TabIndex = 94;
            // 
            // btnNxtSellTime
            // 
            this.btnNxtSellTime.Location = new System.Drawing.Point(177, 169);
            this.btnNxtSellTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnNxtSellTime.Name = "btnNxtSellTime";
            this.btnNxtSellTime.Size = new System.Drawing.Size(30, 24);
            this.btnNxtSellTime.TabIndex = 95;
            this.btnNxtSellTime.Text = "=>";
            this.btnNxtSellTime.Click += new System.EventHandler(this.btnNxtSellTime_Click);
            // 
            // chkNxtSell
            // 
            this.chkNxtSell.Location = new System.Drawing.Point(8, 143);
            this.chkNxtSell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkNxtSell.Name = "chkNxtSell";
            this.chkNxtSell.Properties.Caption = "NXT 매도";
            this.chkNxtSell.Size = new System.Drawing.Size(97, 19);
            this.chkNxtSell.TabIndex = 93;
            this.chkNxtSell.ToolTip = "대체거래소 시간외 매도";
            this.chkNxtSell.CheckedChanged += new System.EventHandler(this.chkNxtSell_CheckedChanged);
            // 
            // lblNxtSellRate
            // 
            this.lblNxtSellRate.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNxtSellRate.Appearance.Options.UseFont = true;
            this.lblNxtSellRate.Appearance.Options.UseTextOptions = true;
            this.lblNxtSellRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNxtSellRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNxtSellRate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblNxtSellRate.Location = new System.Drawing.Point(212, 140);
            this.lblNxtSellRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblNxtSellRate.Name = "lblNxtSellRate";
            this.lblNxtSellRate.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblNxtSellRate.Size = new System.Drawing.Size(66, 24);
            this.lblNxtSellRate.TabIndex = 92;
            // 
            // txtNxtSellRate
            // 
            this.txtNxtSellRate.Location = new System.Drawing.Point(110, 140);
            this.txtNxtSellRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtNxtSellRate.Name = "txtNxtSellRate";
            this.txtNxtSellRate.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNxtSellRate.Properties.Appearance.Options.UseFont = true;
            this.txtNxtSellRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNxtSellRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNxtSellRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtNxtSellRate.Properties.MaxLength = 4;
            this.txtNxtSellRate.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtNxtSellRate.Size = new System.Drawing.Size(63, 26);
            this.txtNxtSellRate.TabIndex = 90;
            // 
            // btnNXTSellRate
            // 
            this.btnNXTSellRate.Location = new System.Drawing.Point(177, 141);
            this.btnNXTSellRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnNXTSellRate.Name = "btnNXTSellRate";
            this.btnNXTSellRate.Size = new System.Drawing.Size(30, 24);
            this.btnNXTSellRate.TabIndex = 91;
            this.btnNXTSellRate.Text = "=>";
            this.btnNXTSellRate.Click += new System.EventHandler(this.btnNXTSellRate_Click);
            // 
            // chkSinglePriceSell
            // 
            this.chkSinglePriceSell.Location = new System.Drawing.Point(8, 114);
            this.chkSinglePriceSell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSinglePriceSell.Name = "chkSinglePriceSell";
            this.chkSinglePriceSell.Properties.Caption = "단일가 매도";
            this.chkSinglePriceSell.Size = new System.Drawing.Size(97, 19);
            this.chkSinglePriceSell.TabIndex = 89;
            this.chkSinglePriceSell.ToolTip = "명시한 손절 허용치를 넘으면 손절합니다. CD매도 스위치가 켜져있으면 CD매도로, 켜져있지 않" +
        "으면 시장가 주문으로 나갑니다.";
            this.chkSinglePriceSell.CheckedChanged += new System.EventHandler(this.chkSinglePriceSell_CheckedChanged);
            // 
            // lblSinglePriceSell
            // 
            this.lblSinglePriceSell.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSinglePriceSell.Appearance.Options.UseFont = true;
            this.lblSinglePriceSell.Appearance.Options.UseTextOptions = true;
            this.lblSinglePriceSell.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSinglePriceSell.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSinglePriceSell.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSinglePriceSell.Location = new System.Drawing.Point(212, 111);
            this.lblSinglePriceSell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblSinglePriceSell.Name = "lblSinglePriceSell";
            this.lblSinglePriceSell.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblSinglePriceSell.Size = new System.Drawing.Size(66, 24);
            this.lblSinglePriceSell.TabIndex = 88;
            // 
            // TxtSinPriceSell
            // 
            this.TxtSinPriceSell.Location = new System.Drawing.Point(110, 111);
            this.TxtSinPriceSell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtSinPriceSell.Name = "TxtSinPriceSell";
            this.TxtSinPriceSell.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtSinPriceSell.Properties.Appearance.Options.UseFont = true;
            this.TxtSinPriceSell.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtSinPriceSell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtSinPriceSell.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtSinPriceSell.Properties.MaxLength = 4;
            this.TxtSinPriceSell.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtSinPriceSell.Size = new System.Drawing.Size(63, 26);
            this.TxtSinPriceSell.TabIndex = 86;
            // 
            // btnSingplePriceSell
            // 
            this.btnSingplePriceSell.Location = new System.Drawing.Point(177, 112);
            this.btnSingplePriceSell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSingplePriceSell.Name = "btnSingplePriceSell";
            this.btnSingplePriceSell.Size = new System.Drawing.Size(30, 24);
            this.btnSingplePriceSell.TabIndex = 87;
            this.btnSingplePriceSell.Text = "=>";
            this.btnSingplePriceSell.Click += new System.EventHandler(this.btnSingplePriceSell_Click);
            // 
            // ChkCutLoss
            // 
            this.ChkCutLoss.Location = new System.Drawing.Point(8, 85);
            this.ChkCutLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkCutLoss.Name = "ChkCutLoss";
            this.ChkCutLoss.Properties.Caption = "수익률 손절(%)";
            this.ChkCutLoss.Size = new System.Drawing.Size(97, 19);
            this.ChkCutLoss.TabIndex = 85;
            this.ChkCutLoss.ToolTip = "명시한 손절 허용치를 넘으면 손절합니다. CD매도 스위치가 켜져있으면 CD매도로, 켜져있지 않" +
        "으면 시장가 주문으로 나갑니다.";
            this.ChkCutLoss.CheckedChanged += new System.EventHandler(this.ChkCutLoss_CheckedChanged);
            // 
            // LblOpenPriceCut
            // 
            this.LblOpenPriceCut.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblOpenPriceCut.Appearance.Options.UseFont = true;
            this.LblOpenPriceCut.Appearance.Options.UseTextOptions = true;
            this.LblOpenPriceCut.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblOpenPriceCut.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblOpenPriceCut.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblOpenPriceCut.Location = new System.Drawing.Point(212, 54);
            this.LblOpenPriceCut.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblOpenPriceCut.Name = "LblOpenPriceCut";
            this.LblOpenPriceCut.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblOpenPriceCut.Size = new System.Drawing.Size(66, 24);
            this.LblOpenPriceCut.TabIndex = 72;
            // 
            // BtnOpenPriceCut
            // 
            this.BtnOpenPriceCut.Location = new System.Drawing.Point(177, 54);
            this.BtnOpenPriceCut.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnOpenPriceCut.Name = "BtnOpenPriceCut";
            this.BtnOpenPriceCut.Size = new System.Drawing.Size(30, 24);
            this.BtnOpenPriceCut.TabIndex = 71;
            this.BtnOpenPriceCut.Text = "=>";
            this.BtnOpenPriceCut.Click += new System.EventHandler(this.BtnOpenPriceCut_Click);
            // 
            // TxtOpenPriceCut
            // 
            this.TxtOpenPriceCut.Location = new System.Drawing.Point(110, 53);
            this.TxtOpenPriceCut.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtOpenPriceCut.Name = "TxtOpenPriceCut";
            this.TxtOpenPriceCut.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtOpenPriceCut.Properties.Appearance.Options.UseFont = true;
            this.TxtOpenPriceCut.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtOpenPriceCut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtOpenPriceCut.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtOpenPriceCut.Properties.MaxLength = 4;
            this.TxtOpenPriceCut.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtOpenPriceCut.Size = new System.Drawing.Size(63, 26);
            this.TxtOpenPriceCut.TabIndex = 70;
            // 
            // ChkOpenPriceCut
            // 
            this.ChkOpenPriceCut.Location = new System.Drawing.Point(8, 56);
            this.ChkOpenPriceCut.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkOpenPriceCut.Name = "ChkOpenPriceCut";
            this.ChkOpenPriceCut.Properties.Caption = "시초가 손절";
            this.ChkOpenPriceCut.Size = new System.Drawing.Size(81, 19);
            this.ChkOpenPriceCut.TabIndex = 69;
            this.ChkOpenPriceCut.CheckedChanged += new System.EventHandler(this.ChkOpenPriceCut_CheckedChanged);
            // 
            // lblDefaulMdTime
            // 
            this.lblDefaulMdTime.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDefaulMdTime.Appearance.Options.UseFont = true;
            this.lblDefaulMdTime.Appearance.Options.UseTextOptions = true;
            this.lblDefaulMdTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDefaulMdTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDefaulMdTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblDefaulMdTime.Location = new System.Drawing.Point(212, 23);
            this.lblDefaulMdTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblDefaulMdTime.Name = "lblDefaulMdTime";
            this.lblDefaulMdTime.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblDefaulMdTime.Size = new System.Drawing.Size(66, 24);
            this.lblDefaulMdTime.TabIndex = 52;
            // 
            // btnDefaulMdTime
            // 
            this.btnDefaulMdTime.Location = new System.Drawing.Point(177, 23);
            this.btnDefaulMdTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnDefaulMdTime.Name = "btnDefaulMdTime";
            this.btnDefaulMdTime.Size = new System.Drawing.Size(30, 24);
            this.btnDefaulMdTime.TabIndex = 51;
            this.btnDefaulMdTime.Text = "=>";
            this.btnDefaulMdTime.Click += new System.EventHandler(this.btnDefaulMdTime_Click);
            // 
            // txtDefaultMdTime
            // 
            this.txtDefaultMdTime.Location = new System.Drawing.Point(110, 24);
            this.txtDefaultMdTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtDefaultMdTime.Name = "txtDefaultMdTime";
            this.txtDefaultMdTime.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDefaultMdTime.Properties.Appearance.Options.UseFont = true;
            this.txtDefaultMdTime.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDefaultMdTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDefaultMdTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDefaultMdTime.Properties.MaxLength = 4;
            this.txtDefaultMdTime.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtDefaultMdTime.Size = new System.Drawing.Size(63, 26);
            this.txtDefaultMdTime.TabIndex = 50;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(8, 30);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(52, 13);
            this.labelControl10.TabIndex = 49;
            this.labelControl10.Text = "매도시각";
            this.labelControl10.ToolTip = "매도시각";
            // 
            // LblFirstBuyStopLoss
            // 
            this.LblFirstBuyStopLoss.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblFirstBuyStopLoss.Appearance.Options.UseFont = true;
            this.LblFirstBuyStopLoss.Appearance.Options.UseTextOptions = true;
            this.LblFirstBuyStopLoss.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblFirstBuyStopLoss.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblFirstBuyStopLoss.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblFirstBuyStopLoss.Location = new System.Drawing.Point(212, 82);
            this.LblFirstBuyStopLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblFirstBuyStopLoss.Name = "LblFirstBuyStopLoss";
            this.LblFirstBuyStopLoss.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblFirstBuyStopLoss.Size = new System.Drawing.Size(66, 24);
            this.LblFirstBuyStopLoss.TabIndex = 56;
            // 
            // TxtFirstBuyStopLoss
            // 
            this.TxtFirstBuyStopLoss.Location = new System.Drawing.Point(110, 82);
            this.TxtFirstBuyStopLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtFirstBuyStopLoss.Name = "TxtFirstBuyStopLoss";
            this.TxtFirstBuyStopLoss.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtFirstBuyStopLoss.Properties.Appearance.Options.UseFont = true;
            this.TxtFirstBuyStopLoss.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtFirstBuyStopLoss.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtFirstBuyStopLoss.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtFirstBuyStopLoss.Properties.MaxLength = 4;
            this.TxtFirstBuyStopLoss.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtFirstBuyStopLoss.Size = new System.Drawing.Size(63, 26);
            this.TxtFirstBuyStopLoss.TabIndex = 54;
            // 
            // BtnFirstBuyStopLoss
            // 
            this.BtnFirstBuyStopLoss.Location = new System.Drawing.Point(177, 83);
            this.BtnFirstBuyStopLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnFirstBuyStopLoss.Name = "BtnFirstBuyStopLoss";
            this.BtnFirstBuyStopLoss.Size = new System.Drawing.Size(30, 24);
            this.BtnFirstBuyStopLoss.TabIndex = 55;
            this.BtnFirstBuyStopLoss.Text = "=>";
            this.BtnFirstBuyStopLoss.Click += new System.EventHandler(this.BtnFirstBuyStopLoss_Click);
            // 
            // ChkTotalBetAmount
            // 
            this.ChkTotalBetAmount.Location = new System.Drawing.Point(322, 95);
            this.ChkTotalBetAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkTotalBetAmount.Name = "ChkTotalBetAmount";
            this.ChkTotalBetAmount.Properties.Caption = "베팅금액 사용";
            this.ChkTotalBetAmount.Size = new System.Drawing.Size(94, 19);
            this.ChkTotalBetAmount.TabIndex = 77;
            this.ChkTotalBetAmount.CheckedChanged += new System.EventHandler(this.ChkTotalBetAmount_CheckedChanged);
            // 
            // ChkMarkeEndAutoBuy
            // 
            this.ChkMarkeEndAutoBuy.Location = new System.Drawing.Point(322, 43);
            this.ChkMarkeEndAutoBuy.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkMarkeEndAutoBuy.Name = "ChkMarkeEndAutoBuy";
            this.ChkMarkeEndAutoBuy.Properties.Caption = "종료 전 10분 매수";
            this.ChkMarkeEndAutoBuy.Size = new System.Drawing.Size(109, 19);
            this.ChkMarkeEndAutoBuy.TabIndex = 68;
            this.ChkMarkeEndAutoBuy.CheckedChanged += new System.EventHandler(this.ChkMarketEndAutoBuy_CheckedChanged);
            // 
            // BtnTotalBetAmnt
            // 
            this.BtnTotalBetAmnt.Location = new System.Drawing.Point(490, 91);
            this.BtnTotalBetAmnt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnTotalBetAmnt.Name = "BtnTotalBetAmnt";
            this.BtnTotalBetAmnt.Size = new System.Drawing.Size(30, 24);
            this.BtnTotalBetAmnt.TabIndex = 74;
            this.BtnTotalBetAmnt.Text = "=>";
            this.BtnTotalBetAmnt.Click += new System.EventHandler(this.BtnTotalBetAmnt_Click);
            // 
            // TxtTotalBetAmnt
            // 
            this.TxtTotalBetAmnt.Location = new System.Drawing.Point(422, 91);
            this.TxtTotalBetAmnt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtTotalBetAmnt.Name = "TxtTotalBetAmnt";
            this.TxtTotalBetAmnt.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtTotalBetAmnt.Properties.Appearance.Options.UseFont = true;
            this.TxtTotalBetAmnt.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtTotalBetAmnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtTotalBetAmnt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtTotalBetAmnt.Properties.MaxLength = 5;
            this.TxtTotalBetAmnt.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtTotalBetAmnt.Size = new System.Drawing.Size(63, 26);
            this.TxtTotalBetAmnt.TabIndex = 76;
            // 
            // LblTotalBetAmnt
            // 
            this.LblTotalBetAmnt.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblTotalBetAmnt.Appearance.Options.UseFont = true;
            this.LblTotalBetAmnt.Appearance.Options.UseTextOptions = true;
            this.LblTotalBetAmnt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalBetAmnt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblTotalBetAmnt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblTotalBetAmnt.Location = new System.Drawing.Point(525, 91);
            this.LblTotalBetAmnt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblTotalBetAmnt.Name = "LblTotalBetAmnt";
            this.LblTotalBetAmnt.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblTotalBetAmnt.Size = new System.Drawing.Size(66, 24);
            this.LblTotalBetAmnt.TabIndex = 75;
            // 
            // chkUseAllCanAmount
            // 
            this.chkUseAllCanAmount.Location = new System.Drawing.Point(322, 68);
            this.chkUseAllCanAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkUseAllCanAmount.Name = "chkUseAllCanAmount";
            this.chkUseAllCanAmount.Properties.Caption = "사용가능금액 전액 사용";
            this.chkUseAllCanAmount.Size = new System.Drawing.Size(145, 19);
            this.chkUseAllCanAmount.TabIndex = 79;
            this.chkUseAllCanAmount.CheckedChanged += new System.EventHandler(this.chkUseAllCanAmount_CheckedChanged);
            // 
            // gbSellSetting
            // 
            this.gbSellSetting.Controls.Add(this.labelControl27);
            this.gbSellSetting.Controls.Add(this.lblSecondStopLoss);
            this.gbSellSetting.Controls.Add(this.txtSecondStopLoss);
            this.gbSellSetting.Controls.Add(this.btnSecondStopLoss);
            this.gbSellSetting.Controls.Add(this.labelControl12);
            this.gbSellSetting.Controls.Add(this.lblFirstStopLoss);
            this.gbSellSetting.Controls.Add(this.txtFirstStopLoss);
            this.gbSellSetting.Controls.Add(this.btnFirstStopLoss);
            this.gbSellSetting.Controls.Add(this.chkStopLoss);
            this.gbSellSetting.Controls.Add(this.labelControl11);
            this.gbSellSetting.Controls.Add(this.lblNdaySell);
            this.gbSellSetting.Controls.Add(this.txtNdaySell);
            this.gbSellSetting.Controls.Add(this.btnNdaySell);
            this.gbSellSetting.Location = new System.Drawing.Point(8, 575);
            this.gbSellSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbSellSetting.Name = "gbSellSetting";
            this.gbSellSetting.Size = new System.Drawing.Size(289, 219);
            this.gbSellSetting.TabIndex = 91;
            this.gbSellSetting.Text = "매도 관련 설정";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(9, 108);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(116, 13);
            this.labelControl27.TabIndex = 102;
            this.labelControl27.Text = "2차 손절 지점(전량)";
            // 
            // lblSecondStopLoss
            // 
            this.lblSecondStopLoss.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSecondStopLoss.Appearance.Options.UseFont = true;
            this.lblSecondStopLoss.Appearance.Options.UseTextOptions = true;
            this.lblSecondStopLoss.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSecondStopLoss.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecondStopLoss.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSecondStopLoss.Location = new System.Drawing.Point(215, 101);
            this.lblSecondStopLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblSecondStopLoss.Name = "lblSecondStopLoss";
            this.lblSecondStopLoss.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblSecondStopLoss.Size = new System.Drawing.Size(66, 24);
            this.lblSecondStopLoss.TabIndex = 100;
            // 
            // txtSecondStopLoss
            // 
            this.txtSecondStopLoss.Location = new System.Drawing.Point(112, 101);
            this.txtSecondStopLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtSecondStopLoss.Name = "txtSecondStopLoss";
            this.txtSecondStopLoss.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSecondStopLoss.Properties.Appearance.Options.UseFont = true;
            this.txtSecondStopLoss.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSecondStopLoss.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSecondStopLoss.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtSecondStopLoss.Properties.MaxLength = 5;
            this.txtSecondStopLoss.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtSecondStopLoss.Size = new System.Drawing.Size(63, 26);
            this.txtSecondStopLoss.TabIndex = 101;
            // 
            // btnSecondStopLoss
            // 
            this.btnSecondStopLoss.Location = new System.Drawing.Point(180, 101);
            this.btnSecondStopLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSecondStopLoss.Name = "btnSecondStopLoss";
            this.btnSecondStopLoss.Size = new System.Drawing.Size(30, 24);
            this.btnSecondStopLoss.TabIndex = 99;
            this.btnSecondStopLoss.Text = "=>";
            this.btnSecondStopLoss.Click += new System.EventHandler(this.btnSecondStopLoss_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(9, 80);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(116, 13);
            this.labelControl12.TabIndex = 98;
            this.labelControl12.Text = "1차 손절 지점(절반)";
            // 
            // lblFirstStopLoss
            // 
            this.lblFirstStopLoss.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFirstStopLoss.Appearance.Options.UseFont = true;
            this.lblFirstStopLoss.Appearance.Options.UseTextOptions = true;
            this.lblFirstStopLoss.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFirstStopLoss.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFirstStopLoss.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblFirstStopLoss.Location = new System.Drawing.Point(215, 73);
            this.lblFirstStopLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblFirstStopLoss.Name = "lblFirstStopLoss";
            this.lblFirstStopLoss.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblFirstStopLoss.Size = new System.Drawing.Size(66, 24);
            this.lblFirstStopLoss.TabIndex = 96;
            // 
            // txtFirstStopLoss
            // 
            this.txtFirstStopLoss.Location = new System.Drawing.Point(112, 73);
            this.txtFirstStopLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtFirstStopLoss.Name = "txtFirstStopLoss";
            this.txtFirstStopLoss.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtFirstStopLoss.Properties.Appearance.Options.UseFont = true;
            this.txtFirstStopLoss.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFirstStopLoss.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFirstStopLoss.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtFirstStopLoss.Properties.MaxLength = 5;
            this.txtFirstStopLoss.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtFirstStopLoss.Size = new System.Drawing.Size(63, 26);
            this.txtFirstStopLoss.TabIndex = 97;
            // 
            // btnFirstStopLoss
            // 
            this.btnFirstStopLoss.Location = new System.Drawing.Point(180, 73);
            this.btnFirstStopLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnFirstStopLoss.Name = "btnFirstStopLoss";
            this.btnFirstStopLoss.Size = new System.Drawing.Size(30, 24);
            this.btnFirstStopLoss.TabIndex = 95;
            this.btnFirstStopLoss.Text = "=>";
            this.btnFirstStopLoss.Click += new System.EventHandler(this.btnFirstStopLoss_Click);
            // 
            // chkStopLoss
            // 
            this.chkStopLoss.Location = new System.Drawing.Point(9, 53);
            this.chkStopLoss.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkStopLoss.Name = "chkStopLoss";
            this.chkStopLoss.Properties.Caption = "분할 손절매";
            this.chkStopLoss.Size = new System.Drawing.Size(93, 19);
            this.chkStopLoss.TabIndex = 94;
            this.chkStopLoss.CheckedChanged += new System.EventHandler(this.chkStopLoss_CheckedChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(9, 32);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(114, 13);
            this.labelControl11.TabIndex = 93;
            this.labelControl11.Text = "이동평균 매도(N일)";
            // 
            // lblNdaySell
            // 
            this.lblNdaySell.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNdaySell.Appearance.Options.UseFont = true;
            this.lblNdaySell.Appearance.Options.UseTextOptions = true;
            this.lblNdaySell.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNdaySell.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNdaySell.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblNdaySell.Location = new System.Drawing.Point(215, 25);
            this.lblNdaySell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblNdaySell.Name = "lblNdaySell";
            this.lblNdaySell.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblNdaySell.Size = new System.Drawing.Size(66, 24);
            this.lblNdaySell.TabIndex = 91;
            // 
            // txtNdaySell
            // 
            this.txtNdaySell.Location = new System.Drawing.Point(112, 25);
            this.txtNdaySell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtNdaySell.Name = "txtNdaySell";
            this.txtNdaySell.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNdaySell.Properties.Appearance.Options.UseFont = true;
            this.txtNdaySell.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNdaySell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNdaySell.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtNdaySell.Properties.MaxLength = 5;
            this.txtNdaySell.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtNdaySell.Size = new System.Drawing.Size(63, 26);
            this.txtNdaySell.TabIndex = 92;
            // 
            // btnNdaySell
            // 
            this.btnNdaySell.Location = new System.Drawing.Point(180, 25);
            this.btnNdaySell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnNdaySell.Name = "btnNdaySell";
            this.btnNdaySell.Size = new System.Drawing.Size(30, 24);
            this.btnNdaySell.TabIndex = 90;
            this.btnNdaySell.Text = "=>";
            this.btnNdaySell.Click += new System.EventHandler(this.btnNdaySell_Click);
            // 
            // GbCdTrade
            // 
            this.GbCdTrade.Controls.Add(this.ChkCdSell);
            this.GbCdTrade.Controls.Add(this.LblCdBuyPeriod);
            this.GbCdTrade.Controls.Add(this.LblCdSellPeriod);
            this.GbCdTrade.Controls.Add(this.ChkCdBuy);
            this.GbCdTrade.Controls.Add(this.TxtCdSellPeriod);
            this.GbCdTrade.Controls.Add(this.TxtCdBuyPeriod);
            this.GbCdTrade.Controls.Add(this.BtnCdBuyPeriod);
            this.GbCdTrade.Controls.Add(this.BtnCdSellPeriod);
            this.GbCdTrade.Location = new System.Drawing.Point(8, 91);
            this.GbCdTrade.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GbCdTrade.Name = "GbCdTrade";
            this.GbCdTrade.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GbCdTrade.Size = new System.Drawing.Size(289, 80);
            this.GbCdTrade.TabIndex = 78;
            this.GbCdTrade.TabStop = false;
            this.GbCdTrade.Text = "CD관련 설정";
            // 
            // ChkCdSell
            // 
            this.ChkCdSell.Location = new System.Drawing.Point(9, 49);
            this.ChkCdSell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkCdSell.Name = "ChkCdSell";
            this.ChkCdSell.Properties.Caption = "CD매도 (초)";
            this.ChkCdSell.Size = new System.Drawing.Size(81, 19);
            this.ChkCdSell.TabIndex = 89;
            this.ChkCdSell.CheckedChanged += new System.EventHandler(this.ChkCdSell_CheckedChanged);
            // 
            // LblCdBuyPeriod
            // 
            this.LblCdBuyPeriod.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblCdBuyPeriod.Appearance.Options.UseFont = true;
            this.LblCdBuyPeriod.Appearance.Options.UseTextOptions = true;
            this.LblCdBuyPeriod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblCdBuyPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblCdBuyPeriod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblCdBuyPeriod.Location = new System.Drawing.Point(210, 18);
            this.LblCdBuyPeriod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblCdBuyPeriod.Name = "LblCdBuyPeriod";
            this.LblCdBuyPeriod.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblCdBuyPeriod.Size = new System.Drawing.Size(66, 24);
            this.LblCdBuyPeriod.TabIndex = 80;
            // 
            // LblCdSellPeriod
            // 
            this.LblCdSellPeriod.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblCdSellPeriod.Appearance.Options.UseFont = true;
            this.LblCdSellPeriod.Appearance.Options.UseTextOptions = true;
            this.LblCdSellPeriod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblCdSellPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblCdSellPeriod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblCdSellPeriod.Location = new System.Drawing.Point(210, 48);
            this.LblCdSellPeriod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblCdSellPeriod.Name = "LblCdSellPeriod";
            this.LblCdSellPeriod.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblCdSellPeriod.Size = new System.Drawing.Size(66, 24);
            this.LblCdSellPeriod.TabIndex = 86;
            // 
            // ChkCdBuy
            // 
            this.ChkCdBuy.Location = new System.Drawing.Point(9, 22);
            this.ChkCdBuy.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkCdBuy.Name = "ChkCdBuy";
            this.ChkCdBuy.Properties.Caption = "CD매수 (초)";
            this.ChkCdBuy.Size = new System.Drawing.Size(81, 19);
            this.ChkCdBuy.TabIndex = 78;
            this.ChkCdBuy.CheckedChanged += new System.EventHandler(this.ChkCdBuy_CheckedChanged);
            // 
            // TxtCdSellPeriod
            // 
            this.TxtCdSellPeriod.Location = new System.Drawing.Point(108, 47);
            this.TxtCdSellPeriod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtCdSellPeriod.Name = "TxtCdSellPeriod";
            this.TxtCdSellPeriod.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtCdSellPeriod.Properties.Appearance.Options.UseFont = true;
            this.TxtCdSellPeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtCdSellPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtCdSellPeriod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtCdSellPeriod.Properties.MaxLength = 5;
            this.TxtCdSellPeriod.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtCdSellPeriod.Size = new System.Drawing.Size(63, 26);
            this.TxtCdSellPeriod.TabIndex = 87;
            // 
            // TxtCdBuyPeriod
            // 
            this.TxtCdBuyPeriod.Location = new System.Drawing.Point(108, 18);
            this.TxtCdBuyPeriod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtCdBuyPeriod.Name = "TxtCdBuyPeriod";
            this.TxtCdBuyPeriod.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtCdBuyPeriod.Properties.Appearance.Options.UseFont = true;
            this.TxtCdBuyPeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtCdBuyPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtCdBuyPeriod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtCdBuyPeriod.Properties.MaxLength = 5;
            this.TxtCdBuyPeriod.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtCdBuyPeriod.Size = new System.Drawing.Size(63, 26);
            this.TxtCdBuyPeriod.TabIndex = 81;
            // 
            // BtnCdBuyPeriod
            // 
            this.BtnCdBuyPeriod.Location = new System.Drawing.Point(175, 18);
            this.BtnCdBuyPeriod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnCdBuyPeriod.Name = "BtnCdBuyPeriod";
            this.BtnCdBuyPeriod.Size = new System.Drawing.Size(30, 24);
            this.BtnCdBuyPeriod.TabIndex = 79;
            this.BtnCdBuyPeriod.Text = "=>";
            this.BtnCdBuyPeriod.Click += new System.EventHandler(this.BtnCdBuyPeriod_Click);
            // 
            // BtnCdSellPeriod
            // 
            this.BtnCdSellPeriod.Location = new System.Drawing.Point(175, 48);
            this.BtnCdSellPeriod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnCdSellPeriod.Name = "BtnCdSellPeriod";
            this.BtnCdSellPeriod.Size = new System.Drawing.Size(30, 24);
            this.BtnCdSellPeriod.TabIndex = 85;
            this.BtnCdSellPeriod.Text = "=>";
            this.BtnCdSellPeriod.Click += new System.EventHandler(this.BtnCdSellPeriod_Click);
            // 
            // GcBuySetting
            // 
            this.GcBuySetting.Controls.Add(this.lblMostMarketCap);
            this.GcBuySetting.Controls.Add(this.btnMostMarketCap);
            this.GcBuySetting.Controls.Add(this.txtMostMarketCap);
            this.GcBuySetting.Controls.Add(this.labelControl29);
            this.GcBuySetting.Controls.Add(this.lblLeastMarketCap);
            this.GcBuySetting.Controls.Add(this.btnLeastMarketCap);
            this.GcBuySetting.Controls.Add(this.txtLeastMarketCap);
            this.GcBuySetting.Controls.Add(this.labelControl13);
            this.GcBuySetting.Controls.Add(this.Chk2ndBuyMore);
            this.GcBuySetting.Controls.Add(this.labelControl17);
            this.GcBuySetting.Controls.Add(this.labelControl20);
            this.GcBuySetting.Controls.Add(this.BtnSanghanSepRate);
            this.GcBuySetting.Controls.Add(this.LblMinSepRate);
            this.GcBuySetting.Controls.Add(this.TxtFirstMsTime);
            this.GcBuySetting.Controls.Add(this.BtnSecondMsTime);
            this.GcBuySetting.Controls.Add(this.LblFirstMsTime);
            this.GcBuySetting.Controls.Add(this.lblKijunDayVolumeDiff);
            this.GcBuySetting.Controls.Add(this.BtnKijunDayVolumeDiff);
            this.GcBuySetting.Controls.Add(this.SpinHighSepRate);
            this.GcBuySetting.Controls.Add(this.TxtKijunDayVolumeDiff);
            this.GcBuySetting.Controls.Add(this.labelControl15);
            this.GcBuySetting.Controls.Add(this.TxtSecondMsTime);
            this.GcBuySetting.Controls.Add(this.SpinStartSepRate);
            this.GcBuySetting.Controls.Add(this.labelControl25);
            this.GcBuySetting.Controls.Add(this.labelControl24);
            this.GcBuySetting.Controls.Add(this.chkPrevCandle);
            this.GcBuySetting.Controls.Add(this.labelControl21);
            this.GcBuySetting.Controls.Add(this.chkJungseokCandle);
            this.GcBuySetting.Controls.Add(this.BtnFirstMsTime);
            this.GcBuySetting.Controls.Add(this.BtnSigaSepRate);
            this.GcBuySetting.Controls.Add(this.BtnJmSelectTime);
            this.GcBuySetting.Controls.Add(this.labelControl23);
            this.GcBuySetting.Controls.Add(this.LblStartSepRate);
            this.GcBuySetting.Controls.Add(this.SpinMinSepRate);
            this.GcBuySetting.Controls.Add(this.BtnCandleSepRate);
        }
    }
}
