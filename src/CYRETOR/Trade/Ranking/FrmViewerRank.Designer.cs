#pragma warning disable CS8618
#pragma warning disable CS8625

namespace CYRETOR.Trade.Ranking
{
    partial class FrmViewerRank
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewerRank));
            DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            this.cmsUpHeader = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miHideCol = new System.Windows.Forms.ToolStripMenuItem();
            this.miShowAllCols = new System.Windows.Forms.ToolStripMenuItem();
            this.sepUpHeader = new System.Windows.Forms.ToolStripSeparator();
            this.miResetOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemMemoEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemSpinEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemViewLeft = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemViewLeft2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemViewLeft0 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemTop = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barCheckHoga = new DevExpress.XtraBars.BarCheckItem();
            this.barRdoChegyul = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItemHtsTo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barEditItemNaver = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnShowHighGab = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemToHealer = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._swapLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblServerState = new DevExpress.XtraEditors.LabelControl();
            this.labelX2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblFilterSichong = new DevExpress.XtraEditors.LabelControl();
            this.spinFilterSichong = new DevExpress.XtraEditors.SpinEdit();
            this.spinSecTerm = new DevExpress.XtraEditors.SpinEdit();
            this.chkTele = new DevExpress.XtraEditors.CheckEdit();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.chkPopupTrade = new DevExpress.XtraEditors.CheckEdit();
            this.chkPopupBreakout = new DevExpress.XtraEditors.CheckEdit();
            this.chkPopupNewBuy = new DevExpress.XtraEditors.CheckEdit();
            this.chkExtFocus = new DevExpress.XtraEditors.CheckEdit();
            this.btnFilterSichong = new DevExpress.XtraEditors.SimpleButton();
            this.btnActivateChoojong = new DevExpress.XtraEditors.SimpleButton();
            this.btnSecTerm = new DevExpress.XtraEditors.SimpleButton();
            this.chkOpenMsFrm = new DevExpress.XtraEditors.CheckEdit();
            this.chkSound = new DevExpress.XtraEditors.CheckEdit();
            this.btnScrollTop = new DevExpress.XtraEditors.SimpleButton();
            this.chkTeleSendMaemae = new DevExpress.XtraEditors.CheckEdit();
            this.lblNotice = new DevExpress.XtraEditors.LabelControl();
            this.txtNotice = new DevExpress.XtraEditors.MemoEdit();
            this.splitContainerControlThema = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControlLeft = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridUp = new DevExpress.XtraGrid.GridControl();
            this.dgvUp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUpJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colUpRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUpSichong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditJan = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colUpRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditRank = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckSangJaeryo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpSup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpSdwn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpJanMd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpJanMs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRankValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplyFrgnInst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPmSupply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThemaPeer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNobuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSangJaeryo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKiwoomRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChoochool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvUpJanThema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.dgvUpScode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel2 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridThema = new DevExpress.XtraGrid.GridControl();
            this.dgvThema = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gCThemaTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblThema = new DevExpress.XtraEditors.LabelControl();
            this.gridThemaJm = new DevExpress.XtraGrid.GridControl();
            this.dgvThemaJm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gCbelongJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblThemaJmTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.memoThemaJm = new DevExpress.XtraEditors.MemoEdit();
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.sidePanel6 = new DevExpress.XtraEditors.SidePanel();
            this.gridCnt10sMd = new DevExpress.XtraGrid.GridControl();
            this.dgvCnt10sMd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel6 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemMemoEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel7 = new DevExpress.XtraEditors.SidePanel();
            this.gridValue10sMs = new DevExpress.XtraGrid.GridControl();
            this.dgvValue10sMs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel9 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemMemoEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel2 = new DevExpress.XtraEditors.SidePanel();
            this.gridCnt5sMs = new DevExpress.XtraGrid.GridControl();
            this.dgvCnt5sMs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel8 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemMemoEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel3 = new DevExpress.XtraEditors.SidePanel();
            this.gridCnt10sMs = new DevExpress.XtraGrid.GridControl();
            this.dgvCnt10sMs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel7 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemMemoEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel4 = new DevExpress.XtraEditors.SidePanel();
            this.gridCnt5sAll = new DevExpress.XtraGrid.GridControl();
            this.dgvCnt5sAll = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel5 = new DevExpress.XtraEditors.SidePanel();
            this.gridCnt10sAll = new DevExpress.XtraGrid.GridControl();
            this.dgvCnt10sAll = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel5 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemMemoEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl20 = new DevExpress.XtraEditors.PanelControl();
            this.txtCntAlramSnd = new DevExpress.XtraEditors.TextEdit();
            this.chkCntAlramSnd = new DevExpress.XtraEditors.CheckEdit();
            this.txtCntExclusion = new DevExpress.XtraEditors.TextEdit();
            this.btnCntAlramSnd = new DevExpress.XtraEditors.SimpleButton();
            this.lblExclusion = new DevExpress.XtraEditors.LabelControl();
            this.txtExclusion = new DevExpress.XtraEditors.SimpleButton();
            this.lblCntAlramSnd = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xTabPageNormal = new DevExpress.XtraTab.XtraTabPage();
            this.sPnl_Thema = new DevExpress.XtraEditors.SidePanel();
            this.gridControlThemaSum = new DevExpress.XtraGrid.GridControl();
            this.dgvThemaSum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sPnl_HogaValueRank = new DevExpress.XtraEditors.SidePanel();
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gridHogaScale10sMd = new DevExpress.XtraGrid.GridControl();
            this.dgvHogaScale10sMd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl21 = new DevExpress.XtraEditors.PanelControl();
            this.btnChangeNavigationPageHogaRank1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gridHiddenHogaRank = new DevExpress.XtraGrid.GridControl();
            this.dgvExepHogaRank = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl22 = new DevExpress.XtraEditors.PanelControl();
            this.btnChangeNavigationPageHogaRank2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.sPnl_ViExpectHighFire = new DevExpress.XtraEditors.SidePanel();
            this.gridControlViHighExp = new DevExpress.XtraGrid.GridControl();
            this.dgvViHighExp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkSndViHighExp = new DevExpress.XtraEditors.CheckEdit();
            this.sPnl_Vi = new DevExpress.XtraEditors.SidePanel();
            this.gridControlVi = new DevExpress.XtraGrid.GridControl();
            this.dgvVI = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkSndVi = new DevExpress.XtraEditors.CheckEdit();
            this.sPnl_SangApproch = new DevExpress.XtraEditors.SidePanel();
            this.gridControlSangApproach = new DevExpress.XtraGrid.GridControl();
            this.dgvSangApproach = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkSnd10Approach = new DevExpress.XtraEditors.CheckEdit();
            this.chkSndSangApproach = new DevExpress.XtraEditors.CheckEdit();
            this.xTabPageOverseas = new DevExpress.XtraTab.XtraTabPage();
            this.gridOvsCN = new DevExpress.XtraGrid.GridControl();
            this.dgvOvsCN = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOvsCN_Nm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOvsCN_Rt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOvsHK = new DevExpress.XtraGrid.GridControl();
            this.dgvOvsHK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOvsHK_Nm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOvsHK_Rt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOvsJP = new DevExpress.XtraGrid.GridControl();
            this.dgvOvsJP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOvsJP_Nm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOvsJP_Rt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOvsTW = new DevExpress.XtraGrid.GridControl();
            this.dgvOvsTW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOvsTW_Nm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOvsTW_Rt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOvsCN2 = new DevExpress.XtraGrid.GridControl();
            this.dgvOvsCN2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOvsCN2_Nm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOvsCN2_Rt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOvsHK2 = new DevExpress.XtraGrid.GridControl();
            this.dgvOvsHK2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOvsHK2_Nm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOvsHK2_Rt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOvsJP2 = new DevExpress.XtraGrid.GridControl();
            this.dgvOvsJP2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOvsJP2_Nm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOvsJP2_Rt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOvsTW2 = new DevExpress.XtraGrid.GridControl();
            this.dgvOvsTW2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOvsTW2_Nm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOvsTW2_Rt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblOvsCN = new DevExpress.XtraEditors.LabelControl();
            this.lblOvsHK = new DevExpress.XtraEditors.LabelControl();
            this.lblOvsJP = new DevExpress.XtraEditors.LabelControl();
            this.lblOvsTW = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.sidePanel11 = new DevExpress.XtraEditors.SidePanel();
            this.gridControlHidden = new DevExpress.XtraGrid.GridControl();
            this.dgvJmHidden = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControlRight = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridDown = new DevExpress.XtraGrid.GridControl();
            this.dgvDown = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnShowFrmDwn = new DevExpress.XtraEditors.SimpleButton();
            this.rdoDwnSec10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAutoRefleshDwn = new DevExpress.XtraEditors.CheckEdit();
            this.rdoDwnSec5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSpacDwn = new DevExpress.XtraEditors.CheckEdit();
            this.rdoDwnSec1 = new DevExpress.XtraEditors.CheckEdit();
            this.rdoDwnSec3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPreshareDwn = new DevExpress.XtraEditors.CheckEdit();
            this.pnlHighCurGap = new DevExpress.XtraEditors.PanelControl();
            this.colUpJm2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colUpRate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUpSichong2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colUpRank2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpMemo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colUpSup2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpSdwn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpJanMd2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpJanMs2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel3 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel4 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);

            this.cmsUpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinFilterSichong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSecTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTele.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPopupTrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPopupBreakout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPopupNewBuy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtFocus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenMsFrm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeleSendMaemae.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlThema)).BeginInit();
            this.splitContainerControlThema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlLeft)).BeginInit();
            this.splitContainerControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditJan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridThema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridThemaJm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemaJm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoThemaJm.Properties)).BeginInit();
            this.sidePanel1.SuspendLayout();
            this.sidePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCnt10sMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCnt10sMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            this.sidePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridValue10sMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValue10sMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            this.sidePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCnt5sMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCnt5sMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            this.sidePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCnt10sMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCnt10sMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            this.sidePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCnt5sAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCnt5sAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            this.sidePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCnt10sAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCnt10sAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).BeginInit();
            this.panelControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCntAlramSnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCntAlramSnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCntExclusion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xTabPageNormal.SuspendLayout();
            this.sPnl_Thema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlThemaSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemaSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            this.sPnl_HogaValueRank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHogaScale10sMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHogaScale10sMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).BeginInit();
            this.panelControl21.SuspendLayout();
            this.navigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHiddenHogaRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExepHogaRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).BeginInit();
            this.panelControl22.SuspendLayout();
            this.sPnl_ViExpectHighFire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlViHighExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvViHighExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSndViHighExp.Properties)).BeginInit();
            this.sPnl_Vi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSndVi.Properties)).BeginInit();
            this.sPnl_SangApproch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSangApproach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSangApproach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSnd10Approach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSndSangApproach.Properties)).BeginInit();
            this.xTabPageOverseas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsHK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsHK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsJP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsJP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsTW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsTW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsCN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsCN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsHK2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsHK2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsJP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsJP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOvsTW2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOvsTW2)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            this.sidePanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHidden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJmHidden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlRight)).BeginInit();
            this.splitContainerControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDwnSec10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoRefleshDwn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDwnSec5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSpacDwn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDwnSec1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDwnSec3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPreshareDwn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHighCurGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel4)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsUpHeader
            // 
            this.cmsUpHeader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miHideCol,
            this.miShowAllCols,
            this.sepUpHeader,
            this.miResetOrder});
            this.cmsUpHeader.Name = "cmsUpHeader";
            this.cmsUpHeader.Size = new System.Drawing.Size(183, 76);
            // 
            // miHideCol
            // 
            this.miHideCol.Name = "miHideCol";
            this.miHideCol.Size = new System.Drawing.Size(182, 22);
            this.miHideCol.Text = "이 컬럼 숨기기";
            this.miHideCol.Click += new System.EventHandler(this.miHideCol_Click);
            // 
            // miShowAllCols
            // 
            this.miShowAllCols.Name = "miShowAllCols";
            this.miShowAllCols.Size = new System.Drawing.Size(182, 22);
            this.miShowAllCols.Text = "숨긴 컬럼 전체 표시";
            this.miShowAllCols.Click += new System.EventHandler(this.miShowAllCols_Click);
            // 
            // sepUpHeader
            // 
            this.sepUpHeader.Name = "sepUpHeader";
            this.sepUpHeader.Size = new System.Drawing.Size(179, 6);
            // 
            // miResetOrder
            // 
            this.miResetOrder.Name = "miResetOrder";
            this.miResetOrder.Size = new System.Drawing.Size(182, 22);
            this.miResetOrder.Text = "컬럼 순서 초기화";
            this.miResetOrder.Click += new System.EventHandler(this.miResetOrder_Click);
            // 
            // repositoryItemMemoEdit12
            // 
            this.repositoryItemMemoEdit12.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit12.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit12.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit12.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit12.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit12.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit12.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit12.MaxLength = 50;
            this.repositoryItemMemoEdit12.Name = "repositoryItemMemoEdit12";
            this.repositoryItemMemoEdit12.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // repositoryItemSpinEdit14
            // 
            this.repositoryItemSpinEdit14.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit14.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit14.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit14.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit14.Name = "repositoryItemSpinEdit14";
            this.repositoryItemSpinEdit14.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // repositoryItemSpinEdit15
            // 
            this.repositoryItemSpinEdit15.AutoHeight = false;
            this.repositoryItemSpinEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit15.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit15.IsFloatValue = false;
            this.repositoryItemSpinEdit15.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit15.Name = "repositoryItemSpinEdit15";
            this.repositoryItemSpinEdit15.ReadOnly = true;
            // 
            // ribbon
            //
            this.ribbon.CaptionBarItemLinks.Add(this.barButtonItemViewLeft);
            this.ribbon.CaptionBarItemLinks.Add(this.barButtonItemViewLeft2);
            this.ribbon.CaptionBarItemLinks.Add(this.barButtonItemViewLeft0);
            this.ribbon.CaptionBarItemLinks.Add(this.barEditItemTop);
            this.ribbon.CaptionBarItemLinks.Add(this.barCheckHoga);
            this.ribbon.CaptionBarItemLinks.Add(this.barRdoChegyul);
            this.ribbon.CaptionBarItemLinks.Add(this.barEditItemHtsTo);
            this.ribbon.CaptionBarItemLinks.Add(this.barEditItemNaver);
            this.ribbon.CaptionBarItemLinks.Add(this.btnShowHighGab);
            this.ribbon.CaptionBarItemLinks.Add(this.barButtonItem1);
            this.ribbon.CaptionBarItemLinks.Add(this.barEditItemToHealer);
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemViewLeft,
            this.barButtonItemViewLeft2,
            this.barButtonItemViewLeft0,
            this.barEditItemTop,
            this.barCheckHoga,
            this.barRdoChegyul,
            this.barEditItemHtsTo,
            this.barEditItemNaver,
            this.btnShowHighGab,
            this.barButtonItem1,
            this.barEditItemToHealer,
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.barCheckItem1,
            this.barEditItem2});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 37;
            this.ribbon.Name = "ribbon";
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCalcEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCalcEdit2,
            this.repositoryItemButtonEdit2,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7});
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(2446, 32);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // barButtonItemViewLeft
            // 
            this.barButtonItemViewLeft.Caption = "barButtonItem2";
            this.barButtonItemViewLeft.Id = 27;
            this.barButtonItemViewLeft.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemViewLeft.ImageOptions.Image")));
            this.barButtonItemViewLeft.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemViewLeft.ImageOptions.LargeImage")));
            this.barButtonItemViewLeft.Name = "barButtonItemViewLeft";
            toolTipTitleItem.Text = "좌측만 보기";
            superToolTip.Items.Add(toolTipTitleItem);
            this.barButtonItemViewLeft.SuperTip = superToolTip;
            this.barButtonItemViewLeft.Tag = "1";
            this.barButtonItemViewLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewLeft_ItemClick);

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}
