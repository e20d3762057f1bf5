using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewerRank));
            repositoryItemSpinEdit9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit9.EditFormat.FormatString = "0.0";
            repositoryItemSpinEdit9.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEdit9.Name = "repositoryItemSpinEdit9";
            repositoryItemSpinEdit9.Padding = new Padding(0, 0, 2, 0);
            // 
            // colUpSichong2
            // 
            colUpSichong2.AppearanceCell.Options.UseTextOptions = true;
            colUpSichong2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colUpSichong2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colUpSichong2.AppearanceHeader.Options.UseTextOptions = true;
            colUpSichong2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUpSichong2.Caption = "시총/회전";
            colUpSichong2.ColumnEdit = repositoryItemMemoEdit7;
            colUpSichong2.FieldName = "sichongTurn";
            colUpSichong2.MaxWidth = 90;
            colUpSichong2.MinWidth = 90;
            colUpSichong2.Name = "colUpSichong2";
            colUpSichong2.OptionsColumn.AllowEdit = false;
            colUpSichong2.OptionsColumn.AllowSize = false;
            colUpSichong2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpSichong2.OptionsColumn.ReadOnly = true;
            colUpSichong2.OptionsFilter.AllowAutoFilter = false;
            colUpSichong2.OptionsFilter.AllowFilter = false;
            colUpSichong2.Visible = true;
            colUpSichong2.VisibleIndex = 2;
            colUpSichong2.Width = 90;
            // 
            // repositoryItemMemoEdit7
            // 
            repositoryItemMemoEdit7.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            repositoryItemMemoEdit7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            // 
            // colUpRank2
            // 
            colUpRank2.AppearanceCell.Options.UseTextOptions = true;
            colUpRank2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUpRank2.Caption = "등급";
            colUpRank2.FieldName = "rank";
            colUpRank2.Name = "colUpRank2";
            colUpRank2.OptionsColumn.AllowSize = false;
            colUpRank2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpRank2.OptionsFilter.AllowFilter = false;
            colUpRank2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            colUpRank2.Visible = true;
            colUpRank2.VisibleIndex = 4;
            colUpRank2.Width = 70;
            // 
            // colUpMemo2
            // 
            colUpMemo2.AppearanceCell.Options.UseTextOptions = true;
            colUpMemo2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colUpMemo2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colUpMemo2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colUpMemo2.Caption = "메모";
            colUpMemo2.ColumnEdit = repositoryItemMemoEdit8;
            colUpMemo2.FieldName = "memoRank";
            colUpMemo2.Name = "colUpMemo2";
            colUpMemo2.OptionsColumn.AllowSize = false;
            colUpMemo2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpMemo2.OptionsFilter.AllowFilter = false;
            colUpMemo2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            colUpMemo2.Visible = true;
            colUpMemo2.VisibleIndex = 3;
            colUpMemo2.Width = 160;
            // 
            // repositoryItemMemoEdit8
            // 
            repositoryItemMemoEdit8.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            repositoryItemMemoEdit8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            repositoryItemMemoEdit8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            repositoryItemMemoEdit8.ScrollBars = ScrollBars.None;
            // 
            // colUpSup2
            // 
            colUpSup2.AppearanceCell.Options.UseTextOptions = true;
            colUpSup2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colUpSup2.Caption = "sUp";
            colUpSup2.ColumnEdit = repositoryItemMemoEdit7;
            colUpSup2.FieldName = "scaleUp";
            colUpSup2.MaxWidth = 60;
            colUpSup2.MinWidth = 60;
            colUpSup2.Name = "colUpSup2";
            colUpSup2.OptionsColumn.AllowEdit = false;
            colUpSup2.OptionsColumn.AllowSize = false;
            colUpSup2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpSup2.OptionsColumn.ReadOnly = true;
            colUpSup2.OptionsFilter.AllowAutoFilter = false;
            colUpSup2.OptionsFilter.AllowFilter = false;
            colUpSup2.Visible = true;
            colUpSup2.VisibleIndex = 5;
            colUpSup2.Width = 60;
            // 
            // colUpSdwn2
            // 
            colUpSdwn2.AppearanceCell.Options.UseTextOptions = true;
            colUpSdwn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colUpSdwn2.Caption = "sDwn";
            colUpSdwn2.ColumnEdit = repositoryItemMemoEdit7;
            colUpSdwn2.FieldName = "scaleDwn";
            colUpSdwn2.MaxWidth = 60;
            colUpSdwn2.MinWidth = 60;
            colUpSdwn2.Name = "colUpSdwn2";
            colUpSdwn2.OptionsColumn.AllowEdit = false;
            colUpSdwn2.OptionsColumn.AllowSize = false;
            colUpSdwn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpSdwn2.OptionsColumn.ReadOnly = true;
            colUpSdwn2.OptionsFilter.AllowAutoFilter = false;
            colUpSdwn2.OptionsFilter.AllowFilter = false;
            colUpSdwn2.Visible = true;
            colUpSdwn2.VisibleIndex = 6;
            colUpSdwn2.Width = 60;
            // 
            // colUpJanMd2
            // 
            colUpJanMd2.AppearanceCell.Options.UseTextOptions = true;
            colUpJanMd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colUpJanMd2.Caption = "매도상잔량";
            colUpJanMd2.ColumnEdit = repositoryItemMemoEdit7;
            colUpJanMd2.FieldName = "remainMd";
            colUpJanMd2.MaxWidth = 110;
            colUpJanMd2.MinWidth = 90;
            colUpJanMd2.Name = "colUpJanMd2";
            colUpJanMd2.OptionsColumn.AllowEdit = false;
            colUpJanMd2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpJanMd2.OptionsColumn.ReadOnly = true;
            colUpJanMd2.OptionsFilter.AllowAutoFilter = false;
            colUpJanMd2.OptionsFilter.AllowFilter = false;
            colUpJanMd2.Visible = true;
            colUpJanMd2.VisibleIndex = 7;
            colUpJanMd2.Width = 90;
            // 
            // colUpJanMs2
            // 
            colUpJanMs2.AppearanceCell.Font = new Font("굴림", 12F, FontStyle.Bold);
            colUpJanMs2.AppearanceCell.Options.UseFont = true;
            colUpJanMs2.AppearanceCell.Options.UseTextOptions = true;
            colUpJanMs2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colUpJanMs2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colUpJanMs2.Caption = "매수상잔량";
            colUpJanMs2.ColumnEdit = repositoryItemMemoEdit7;
            colUpJanMs2.FieldName = "remainMs";
            colUpJanMs2.MaxWidth = 110;
            colUpJanMs2.MinWidth = 90;
            colUpJanMs2.Name = "colUpJanMs2";
            colUpJanMs2.OptionsColumn.AllowEdit = false;
            colUpJanMs2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpJanMs2.OptionsColumn.ReadOnly = true;
            colUpJanMs2.OptionsFilter.AllowAutoFilter = false;
            colUpJanMs2.OptionsFilter.AllowFilter = false;
            colUpJanMs2.Visible = true;
            colUpJanMs2.VisibleIndex = 8;
            colUpJanMs2.Width = 90;
            // 
            // repositoryItemHypertextLabel3
            // 
            repositoryItemHypertextLabel3.Name = "repositoryItemHypertextLabel3";
            // 
            // gridColumn31
            // 
            gridColumn31.AppearanceCell.Options.UseTextOptions = true;
            gridColumn31.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn31.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridColumn31.Caption = "테마";
            gridColumn31.ColumnEdit = repositoryItemHypertextLabel4;
            gridColumn31.FieldName = "memo";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.OptionsColumn.AllowEdit = false;
            gridColumn31.OptionsColumn.AllowSize = false;
            gridColumn31.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn31.OptionsColumn.ReadOnly = true;
            gridColumn31.OptionsFilter.AllowFilter = false;
            gridColumn31.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 9;
            gridColumn31.Width = 356;
            // 
            // repositoryItemHypertextLabel4
            // 
            repositoryItemHypertextLabel4.Name = "repositoryItemHypertextLabel4";
            // 
            // gridColumn32
            // 
            gridColumn32.AppearanceCell.Options.UseTextOptions = true;
            gridColumn32.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn32.Caption = "sCode";
            gridColumn32.FieldName = "sCode";
            gridColumn32.Name = "gridColumn32";
            gridColumn32.OptionsColumn.AllowEdit = false;
            gridColumn32.OptionsColumn.AllowFocus = false;
            gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn32.OptionsColumn.ReadOnly = true;
            gridColumn32.OptionsFilter.AllowAutoFilter = false;
            gridColumn32.OptionsFilter.AllowFilter = false;
            gridColumn32.Width = 71;
            // 
            // gridColumn33
            // 
            gridColumn33.AppearanceCell.Options.UseTextOptions = true;
            gridColumn33.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn33.Caption = "classJm";
            gridColumn33.FieldName = "classJm";
            gridColumn33.Name = "gridColumn33";
            gridColumn33.OptionsColumn.AllowEdit = false;
            gridColumn33.OptionsColumn.AllowSize = false;
            gridColumn33.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn33.OptionsColumn.ReadOnly = true;
            gridColumn33.OptionsFilter.AllowAutoFilter = false;
            gridColumn33.OptionsFilter.AllowFilter = false;
            gridColumn33.Width = 71;
            // 
            // barEditItem1
            // 
            barEditItem1.Caption = "HTS연동";
            barEditItem1.Edit = repositoryItemCheckEdit1;
            barEditItem1.EditValue = false;
            barEditItem1.Id = 4;
            barEditItem1.Name = "barEditItem1";
            // 
            // defaultLookAndFeel1
            // 
            defaultLookAndFeel1.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            // 
            // alertControl1
            // 
            alertControl1.AppearanceCaption.ForeColor = Color.Yellow;
            alertControl1.AppearanceCaption.Options.UseForeColor = true;
            alertControl1.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Slow;
            alertControl1.ShowPinButton = false;
            // 
            // FrmViewerRank
            // 
            AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            Appearance.Options.UseFont = true;
            Appearance.Options.UseTextOptions = true;
            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(2446, 1353);
            Controls.Add(splitContainerControlThema);
            Controls.Add(_swapLabel);
            Controls.Add(lblServerState);
            Controls.Add(ribbon);
            IconOptions.Image = (Image)resources.GetObject("FrmViewerRank.IconOptions.Image");
            Name = "FrmViewerRank";
            Ribbon = ribbon;
            RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Hidden;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ㅈ";
            FormClosing += FrmViewerRank_FormClosing;
            Load += FrmViewerRank_Load;
            Shown += FrmViewerRank_Shown;
            cmsUpHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit12).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit14).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit15).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit6).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit7).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spinFilterSichong.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinSecTerm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTele.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPopupTrade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPopupBreakout.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPopupNewBuy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkExtFocus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkOpenMsFrm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSound.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTeleSendMaemae.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNotice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControlThema).EndInit();
            splitContainerControlThema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControlLeft).EndInit();
            splitContainerControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridUp).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvUp).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEditJan).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEditRank).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridThema).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvThema).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridThemaJm).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvThemaJm).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl5).EndInit();
            panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoThemaJm.Properties).EndInit();
            sidePanel1.ResumeLayout(false);
            sidePanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCnt10sMd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvCnt10sMd).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit13).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit20).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit21).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel6).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit14).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit21).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl18).EndInit();
            panelControl18.ResumeLayout(false);
            panelControl18.PerformLayout();
            sidePanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridValue10sMs).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvValue10sMs).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit22).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit22).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit23).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel9).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit23).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit24).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl19).EndInit();
            panelControl19.ResumeLayout(false);
            panelControl19.PerformLayout();
            sidePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCnt5sMs).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvCnt5sMs).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit18).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit18).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit19).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel8).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit19).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit20).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl17).EndInit();
            panelControl17.ResumeLayout(false);
            panelControl17.PerformLayout();
            sidePanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCnt10sMs).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvCnt10sMs).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit15).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit16).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit17).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel7).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit16).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit17).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl16).EndInit();
            panelControl16.ResumeLayout(false);
            panelControl16.PerformLayout();
            sidePanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCnt5sAll).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvCnt5sAll).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl15).EndInit();
            panelControl15.ResumeLayout(false);
            panelControl15.PerformLayout();
            sidePanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCnt10sAll).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvCnt10sAll).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit9).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit10).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit13).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel5).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit10).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit11).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl14).EndInit();
            panelControl14.ResumeLayout(false);
            panelControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl20).EndInit();
            panelControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCntAlramSnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCntAlramSnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCntExclusion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl6).EndInit();
            panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xTabPageNormal.ResumeLayout(false);
            sPnl_Thema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlThemaSum).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvThemaSum).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit6).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl9).EndInit();
            panelControl9.ResumeLayout(false);
            panelControl9.PerformLayout();
            sPnl_HogaValueRank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)navigationFrame1).EndInit();
            navigationFrame1.ResumeLayout(false);
            navigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridHogaScale10sMd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvHogaScale10sMd).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit24).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit25).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl21).EndInit();
            panelControl21.ResumeLayout(false);
            panelControl21.PerformLayout();
            navigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridHiddenHogaRank).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvExepHogaRank).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl22).EndInit();
            panelControl22.ResumeLayout(false);
            panelControl22.PerformLayout();
            sPnl_ViExpectHighFire.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlViHighExp).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvViHighExp).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit11).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEditPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl8).EndInit();
            panelControl8.ResumeLayout(false);
            panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkSndViHighExp.Properties).EndInit();
            sPnl_Vi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlVi).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvVI).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl11).EndInit();
            panelControl11.ResumeLayout(false);
            panelControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkSndVi.Properties).EndInit();
            sPnl_SangApproch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlSangApproach).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvSangApproach).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEditRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit12).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl13).EndInit();
            panelControl13.ResumeLayout(false);
            panelControl13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkSnd10Approach.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSndSangApproach.Properties).EndInit();
            xTabPageOverseas.ResumeLayout(false);
            xTabPageOverseas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridOvsCN).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOvsCN).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridOvsHK).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOvsHK).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridOvsJP).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOvsJP).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridOvsTW).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOvsTW).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridOvsCN2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOvsCN2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridOvsHK2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOvsHK2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridOvsJP2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOvsJP2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridOvsTW2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvOvsTW2).EndInit();
            xtraTabPage1.ResumeLayout(false);
            sidePanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlHidden).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvJmHidden).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit8).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit7).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl10).EndInit();
            panelControl10.ResumeLayout(false);
            panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControlRight).EndInit();
            splitContainerControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)rdoDwnSec10.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAutoRefleshDwn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rdoDwnSec5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSpacDwn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rdoDwnSec1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rdoDwnSec3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPreshareDwn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlHighCurGap).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit6).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEdit9).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit7).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit8).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel4).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
