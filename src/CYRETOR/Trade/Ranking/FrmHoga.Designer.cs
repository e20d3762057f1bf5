namespace CYRETOR.Trade.Ranking
{
    public partial class FrmHoga : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.rItemSpinRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnBottom = new DevExpress.XtraEditors.SimpleButton();
            this.btnCenter = new DevExpress.XtraEditors.SimpleButton();
            this.btnTop = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotalMsCnt = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelSettingMs = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelMs = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelMd = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotalMdValue = new DevExpress.XtraEditors.LabelControl();
            this.chkSound = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinCntForMd = new DevExpress.XtraEditors.SpinEdit();
            this.rdoCntChoiceFix = new DevExpress.XtraEditors.CheckEdit();
            this.rdoCntChoice50 = new DevExpress.XtraEditors.CheckEdit();
            this.rdoCntChoice30 = new DevExpress.XtraEditors.CheckEdit();
            this.rdoCntChoice10 = new DevExpress.XtraEditors.CheckEdit();
            this.rdoCntChoice5 = new DevExpress.XtraEditors.CheckEdit();
            this.rdoCntChoice3 = new DevExpress.XtraEditors.CheckEdit();
            this.lblCntMdAble = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblSang = new DevExpress.XtraEditors.LabelControl();
            this.lblCheRanking = new DevExpress.XtraEditors.LabelControl();
            this.lblBaeboon = new DevExpress.XtraEditors.LabelControl();
            this.pnlHoga = new DevExpress.XtraEditors.PanelControl();
            this.gridControlHoga = new DevExpress.XtraGrid.GridControl();
            this.dgvHoga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gColHogaMd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHoga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColHogaMs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColHogaCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.sidePanel6 = new DevExpress.XtraEditors.SidePanel();
            this.btnRemoveAll_CD = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCd = new DevExpress.XtraGrid.GridControl();
            this.dgvCd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lblValueProfit = new DevExpress.XtraEditors.LabelControl();
            this.rdoCntChoice100 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sidePanel3 = new DevExpress.XtraEditors.SidePanel();
            this.gridControlHave = new DevExpress.XtraGrid.GridControl();
            this.dgvHave = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.panelChungsanSetting = new DevExpress.XtraEditors.PanelControl();
            this.vGridSettingMd = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEditRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.category5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row17 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row18 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row19 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row20 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row21 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row22 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row26 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row24 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row25 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row23 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row27 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.panelControl21 = new DevExpress.XtraEditors.PanelControl();
            this.btnApplyChungsan = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetChungsan = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddCdMd = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinCdMdSec = new DevExpress.XtraEditors.SpinEdit();
            this.spinCdCnt = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblRateProfit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lblCntHave = new DevExpress.XtraEditors.LabelControl();
            this.lblCntMax = new DevExpress.XtraEditors.LabelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.btnShowFrmMsSetted = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowChart = new DevExpress.XtraEditors.SimpleButton();
            this.chkTopMost = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlFindJm = new DevExpress.XtraGrid.GridControl();
            this.dgvFindJm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkConnectionJm = new DevExpress.XtraEditors.CheckEdit();
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.gridCnt10sMs = new DevExpress.XtraGrid.GridControl();
            this.dgvCnt10sMs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemHypertextLabel7 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemMemoEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblValueMsVarible2 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddCdMs = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblCash = new DevExpress.XtraEditors.LabelControl();
            this.chkCreditMs = new DevExpress.XtraEditors.CheckEdit();
            this.spinMsChoice0 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinMsChoice1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinCdMsSec = new DevExpress.XtraEditors.SpinEdit();
            this.spinMsChoice2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinMsVariable = new DevExpress.XtraEditors.SpinEdit();
            this.spinMsChoice3 = new DevExpress.XtraEditors.SpinEdit();
            this.sidePanel2 = new DevExpress.XtraEditors.SidePanel();
            this.btnRemoveAllMsSet = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlSetJm = new DevExpress.XtraGrid.GridControl();
            this.dgvSetJm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTokenEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.sidePanelHoobo = new DevExpress.XtraEditors.SidePanel();
            this.gridControlHoobo = new DevExpress.XtraGrid.GridControl();
            this.dgvHoobo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPageJmSetting = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.vGridSettingMs = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repoCheck3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repSpinPrice3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row28 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row16 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.navigationPageGongtong = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.lblVariableRate = new DevExpress.XtraEditors.LabelControl();
            this.lblValueMsVarible1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.btnVariableRate = new DevExpress.XtraEditors.SimpleButton();
            this.btnValueMsVarible = new DevExpress.XtraEditors.SimpleButton();
            this.txtVariableRate = new DevExpress.XtraEditors.TextEdit();
            this.txtMax = new DevExpress.XtraEditors.TextEdit();
            this.txtMin = new DevExpress.XtraEditors.TextEdit();
            this.chkAutoAcc = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoLogin = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.btnAll_msValue = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.spinAll_msValue = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnJmSetting = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.row1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.rItemSpinRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCntForMd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoiceFix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice50.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHoga)).BeginInit();
            this.pnlHoga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.sidePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCntChoice100.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.sidePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelChungsanSetting)).BeginInit();
            this.panelChungsanSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).BeginInit();
            this.panelControl21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCdMdSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCdCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopMost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFindJm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFindJm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConnectionJm.Properties)).BeginInit();
            this.sidePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCnt10sMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCnt10sMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsChoice0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsChoice1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCdMsSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsChoice2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsVariable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMsChoice3.Properties)).BeginInit();
            this.sidePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSetJm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetJm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTokenEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.sidePanelHoobo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoobo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoobo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            this.navigationPageJmSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheck3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinPrice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.navigationPageGongtong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVariableRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAll_msValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.SuspendLayout();
            // 
            // rItemSpinRate
            // 
            this.rItemSpinRate.AutoHeight = false;
            this.rItemSpinRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rItemSpinRate.DisplayFormat.FormatString = "0.00";
            this.rItemSpinRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rItemSpinRate.Name = "rItemSpinRate";
            this.rItemSpinRate.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // btnBottom
            // 
            this.btnBottom.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBottom.Appearance.Options.UseFont = true;
            this.btnBottom.Location = new System.Drawing.Point(576, 2);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new System.Drawing.Size(43, 18);
            this.btnBottom.TabIndex = 0;
            this.btnBottom.Text = "B";
            this.btnBottom.ToolTip = "최 하위 호가";
            this.btnBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // btnCenter
            // 
            this.btnCenter.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCenter.Appearance.Options.UseFont = true;
            this.btnCenter.Location = new System.Drawing.Point(532, 2);
            this.btnCenter.Name = "btnCenter";
            this.btnCenter.Size = new System.Drawing.Size(43, 18);
            this.btnCenter.TabIndex = 0;
            this.btnCenter.Text = "C";
            this.btnCenter.ToolTip = "센터";
            this.btnCenter.Click += new System.EventHandler(this.btnCenter_Click);
            // 
            // btnTop
            // 
            this.btnTop.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTop.Appearance.Options.UseFont = true;
            this.btnTop.Location = new System.Drawing.Point(488, 2);
            this.btnTop.Name = "btnTop";
            this.btnTop.Size = new System.Drawing.Size(43, 18);
            this.btnTop.TabIndex = 0;
            this.btnTop.Text = "T";
            this.btnTop.ToolTip = "최 상단 호가";
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // lblTotalMsCnt
            // 
            this.lblTotalMsCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalMsCnt.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotalMsCnt.Appearance.Options.UseFont = true;
            this.lblTotalMsCnt.Appearance.Options.UseTextOptions = true;
            this.lblTotalMsCnt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalMsCnt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalMsCnt.Location = new System.Drawing.Point(313, 6);
            this.lblTotalMsCnt.Name = "lblTotalMsCnt";
            this.lblTotalMsCnt.Size = new System.Drawing.Size(308, 13);
            this.lblTotalMsCnt.TabIndex = 5;
            this.lblTotalMsCnt.Text = "총매수잔량:";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.pnlBottom.Appearance.Options.UseBorderColor = true;
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnCancelSettingMs);
            this.pnlBottom.Controls.Add(this.btnCancelMs);
            this.pnlBottom.Controls.Add(this.btnCancelAll);
            this.pnlBottom.Controls.Add(this.btnCancelMd);
            this.pnlBottom.Controls.Add(this.lblTotalMsCnt);
            this.pnlBottom.Controls.Add(this.lblTotalMdValue);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 1077);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(619, 45);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnCancelSettingMs
            // 
            this.btnCancelSettingMs.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnCancelSettingMs.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancelSettingMs.Appearance.Options.UseBackColor = true;
            this.btnCancelSettingMs.Appearance.Options.UseFont = true;
            this.btnCancelSettingMs.Location = new System.Drawing.Point(486, 21);
            this.btnCancelSettingMs.LookAndFeel.SkinName = "DevExpress Style";
            this.btnCancelSettingMs.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.btnCancelSettingMs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelSettingMs.Name = "btnCancelSettingMs";
            this.btnCancelSettingMs.Size = new System.Drawing.Size(116, 18);
            this.btnCancelSettingMs.TabIndex = 6;
            this.btnCancelSettingMs.Text = "매수설정취소";
            this.btnCancelSettingMs.Click += new System.EventHandler(this.btnCancelSettingMs_Click);
            // 
            // btnCancelMs
            // 
            this.btnCancelMs.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnCancelMs.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancelMs.Appearance.Options.UseBackColor = true;
            this.btnCancelMs.Appearance.Options.UseFont = true;
            this.btnCancelMs.Location = new System.Drawing.Point(414, 21);
            this.btnCancelMs.LookAndFeel.SkinName = "DevExpress Style";
            this.btnCancelMs.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.btnCancelMs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelMs.Name = "btnCancelMs";
            this.btnCancelMs.Size = new System.Drawing.Size(70, 18);
            this.btnCancelMs.TabIndex = 6;
            this.btnCancelMs.Text = "매수취소";
            this.btnCancelMs.Click += new System.EventHandler(this.btnCnacelAll_Ms_Click);
            // 
            // btnCancelAll
            // 
            this.btnCancelAll.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnCancelAll.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancelAll.Appearance.Options.UseBackColor = true;
            this.btnCancelAll.Appearance.Options.UseFont = true;
            this.btnCancelAll.Location = new System.Drawing.Point(172, 21);
            this.btnCancelAll.LookAndFeel.SkinName = "DevExpress Style";
            this.btnCancelAll.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.btnCancelAll.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelAll.Name = "btnCancelAll";
            this.btnCancelAll.Size = new System.Drawing.Size(140, 18);
            this.btnCancelAll.TabIndex = 6;
            this.btnCancelAll.Text = "전부취소";
            this.btnCancelAll.Click += new System.EventHandler(this.btnCancelAll_Click);
            // 
            // btnCancelMd
            // 
            this.btnCancelMd.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnCancelMd.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancelMd.Appearance.Options.UseBackColor = true;
            this.btnCancelMd.Appearance.Options.UseFont = true;
            this.btnCancelMd.Location = new System.Drawing.Point(0, 23);
            this.btnCancelMd.LookAndFeel.SkinName = "DevExpress Style";
            this.btnCancelMd.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.btnCancelMd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelMd.Name = "btnCancelMd";
            this.btnCancelMd.Size = new System.Drawing.Size(70, 18);
            this.btnCancelMd.TabIndex = 6;
            this.btnCancelMd.Text = "매도취소";
            this.btnCancelMd.Click += new System.EventHandler(this.btnCnacelAll_Md_Click);
            // 
            // lblTotalMdValue
            // 
            this.lblTotalMdValue.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotalMdValue.Appearance.Options.UseFont = true;
            this.lblTotalMdValue.Location = new System.Drawing.Point(0, 6);
            this.lblTotalMdValue.Name = "lblTotalMdValue";
            this.lblTotalMdValue.Size = new System.Drawing.Size(61, 13);
            this.lblTotalMdValue.TabIndex = 4;
            this.lblTotalMdValue.Text = "매도금액:";
            // 
            // chkSound
            // 
            this.chkSound.EditValue = true;
            this.chkSound.Location = new System.Drawing.Point(6, 6);
            this.chkSound.Name = "chkSound";
            this.chkSound.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSound.Properties.Appearance.Options.UseFont = true;
            this.chkSound.Properties.Caption = "Sound";
            this.chkSound.Size = new System.Drawing.Size(61, 19);
            this.chkSound.TabIndex = 6;
            this.chkSound.CheckedChanged += new System.EventHandler(this.chkSound_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(14, 105);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "매도가능수량:";
            // 
            // spinCntForMd
            // 
            this.spinCntForMd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCntForMd.Enabled = false;
            this.spinCntForMd.Location = new System.Drawing.Point(184, 50);
            this.spinCntForMd.Name = "spinCntForMd";
            this.spinCntForMd.Properties.AllowMouseWheel = false;
            this.spinCntForMd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinCntForMd.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinCntForMd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinCntForMd.Properties.Appearance.Options.UseBackColor = true;
            this.spinCntForMd.Properties.Appearance.Options.UseFont = true;
            this.spinCntForMd.Properties.Appearance.Options.UseForeColor = true;
            this.spinCntForMd.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.DarkGray;
            this.spinCntForMd.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.spinCntForMd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinCntForMd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinCntForMd.Properties.DisplayFormat.FormatString = "#,#";
            this.spinCntForMd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinCntForMd.Properties.EditFormat.FormatString = "#,#";
            this.spinCntForMd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinCntForMd.Properties.IsFloatValue = false;
            this.spinCntForMd.Properties.Mask.EditMask = "###,###";
            this.spinCntForMd.Properties.MaxLength = 6;
            this.spinCntForMd.Size = new System.Drawing.Size(67, 24);
            this.spinCntForMd.TabIndex = 1;
            this.spinCntForMd.Click += new System.EventHandler(this.spin_Click);
            // 
            // rdoCntChoiceFix
            // 
            this.rdoCntChoiceFix.Location = new System.Drawing.Point(127, 53);
            this.rdoCntChoiceFix.Name = "rdoCntChoiceFix";
            this.rdoCntChoiceFix.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoCntChoiceFix.Properties.Appearance.Options.UseFont = true;
            this.rdoCntChoiceFix.Properties.Caption = "지정:";
            this.rdoCntChoiceFix.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.rdoCntChoiceFix.Properties.FullFocusRect = true;
            this.rdoCntChoiceFix.Properties.RadioGroupIndex = 1;
            this.rdoCntChoiceFix.Size = new System.Drawing.Size(53, 19);
            this.rdoCntChoiceFix.TabIndex = 4;
            this.rdoCntChoiceFix.TabStop = false;
            this.rdoCntChoiceFix.CheckedChanged += new System.EventHandler(this.rdoCntChoiceFix_CheckedChanged);
            // 
            // rdoCntChoice50
            // 
            this.rdoCntChoice50.Location = new System.Drawing.Point(74, 24);
            this.rdoCntChoice50.Name = "rdoCntChoice50";
            this.rdoCntChoice50.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoCntChoice50.Properties.Appearance.Options.UseFont = true;
            this.rdoCntChoice50.Properties.Caption = "50%";
            this.rdoCntChoice50.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.rdoCntChoice50.Properties.FullFocusRect = true;
            this.rdoCntChoice50.Properties.RadioGroupIndex = 1;
            this.rdoCntChoice50.Size = new System.Drawing.Size(47, 19);
            this.rdoCntChoice50.TabIndex = 4;
            this.rdoCntChoice50.TabStop = false;
            this.rdoCntChoice50.Tag = "50";
            // 
            // rdoCntChoice30
            // 
            this.rdoCntChoice30.EditValue = true;
            this.rdoCntChoice30.Location = new System.Drawing.Point(127, 24);
            this.rdoCntChoice30.Name = "rdoCntChoice30";
            this.rdoCntChoice30.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoCntChoice30.Properties.Appearance.Options.UseFont = true;
            this.rdoCntChoice30.Properties.Caption = "30%";
            this.rdoCntChoice30.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.rdoCntChoice30.Properties.FullFocusRect = true;
            this.rdoCntChoice30.Properties.RadioGroupIndex = 1;
            this.rdoCntChoice30.Size = new System.Drawing.Size(47, 19);
            this.rdoCntChoice30.TabIndex = 4;
            this.rdoCntChoice30.Tag = "30";
            // 
            // rdoCntChoice10
            // 
            this.rdoCntChoice10.Location = new System.Drawing.Point(186, 24);
            this.rdoCntChoice10.Name = "rdoCntChoice10";
            this.rdoCntChoice10.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoCntChoice10.Properties.Appearance.Options.UseFont = true;
            this.rdoCntChoice10.Properties.Caption = "10%";
            this.rdoCntChoice10.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.rdoCntChoice10.Properties.FullFocusRect = true;
            this.rdoCntChoice10.Properties.RadioGroupIndex = 1;
            this.rdoCntChoice10.Size = new System.Drawing.Size(47, 19);
            this.rdoCntChoice10.TabIndex = 4;
            this.rdoCntChoice10.TabStop = false;
            this.rdoCntChoice10.Tag = "10";
            // 
            // rdoCntChoice5
            // 
            this.rdoCntChoice5.Location = new System.Drawing.Point(12, 53);
            this.rdoCntChoice5.Name = "rdoCntChoice5";
            this.rdoCntChoice5.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoCntChoice5.Properties.Appearance.Options.UseFont = true;
            this.rdoCntChoice5.Properties.Caption = "5%";
            this.rdoCntChoice5.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.rdoCntChoice5.Properties.FullFocusRect = true;
            this.rdoCntChoice5.Properties.RadioGroupIndex = 1;
            this.rdoCntChoice5.Size = new System.Drawing.Size(47, 19);
            this.rdoCntChoice5.TabIndex = 4;
            this.rdoCntChoice5.TabStop = false;
            this.rdoCntChoice5.Tag = "5";
            // 
            // rdoCntChoice3
            // 
            this.rdoCntChoice3.Location = new System.Drawing.Point(74, 53);
            this.rdoCntChoice3.Name = "rdoCntChoice3";
            this.rdoCntChoice3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoCntChoice3.Properties.Appearance.Options.UseFont = true;
            this.rdoCntChoice3.Properties.Caption = "3%";
            this.rdoCntChoice3.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.rdoCntChoice3.Properties.FullFocusRect = true;
            this.rdoCntChoice3.Properties.RadioGroupIndex = 1;
            this.rdoCntChoice3.Size = new System.Drawing.Size(47, 19);
            this.rdoCntChoice3.TabIndex = 4;
            this.rdoCntChoice3.TabStop = false;
            this.rdoCntChoice3.Tag = "3";
            // 
            // lblCntMdAble
            // 
            this.lblCntMdAble.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCntMdAble.Appearance.Options.UseFont = true;
            this.lblCntMdAble.Appearance.Options.UseTextOptions = true;
            this.lblCntMdAble.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCntMdAble.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCntMdAble.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCntMdAble.Location = new System.Drawing.Point(124, 100);
            this.lblCntMdAble.Name = "lblCntMdAble";
            this.lblCntMdAble.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblCntMdAble.Size = new System.Drawing.Size(127, 23);
            this.lblCntMdAble.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(14, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(79, 13);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "수익금액(만):";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.panelControl2.Appearance.Options.UseBorderColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.lblSang);
            this.panelControl2.Controls.Add(this.lblCheRanking);
            this.panelControl2.Controls.Add(this.lblBaeboon);
            this.panelControl2.Controls.Add(this.btnBottom);
            this.panelControl2.Controls.Add(this.btnCenter);
            this.panelControl2.Controls.Add(this.btnTop);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(619, 23);
            this.panelControl2.TabIndex = 5;
            // 
            // lblSang
            // 
            this.lblSang.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSang.Appearance.Options.UseFont = true;
            this.lblSang.Location = new System.Drawing.Point(0, 5);
            this.lblSang.Name = "lblSang";
            this.lblSang.Size = new System.Drawing.Size(47, 13);
            this.lblSang.TabIndex = 7;
            this.lblSang.Text = "상매도:";
            // 
            // lblCheRanking
            // 
            this.lblCheRanking.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCheRanking.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.lblCheRanking.Appearance.Options.UseFont = true;
            this.lblCheRanking.Appearance.Options.UseForeColor = true;
            this.lblCheRanking.Appearance.Options.UseTextOptions = true;
            this.lblCheRanking.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCheRanking.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCheRanking.Location = new System.Drawing.Point(227, 5);
            this.lblCheRanking.Name = "lblCheRanking";
            this.lblCheRanking.Size = new System.Drawing.Size(164, 13);
            this.lblCheRanking.TabIndex = 7;
            this.lblCheRanking.Text = "체순";
            // 
            // lblBaeboon
            // 
            this.lblBaeboon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaeboon.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBaeboon.Appearance.Options.UseFont = true;
            this.lblBaeboon.Appearance.Options.UseTextOptions = true;
            this.lblBaeboon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBaeboon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBaeboon.Location = new System.Drawing.Point(400, 5);
            this.lblBaeboon.Name = "lblBaeboon";
            this.lblBaeboon.Size = new System.Drawing.Size(84, 13);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
