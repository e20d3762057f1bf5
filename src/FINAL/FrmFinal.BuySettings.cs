/*
 * Positions, styles and nests buy-setting, account and current-stock controls, wiring buttons and
 * checkboxes to handlers.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace FINAL
{

    public partial class FrmFinal : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// chkPrevCandle and chkJungseokCandle share RadioGroupIndex 20, so checking one unchecks
        /// the other.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.GcBuySetting.Controls.Add(this.TxtJmSelectTime);
            this.GcBuySetting.Controls.Add(this.LblHighSepRate);
            this.GcBuySetting.Controls.Add(this.LblSecondMsTime);
            this.GcBuySetting.Controls.Add(this.LblJmSelectTime);
            this.GcBuySetting.Controls.Add(this.labelControl19);
            this.GcBuySetting.Controls.Add(this.labelControl4);
            this.GcBuySetting.Controls.Add(this.btnAmountMs);
            this.GcBuySetting.Controls.Add(this.txtAmountMs);
            this.GcBuySetting.Controls.Add(this.Chk3Day);
            this.GcBuySetting.Controls.Add(this.labelControl9);
            this.GcBuySetting.Controls.Add(this.Chk4Day);
            this.GcBuySetting.Controls.Add(this.Chk5Day);
            this.GcBuySetting.Controls.Add(this.lblAmountMs);
            this.GcBuySetting.Location = new System.Drawing.Point(8, 175);
            this.GcBuySetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GcBuySetting.Name = "GcBuySetting";
            this.GcBuySetting.Size = new System.Drawing.Size(289, 394);
            this.GcBuySetting.TabIndex = 90;
            this.GcBuySetting.Text = "매수 관련 설정";
            // 
            // lblMostMarketCap
            // 
            this.lblMostMarketCap.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMostMarketCap.Appearance.Options.UseFont = true;
            this.lblMostMarketCap.Appearance.Options.UseTextOptions = true;
            this.lblMostMarketCap.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMostMarketCap.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMostMarketCap.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblMostMarketCap.Location = new System.Drawing.Point(214, 361);
            this.lblMostMarketCap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblMostMarketCap.Name = "lblMostMarketCap";
            this.lblMostMarketCap.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblMostMarketCap.Size = new System.Drawing.Size(66, 24);
            this.lblMostMarketCap.TabIndex = 87;
            // 
            // btnMostMarketCap
            // 
            this.btnMostMarketCap.Location = new System.Drawing.Point(179, 362);
            this.btnMostMarketCap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnMostMarketCap.Name = "btnMostMarketCap";
            this.btnMostMarketCap.Size = new System.Drawing.Size(30, 24);
            this.btnMostMarketCap.TabIndex = 86;
            this.btnMostMarketCap.Text = "=>";
            this.btnMostMarketCap.Click += new System.EventHandler(this.btnMostMarketCap_Click);
            // 
            // txtMostMarketCap
            // 
            this.txtMostMarketCap.Location = new System.Drawing.Point(112, 362);
            this.txtMostMarketCap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtMostMarketCap.Name = "txtMostMarketCap";
            this.txtMostMarketCap.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMostMarketCap.Properties.Appearance.Options.UseFont = true;
            this.txtMostMarketCap.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMostMarketCap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMostMarketCap.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMostMarketCap.Properties.MaxLength = 7;
            this.txtMostMarketCap.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtMostMarketCap.Size = new System.Drawing.Size(63, 26);
            this.txtMostMarketCap.TabIndex = 85;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(9, 369);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(105, 13);
            this.labelControl29.TabIndex = 84;
            this.labelControl29.Text = "최대 시가총액(억)";
            this.labelControl29.ToolTip = "거래대금";
            // 
            // lblLeastMarketCap
            // 
            this.lblLeastMarketCap.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeastMarketCap.Appearance.Options.UseFont = true;
            this.lblLeastMarketCap.Appearance.Options.UseTextOptions = true;
            this.lblLeastMarketCap.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLeastMarketCap.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLeastMarketCap.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblLeastMarketCap.Location = new System.Drawing.Point(214, 333);
            this.lblLeastMarketCap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblLeastMarketCap.Name = "lblLeastMarketCap";
            this.lblLeastMarketCap.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblLeastMarketCap.Size = new System.Drawing.Size(66, 24);
            this.lblLeastMarketCap.TabIndex = 83;
            // 
            // btnLeastMarketCap
            // 
            this.btnLeastMarketCap.Location = new System.Drawing.Point(179, 334);
            this.btnLeastMarketCap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnLeastMarketCap.Name = "btnLeastMarketCap";
            this.btnLeastMarketCap.Size = new System.Drawing.Size(30, 24);
            this.btnLeastMarketCap.TabIndex = 82;
            this.btnLeastMarketCap.Text = "=>";
            this.btnLeastMarketCap.Click += new System.EventHandler(this.btnLeastMarketCap_Click);
            // 
            // txtLeastMarketCap
            // 
            this.txtLeastMarketCap.Location = new System.Drawing.Point(112, 334);
            this.txtLeastMarketCap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtLeastMarketCap.Name = "txtLeastMarketCap";
            this.txtLeastMarketCap.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeastMarketCap.Properties.Appearance.Options.UseFont = true;
            this.txtLeastMarketCap.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLeastMarketCap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLeastMarketCap.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtLeastMarketCap.Properties.MaxLength = 7;
            this.txtLeastMarketCap.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtLeastMarketCap.Size = new System.Drawing.Size(63, 26);
            this.txtLeastMarketCap.TabIndex = 81;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(9, 341);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(105, 13);
            this.labelControl13.TabIndex = 80;
            this.labelControl13.Text = "최소 시가총액(억)";
            // 
            // Chk2ndBuyMore
            // 
            this.Chk2ndBuyMore.Location = new System.Drawing.Point(11, 27);
            this.Chk2ndBuyMore.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Chk2ndBuyMore.Name = "Chk2ndBuyMore";
            this.Chk2ndBuyMore.Properties.Caption = "2회차 추가 매수";
            this.Chk2ndBuyMore.Size = new System.Drawing.Size(109, 19);
            this.Chk2ndBuyMore.TabIndex = 78;
            this.Chk2ndBuyMore.ToolTip = "2회차 매수시, 1회차 때 매수하지 않았다면, 1회차 매수금액을 가정하고 매수";
            this.Chk2ndBuyMore.CheckedChanged += new System.EventHandler(this.Chk2ndBuyMore_CheckedChanged);
            // 
            // lblKijunDayVolumeDiff
            // 
            this.lblKijunDayVolumeDiff.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblKijunDayVolumeDiff.Appearance.Options.UseFont = true;
            this.lblKijunDayVolumeDiff.Appearance.Options.UseTextOptions = true;
            this.lblKijunDayVolumeDiff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKijunDayVolumeDiff.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKijunDayVolumeDiff.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblKijunDayVolumeDiff.Location = new System.Drawing.Point(213, 305);
            this.lblKijunDayVolumeDiff.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblKijunDayVolumeDiff.Name = "lblKijunDayVolumeDiff";
            this.lblKijunDayVolumeDiff.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblKijunDayVolumeDiff.Size = new System.Drawing.Size(66, 24);
            this.lblKijunDayVolumeDiff.TabIndex = 60;
            // 
            // BtnKijunDayVolumeDiff
            // 
            this.BtnKijunDayVolumeDiff.Location = new System.Drawing.Point(178, 306);
            this.BtnKijunDayVolumeDiff.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnKijunDayVolumeDiff.Name = "BtnKijunDayVolumeDiff";
            this.BtnKijunDayVolumeDiff.Size = new System.Drawing.Size(30, 24);
            this.BtnKijunDayVolumeDiff.TabIndex = 59;
            this.BtnKijunDayVolumeDiff.Text = "=>";
            this.BtnKijunDayVolumeDiff.Click += new System.EventHandler(this.BtnKijunDayVolumeDiff_Click);
            // 
            // SpinHighSepRate
            // 
            this.SpinHighSepRate.Location = new System.Drawing.Point(111, 188);
            this.SpinHighSepRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SpinHighSepRate.Name = "SpinHighSepRate";
            this.SpinHighSepRate.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.SpinHighSepRate.Properties.Appearance.Options.UseFont = true;
            this.SpinHighSepRate.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinHighSepRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinHighSepRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.SpinHighSepRate.Properties.MaxLength = 4;
            this.SpinHighSepRate.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.SpinHighSepRate.Size = new System.Drawing.Size(63, 26);
            this.SpinHighSepRate.TabIndex = 46;
            // 
            // TxtKijunDayVolumeDiff
            // 
            this.TxtKijunDayVolumeDiff.Location = new System.Drawing.Point(111, 306);
            this.TxtKijunDayVolumeDiff.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TxtKijunDayVolumeDiff.Name = "TxtKijunDayVolumeDiff";
            this.TxtKijunDayVolumeDiff.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtKijunDayVolumeDiff.Properties.Appearance.Options.UseFont = true;
            this.TxtKijunDayVolumeDiff.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtKijunDayVolumeDiff.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtKijunDayVolumeDiff.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.TxtKijunDayVolumeDiff.Properties.MaxLength = 7;
            this.TxtKijunDayVolumeDiff.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.TxtKijunDayVolumeDiff.Size = new System.Drawing.Size(63, 26);
            this.TxtKijunDayVolumeDiff.TabIndex = 58;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(8, 313);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(56, 13);
            this.labelControl15.TabIndex = 57;
            this.labelControl15.Text = "거래대금:";
            this.labelControl15.ToolTip = "거래대금";
            // 
            // SpinStartSepRate
            // 
            this.SpinStartSepRate.Location = new System.Drawing.Point(111, 217);
            this.SpinStartSepRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SpinStartSepRate.Name = "SpinStartSepRate";
            this.SpinStartSepRate.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.SpinStartSepRate.Properties.Appearance.Options.UseFont = true;
            this.SpinStartSepRate.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinStartSepRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinStartSepRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.SpinStartSepRate.Properties.MaxLength = 4;
            this.SpinStartSepRate.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.SpinStartSepRate.Size = new System.Drawing.Size(63, 26);
            this.SpinStartSepRate.TabIndex = 46;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(28, 107);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(56, 13);
            this.labelControl24.TabIndex = 64;
            this.labelControl24.Text = "분봉 타입";
            this.labelControl24.ToolTip = "사용 분봉";
            // 
            // chkPrevCandle
            // 
            this.chkPrevCandle.Location = new System.Drawing.Point(177, 104);
            this.chkPrevCandle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkPrevCandle.Name = "chkPrevCandle";
            this.chkPrevCandle.Properties.Caption = "직전";
            this.chkPrevCandle.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio2;
            this.chkPrevCandle.Properties.RadioGroupIndex = 20;
            this.chkPrevCandle.Size = new System.Drawing.Size(39, 19);
            this.chkPrevCandle.TabIndex = 66;
            this.chkPrevCandle.TabStop = false;
            this.chkPrevCandle.ToolTip = "직전";
            // 
            // chkJungseokCandle
            // 
            this.chkJungseokCandle.Location = new System.Drawing.Point(128, 104);
            this.chkJungseokCandle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkJungseokCandle.Name = "chkJungseokCandle";
            this.chkJungseokCandle.Properties.Caption = "정석";
            this.chkJungseokCandle.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio2;
            this.chkJungseokCandle.Properties.RadioGroupIndex = 20;
            this.chkJungseokCandle.Size = new System.Drawing.Size(39, 19);
            this.chkJungseokCandle.TabIndex = 65;
            this.chkJungseokCandle.TabStop = false;
            this.chkJungseokCandle.ToolTip = "정석";
            this.chkJungseokCandle.CheckedChanged += new System.EventHandler(this.chkJungseokCandle_CheckedChanged);
            // 
            // SpinMinSepRate
            // 
            this.SpinMinSepRate.Location = new System.Drawing.Point(111, 159);
            this.SpinMinSepRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SpinMinSepRate.Name = "SpinMinSepRate";
            this.SpinMinSepRate.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.SpinMinSepRate.Properties.Appearance.Options.UseFont = true;
            this.SpinMinSepRate.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinMinSepRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinMinSepRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.SpinMinSepRate.Properties.MaxLength = 4;
            this.SpinMinSepRate.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.SpinMinSepRate.Size = new System.Drawing.Size(63, 26);
            this.SpinMinSepRate.TabIndex = 46;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(28, 82);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "일봉 타입";
            this.labelControl4.ToolTip = "사용 일봉";
            // 
            // btnAmountMs
            // 
            this.btnAmountMs.Location = new System.Drawing.Point(178, 49);
            this.btnAmountMs.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAmountMs.Name = "btnAmountMs";
            this.btnAmountMs.Size = new System.Drawing.Size(30, 24);
            this.btnAmountMs.TabIndex = 35;
            this.btnAmountMs.Text = "=>";
            this.btnAmountMs.Click += new System.EventHandler(this.btnAmountMs_Click);
            // 
            // txtAmountMs
            // 
            this.txtAmountMs.Location = new System.Drawing.Point(111, 49);
            this.txtAmountMs.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAmountMs.Name = "txtAmountMs";
            this.txtAmountMs.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAmountMs.Properties.Appearance.Options.UseFont = true;
            this.txtAmountMs.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmountMs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAmountMs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtAmountMs.Properties.MaxLength = 5;
            this.txtAmountMs.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtAmountMs.Size = new System.Drawing.Size(63, 26);
            this.txtAmountMs.TabIndex = 44;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(8, 54);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(116, 13);
            this.labelControl9.TabIndex = 5;
            this.labelControl9.Text = "1회 매수금액(만원):";
            // 
            // lblAmountMs
            // 
            this.lblAmountMs.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAmountMs.Appearance.Options.UseFont = true;
            this.lblAmountMs.Appearance.Options.UseTextOptions = true;
            this.lblAmountMs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAmountMs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAmountMs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblAmountMs.Location = new System.Drawing.Point(213, 49);
            this.lblAmountMs.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblAmountMs.Name = "lblAmountMs";
            this.lblAmountMs.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblAmountMs.Size = new System.Drawing.Size(66, 24);
            this.lblAmountMs.TabIndex = 36;
            // 
            // LblDisplayAutoMdOn
            // 
            this.LblDisplayAutoMdOn.Appearance.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Bold);
            this.LblDisplayAutoMdOn.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblDisplayAutoMdOn.Appearance.Options.UseFont = true;
            this.LblDisplayAutoMdOn.Appearance.Options.UseForeColor = true;
            this.LblDisplayAutoMdOn.Location = new System.Drawing.Point(92, 68);
            this.LblDisplayAutoMdOn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblDisplayAutoMdOn.Name = "LblDisplayAutoMdOn";
            this.LblDisplayAutoMdOn.Size = new System.Drawing.Size(134, 15);
            this.LblDisplayAutoMdOn.TabIndex = 63;
            this.LblDisplayAutoMdOn.Text = "자동매도 꺼져있음";
            // 
            // chkAutoMd
            // 
            this.chkAutoMd.Location = new System.Drawing.Point(12, 67);
            this.chkAutoMd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAutoMd.Name = "chkAutoMd";
            this.chkAutoMd.Properties.Caption = "자동매도";
            this.chkAutoMd.Size = new System.Drawing.Size(65, 19);
            this.chkAutoMd.TabIndex = 62;
            this.chkAutoMd.CheckedChanged += new System.EventHandler(this.chkAutoMd_CheckedChanged);
            // 
            // LblDisplayAutoMsOn
            // 
            this.LblDisplayAutoMsOn.Appearance.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Bold);
            this.LblDisplayAutoMsOn.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblDisplayAutoMsOn.Appearance.Options.UseFont = true;
            this.LblDisplayAutoMsOn.Appearance.Options.UseForeColor = true;
            this.LblDisplayAutoMsOn.Location = new System.Drawing.Point(92, 44);
            this.LblDisplayAutoMsOn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblDisplayAutoMsOn.Name = "LblDisplayAutoMsOn";
            this.LblDisplayAutoMsOn.Size = new System.Drawing.Size(134, 15);
            this.LblDisplayAutoMsOn.TabIndex = 48;
            this.LblDisplayAutoMsOn.Text = "자동매수 꺼져있음";
            // 
            // chkAutoMs
            // 
            this.chkAutoMs.Location = new System.Drawing.Point(12, 43);
            this.chkAutoMs.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAutoMs.Name = "chkAutoMs";
            this.chkAutoMs.Properties.Caption = "자동매수";
            this.chkAutoMs.Size = new System.Drawing.Size(65, 19);
            this.chkAutoMs.TabIndex = 47;
            this.chkAutoMs.CheckedChanged += new System.EventHandler(this.chkAutoMs_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(12, 11);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(65, 24);
            this.labelControl7.TabIndex = 26;
            this.labelControl7.Text = "매매설정";
            // 
            // sidePanelAcc
            // 
            this.sidePanelAcc.Controls.Add(this.LblCanUseAmount);
            this.sidePanelAcc.Controls.Add(this.LblBetAmount);
            this.sidePanelAcc.Controls.Add(this.ucComboAcc1);
            this.sidePanelAcc.Controls.Add(this.LblCash);
            this.sidePanelAcc.Controls.Add(this.labelControl8);
            this.sidePanelAcc.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanelAcc.Location = new System.Drawing.Point(1, 247);
            this.sidePanelAcc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sidePanelAcc.Name = "sidePanelAcc";
            this.sidePanelAcc.Size = new System.Drawing.Size(322, 150);
            this.sidePanelAcc.TabIndex = 57;
            this.sidePanelAcc.Text = "sidePanel10";
            // 
            // LblCanUseAmount
            // 
            this.LblCanUseAmount.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblCanUseAmount.Appearance.Options.UseFont = true;
            this.LblCanUseAmount.Location = new System.Drawing.Point(4, 124);
            this.LblCanUseAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblCanUseAmount.Name = "LblCanUseAmount";
            this.LblCanUseAmount.Size = new System.Drawing.Size(120, 16);
            this.LblCanUseAmount.TabIndex = 29;
            this.LblCanUseAmount.Text = "사용가능금액:  ";
            // 
            // LblBetAmount
            // 
            this.LblBetAmount.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblBetAmount.Appearance.Options.UseFont = true;
            this.LblBetAmount.Location = new System.Drawing.Point(34, 77);
            this.LblBetAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LblBetAmount.Name = "LblBetAmount";
            this.LblBetAmount.Size = new System.Drawing.Size(74, 16);
            this.LblBetAmount.TabIndex = 28;
            this.LblBetAmount.Text = "베팅금액:";
            // 
            // ucComboAcc1
            // 
            this.ucComboAcc1.Location = new System.Drawing.Point(12, 41);
            this.ucComboAcc1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucComboAcc1.Name = "ucComboAcc1";
            this.ucComboAcc1.Size = new System.Drawing.Size(252, 24);
            this.ucComboAcc1.TabIndex = 27;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(12, 11);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(65, 24);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "계좌정보";
            // 
            // sidePanelCurJm
            // 
            this.sidePanelCurJm.Controls.Add(this.ChkJmMdTime);
            this.sidePanelCurJm.Controls.Add(this.lblJmStopLossRate);
            this.sidePanelCurJm.Controls.Add(this.simpleButton1);
            this.sidePanelCurJm.Controls.Add(this.textEdit1);
            this.sidePanelCurJm.Controls.Add(this.labelControl14);
            this.sidePanelCurJm.Controls.Add(this.chkAutoMd_Jm);
            this.sidePanelCurJm.Controls.Add(this.lblIndivJmMsAmount);
            this.sidePanelCurJm.Controls.Add(this.btnIndivJmMsAmount);
            this.sidePanelCurJm.Controls.Add(this.txtIndivJmMsAmount);
            this.sidePanelCurJm.Controls.Add(this.lblIndivJmMdTime);
            this.sidePanelCurJm.Controls.Add(this.btnIndivJmMdTime);
            this.sidePanelCurJm.Controls.Add(this.txtIndivJmMdTime);
            this.sidePanelCurJm.Controls.Add(this.labelControl22);
            this.sidePanelCurJm.Controls.Add(this.chkAutoMs_jm);
            this.sidePanelCurJm.Controls.Add(this.rdoMs_Fix);
            this.sidePanelCurJm.Controls.Add(this.lblSunjung);
            this.sidePanelCurJm.Controls.Add(this.lblCurJm);
            this.sidePanelCurJm.Controls.Add(this.rdoMs_Sijangga);
            this.sidePanelCurJm.Controls.Add(this.btnMs);
            this.sidePanelCurJm.Controls.Add(this.labelPrice);
            this.sidePanelCurJm.Controls.Add(this.txtMs_Price);
            this.sidePanelCurJm.Controls.Add(this.labelQnt);
            this.sidePanelCurJm.Controls.Add(this.txtMs_Cnt);
            this.sidePanelCurJm.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanelCurJm.Location = new System.Drawing.Point(1, 0);
            this.sidePanelCurJm.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sidePanelCurJm.Name = "sidePanelCurJm";
            this.sidePanelCurJm.Size = new System.Drawing.Size(322, 247);
            this.sidePanelCurJm.TabIndex = 56;
            this.sidePanelCurJm.Text = "sidePanel9";
            // 
            // ChkJmMdTime
            // 
            this.ChkJmMdTime.Location = new System.Drawing.Point(83, 70);
            this.ChkJmMdTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkJmMdTime.Name = "ChkJmMdTime";
            this.ChkJmMdTime.Properties.Caption = "매도시각";
            this.ChkJmMdTime.Size = new System.Drawing.Size(63, 19);
            this.ChkJmMdTime.TabIndex = 90;
            this.ChkJmMdTime.CheckedChanged += new System.EventHandler(this.ChkJmMdTime_CheckedChanged);
            // 
            // lblJmStopLossRate
            // 
            this.lblJmStopLossRate.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblJmStopLossRate.Appearance.Options.UseFont = true;
            this.lblJmStopLossRate.Appearance.Options.UseTextOptions = true;
            this.lblJmStopLossRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblJmStopLossRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblJmStopLossRate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblJmStopLossRate.Location = new System.Drawing.Point(250, 95);
            this.lblJmStopLossRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblJmStopLossRate.Name = "lblJmStopLossRate";
            this.lblJmStopLossRate.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblJmStopLossRate.Size = new System.Drawing.Size(67, 24);
            this.lblJmStopLossRate.TabIndex = 71;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(215, 94);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(30, 24);
            this.simpleButton1.TabIndex = 70;
            this.simpleButton1.Text = "=>";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(147, 94);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.textEdit1.Properties.MaxLength = 4;
            this.textEdit1.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.textEdit1.Size = new System.Drawing.Size(63, 26);
            this.textEdit1.TabIndex = 69;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(83, 101);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(69, 13);
            this.labelControl14.TabIndex = 68;
            this.labelControl14.Text = "손절허용치:";
            // 
            // chkAutoMd_Jm
            // 
            this.chkAutoMd_Jm.EditValue = true;
            this.chkAutoMd_Jm.Location = new System.Drawing.Point(13, 68);
            this.chkAutoMd_Jm.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAutoMd_Jm.Name = "chkAutoMd_Jm";
            this.chkAutoMd_Jm.Properties.Caption = "자동매도";
            this.chkAutoMd_Jm.Size = new System.Drawing.Size(65, 19);
            this.chkAutoMd_Jm.TabIndex = 67;
            this.chkAutoMd_Jm.CheckedChanged += new System.EventHandler(this.chkAutoMd_Jm_CheckedChanged);
            // 
            // lblIndivJmMsAmount
            // 
            this.lblIndivJmMsAmount.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblIndivJmMsAmount.Appearance.Options.UseFont = true;
            this.lblIndivJmMsAmount.Appearance.Options.UseTextOptions = true;
            this.lblIndivJmMsAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblIndivJmMsAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIndivJmMsAmount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblIndivJmMsAmount.Location = new System.Drawing.Point(250, 41);
            this.lblIndivJmMsAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblIndivJmMsAmount.Name = "lblIndivJmMsAmount";
            this.lblIndivJmMsAmount.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblIndivJmMsAmount.Size = new System.Drawing.Size(67, 24);
            this.lblIndivJmMsAmount.TabIndex = 66;
            // 
            // btnIndivJmMsAmount
            // 
            this.btnIndivJmMsAmount.Location = new System.Drawing.Point(215, 41);
            this.btnIndivJmMsAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnIndivJmMsAmount.Name = "btnIndivJmMsAmount";
            this.btnIndivJmMsAmount.Size = new System.Drawing.Size(30, 24);
            this.btnIndivJmMsAmount.TabIndex = 65;
            this.btnIndivJmMsAmount.Text = "=>";
            this.btnIndivJmMsAmount.Click += new System.EventHandler(this.btnIndivJmMsAmount_Click);
            // 
            // txtIndivJmMsAmount
            // 
            this.txtIndivJmMsAmount.Location = new System.Drawing.Point(147, 40);
            this.txtIndivJmMsAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtIndivJmMsAmount.Name = "txtIndivJmMsAmount";
            this.txtIndivJmMsAmount.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIndivJmMsAmount.Properties.Appearance.Options.UseFont = true;
            this.txtIndivJmMsAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIndivJmMsAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtIndivJmMsAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtIndivJmMsAmount.Properties.MaxLength = 4;
            this.txtIndivJmMsAmount.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtIndivJmMsAmount.Size = new System.Drawing.Size(63, 26);
            this.txtIndivJmMsAmount.TabIndex = 64;
            // 
            // lblIndivJmMdTime
            // 
            this.lblIndivJmMdTime.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblIndivJmMdTime.Appearance.Options.UseFont = true;
            this.lblIndivJmMdTime.Appearance.Options.UseTextOptions = true;
            this.lblIndivJmMdTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblIndivJmMdTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIndivJmMdTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblIndivJmMdTime.Location = new System.Drawing.Point(250, 68);
            this.lblIndivJmMdTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblIndivJmMdTime.Name = "lblIndivJmMdTime";
            this.lblIndivJmMdTime.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblIndivJmMdTime.Size = new System.Drawing.Size(67, 24);
            this.lblIndivJmMdTime.TabIndex = 63;
            // 
            // btnIndivJmMdTime
            // 
            this.btnIndivJmMdTime.Location = new System.Drawing.Point(215, 67);
            this.btnIndivJmMdTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnIndivJmMdTime.Name = "btnIndivJmMdTime";
            this.btnIndivJmMdTime.Size = new System.Drawing.Size(30, 24);
            this.btnIndivJmMdTime.TabIndex = 62;
            this.btnIndivJmMdTime.Text = "=>";
            this.btnIndivJmMdTime.Click += new System.EventHandler(this.btnIndivJmMdTime_Click);
            // 
            // txtIndivJmMdTime
            // 
            this.txtIndivJmMdTime.Location = new System.Drawing.Point(147, 67);
            this.txtIndivJmMdTime.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtIndivJmMdTime.Name = "txtIndivJmMdTime";
            this.txtIndivJmMdTime.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIndivJmMdTime.Properties.Appearance.Options.UseFont = true;
            this.txtIndivJmMdTime.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIndivJmMdTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtIndivJmMdTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtIndivJmMdTime.Properties.MaxLength = 4;
            this.txtIndivJmMdTime.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtIndivJmMdTime.Size = new System.Drawing.Size(63, 26);
            this.txtIndivJmMdTime.TabIndex = 61;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(83, 47);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(56, 13);
            this.labelControl22.TabIndex = 56;
            this.labelControl22.Text = "매수금액:";
            // 
            // chkAutoMs_jm
            // 
            this.chkAutoMs_jm.EditValue = true;
            this.chkAutoMs_jm.Location = new System.Drawing.Point(13, 43);
            this.chkAutoMs_jm.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAutoMs_jm.Name = "chkAutoMs_jm";
            this.chkAutoMs_jm.Properties.Caption = "자동매수";
            this.chkAutoMs_jm.Size = new System.Drawing.Size(65, 19);
            this.chkAutoMs_jm.TabIndex = 47;
            this.chkAutoMs_jm.CheckedChanged += new System.EventHandler(this.chkAutoMs_jm_CheckedChanged);
            // 
            // lblSunjung
            // 
            this.lblSunjung.Appearance.BackColor = System.Drawing.Color.Black;
            this.lblSunjung.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSunjung.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblSunjung.Appearance.Options.UseBackColor = true;
            this.lblSunjung.Appearance.Options.UseFont = true;
            this.lblSunjung.Appearance.Options.UseForeColor = true;
            this.lblSunjung.Appearance.Options.UseTextOptions = true;
            this.lblSunjung.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSunjung.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSunjung.Location = new System.Drawing.Point(228, 13);
            this.lblSunjung.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblSunjung.Name = "lblSunjung";
            this.lblSunjung.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblSunjung.Size = new System.Drawing.Size(35, 24);
            this.lblSunjung.TabIndex = 55;
            this.lblSunjung.Text = "선정";
            this.lblSunjung.Visible = false;
            // 
            // lblCurJm
            // 
            this.lblCurJm.Appearance.BackColor = System.Drawing.Color.Black;
            this.lblCurJm.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurJm.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblCurJm.Appearance.Options.UseBackColor = true;
            this.lblCurJm.Appearance.Options.UseFont = true;
            this.lblCurJm.Appearance.Options.UseForeColor = true;
            this.lblCurJm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurJm.Location = new System.Drawing.Point(11, 13);
            this.lblCurJm.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblCurJm.Name = "lblCurJm";
            this.lblCurJm.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblCurJm.Size = new System.Drawing.Size(214, 24);
            this.lblCurJm.TabIndex = 55;
            this.lblCurJm.Text = "현재종목";
            // 
            // panelCandidates
            // 
            this.panelCandidates.Controls.Add(this.sidePanel8);
            this.panelCandidates.Controls.Add(this.panelCandidateHeader);
            this.panelCandidates.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCandidates.Location = new System.Drawing.Point(0, 0);
            this.panelCandidates.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelCandidates.Name = "panelCandidates";
            this.panelCandidates.Size = new System.Drawing.Size(2030, 445);
            this.panelCandidates.TabIndex = 2;
            this.panelCandidates.Text = "sidePanel8";
            // 
            // sidePanel8
            // 
            this.sidePanel8.Controls.Add(this.GridControlCandidate);
        }
    }
}
