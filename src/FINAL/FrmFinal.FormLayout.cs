/*
 * Sets up two read-only, centered stock-code grid columns, sizes the form and hooks its load and
 * closing events, then ends deferred initialization and layout on its controls.
 */
using DevExpress.XtraBars;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;


namespace FINAL
{
	public partial class FrmFinal : DevExpress.XtraEditors.XtraForm
	{
		private void InitializeComponentPart7()
		{
			// 
			// gridColumn23
			// 
			this.gridColumn23.OptionsColumn.AllowEdit = false;
			this.gridColumn23.OptionsColumn.AllowFocus = false;
			this.gridColumn23.OptionsColumn.ReadOnly = true;
			this.gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn23.Caption = "종목코드";
			this.gridColumn23.FieldName = "종목코드";
			this.gridColumn23.Name = "gridColumn23";
			this.gridColumn23.Visible = true;
			this.gridColumn23.VisibleIndex = 1;
			// 
			// gridColumn24
			// 
			this.gridColumn24.OptionsColumn.AllowEdit = false;
			this.gridColumn24.OptionsColumn.AllowFocus = false;
			this.gridColumn24.OptionsColumn.ReadOnly = true;
			this.gridColumn24.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn24.Caption = "종목코드";
			this.gridColumn24.FieldName = "종목코드";
			this.gridColumn24.Name = "gridColumn24";
			this.gridColumn24.Visible = true;
			this.gridColumn24.VisibleIndex = 1;
			// 
			// FrmFinal
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(2353, 1428);
			this.Controls.Add(this.panelListExcept);
			this.Controls.Add(this.sidePanel1);
			this.Controls.Add(this.panelCandidates);
			this.Controls.Add(this.sidePanel7);
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Name = "FrmView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FINAL (DAY)";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmView_FormClosing);
			this.Load += new System.EventHandler(this.FrmView_Load);
			((System.ComponentModel.ISupportInitialize)(this.chkJmAuto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinJmMsAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinStopLossRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkJmMarketBuy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinManualBuy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BtnManualJmBuy)).EndInit();
			this.sidePanel1.ResumeLayout(false);
			this.sidePanel13.ResumeLayout(false);
			this.sidePanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TabPaneLog)).EndInit();
			this.TabPaneLog.ResumeLayout(false);
			this.tabNavigationPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LstBxLog_Trade)).EndInit();
			this.tabNavigationPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LstBxLog_System)).EndInit();
			this.tabNavigationPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LstBxLog_Error)).EndInit();
			this.asdf.ResumeLayout(false);
			this.sidePanel10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LstBxLog_JM)).EndInit();
			this.sidePanel9.ResumeLayout(false);
			this.sidePanel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtShcode_Log.Properties)).EndInit();
			this.sidePanel12.ResumeLayout(false);
			this.sidePanel14.ResumeLayout(false);
			this.sidePanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridControlNone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvNone)).EndInit();
			this.sidePanel6.ResumeLayout(false);
			this.sidePanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPriceFix_JJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCntJJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCntCancel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoJJFix.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoJJSijangga.Properties)).EndInit();
			this.sidePanel11.ResumeLayout(false);
			this.sidePanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridControlHave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvHave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BtnSell10Per)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinCdSellPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinHighSepPrcnt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinHighSepQuote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinNDayMa)).EndInit();
			this.sidePanel5.ResumeLayout(false);
			this.sidePanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdoMdFix.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoMdSijangga.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCntMd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriceMdFix.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoMs_Fix.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoMs_Sijangga.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMs_Cnt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMs_Price.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Chk3Day.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Chk5Day.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Chk4Day.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtJmSelectTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtSecondMsTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFirstMsTime.Properties)).EndInit();
			this.sidePanel7.ResumeLayout(false);
			this.sidePanelSetting.ResumeLayout(false);
			this.sidePanelSetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkTelegram.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GcHighSepCdSell)).EndInit();
			this.GcHighSepCdSell.ResumeLayout(false);
			this.GcHighSepCdSell.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkFollowHigh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtHighSep_Hoga.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtHighSep_Prcnt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GcSellSetting)).EndInit();
			this.GcSellSetting.ResumeLayout(false);
			this.GcSellSetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkNxtSellTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNxtSellTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNxtSell.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNxtSellRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSinglePriceSell.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtSinPriceSell.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkCutLoss.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtOpenPriceCut.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkOpenPriceCut.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDefaultMdTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFirstBuyStopLoss.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkTotalBetAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkMarkeEndAutoBuy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTotalBetAmnt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseAllCanAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbSellSetting)).EndInit();
			this.gbSellSetting.ResumeLayout(false);
			this.gbSellSetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSecondStopLoss.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFirstStopLoss.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkStopLoss.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNdaySell.Properties)).EndInit();
			this.GbCdTrade.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ChkCdSell.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkCdBuy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCdSellPeriod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCdBuyPeriod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GcBuySetting)).EndInit();
			this.GcBuySetting.ResumeLayout(false);
			this.GcBuySetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMostMarketCap.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLeastMarketCap.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Chk2ndBuyMore.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinHighSepRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtKijunDayVolumeDiff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinStartSepRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrevCandle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkJungseokCandle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinMinSepRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmountMs.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoMd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoMs.Properties)).EndInit();
			this.sidePanelAcc.ResumeLayout(false);
			this.sidePanelAcc.PerformLayout();
			this.sidePanelCurJm.ResumeLayout(false);
			this.sidePanelCurJm.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkJmMdTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoMd_Jm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndivJmMsAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndivJmMdTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoMs_jm.Properties)).EndInit();
			this.panelCandidates.ResumeLayout(false);
			this.sidePanel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridControlCandidate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCandidate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnFrmCandExShow)).EndInit();
			this.panelCandidateHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ChkVolume.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkSigaChong.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkRate.Properties)).EndInit();
			this.panelListExcept.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridControlCandidateFail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCandidateFail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			this.panelListExceptHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
