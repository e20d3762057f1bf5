/*
 * Handles the common-settings page of FrmHoga. Two buttons write the variable buy rate and the buy
 * amount range into RankingHave statics and redisplay them, and two check boxes save the
 * auto-login and auto-account options. A third button applies one buy amount to every set stock.
 * The file also stops the form's timers on closing and opens the stock settings form on a left
 * click. Its last method is a designer setup step that builds these controls and ends layout for
 * the whole form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;

using DevExpress.Utils.Design;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Printing;
using DevExpress.XtraBars;
using System.IO.Compression;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmHoga : DevExpress.XtraEditors.XtraForm
    {
        
        // 가변비율 %
        private void btnVariableRate_Click(object sender, EventArgs e)
        {
            // Entered as a percent ("30" or "0.3" → 0.30); 0 or anything outside 0..100 is ignored.
            if (!double.TryParse(txtVariableRate.Text.Trim().Replace(",", ""), out double rate) || rate <= 0 || rate >= 100)
            {
                return;
            }
            RankingHave.가변매수비율 = rate >= 1 ? rate / 100.0 : rate;
            가변매수금액범위써주기();
        }
        // 가변매수금액 (만원)
        private void btnValueMsVarible_Click(object sender, EventArgs e)
        {
            // A blank or unparsable box parses as 0, so an empty minimum means 0, while an empty
            // maximum is rejected below.
            long.TryParse(txtMin.Text.Trim().Replace(",", ""), out long min);
            long.TryParse(txtMax.Text.Trim().Replace(",", ""), out long max);
            if (max <= 0)
            {
                return;
            }
            // A negative minimum is clamped to 0; both values stay in 만원.
            RankingHave.가변매수최소금액 = min < 0 ? 0 : min;
            RankingHave.가변매수최대금액 = max;
            가변매수금액범위써주기();
        }
        /// <summary>
        /// Shared by txtVariableRate, txtMin and txtMax: Enter moves focus to the parent container,
        /// which ends the edit without pressing the button.
        /// </summary>
        private void txtMin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                (sender as TextEdit).Parent.Select();
            }
        }

        #region 자동로그인 / 자동계좌지정

        private void chkAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            // Changes raised before _initload is true are not saved back to the config.
            if (!_initload ) return;

            GlobalLsLogin.AutoLogin = chkAutoLogin.Checked;
            // Each toggle is written to the config immediately.
            GlobalSetting.SaveAccountSetting();
        }

        private void chkAutoAcc_CheckedChanged(object sender, EventArgs e)
        {
            if (!_initload) return;

            GlobalLsLogin.AutoAssignAcc = chkAutoAcc.Checked;
            GlobalSetting.SaveAccountSetting();

        }
        #endregion

        #region 전체종목 반영 관련
        /// <summary>
        ///  매매금액 최대 20% 할당 할수 있음
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAll_msValue_Click(object sender, EventArgs e)
        {
            // The spin value is in 만원, so the default 5000 becomes 50,000,000 won.
            decimal won = spinAll_msValue.Value * 10000;

            //최대 보유금액자리
            decimal depo = Convert.ToDecimal(OBVORO.Cash);
            // Cap at 20% of the deposit, rounded away from zero: a deposit of 12,345,678 gives
            // 2,469,135.6, so 2,469,136.
            if (won > Math.Round(depo * 20 / 100, MidpointRounding.AwayFromZero))
            {
                won = Math.Round(depo * 20 / 100, MidpointRounding.AwayFromZero);
            }

            // Every set stock gets the same buy amount (만원).
            foreach (HAVE h in OBVORO.settedList.ToList())
            {
                // Converts back to 만원 with truncation: a capped amount of 2,469,136 won becomes
                // 246.
                h.ranking.매수_예정금액 = (long)(won / 10000);
                OBVORO.매매설정변경함(h, true, true);
            }
            // Redraws the per-stock grid so the new amounts show.
            vGridSettingMs.Refresh();
        }

        private void spin_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        #endregion // 전체종목 반영 관련

        // "공통" toggles between the stock's settings page and the common page.
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationFrame1.SelectedPage == navigationPageGongtong
                ? navigationPageJmSetting : navigationPageGongtong;
        }

        private void FrmHoga_FormClosing(object sender, FormClosingEventArgs e)
        {
            Ti.Stop();
            TiCheRank.Stop();
        }
        /// <summary>
        /// Only the left button opens the settings form, placed at the cursor's screen coordinates;
        /// nothing happens when there is no current stock.
        /// </summary>
        private void btnJmSetting_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (currentJm == null)
                {
                    return;
                }

                OBVORO.설정폼오픈(currentJm, Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Builds the common-page controls with their fonts and handlers, then makes the final
        /// EndInit and ResumeLayout calls for all of the form's controls.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHoga));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl23.Size = new System.Drawing.Size(10, 13);
            this.labelControl23.TabIndex = 53;
            this.labelControl23.Text = "~";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(15, 183);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(117, 13);
            this.labelControl25.TabIndex = 54;
            this.labelControl25.Text = "가변비율(소수점%):";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(15, 240);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(118, 13);
            this.labelControl24.TabIndex = 54;
            this.labelControl24.Text = "가변매수금액(만원):";
            // 
            // btnVariableRate
            // 
            this.btnVariableRate.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVariableRate.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnVariableRate.Appearance.Options.UseFont = true;
            this.btnVariableRate.Appearance.Options.UseForeColor = true;
            this.btnVariableRate.Location = new System.Drawing.Point(150, 200);
            this.btnVariableRate.LookAndFeel.SkinName = "DevExpress Style";
            this.btnVariableRate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnVariableRate.Name = "btnVariableRate";
            this.btnVariableRate.Size = new System.Drawing.Size(28, 22);
            this.btnVariableRate.TabIndex = 51;
            this.btnVariableRate.Text = "=>";
            this.btnVariableRate.Click += new System.EventHandler(this.btnVariableRate_Click);
            // 
            // btnValueMsVarible
            // 
            this.btnValueMsVarible.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnValueMsVarible.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnValueMsVarible.Appearance.Options.UseFont = true;
            this.btnValueMsVarible.Appearance.Options.UseForeColor = true;
            this.btnValueMsVarible.Location = new System.Drawing.Point(150, 257);
            this.btnValueMsVarible.LookAndFeel.SkinName = "DevExpress Style";
            this.btnValueMsVarible.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnValueMsVarible.Name = "btnValueMsVarible";
            this.btnValueMsVarible.Size = new System.Drawing.Size(28, 22);
            this.btnValueMsVarible.TabIndex = 51;
            this.btnValueMsVarible.Text = "=>";
            this.btnValueMsVarible.Click += new System.EventHandler(this.btnValueMsVarible_Click);
            // 
            // txtVariableRate
            // 
            this.txtVariableRate.EditValue = "";
            this.txtVariableRate.Location = new System.Drawing.Point(90, 200);
            this.txtVariableRate.Name = "txtVariableRate";
            this.txtVariableRate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVariableRate.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtVariableRate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtVariableRate.Properties.Appearance.Options.UseBackColor = true;
            this.txtVariableRate.Properties.Appearance.Options.UseFont = true;
            this.txtVariableRate.Properties.Appearance.Options.UseForeColor = true;
            this.txtVariableRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVariableRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVariableRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtVariableRate.Properties.MaxLength = 10;
            this.txtVariableRate.Size = new System.Drawing.Size(57, 22);
            this.txtVariableRate.TabIndex = 55;
            this.txtVariableRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMin_KeyDown);
            // 
            // txtMax
            // 
            this.txtMax.EditValue = "";
            this.txtMax.Location = new System.Drawing.Point(90, 257);
            this.txtMax.Name = "txtMax";
            this.txtMax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMax.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMax.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMax.Properties.Appearance.Options.UseBackColor = true;
            this.txtMax.Properties.Appearance.Options.UseFont = true;
            this.txtMax.Properties.Appearance.Options.UseForeColor = true;
            this.txtMax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMax.Properties.MaxLength = 10;
            this.txtMax.Size = new System.Drawing.Size(57, 22);
            this.txtMax.TabIndex = 55;
            this.txtMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMin_KeyDown);
            // 
            // txtMin
            // 
            this.txtMin.EditValue = "";
            this.txtMin.Location = new System.Drawing.Point(16, 257);
            this.txtMin.Name = "txtMin";
            this.txtMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMin.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMin.Properties.Appearance.Options.UseBackColor = true;
            this.txtMin.Properties.Appearance.Options.UseFont = true;
            this.txtMin.Properties.Appearance.Options.UseForeColor = true;
            this.txtMin.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMin.Properties.MaxLength = 10;
            this.txtMin.Size = new System.Drawing.Size(57, 22);
            this.txtMin.TabIndex = 56;
            this.txtMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMin_KeyDown);
            // 
            // chkAutoAcc
            // 
            this.chkAutoAcc.EditValue = true;
            this.chkAutoAcc.Location = new System.Drawing.Point(15, 126);
            this.chkAutoAcc.Name = "chkAutoAcc";
            this.chkAutoAcc.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAutoAcc.Properties.Appearance.Options.UseFont = true;
            this.chkAutoAcc.Properties.Caption = "자동계좌지정";
            this.chkAutoAcc.Properties.FullFocusRect = true;
            this.chkAutoAcc.Size = new System.Drawing.Size(108, 19);
            this.chkAutoAcc.TabIndex = 20;
            this.chkAutoAcc.CheckedChanged += new System.EventHandler(this.chkAutoAcc_CheckedChanged);
            // 
            // chkAutoLogin
            // 
            this.chkAutoLogin.EditValue = true;
            this.chkAutoLogin.Location = new System.Drawing.Point(15, 99);
            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAutoLogin.Properties.Appearance.Options.UseFont = true;
            this.chkAutoLogin.Properties.Caption = "자동로그인";
            this.chkAutoLogin.Properties.FullFocusRect = true;
            this.chkAutoLogin.Size = new System.Drawing.Size(92, 19);
            this.chkAutoLogin.TabIndex = 20;
            this.chkAutoLogin.CheckedChanged += new System.EventHandler(this.chkAutoLogin_CheckedChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl21.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl21.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl21.ImageOptions.Image")));
            this.labelControl21.Location = new System.Drawing.Point(13, 14);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(141, 16);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "전체종목변경";
            // 
            // btnAll_msValue
            // 
            this.btnAll_msValue.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnAll_msValue.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAll_msValue.Appearance.Options.UseBackColor = true;
            this.btnAll_msValue.Appearance.Options.UseFont = true;
            this.btnAll_msValue.Appearance.Options.UseTextOptions = true;
            this.btnAll_msValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAll_msValue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAll_msValue.Location = new System.Drawing.Point(198, 43);
            this.btnAll_msValue.LookAndFeel.SkinName = "DevExpress Style";
            this.btnAll_msValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.btnAll_msValue.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAll_msValue.Name = "btnAll_msValue";
            this.btnAll_msValue.Size = new System.Drawing.Size(54, 25);
            this.btnAll_msValue.TabIndex = 18;
            this.btnAll_msValue.Text = "할당";
            this.btnAll_msValue.Click += new System.EventHandler(this.btnAll_msValue_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(15, 49);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(82, 13);
            this.labelControl18.TabIndex = 17;
            this.labelControl18.Text = "매수예정금액:";
            // 
            // spinAll_msValue
            // 
            this.spinAll_msValue.EditValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spinAll_msValue.Location = new System.Drawing.Point(115, 43);
            this.spinAll_msValue.Name = "spinAll_msValue";
            this.spinAll_msValue.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinAll_msValue.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinAll_msValue.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinAll_msValue.Properties.Appearance.Options.UseBackColor = true;
            this.spinAll_msValue.Properties.Appearance.Options.UseFont = true;
            this.spinAll_msValue.Properties.Appearance.Options.UseForeColor = true;
            this.spinAll_msValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinAll_msValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinAll_msValue.Properties.DisplayFormat.FormatString = "#,#";
            this.spinAll_msValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinAll_msValue.Properties.EditFormat.FormatString = "#,#";
            this.spinAll_msValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinAll_msValue.Properties.IsFloatValue = false;
            this.spinAll_msValue.Properties.Mask.EditMask = "###,###";
            this.spinAll_msValue.Properties.MaxLength = 6;
            this.spinAll_msValue.Size = new System.Drawing.Size(77, 24);
            this.spinAll_msValue.TabIndex = 16;
            this.spinAll_msValue.Click += new System.EventHandler(this.spin_Click);
            // 
            // panelControl12
            // 
            this.panelControl12.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.panelControl12.Appearance.Options.UseBorderColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.simpleButton2);
            this.panelControl12.Controls.Add(this.btnJmSetting);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl12.Location = new System.Drawing.Point(0, 0);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(270, 23);
            this.panelControl12.TabIndex = 14;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(200, 2);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton2.Size = new System.Drawing.Size(69, 18);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = "공통";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnJmSetting
            // 
            this.btnJmSetting.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnJmSetting.Appearance.Options.UseFont = true;
            this.btnJmSetting.Appearance.Options.UseTextOptions = true;
            this.btnJmSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnJmSetting.Location = new System.Drawing.Point(0, 2);
            this.btnJmSetting.Name = "btnJmSetting";
            this.btnJmSetting.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnJmSetting.Size = new System.Drawing.Size(199, 18);
            this.btnJmSetting.TabIndex = 0;
            this.btnJmSetting.Text = "None";
            this.btnJmSetting.Click += new System.EventHandler(this.btnJmSetting_Click);
            this.btnJmSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJmSetting_MouseDown);
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl7.Location = new System.Drawing.Point(895, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(8, 1270);
            this.panelControl7.TabIndex = 9;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(268, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(8, 1270);
            this.panelControl8.TabIndex = 10;
            // 
            // row1
            // 
            this.row1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row2});
            this.row1.Height = 21;
            this.row1.Name = "row1";
            this.row1.OptionsRow.AllowMove = false;
            this.row1.OptionsRow.AllowSize = false;
            this.row1.OptionsRow.DblClickExpanding = false;
            this.row1.Properties.Caption = "특정호가 청산";
            this.row1.Properties.FieldName = "ranking.여부_특정호가청산";
            this.row1.Properties.RowEdit = this.repositoryItemCheckEdit1;
            // 
            // row2
            // 
            this.row2.Height = 21;
            this.row2.Name = "row2";
            this.row2.OptionsRow.AllowMove = false;
            this.row2.OptionsRow.AllowSize = false;
            this.row2.OptionsRow.DblClickExpanding = false;
            this.row2.Properties.Caption = "특정호가";
            this.row2.Properties.FieldName = "ranking.조건_특정호가청산";
            this.row2.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            // 
            // FrmHoga
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1173, 1270);
            this.Controls.Add(this.pnlHoga);
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl7);
            this.Controls.Add(this.panelControl3);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(1217, 2960);
            this.MinimumSize = new System.Drawing.Size(1189, 532);
            this.Name = "FrmHoga";
            this.Text = "빠른";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHoga_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.rItemSpinRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCntForMd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoiceFix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice50.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHoga)).EndInit();
            this.pnlHoga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.sidePanel6.ResumeLayout(false);
            this.sidePanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice100.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.sidePanel3.ResumeLayout(false);
            this.sidePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelChungsanSetting)).EndInit();
            this.panelChungsanSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).EndInit();
            this.panelControl21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCdMdSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCdCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.panelControl16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTopMost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFindJm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFindJm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConnectionJm.Properties)).EndInit();
            this.sidePanel1.ResumeLayout(false);
            this.sidePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCnt10sMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCnt10sMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsChoice0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsChoice1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCdMsSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsChoice2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsVariable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsChoice3.Properties)).EndInit();
            this.sidePanel2.ResumeLayout(false);
            this.sidePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSetJm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetJm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTokenEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.sidePanelHoobo.ResumeLayout(false);
            this.sidePanelHoobo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoobo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoobo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            this.navigationFrame1.ResumeLayout(false);
            this.navigationPageJmSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheck3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinPrice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.navigationPageGongtong.ResumeLayout(false);
            this.navigationPageGongtong.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVariableRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAll_msValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
