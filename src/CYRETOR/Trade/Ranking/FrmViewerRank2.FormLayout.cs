/*
 * Finishes the ranking form's designer setup: its last grid columns and form properties, then
 * closes initialization and layout.
 */
using DevExpress.XtraBars.Ribbon;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank2 : RibbonForm
    {
        /// <summary>
        /// The EndInit and ResumeLayout calls close batched initialization, so it must run after
        /// the controls are configured.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewerRank2));
            // 
            // gridColumn32
            // 
            this.gridColumn32.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn32.Caption = "sCode";
            this.gridColumn32.FieldName = "sCode";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.OptionsColumn.AllowFocus = false;
            this.gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.OptionsColumn.ReadOnly = true;
            this.gridColumn32.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn32.OptionsFilter.AllowFilter = false;
            this.gridColumn32.Width = 71;
            // 
            // gridColumn33
            // 
            this.gridColumn33.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn33.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn33.Caption = "classJm";
            this.gridColumn33.FieldName = "classJm";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.OptionsColumn.AllowSize = false;
            this.gridColumn33.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn33.OptionsColumn.ReadOnly = true;
            this.gridColumn33.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn33.OptionsFilter.AllowFilter = false;
            this.gridColumn33.Width = 71;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "HTS연동";
            this.barEditItem1.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem1.EditValue = false;
            this.barEditItem1.Id = 4;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // FrmViewerRank2
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1262, 1181);
            this.Controls.Add(this.splitContainerControlLeft);
            this.Controls.Add(this._swapLabel);
            this.Controls.Add(this.lblServerState);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FrmViewerRank2.IconOptions.Image")));
            this.Name = "FrmViewerRank2";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Hidden;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "R A N K I N G 조단위";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmViewerRank_FormClosing);
            this.Load += new System.EventHandler(this.FrmViewerRank_Load);
            this.cmsUpHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsEtfAlramSnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsValueAlramSnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsValueAlramSnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFilterSichong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlLeft)).EndInit();
            this.splitContainerControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditJan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckSangJaeryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel2)).EndInit();
            this.sidePanel1.ResumeLayout(false);
            this.sidePanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlThemaSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemaSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            this.panelControl18.PerformLayout();
            this.sidePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHeavenHave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeavenHave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.panelControl17.PerformLayout();
            this.sidePanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCnt5sAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCnt5sAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            this.panelControl15.PerformLayout();
            this.sidePanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCnt10sAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCnt10sAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            this.panelControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xTabPageNormal.ResumeLayout(false);
            this.sPnl_Vi.ResumeLayout(false);
            this.sPnl_Vi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.sPnl_ViExpectHighFire.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlViHighExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvViHighExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSndViHighExp.Properties)).EndInit();
            this.sPnl_Thema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSndVi.Properties)).EndInit();
            this.xTabPageOverseas.ResumeLayout(false);
            this.xTabPageOverseas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsHK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsHK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsJP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsJP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsTW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsTW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsCN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsCN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsHK2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsHK2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsJP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsJP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsTW2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsTW2)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.sidePanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHidden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJmHidden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
