namespace FINAL
{
    public partial class FrmFinal : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "매도수량:";
            // 
            // btnMd
            // 
            this.btnMd.Location = new System.Drawing.Point(97, 6);
            this.btnMd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnMd.Name = "btnMd";
            this.btnMd.Size = new System.Drawing.Size(65, 23);
            this.btnMd.TabIndex = 19;
            this.btnMd.Text = "매도";
            this.btnMd.Click += new System.EventHandler(this.btnMd_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(4, 6);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 24);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "보유";
            // 
            // txtCntMd
            // 
            this.txtCntMd.Location = new System.Drawing.Point(217, 4);
            this.txtCntMd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCntMd.Name = "txtCntMd";
            this.txtCntMd.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCntMd.Properties.Appearance.Options.UseFont = true;
            this.txtCntMd.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCntMd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCntMd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCntMd.Properties.MaxLength = 10;
            this.txtCntMd.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtCntMd.Size = new System.Drawing.Size(63, 26);
            this.txtCntMd.TabIndex = 46;
            // 
            // txtPriceMdFix
            // 
            this.txtPriceMdFix.Location = new System.Drawing.Point(406, 4);
            this.txtPriceMdFix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtPriceMdFix.Name = "txtPriceMdFix";
            this.txtPriceMdFix.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPriceMdFix.Properties.Appearance.Options.UseFont = true;
            this.txtPriceMdFix.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPriceMdFix.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPriceMdFix.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtPriceMdFix.Properties.MaxLength = 10;
            this.txtPriceMdFix.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtPriceMdFix.Size = new System.Drawing.Size(63, 26);
            this.txtPriceMdFix.TabIndex = 46;
            // 
            // lblCntChe
            // 
            this.lblCntChe.Location = new System.Drawing.Point(8, 990);
            this.lblCntChe.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblCntChe.Name = "lblCntChe";
            this.lblCntChe.Size = new System.Drawing.Size(69, 13);
            this.lblCntChe.TabIndex = 26;
            this.lblCntChe.Text = "체결 카운트";
            // 
            // lblCntHoga
            // 
            this.lblCntHoga.Location = new System.Drawing.Point(8, 1011);
            this.lblCntHoga.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblCntHoga.Name = "lblCntHoga";
            this.lblCntHoga.Size = new System.Drawing.Size(69, 13);
            this.lblCntHoga.TabIndex = 26;
            this.lblCntHoga.Text = "호가 카운트";
            // 
            // rdoMs_Fix
            // 
            this.rdoMs_Fix.Location = new System.Drawing.Point(119, 128);
            this.rdoMs_Fix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rdoMs_Fix.Name = "rdoMs_Fix";
            this.rdoMs_Fix.Properties.Caption = "지정가";
            this.rdoMs_Fix.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.rdoMs_Fix.Properties.RadioGroupIndex = 1;
            this.rdoMs_Fix.Size = new System.Drawing.Size(51, 19);
            this.rdoMs_Fix.TabIndex = 11;
            this.rdoMs_Fix.TabStop = false;
            // 
            // rdoMs_Sijangga
            // 
            this.rdoMs_Sijangga.EditValue = true;
            this.rdoMs_Sijangga.Location = new System.Drawing.Point(179, 128);
            this.rdoMs_Sijangga.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rdoMs_Sijangga.Name = "rdoMs_Sijangga";
            this.rdoMs_Sijangga.Properties.Caption = "시장가";
            this.rdoMs_Sijangga.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.rdoMs_Sijangga.Properties.RadioGroupIndex = 1;
            this.rdoMs_Sijangga.Size = new System.Drawing.Size(51, 19);
            this.rdoMs_Sijangga.TabIndex = 11;
            // 
            // btnMs
            // 
            this.btnMs.Location = new System.Drawing.Point(119, 211);
            this.btnMs.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnMs.Name = "btnMs";
            this.btnMs.Size = new System.Drawing.Size(98, 27);
            this.btnMs.TabIndex = 8;
            this.btnMs.Text = "매수주문";
            this.btnMs.Click += new System.EventHandler(this.btnMs_Click);
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(87, 161);
            this.labelPrice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(30, 13);
            this.labelPrice.TabIndex = 0;
            this.labelPrice.Text = "가격:";
            // 
            // labelQnt
            // 
            this.labelQnt.Location = new System.Drawing.Point(87, 188);
            this.labelQnt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelQnt.Name = "labelQnt";
            this.labelQnt.Size = new System.Drawing.Size(30, 13);
            this.labelQnt.TabIndex = 0;
            this.labelQnt.Text = "수량:";
            // 
            // txtMs_Cnt
            // 
            this.txtMs_Cnt.Location = new System.Drawing.Point(119, 182);
            this.txtMs_Cnt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtMs_Cnt.Name = "txtMs_Cnt";
            this.txtMs_Cnt.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMs_Cnt.Properties.Appearance.Options.UseFont = true;
            this.txtMs_Cnt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMs_Cnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMs_Cnt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMs_Cnt.Properties.MaxLength = 10;
            this.txtMs_Cnt.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtMs_Cnt.Size = new System.Drawing.Size(98, 26);
            this.txtMs_Cnt.TabIndex = 46;
            // 
            // txtMs_Price
            // 
            this.txtMs_Price.Location = new System.Drawing.Point(119, 154);
            this.txtMs_Price.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtMs_Price.Name = "txtMs_Price";
            this.txtMs_Price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMs_Price.Properties.Appearance.Options.UseFont = true;
            this.txtMs_Price.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMs_Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMs_Price.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMs_Price.Properties.MaxLength = 10;
            this.txtMs_Price.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtMs_Price.Size = new System.Drawing.Size(98, 26);
            this.txtMs_Price.TabIndex = 46;
            // 
            // Chk3Day
            // 
            this.Chk3Day.Location = new System.Drawing.Point(128, 79);
            this.Chk3Day.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Chk3Day.Name = "Chk3Day";
            this.Chk3Day.Properties.Caption = "A";
            this.Chk3Day.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.Chk3Day.Properties.RadioGroupIndex = 10;
            this.Chk3Day.Size = new System.Drawing.Size(36, 19);
            this.Chk3Day.TabIndex = 23;
            this.Chk3Day.TabStop = false;
            this.Chk3Day.ToolTip = "3일";
            this.Chk3Day.CheckedChanged += new System.EventHandler(this.ChkDay_CheckedChanged);
            // 
            // Chk5Day
            // 
            this.Chk5Day.Location = new System.Drawing.Point(226, 79);
            this.Chk5Day.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Chk5Day.Name = "Chk5Day";
            this.Chk5Day.Properties.Caption = "C";
            this.Chk5Day.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.Chk5Day.Properties.RadioGroupIndex = 10;
            this.Chk5Day.Size = new System.Drawing.Size(36, 19);
            this.Chk5Day.TabIndex = 25;
            this.Chk5Day.TabStop = false;
            this.Chk5Day.ToolTip = "5일";
            this.Chk5Day.CheckedChanged += new System.EventHandler(this.ChkDay_CheckedChanged);
            // 
            // Chk4Day
            // 
            this.Chk4Day.Location = new System.Drawing.Point(177, 79);
            this.Chk4Day.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Chk4Day.Name = "Chk4Day";
            this.Chk4Day.Properties.Caption = "B";
            this.Chk4Day.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.Chk4Day.Properties.RadioGroupIndex = 10;
            this.Chk4Day.Size = new System.Drawing.Size(36, 19);
            this.Chk4Day.TabIndex = 24;
            this.Chk4Day.TabStop = false;
            this.Chk4Day.ToolTip = "4일";
            this.Chk4Day.CheckedChanged += new System.EventHandler(this.ChkDay_CheckedChanged);
            // 
            // TxtJmSelectTime
            // 
            this.TxtJmSelectTime.EditValue = "";
            this.TxtJmSelectTime.Location = new System.Drawing.Point(111, 130);
            this.TxtJmSelectTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtJmSelectTime.Name = "TxtJmSelectTime";
            this.TxtJmSelectTime.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtJmSelectTime.Properties.Appearance.Options.UseFont = true;
            this.TxtJmSelectTime.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtJmSelectTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtJmSelectTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtJmSelectTime.Properties.MaxLength = 4;
            this.TxtJmSelectTime.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtJmSelectTime.Size = new System.Drawing.Size(63, 26);
            this.TxtJmSelectTime.TabIndex = 45;
            // 
            // TxtSecondMsTime
            // 
            this.TxtSecondMsTime.Location = new System.Drawing.Point(111, 277);
            this.TxtSecondMsTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtSecondMsTime.Name = "TxtSecondMsTime";
            this.TxtSecondMsTime.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtSecondMsTime.Properties.Appearance.Options.UseFont = true;
            this.TxtSecondMsTime.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtSecondMsTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtSecondMsTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtSecondMsTime.Properties.MaxLength = 4;
            this.TxtSecondMsTime.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtSecondMsTime.Size = new System.Drawing.Size(63, 26);
            this.TxtSecondMsTime.TabIndex = 44;
            // 
            // TxtFirstMsTime
            // 
            this.TxtFirstMsTime.Location = new System.Drawing.Point(111, 246);
            this.TxtFirstMsTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtFirstMsTime.Name = "TxtFirstMsTime";
            this.TxtFirstMsTime.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtFirstMsTime.Properties.Appearance.Options.UseFont = true;
            this.TxtFirstMsTime.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtFirstMsTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtFirstMsTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtFirstMsTime.Properties.MaxLength = 4;
            this.TxtFirstMsTime.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtFirstMsTime.Size = new System.Drawing.Size(63, 26);
            this.TxtFirstMsTime.TabIndex = 43;
            // 
            // LblJmSelectTime
            // 
            this.LblJmSelectTime.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblJmSelectTime.Appearance.Options.UseFont = true;
            this.LblJmSelectTime.Appearance.Options.UseTextOptions = true;
            this.LblJmSelectTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblJmSelectTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblJmSelectTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblJmSelectTime.Location = new System.Drawing.Point(213, 130);
            this.LblJmSelectTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblJmSelectTime.Name = "LblJmSelectTime";
            this.LblJmSelectTime.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblJmSelectTime.Size = new System.Drawing.Size(66, 24);
            this.LblJmSelectTime.TabIndex = 41;
            // 
            // LblMinSepRate
            // 
            this.LblMinSepRate.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblMinSepRate.Appearance.Options.UseFont = true;
            this.LblMinSepRate.Appearance.Options.UseTextOptions = true;
            this.LblMinSepRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblMinSepRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblMinSepRate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblMinSepRate.Location = new System.Drawing.Point(213, 159);
            this.LblMinSepRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblMinSepRate.Name = "LblMinSepRate";
            this.LblMinSepRate.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblMinSepRate.Size = new System.Drawing.Size(66, 24);
            this.LblMinSepRate.TabIndex = 40;
            // 
            // LblHighSepRate
            // 
            this.LblHighSepRate.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblHighSepRate.Appearance.Options.UseFont = true;
            this.LblHighSepRate.Appearance.Options.UseTextOptions = true;
            this.LblHighSepRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblHighSepRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblHighSepRate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblHighSepRate.Location = new System.Drawing.Point(213, 188);
            this.LblHighSepRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblHighSepRate.Name = "LblHighSepRate";
            this.LblHighSepRate.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblHighSepRate.Size = new System.Drawing.Size(66, 24);
            this.LblHighSepRate.TabIndex = 39;
            // 
            // LblStartSepRate
            // 
            this.LblStartSepRate.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblStartSepRate.Appearance.Options.UseFont = true;
            this.LblStartSepRate.Appearance.Options.UseTextOptions = true;
            this.LblStartSepRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblStartSepRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblStartSepRate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblStartSepRate.Location = new System.Drawing.Point(213, 217);
            this.LblStartSepRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblStartSepRate.Name = "LblStartSepRate";
            this.LblStartSepRate.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblStartSepRate.Size = new System.Drawing.Size(66, 24);
            this.LblStartSepRate.TabIndex = 38;
            // 
            // LblFirstMsTime
            // 
            this.LblFirstMsTime.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblFirstMsTime.Appearance.Options.UseFont = true;
            this.LblFirstMsTime.Appearance.Options.UseTextOptions = true;
            this.LblFirstMsTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblFirstMsTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblFirstMsTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblFirstMsTime.Location = new System.Drawing.Point(213, 246);
            this.LblFirstMsTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblFirstMsTime.Name = "LblFirstMsTime";
            this.LblFirstMsTime.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblFirstMsTime.Size = new System.Drawing.Size(66, 24);
            this.LblFirstMsTime.TabIndex = 37;
            // 
            // LblSecondMsTime
            // 
            this.LblSecondMsTime.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblSecondMsTime.Appearance.Options.UseFont = true;
            this.LblSecondMsTime.Appearance.Options.UseTextOptions = true;
            this.LblSecondMsTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblSecondMsTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblSecondMsTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblSecondMsTime.Location = new System.Drawing.Point(213, 275);
            this.LblSecondMsTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblSecondMsTime.Name = "LblSecondMsTime";
            this.LblSecondMsTime.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblSecondMsTime.Size = new System.Drawing.Size(66, 24);
            this.LblSecondMsTime.TabIndex = 36;
            // 
            // BtnSecondMsTime
            // 
            this.BtnSecondMsTime.Location = new System.Drawing.Point(178, 275);
            this.BtnSecondMsTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnSecondMsTime.Name = "BtnSecondMsTime";
            this.BtnSecondMsTime.Size = new System.Drawing.Size(30, 24);
            this.BtnSecondMsTime.TabIndex = 35;
            this.BtnSecondMsTime.Text = "=>";
            this.BtnSecondMsTime.Click += new System.EventHandler(this.BtnSecondMsTime_Click);
            // 
            // BtnFirstMsTime
            // 
            this.BtnFirstMsTime.Location = new System.Drawing.Point(178, 246);
            this.BtnFirstMsTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnFirstMsTime.Name = "BtnFirstMsTime";
            this.BtnFirstMsTime.Size = new System.Drawing.Size(30, 24);
            this.BtnFirstMsTime.TabIndex = 32;
            this.BtnFirstMsTime.Text = "=>";
            this.BtnFirstMsTime.Click += new System.EventHandler(this.BtnFirstMsTime_Click);
            // 
            // BtnSigaSepRate
            // 
            this.BtnSigaSepRate.Location = new System.Drawing.Point(178, 217);
            this.BtnSigaSepRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnSigaSepRate.Name = "BtnSigaSepRate";
            this.BtnSigaSepRate.Size = new System.Drawing.Size(30, 24);
            this.BtnSigaSepRate.TabIndex = 27;
            this.BtnSigaSepRate.Text = "=>";
            this.BtnSigaSepRate.Click += new System.EventHandler(this.BtnStartSepRate_Click);
            // 
            // BtnSanghanSepRate
            // 
            this.BtnSanghanSepRate.Location = new System.Drawing.Point(178, 188);
            this.BtnSanghanSepRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnSanghanSepRate.Name = "BtnSanghanSepRate";
            this.BtnSanghanSepRate.Size = new System.Drawing.Size(30, 24);
            this.BtnSanghanSepRate.TabIndex = 24;
            this.BtnSanghanSepRate.Text = "=>";
            this.BtnSanghanSepRate.Click += new System.EventHandler(this.BtnHighSepRate_Click);
            // 
            // BtnCandleSepRate
            // 
            this.BtnCandleSepRate.Location = new System.Drawing.Point(178, 159);
            this.BtnCandleSepRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnCandleSepRate.Name = "BtnCandleSepRate";
            this.BtnCandleSepRate.Size = new System.Drawing.Size(30, 24);
            this.BtnCandleSepRate.TabIndex = 19;
            this.BtnCandleSepRate.Text = "=>";
            this.BtnCandleSepRate.Click += new System.EventHandler(this.BtnMinSepRate_Click);
            // 
            // BtnJmSelectTime
            // 
            this.BtnJmSelectTime.Location = new System.Drawing.Point(178, 130);
            this.BtnJmSelectTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnJmSelectTime.Name = "BtnJmSelectTime";
            this.BtnJmSelectTime.Size = new System.Drawing.Size(30, 24);
            this.BtnJmSelectTime.TabIndex = 18;
            this.BtnJmSelectTime.Text = "=>";
            this.BtnJmSelectTime.Click += new System.EventHandler(this.BtnJmSelectTime_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(8, 282);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(90, 13);
            this.labelControl17.TabIndex = 5;
            this.labelControl17.Text = "둘째 매수 시각:";
            this.labelControl17.ToolTip = "둘째 매수 시각";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(8, 253);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(90, 13);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Text = "첫 째 매수시각:";
            this.labelControl19.ToolTip = "첫 째 매수시각";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(8, 166);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(73, 13);
            this.labelControl20.TabIndex = 3;
            this.labelControl20.Text = "분봉 이격률:";
            this.labelControl20.ToolTip = "분봉 이격률";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(8, 224);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(73, 13);
            this.labelControl21.TabIndex = 2;
            this.labelControl21.Text = "시가 이격률:";
            this.labelControl21.ToolTip = "시가 이격률";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(8, 195);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(86, 13);
            this.labelControl23.TabIndex = 1;
            this.labelControl23.Text = "상한가 이격률:";
            this.labelControl23.ToolTip = "상한가 이격률";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(8, 137);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(86, 13);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "종목 선정 시각";
            this.labelControl25.ToolTip = "종목 선정 시각";
            // 
            // LblCash
            // 
            this.LblCash.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblCash.Appearance.Options.UseFont = true;
            this.LblCash.Location = new System.Drawing.Point(63, 101);
            this.LblCash.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblCash.Name = "LblCash";
            this.LblCash.Size = new System.Drawing.Size(46, 16);
            this.LblCash.TabIndex = 2;
            this.LblCash.Text = "현금: ";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            // 
            // sidePanel7
            // 
            this.sidePanel7.Controls.Add(this.sidePanelSetting);
            this.sidePanel7.Controls.Add(this.sidePanelAcc);
            this.sidePanel7.Controls.Add(this.sidePanelCurJm);
            this.sidePanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.sidePanel7.Location = new System.Drawing.Point(2030, 0);
            this.sidePanel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sidePanel7.Name = "sidePanel7";
            this.sidePanel7.Size = new System.Drawing.Size(323, 1428);
            this.sidePanel7.TabIndex = 27;
            this.sidePanel7.Text = "sidePanel7";
            // 
            // sidePanelSetting
            // 
            this.sidePanelSetting.Controls.Add(this.groupControl2);
            this.sidePanelSetting.Controls.Add(this.groupControl1);
            this.sidePanelSetting.Controls.Add(this.gbSellSetting);
            this.sidePanelSetting.Controls.Add(this.GbCdTrade);
            this.sidePanelSetting.Controls.Add(this.GcBuySetting);
            this.sidePanelSetting.Controls.Add(this.LblDisplayAutoMdOn);
            this.sidePanelSetting.Controls.Add(this.chkAutoMd);
            this.sidePanelSetting.Controls.Add(this.LblDisplayAutoMsOn);
            this.sidePanelSetting.Controls.Add(this.lblCntChe);
            this.sidePanelSetting.Controls.Add(this.lblCntHoga);
            this.sidePanelSetting.Controls.Add(this.chkAutoMs);
            this.sidePanelSetting.Controls.Add(this.labelControl7);
            this.sidePanelSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanelSetting.Location = new System.Drawing.Point(1, 397);
            this.sidePanelSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sidePanelSetting.Name = "sidePanelSetting";
            this.sidePanelSetting.Size = new System.Drawing.Size(322, 1031);
            this.sidePanelSetting.TabIndex = 58;
            this.sidePanelSetting.Text = "sidePanel11";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.chkTelegram);
            this.groupControl2.Location = new System.Drawing.Point(8, 800);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(289, 101);
            this.groupControl2.TabIndex = 92;
            this.groupControl2.Text = "텔레그램 관련 설정";
            // 
            // chkTelegram
            // 
            this.chkTelegram.Location = new System.Drawing.Point(9, 23);
            this.chkTelegram.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkTelegram.Name = "chkTelegram";
            this.chkTelegram.Properties.Caption = "텔레그램 수신 허용";
            this.chkTelegram.Size = new System.Drawing.Size(125, 19);
            this.chkTelegram.TabIndex = 0;
            this.chkTelegram.CheckedChanged += new System.EventHandler(this.chkTelegram_CheckedChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.GcHighSepCdSell);
            this.groupControl1.Controls.Add(this.GcSellSetting);
            this.groupControl1.Controls.Add(this.ChkTotalBetAmount);
            this.groupControl1.Controls.Add(this.ChkMarkeEndAutoBuy);
            this.groupControl1.Controls.Add(this.BtnTotalBetAmnt);
            this.groupControl1.Controls.Add(this.TxtTotalBetAmnt);
            this.groupControl1.Controls.Add(this.LblTotalBetAmnt);
            this.groupControl1.Controls.Add(this.chkUseAllCanAmount);
            this.groupControl1.Location = new System.Drawing.Point(259, 956);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(53, 63);
            this.groupControl1.TabIndex = 78;
            this.groupControl1.Text = "groupControl1";
            this.groupControl1.Visible = false;
            // 
            // GcHighSepCdSell
            // 
            this.GcHighSepCdSell.Controls.Add(this.labelControl30);
            this.GcHighSepCdSell.Controls.Add(this.ChkFollowHigh);
            this.GcHighSepCdSell.Controls.Add(this.BtnHighSep_Hoga);
            this.GcHighSepCdSell.Controls.Add(this.TxtHighSep_Hoga);
            this.GcHighSepCdSell.Controls.Add(this.LblHighSep_Hoga);
            this.GcHighSepCdSell.Controls.Add(this.LblHighSep_Prcnt);
            this.GcHighSepCdSell.Controls.Add(this.BthHighSep_Prcnt);
            this.GcHighSepCdSell.Controls.Add(this.TxtHighSep_Prcnt);
            this.GcHighSepCdSell.Controls.Add(this.labelControl28);
            this.GcHighSepCdSell.Location = new System.Drawing.Point(4, 24);
            this.GcHighSepCdSell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GcHighSepCdSell.Name = "GcHighSepCdSell";
            this.GcHighSepCdSell.Size = new System.Drawing.Size(289, 106);
            this.GcHighSepCdSell.TabIndex = 91;
            this.GcHighSepCdSell.Text = "고가 대비 이격 설정";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Location = new System.Drawing.Point(8, 79);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(121, 13);
            this.labelControl30.TabIndex = 86;
            this.labelControl30.Text = "고가 대비 이격률(%)";
            this.labelControl30.ToolTip = "고가 대비 이격률이 N% 이상이면, CD매도가 발동합니다. 전 종목에 대한 설정을 바꿔줍니다.";
            // 
            // ChkFollowHigh
            // 
            this.ChkFollowHigh.Location = new System.Drawing.Point(8, 25);
            this.ChkFollowHigh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkFollowHigh.Name = "ChkFollowHigh";
            this.ChkFollowHigh.Properties.Caption = "고가 이격 실행";
            this.ChkFollowHigh.Size = new System.Drawing.Size(95, 19);
            this.ChkFollowHigh.TabIndex = 67;
            this.ChkFollowHigh.ToolTip = "고가 대비 하락하면, CD매도가 나갑니다 (단, CD매도 설정이 켜져있어야 합니다)";
            this.ChkFollowHigh.CheckedChanged += new System.EventHandler(this.ChkFollowHigh_CheckedChanged);
            // 
            // BtnHighSep_Hoga
            // 
            this.BtnHighSep_Hoga.Location = new System.Drawing.Point(183, 44);
            this.BtnHighSep_Hoga.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnHighSep_Hoga.Name = "BtnHighSep_Hoga";
            this.BtnHighSep_Hoga.Size = new System.Drawing.Size(30, 24);
            this.BtnHighSep_Hoga.TabIndex = 82;
            this.BtnHighSep_Hoga.Text = "=>";
            this.BtnHighSep_Hoga.Click += new System.EventHandler(this.BtnHighSep_Hoga_Click);
            // 
            // TxtHighSep_Hoga
            // 
            this.TxtHighSep_Hoga.Location = new System.Drawing.Point(116, 45);
            this.TxtHighSep_Hoga.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtHighSep_Hoga.Name = "TxtHighSep_Hoga";
            this.TxtHighSep_Hoga.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtHighSep_Hoga.Properties.Appearance.Options.UseFont = true;
            this.TxtHighSep_Hoga.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtHighSep_Hoga.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtHighSep_Hoga.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtHighSep_Hoga.Properties.MaxLength = 5;
            this.TxtHighSep_Hoga.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtHighSep_Hoga.Size = new System.Drawing.Size(63, 26);
            this.TxtHighSep_Hoga.TabIndex = 84;
            // 
            // LblHighSep_Hoga
            // 
            this.LblHighSep_Hoga.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblHighSep_Hoga.Appearance.Options.UseFont = true;
            this.LblHighSep_Hoga.Appearance.Options.UseTextOptions = true;
            this.LblHighSep_Hoga.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblHighSep_Hoga.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblHighSep_Hoga.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblHighSep_Hoga.Location = new System.Drawing.Point(218, 44);
            this.LblHighSep_Hoga.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblHighSep_Hoga.Name = "LblHighSep_Hoga";
            this.LblHighSep_Hoga.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblHighSep_Hoga.Size = new System.Drawing.Size(66, 24);
            this.LblHighSep_Hoga.TabIndex = 83;
            // 
            // LblHighSep_Prcnt
            // 
            this.LblHighSep_Prcnt.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblHighSep_Prcnt.Appearance.Options.UseFont = true;
            this.LblHighSep_Prcnt.Appearance.Options.UseTextOptions = true;
            this.LblHighSep_Prcnt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblHighSep_Prcnt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblHighSep_Prcnt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblHighSep_Prcnt.Location = new System.Drawing.Point(218, 74);
            this.LblHighSep_Prcnt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblHighSep_Prcnt.Name = "LblHighSep_Prcnt";
            this.LblHighSep_Prcnt.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.LblHighSep_Prcnt.Size = new System.Drawing.Size(66, 24);
            this.LblHighSep_Prcnt.TabIndex = 52;
            // 
            // BthHighSep_Prcnt
            // 
            this.BthHighSep_Prcnt.Location = new System.Drawing.Point(183, 74);
            this.BthHighSep_Prcnt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BthHighSep_Prcnt.Name = "BthHighSep_Prcnt";
            this.BthHighSep_Prcnt.Size = new System.Drawing.Size(30, 24);
            this.BthHighSep_Prcnt.TabIndex = 51;
            this.BthHighSep_Prcnt.Text = "=>";
            this.BthHighSep_Prcnt.Click += new System.EventHandler(this.BthHighSep_Prcnt_Click);
            // 
            // TxtHighSep_Prcnt
            // 
            this.TxtHighSep_Prcnt.Location = new System.Drawing.Point(116, 75);
            this.TxtHighSep_Prcnt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtHighSep_Prcnt.Name = "TxtHighSep_Prcnt";
            this.TxtHighSep_Prcnt.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtHighSep_Prcnt.Properties.Appearance.Options.UseFont = true;
            this.TxtHighSep_Prcnt.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtHighSep_Prcnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtHighSep_Prcnt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtHighSep_Prcnt.Properties.MaxLength = 4;
            this.TxtHighSep_Prcnt.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtHighSep_Prcnt.Size = new System.Drawing.Size(63, 26);
            this.TxtHighSep_Prcnt.TabIndex = 50;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new System.Drawing.Point(8, 53);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(86, 13);
            this.labelControl28.TabIndex = 49;
            this.labelControl28.Text = "고가 대비 호가";
            this.labelControl28.ToolTip = "고가 대비 N호가 이하로 하락하면, CD매도가 발동합니다. 전 종목에 대한 설정을 바꿔줍니다.";
            // 
            // GcSellSetting
            // 
            this.GcSellSetting.Controls.Add(this.chkNxtSellTime);
            this.GcSellSetting.Controls.Add(this.lblNxtSellTime);
            this.GcSellSetting.Controls.Add(this.txtNxtSellTime);
            this.GcSellSetting.Controls.Add(this.btnNxtSellTime);
            this.GcSellSetting.Controls.Add(this.chkNxtSell);
            this.GcSellSetting.Controls.Add(this.lblNxtSellRate);
            this.GcSellSetting.Controls.Add(this.txtNxtSellRate);
            this.GcSellSetting.Controls.Add(this.btnNXTSellRate);
            this.GcSellSetting.Controls.Add(this.chkSinglePriceSell);
            this.GcSellSetting.Controls.Add(this.lblSinglePriceSell);
            this.GcSellSetting.Controls.Add(this.TxtSinPriceSell);
            this.GcSellSetting.Controls.Add(this.btnSingplePriceSell);
            this.GcSellSetting.Controls.Add(this.ChkCutLoss);
            this.GcSellSetting.Controls.Add(this.LblOpenPriceCut);
            this.GcSellSetting.Controls.Add(this.BtnOpenPriceCut);
            this.GcSellSetting.Controls.Add(this.TxtOpenPriceCut);
            this.GcSellSetting.Controls.Add(this.ChkOpenPriceCut);
            this.GcSellSetting.Controls.Add(this.lblDefaulMdTime);
            this.GcSellSetting.Controls.Add(this.btnDefaulMdTime);
            this.GcSellSetting.Controls.Add(this.txtDefaultMdTime);
            this.GcSellSetting.Controls.Add(this.labelControl10);
            this.GcSellSetting.Controls.Add(this.LblFirstBuyStopLoss);
            this.GcSellSetting.Controls.Add(this.TxtFirstBuyStopLoss);
            this.GcSellSetting.Controls.Add(this.BtnFirstBuyStopLoss);
            this.GcSellSetting.Location = new System.Drawing.Point(4, 136);
            this.GcSellSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GcSellSetting.Name = "GcSellSetting";
            this.GcSellSetting.Size = new System.Drawing.Size(289, 202);
            this.GcSellSetting.TabIndex = 89;
            this.GcSellSetting.Text = "매도 관련 설정";
            // 
            // chkNxtSellTime
            // 
            this.chkNxtSellTime.Location = new System.Drawing.Point(8, 172);
            this.chkNxtSellTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkNxtSellTime.Name = "chkNxtSellTime";
            this.chkNxtSellTime.Properties.Caption = "프리마켓 매도";
            this.chkNxtSellTime.Size = new System.Drawing.Size(97, 19);
        }
    }
}
