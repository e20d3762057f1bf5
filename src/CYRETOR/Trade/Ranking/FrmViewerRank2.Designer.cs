namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions a = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject b = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject c = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject d = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject e = new DevExpress.Utils.SerializableAppearanceObject();
            this.cmsUpHeader = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miHideCol = new System.Windows.Forms.ToolStripMenuItem();
            this.miShowAllCols = new System.Windows.Forms.ToolStripMenuItem();
            this.sepUpHeader = new System.Windows.Forms.ToolStripSeparator();
            this.miResetOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemMemoEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemSpinEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditItemTop = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barEditItemHts = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barEditItemNaver = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
            this.labelX2 = new DevExpress.XtraEditors.LabelControl();
            this._swapLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblServerState = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkBlink = new DevExpress.XtraEditors.CheckEdit();
            this.chkMsEtfAlramSnd = new DevExpress.XtraEditors.CheckEdit();
            this.chkMsValueAlramSnd = new DevExpress.XtraEditors.CheckEdit();
            this.txtMsValueAlramSnd = new DevExpress.XtraEditors.TextEdit();
            this.lblFilterSichong = new DevExpress.XtraEditors.LabelControl();
            this.btnMsValueAlramSnd = new DevExpress.XtraEditors.SimpleButton();
            this.spinFilterSichong = new DevExpress.XtraEditors.SpinEdit();
            this.lblMsValueAlramSnd = new DevExpress.XtraEditors.LabelControl();
            this.btnFilterSichong = new DevExpress.XtraEditors.SimpleButton();
            this.btnScrollTop = new DevExpress.XtraEditors.SimpleButton();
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
            this.repositoryItemCheckSangJaeryo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVolRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKiwoomRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChoochool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvUpJanThema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.dgvUpScode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel2 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.sidePanel6 = new DevExpress.XtraEditors.SidePanel();
            this.gridControlThemaSum = new DevExpress.XtraGrid.GridControl();
            this.dgvThemaSum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel2 = new DevExpress.XtraEditors.SidePanel();
            this.gridHeavenHave = new DevExpress.XtraGrid.GridControl();
            this.dgvHeavenHave = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xTabPageNormal = new DevExpress.XtraTab.XtraTabPage();
            this.sPnl_Vi = new DevExpress.XtraEditors.SidePanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnGetEtfHave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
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
            this.sPnl_Thema = new DevExpress.XtraEditors.SidePanel();
            this.gridControlVi = new DevExpress.XtraGrid.GridControl();
            this.dgvVI = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkSndVi = new DevExpress.XtraEditors.CheckEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsEtfAlramSnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsValueAlramSnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsValueAlramSnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFilterSichong.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckSangJaeryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel2)).BeginInit();
            this.sidePanel1.SuspendLayout();
            this.sidePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlThemaSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemaSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            this.sidePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHeavenHave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeavenHave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xTabPageNormal.SuspendLayout();
            this.sPnl_Vi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.sPnl_ViExpectHighFire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlViHighExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvViHighExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSndViHighExp.Properties)).BeginInit();
            this.sPnl_Thema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSndVi.Properties)).BeginInit();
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
            this.repositoryItemMemoEdit12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit12.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit12.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit12.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit12.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit12.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit12.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit12.MaxLength = 50;
            this.repositoryItemMemoEdit12.Name = "repositoryItemMemoEdit12";
            this.repositoryItemMemoEdit12.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // repositoryItemSpinEdit14
            // 
            this.repositoryItemSpinEdit14.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.ribbon.CaptionBarItemLinks.Add(this.barEditItemTop);
            this.ribbon.CaptionBarItemLinks.Add(this.barEditItemHts);
            this.ribbon.CaptionBarItemLinks.Add(this.barEditItemNaver);
            this.ribbon.CaptionBarItemLinks.Add(this.barEditItemToHealer);
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemTop,
            this.barEditItemHts,
            this.barEditItemNaver,
            this.barEditItemToHealer,
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.barCheckItem1,
            this.barEditItem2});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 36;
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
            this.repositoryItemCheckEdit6});
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1262, 32);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // barEditItemTop
            // 
            this.barEditItemTop.Caption = "최상단보기";
            this.barEditItemTop.Edit = this.repositoryItemCheckEdit5;
            this.barEditItemTop.EditValue = false;
            this.barEditItemTop.EditWidth = 15;
            this.barEditItemTop.Id = 26;
            this.barEditItemTop.Name = "barEditItemTop";
            this.barEditItemTop.EditValueChanged += new System.EventHandler(this.barEditItemTop_EditValueChanged);
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // barEditItemHts
            // 
            this.barEditItemHts.Caption = "Hts연동";
            this.barEditItemHts.Edit = this.repositoryItemCheckEdit1;
            this.barEditItemHts.EditValue = true;
            this.barEditItemHts.EditWidth = 15;
            this.barEditItemHts.Id = 4;
            this.barEditItemHts.Name = "barEditItemHts";
            this.barEditItemHts.EditValueChanged += new System.EventHandler(this.barEditItemHts_EditValueChanged);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemCheckEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "";
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barEditItemNaver
            // 
            this.barEditItemNaver.Caption = "Naver";
            this.barEditItemNaver.Edit = this.repositoryItemCheckEdit2;
            this.barEditItemNaver.EditValue = true;
            this.barEditItemNaver.EditWidth = 15;
            this.barEditItemNaver.Id = 7;
            this.barEditItemNaver.Name = "barEditItemNaver";
            this.barEditItemNaver.EditValueChanged += new System.EventHandler(this.barEditItemNaver_EditValueChanged);
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemCheckEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "";
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // barEditItemToHealer
            // 
            this.barEditItemToHealer.Caption = "힐러로";
            this.barEditItemToHealer.Edit = this.repositoryItemCheckEdit6;
            this.barEditItemToHealer.EditValue = false;
            this.barEditItemToHealer.EditWidth = 15;
            this.barEditItemToHealer.Id = 30;
            this.barEditItemToHealer.Name = "barEditItemToHealer";
            this.barEditItemToHealer.EditValueChanged += new System.EventHandler(this.barEditItemToHealer_EditValueChanged);
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 28;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemCalcEdit3;
            this.barEditItem2.Id = 29;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelX2
            // 
            this.labelX2.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelX2.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelX2.Appearance.Options.UseFont = true;
            this.labelX2.Appearance.Options.UseForeColor = true;
            this.labelX2.Location = new System.Drawing.Point(12, 11);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(51, 16);
            this.labelX2.TabIndex = 132;
            this.labelX2.Text = "상승률";
            // 
            // _swapLabel
            // 
            this._swapLabel.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this._swapLabel.Appearance.ForeColor = System.Drawing.Color.Gainsboro;
            this._swapLabel.Appearance.Options.UseFont = true;
            this._swapLabel.Appearance.Options.UseForeColor = true;
            this._swapLabel.Appearance.Options.UseTextOptions = true;
            this._swapLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._swapLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this._swapLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this._swapLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this._swapLabel.Location = new System.Drawing.Point(0, 56);
            this._swapLabel.Name = "_swapLabel";
            this._swapLabel.Size = new System.Drawing.Size(1262, 22);
            this._swapLabel.TabIndex = 94;
            this._swapLabel.Text = "교체지표";
            this._swapLabel.Visible = false;
            // 
            // lblServerState
            // 
            this.lblServerState.Appearance.BackColor = System.Drawing.Color.Red;
            this.lblServerState.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblServerState.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblServerState.Appearance.Options.UseBackColor = true;
            this.lblServerState.Appearance.Options.UseFont = true;
            this.lblServerState.Appearance.Options.UseForeColor = true;
            this.lblServerState.Appearance.Options.UseTextOptions = true;
            this.lblServerState.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblServerState.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblServerState.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblServerState.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblServerState.Location = new System.Drawing.Point(0, 32);
            this.lblServerState.Name = "lblServerState";
            this.lblServerState.Size = new System.Drawing.Size(1262, 24);
            this.lblServerState.TabIndex = 95;
            this.lblServerState.Text = "● 서버 연결 끊김 — 자동 재접속 중";
            this.lblServerState.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkBlink);
            this.panelControl1.Controls.Add(this.chkMsEtfAlramSnd);
            this.panelControl1.Controls.Add(this.chkMsValueAlramSnd);
            this.panelControl1.Controls.Add(this.txtMsValueAlramSnd);
            this.panelControl1.Controls.Add(this.lblFilterSichong);
            this.panelControl1.Controls.Add(this.btnMsValueAlramSnd);
            this.panelControl1.Controls.Add(this.spinFilterSichong);
            this.panelControl1.Controls.Add(this.lblMsValueAlramSnd);
            this.panelControl1.Controls.Add(this.btnFilterSichong);
            this.panelControl1.Controls.Add(this.btnScrollTop);
            this.panelControl1.Controls.Add(this.labelX2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1262, 39);
            this.panelControl1.TabIndex = 89;
            // 
            // chkBlink
            // 
            this.chkBlink.EditValue = true;
            this.chkBlink.Location = new System.Drawing.Point(593, 9);
            this.chkBlink.Name = "chkBlink";
            this.chkBlink.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBlink.Properties.Appearance.Options.UseFont = true;
            this.chkBlink.Properties.Caption = "깜박임(체결액)";
            this.chkBlink.Size = new System.Drawing.Size(109, 19);
            this.chkBlink.TabIndex = 142;
            this.chkBlink.TabStop = false;
            this.chkBlink.CheckedChanged += new System.EventHandler(this.chkBlink_CheckedChanged);
            // 
            // chkMsEtfAlramSnd
            // 
            this.chkMsEtfAlramSnd.EditValue = true;
            this.chkMsEtfAlramSnd.Location = new System.Drawing.Point(711, 9);
            this.chkMsEtfAlramSnd.Name = "chkMsEtfAlramSnd";
            this.chkMsEtfAlramSnd.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMsEtfAlramSnd.Properties.Appearance.Options.UseFont = true;
            this.chkMsEtfAlramSnd.Properties.Caption = "소리(ETF매수시)";
            this.chkMsEtfAlramSnd.Size = new System.Drawing.Size(118, 19);
            this.chkMsEtfAlramSnd.TabIndex = 142;
            this.chkMsEtfAlramSnd.TabStop = false;
            this.chkMsEtfAlramSnd.CheckedChanged += new System.EventHandler(this.chkMsEtfAlramSnd_CheckedChanged);
            // 
            // chkMsValueAlramSnd
            // 
            this.chkMsValueAlramSnd.EditValue = true;
            this.chkMsValueAlramSnd.Location = new System.Drawing.Point(489, 9);
            this.chkMsValueAlramSnd.Name = "chkMsValueAlramSnd";
            this.chkMsValueAlramSnd.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMsValueAlramSnd.Properties.Appearance.Options.UseFont = true;
            this.chkMsValueAlramSnd.Properties.Caption = "소리(체결액)";
            this.chkMsValueAlramSnd.Size = new System.Drawing.Size(95, 19);
            this.chkMsValueAlramSnd.TabIndex = 142;
            this.chkMsValueAlramSnd.TabStop = false;
            this.chkMsValueAlramSnd.CheckedChanged += new System.EventHandler(this.chkMsValueAlramSnd_CheckedChanged);
            // 
            // txtMsValueAlramSnd
            // 
            this.txtMsValueAlramSnd.Location = new System.Drawing.Point(309, 7);
            this.txtMsValueAlramSnd.Name = "txtMsValueAlramSnd";
            this.txtMsValueAlramSnd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMsValueAlramSnd.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMsValueAlramSnd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMsValueAlramSnd.Properties.Appearance.Options.UseBackColor = true;
            this.txtMsValueAlramSnd.Properties.Appearance.Options.UseFont = true;
            this.txtMsValueAlramSnd.Properties.Appearance.Options.UseForeColor = true;
            this.txtMsValueAlramSnd.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMsValueAlramSnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMsValueAlramSnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMsValueAlramSnd.Size = new System.Drawing.Size(55, 22);
            this.txtMsValueAlramSnd.TabIndex = 94;
            this.txtMsValueAlramSnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMsValueAlramSnd_KeyDown);
            // 
            // lblFilterSichong
            // 
            this.lblFilterSichong.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFilterSichong.Appearance.Options.UseFont = true;
            this.lblFilterSichong.Location = new System.Drawing.Point(179, 12);
            this.lblFilterSichong.Name = "lblFilterSichong";
            this.lblFilterSichong.Size = new System.Drawing.Size(80, 13);
            this.lblFilterSichong.TabIndex = 146;
            this.lblFilterSichong.Text = "시총필터: 1조";
            // 
            // btnMsValueAlramSnd
            // 
            this.btnMsValueAlramSnd.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMsValueAlramSnd.Appearance.Options.UseFont = true;
            this.btnMsValueAlramSnd.Location = new System.Drawing.Point(367, 7);
            this.btnMsValueAlramSnd.Name = "btnMsValueAlramSnd";
            this.btnMsValueAlramSnd.Size = new System.Drawing.Size(27, 24);
            this.btnMsValueAlramSnd.TabIndex = 95;
            this.btnMsValueAlramSnd.Text = "=>";
            this.btnMsValueAlramSnd.Click += new System.EventHandler(this.btnMsValueAlramSnd_Click);
            // 
            // spinFilterSichong
            // 
            this.spinFilterSichong.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinFilterSichong.Location = new System.Drawing.Point(88, 7);
            this.spinFilterSichong.Name = "spinFilterSichong";
            this.spinFilterSichong.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinFilterSichong.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinFilterSichong.Properties.Appearance.Options.UseBackColor = true;
            this.spinFilterSichong.Properties.Appearance.Options.UseForeColor = true;
            this.spinFilterSichong.Properties.Appearance.Options.UseTextOptions = true;
            this.spinFilterSichong.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinFilterSichong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinFilterSichong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, a, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), b, c, d, e, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinFilterSichong.Properties.IsFloatValue = false;
            this.spinFilterSichong.Properties.Mask.EditMask = "N00";
            this.spinFilterSichong.Size = new System.Drawing.Size(59, 22);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
