namespace CYRETOR.Trade.Ranking
{
    partial class ucChart
    {

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColThemaJm;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.GridControl gridControlApproch;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvApproch;
        private ChartDirector.WinChartViewer winChartViewerDay;
        private DevExpress.XtraEditors.HScrollBar hScrollBarDay;
        private System.Windows.Forms.Panel pnlScrollBar;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControlMd;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControlMs;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinPrice1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row5;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnRefleshChart;
        private DevExpress.XtraEditors.LabelControl txtJmName;
        private DevExpress.XtraEditors.LabelControl lblGb;
        private DevExpress.XtraEditors.CheckButton cBtnMin;
        private DevExpress.XtraEditors.CheckButton cBtnBoth;
        private DevExpress.XtraEditors.CheckButton cBtnDay;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.ColorEdit colorEditSang;
        private DevExpress.XtraEditors.ColorEdit colorEditLineMd;
        private DevExpress.XtraEditors.ColorEdit colorEditLineMs;
        private DevExpress.XtraEditors.CheckEdit chkTopFrm;
        private DevExpress.XtraEditors.SpinEdit spinMarkTickNessLineMd;
        private DevExpress.XtraEditors.SpinEdit spinMarkTickNessLineMs;
        private DevExpress.XtraEditors.SpinEdit spinCntMinute;
        private DevExpress.XtraEditors.SpinEdit spinCntDay;
        private DevExpress.XtraEditors.CheckEdit chkLineSanghanga;
        private DevExpress.XtraEditors.SpinEdit spinCntViewMinute;
        private DevExpress.XtraEditors.SpinEdit spinCntViewDay;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinMarkTickNessSang;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ChartDirector.WinChartViewer winChartViewerMinute;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.HScrollBar hScrollBarMinute;
        private DevExpress.XtraEditors.PanelControl pnlCurrentMinute;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblCurrentCloseRateMinute;
        private DevExpress.XtraEditors.LabelControl lblCurrentLowRateMinute;
        private DevExpress.XtraEditors.LabelControl lblCurrentHighRateMinute;
        private DevExpress.XtraEditors.LabelControl lblCurrentOpenRateMinute;
        private DevExpress.XtraEditors.LabelControl lblCurrentClosePriceMinute;
        private DevExpress.XtraEditors.LabelControl lblCurrentLowPriceMinute;
        private DevExpress.XtraEditors.LabelControl lblCurrentHighPriceMinute;
        private DevExpress.XtraEditors.LabelControl lblCurrentOpenPriceMinute;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblCurrentDateMinute;
        private DevExpress.XtraEditors.PanelControl pnlCurrentDay;
        private DevExpress.XtraEditors.LabelControl lblCurrentClose;
        private DevExpress.XtraEditors.LabelControl lblCurrentLow;
        private DevExpress.XtraEditors.LabelControl lblCurrentHigh;
        private DevExpress.XtraEditors.LabelControl lblCurrentCloseRateDay;
        private DevExpress.XtraEditors.LabelControl lblCurrentLowRateDay;
        private DevExpress.XtraEditors.LabelControl lblCurrentHighRateDay;
        private DevExpress.XtraEditors.LabelControl lblCurrentOpenRateDay;
        private DevExpress.XtraEditors.LabelControl lblCurrentClosePriceDay;
        private DevExpress.XtraEditors.LabelControl lblCurrentLowPriceDay;
        private DevExpress.XtraEditors.LabelControl lblCurrentHighPriceDay;
        private DevExpress.XtraEditors.LabelControl lblCurrentOpenPriceDay;
        private DevExpress.XtraEditors.LabelControl lblCurrentOpen;
        private DevExpress.XtraEditors.LabelControl lblCurrentDateDay;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerTopBottom;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;



        private void InitializeComponent()

        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucChart));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repSpinPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColThemaJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.winChartViewerDay = new ChartDirector.WinChartViewer();
            this.hScrollBarDay = new DevExpress.XtraEditors.HScrollBar();
            this.pnlScrollBar = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlApproch = new DevExpress.XtraGrid.GridControl();
            this.dgvApproch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.cBtnMin = new DevExpress.XtraEditors.CheckButton();
            this.cBtnBoth = new DevExpress.XtraEditors.CheckButton();
            this.cBtnDay = new DevExpress.XtraEditors.CheckButton();
            this.vGridControlMd = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.vGridControlMs = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repSpinPrice1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.row1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefleshChart = new DevExpress.XtraEditors.SimpleButton();
            this.txtJmName = new DevExpress.XtraEditors.LabelControl();
            this.lblGb = new DevExpress.XtraEditors.LabelControl();
            this.colorEditSang = new DevExpress.XtraEditors.ColorEdit();
            this.colorEditLineMd = new DevExpress.XtraEditors.ColorEdit();
            this.colorEditLineMs = new DevExpress.XtraEditors.ColorEdit();
            this.chkTopFrm = new DevExpress.XtraEditors.CheckEdit();
            this.spinMarkTickNessLineMd = new DevExpress.XtraEditors.SpinEdit();
            this.spinMarkTickNessLineMs = new DevExpress.XtraEditors.SpinEdit();
            this.spinCntMinute = new DevExpress.XtraEditors.SpinEdit();
            this.spinCntDay = new DevExpress.XtraEditors.SpinEdit();
            this.chkLineSanghanga = new DevExpress.XtraEditors.CheckEdit();
            this.spinCntViewMinute = new DevExpress.XtraEditors.SpinEdit();
            this.spinCntViewDay = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinMarkTickNessSang = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.winChartViewerMinute = new ChartDirector.WinChartViewer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hScrollBarMinute = new DevExpress.XtraEditors.HScrollBar();
            this.pnlCurrentMinute = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentCloseRateMinute = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentLowRateMinute = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentHighRateMinute = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentOpenRateMinute = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentClosePriceMinute = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentLowPriceMinute = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentHighPriceMinute = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentOpenPriceMinute = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentDateMinute = new DevExpress.XtraEditors.LabelControl();
            this.pnlCurrentDay = new DevExpress.XtraEditors.PanelControl();
            this.lblCurrentClose = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentLow = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentHigh = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentCloseRateDay = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentLowRateDay = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentHighRateDay = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentOpenRateDay = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentClosePriceDay = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentLowPriceDay = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentHighPriceDay = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentOpenPriceDay = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentOpen = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentDateDay = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerTopBottom = new DevExpress.XtraEditors.SplitContainerControl();
            this.toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repSpinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewerDay)).BeginInit();
            this.pnlScrollBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlApproch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            this.sidePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditSang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditLineMd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditLineMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopFrm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkTickNessLineMd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkTickNessLineMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCntMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCntDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLineSanghanga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCntViewMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCntViewDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkTickNessSang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewerMinute)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCurrentMinute)).BeginInit();
            this.pnlCurrentMinute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCurrentDay)).BeginInit();
            this.pnlCurrentDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTopBottom)).BeginInit();
            this.splitContainerTopBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // repSpinPrice
            // 
            this.repSpinPrice.AllowMouseWheel = false;
            this.repSpinPrice.AutoHeight = false;
            this.repSpinPrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repSpinPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repSpinPrice.DisplayFormat.FormatString = "#,#";
            this.repSpinPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSpinPrice.EditFormat.FormatString = "#,#";
            this.repSpinPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSpinPrice.IsFloatValue = false;
            this.repSpinPrice.Mask.EditMask = "###,###";
            this.repSpinPrice.Name = "repSpinPrice";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "joogi";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column2.HeaderText = "주기";
            this.Column2.MaxInputLength = 3;
            this.Column2.Name = "Column2";
            // 
            // Colid
            // 
            this.Colid.DataPropertyName = "id";
            this.Colid.HeaderText = "id";
            this.Colid.Name = "Colid";
            this.Colid.Visible = false;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column8.HeaderText = "Column8";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // ColThemaJm
            // 
            this.ColThemaJm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColThemaJm.HeaderText = "Column9";
            this.ColThemaJm.Name = "ColThemaJm";
            this.ColThemaJm.ReadOnly = true;
            // 
            // Column5
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column5.HeaderText = "날짜";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 60;
            // 
            // Column6
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column6.HeaderText = "%";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 50;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column7.HeaderText = "사유";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.DefaultController.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.defaultToolTipController1.DefaultController.Appearance.Options.UseFont = true;
            // 
            // winChartViewerDay
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.winChartViewerDay, DevExpress.Utils.DefaultBoolean.Default);
            this.winChartViewerDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.winChartViewerDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winChartViewerDay.Location = new System.Drawing.Point(0, 0);
            this.winChartViewerDay.Name = "winChartViewerDay";
            this.winChartViewerDay.Size = new System.Drawing.Size(1336, 547);
            this.winChartViewerDay.TabIndex = 9;
            this.winChartViewerDay.TabStop = false;
            this.winChartViewerDay.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewerDay_MouseMovePlotArea);
            this.winChartViewerDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.winChartViewerDay_MouseDown);
            this.winChartViewerDay.MouseLeave += new System.EventHandler(this.winChartViewerDay_MouseLeave);
            // 
            // hScrollBarDay
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.hScrollBarDay, DevExpress.Utils.DefaultBoolean.Default);
            this.hScrollBarDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hScrollBarDay.Location = new System.Drawing.Point(0, 0);
            this.hScrollBarDay.Name = "hScrollBarDay";
            this.hScrollBarDay.Size = new System.Drawing.Size(1297, 14);
            this.hScrollBarDay.TabIndex = 7;
            // 
            // pnlScrollBar
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlScrollBar, DevExpress.Utils.DefaultBoolean.Default);
            this.pnlScrollBar.Controls.Add(this.hScrollBarDay);
            this.pnlScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlScrollBar.Location = new System.Drawing.Point(0, 533);
            this.pnlScrollBar.Name = "pnlScrollBar";
            this.pnlScrollBar.Padding = new System.Windows.Forms.Padding(0, 0, 39, 0);
            this.pnlScrollBar.Size = new System.Drawing.Size(1336, 14);
            this.pnlScrollBar.TabIndex = 11;
            // 
            // panelControl2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl2.Controls.Add(this.gridControlApproch);
            this.panelControl2.Controls.Add(this.sidePanel1);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(1336, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(253, 1127);
            this.panelControl2.TabIndex = 1;
            // 
            // gridControlApproch
            // 
            this.gridControlApproch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlApproch.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridControlApproch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridControlApproch.Location = new System.Drawing.Point(2, 521);
            this.gridControlApproch.MainView = this.dgvApproch;
            this.gridControlApproch.Name = "gridControlApproch";
            this.gridControlApproch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2});
            this.gridControlApproch.Size = new System.Drawing.Size(249, 604);
            this.gridControlApproch.TabIndex = 92;
            this.gridControlApproch.TabStop = false;
            this.gridControlApproch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvApproch});
            // 
            // dgvApproch
            // 
            this.dgvApproch.ActiveFilterEnabled = false;
            this.dgvApproch.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvApproch.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvApproch.Appearance.FocusedCell.Font = new System.Drawing.Font("굴림", 11.25F);
            this.dgvApproch.Appearance.FocusedCell.Options.UseFont = true;
            this.dgvApproch.Appearance.FocusedRow.Font = new System.Drawing.Font("굴림", 11.25F);
            this.dgvApproch.Appearance.FocusedRow.Options.UseFont = true;
            this.dgvApproch.Appearance.HeaderPanel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvApproch.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvApproch.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvApproch.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvApproch.Appearance.OddRow.Font = new System.Drawing.Font("굴림", 11.25F);
            this.dgvApproch.Appearance.OddRow.Options.UseFont = true;
            this.dgvApproch.Appearance.Preview.Font = new System.Drawing.Font("굴림", 11.25F);
            this.dgvApproch.Appearance.Preview.Options.UseFont = true;
            this.dgvApproch.Appearance.Row.Font = new System.Drawing.Font("굴림", 11.25F);
            this.dgvApproch.Appearance.Row.Options.UseFont = true;
            this.dgvApproch.Appearance.Row.Options.UseTextOptions = true;
            this.dgvApproch.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvApproch.Appearance.SelectedRow.Font = new System.Drawing.Font("굴림", 11.25F);
            this.dgvApproch.Appearance.SelectedRow.Options.UseFont = true;
            this.dgvApproch.Appearance.TopNewRow.Font = new System.Drawing.Font("굴림", 11.25F);
            this.dgvApproch.Appearance.TopNewRow.Options.UseFont = true;
            this.dgvApproch.Appearance.ViewCaption.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvApproch.Appearance.ViewCaption.Options.UseFont = true;
            this.dgvApproch.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.dgvApproch.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dgvApproch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvApproch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn20});
            this.dgvApproch.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.dgvApproch.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgvApproch.GridControl = this.gridControlApproch;
            this.dgvApproch.IndicatorWidth = 30;
            this.dgvApproch.Name = "dgvApproch";
            this.dgvApproch.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvApproch.OptionsCustomization.AllowSort = false;
            this.dgvApproch.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvApproch.OptionsMenu.EnableColumnMenu = false;
            this.dgvApproch.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvApproch.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvApproch.OptionsView.RowAutoHeight = true;
            this.dgvApproch.OptionsView.ShowGroupPanel = false;
            this.dgvApproch.OptionsView.ShowIndicator = false;
            this.dgvApproch.OptionsView.ShowViewCaption = true;
            this.dgvApproch.RowHeight = 22;
            this.dgvApproch.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvApproch.ViewCaption = "근접종목";
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("굴림", 11.25F);
            this.gridColumn18.AppearanceCell.Options.UseFont = true;
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn18.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.Caption = "종목";
            this.gridColumn18.FieldName = "종목명";
            this.gridColumn18.MinWidth = 10;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.OptionsFilter.AllowFilter = false;
            this.gridColumn18.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn18.Width = 138;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "근접%";
            this.gridColumn20.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn20.FieldName = "rate";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.AllowSize = false;
            this.gridColumn20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 65;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemSpinEdit2.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // sidePanel1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.sidePanel1, DevExpress.Utils.DefaultBoolean.Default);
            this.sidePanel1.BorderThickness = 2;
            this.sidePanel1.Controls.Add(this.cBtnMin);
            this.sidePanel1.Controls.Add(this.cBtnBoth);
            this.sidePanel1.Controls.Add(this.cBtnDay);
            this.sidePanel1.Controls.Add(this.vGridControlMd);
            this.sidePanel1.Controls.Add(this.vGridControlMs);
            this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel1.Location = new System.Drawing.Point(2, 223);
            this.sidePanel1.Name = "sidePanel1";
            this.sidePanel1.Size = new System.Drawing.Size(249, 298);
            this.sidePanel1.TabIndex = 94;
            this.sidePanel1.Text = "sidePanel1";
            // 
            // cBtnMin
            // 
            this.cBtnMin.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cBtnMin.Appearance.Options.UseFont = true;
            this.cBtnMin.GroupIndex = 1;
            this.cBtnMin.Location = new System.Drawing.Point(172, 257);
            this.cBtnMin.Name = "cBtnMin";
            this.cBtnMin.Size = new System.Drawing.Size(53, 24);
            this.cBtnMin.TabIndex = 59;
            this.cBtnMin.TabStop = false;
            this.cBtnMin.Text = "분봉";
            this.cBtnMin.CheckedChanged += new System.EventHandler(this.checkButton_CheckedChanged);
            // 
            // cBtnBoth
            // 
            this.cBtnBoth.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cBtnBoth.Appearance.Options.UseFont = true;
            this.cBtnBoth.Checked = true;
            this.cBtnBoth.GroupIndex = 1;
            this.cBtnBoth.Location = new System.Drawing.Point(86, 257);
            this.cBtnBoth.Name = "cBtnBoth";
            this.cBtnBoth.Size = new System.Drawing.Size(77, 24);
            this.cBtnBoth.TabIndex = 59;
            this.cBtnBoth.Text = "일봉/분봉";
            this.cBtnBoth.CheckedChanged += new System.EventHandler(this.checkButton_CheckedChanged);
            // 
            // cBtnDay
            // 
            this.cBtnDay.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cBtnDay.Appearance.Options.UseFont = true;
            this.cBtnDay.GroupIndex = 1;
            this.cBtnDay.Location = new System.Drawing.Point(24, 257);
            this.cBtnDay.Name = "cBtnDay";
            this.cBtnDay.Size = new System.Drawing.Size(53, 24);
            this.cBtnDay.TabIndex = 59;
            this.cBtnDay.TabStop = false;
            this.cBtnDay.Text = "일봉";
            this.cBtnDay.CheckedChanged += new System.EventHandler(this.checkButton_CheckedChanged);
            // 
            // vGridControlMd
            // 
            this.vGridControlMd.ActiveFilterEnabled = false;
            this.vGridControlMd.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridControlMd.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridControlMd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGridControlMd.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.vGridControlMd.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControlMd.Location = new System.Drawing.Point(8, 158);
            this.vGridControlMd.Name = "vGridControlMd";
            this.vGridControlMd.OptionsBehavior.SmartExpand = false;
            this.vGridControlMd.OptionsFind.ShowClearButton = false;
            this.vGridControlMd.OptionsFind.ShowCloseButton = false;
            this.vGridControlMd.OptionsFind.ShowFindButton = false;
            this.vGridControlMd.OptionsView.ShowButtons = false;
            this.vGridControlMd.RecordWidth = 71;
            this.vGridControlMd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemSpinEdit1});
            this.vGridControlMd.RowHeaderWidth = 129;
            this.vGridControlMd.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1,
            this.editorRow4});
            this.vGridControlMd.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
            this.vGridControlMd.Size = new System.Drawing.Size(243, 82);
            this.vGridControlMd.TabIndex = 56;
            this.vGridControlMd.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridControl1_CellValueChanged);
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit2_CheckedChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Mask.EditMask = "###,###";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // editorRow1
            // 
            this.editorRow1.Height = 26;
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.OptionsRow.AllowSize = false;
            this.editorRow1.Properties.Caption = "청산가능";
            this.editorRow1.Properties.FieldName = "ranking.자동매도여부";
            this.editorRow1.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow1.Properties.RowEdit = this.repositoryItemCheckEdit3;
            // 
            // editorRow4
            // 
            this.editorRow4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow5});
            this.editorRow4.Height = 26;
            this.editorRow4.Name = "editorRow4";
            this.editorRow4.OptionsRow.AllowSize = false;
            this.editorRow4.OptionsRow.DblClickExpanding = false;
            this.editorRow4.Properties.Caption = "특정호가 청산";
            this.editorRow4.Properties.FieldName = "ranking.여부_특정호가청산";
            this.editorRow4.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow4.Properties.RowEdit = this.repositoryItemCheckEdit3;
            // 
            // editorRow5
            // 
            this.editorRow5.Height = 26;
            this.editorRow5.Name = "editorRow5";
            this.editorRow5.OptionsRow.AllowSize = false;
            this.editorRow5.Properties.Caption = "특정호가";
            this.editorRow5.Properties.FieldName = "ranking.조건_특정호가청산";
            this.editorRow5.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow5.Properties.RowEdit = this.repositoryItemSpinEdit1;
            // 
            // vGridControlMs
            // 
            this.vGridControlMs.ActiveFilterEnabled = false;
            this.vGridControlMs.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridControlMs.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridControlMs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGridControlMs.Cursor = System.Windows.Forms.Cursors.Default;
            this.vGridControlMs.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControlMs.Location = new System.Drawing.Point(8, 12);
            this.vGridControlMs.Name = "vGridControlMs";
            this.vGridControlMs.OptionsBehavior.SmartExpand = false;
            this.vGridControlMs.OptionsFind.ShowClearButton = false;
            this.vGridControlMs.OptionsFind.ShowCloseButton = false;
            this.vGridControlMs.OptionsFind.ShowFindButton = false;
            this.vGridControlMs.OptionsView.ShowButtons = false;
            this.vGridControlMs.RecordWidth = 71;
            this.vGridControlMs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repSpinPrice1});
            this.vGridControlMs.RowHeaderWidth = 129;
            this.vGridControlMs.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row1,
            this.row,
            this.row2,
            this.row4});
            this.vGridControlMs.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
            this.vGridControlMs.Size = new System.Drawing.Size(243, 136);
            this.vGridControlMs.TabIndex = 56;
            this.vGridControlMs.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridControl1_CellValueChanged);
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit2_CheckedChanged);
            // 
            // repSpinPrice1
            // 
            this.repSpinPrice1.AutoHeight = false;
            this.repSpinPrice1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repSpinPrice1.DisplayFormat.FormatString = "#,#";
            this.repSpinPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSpinPrice1.EditFormat.FormatString = "#,#";
            this.repSpinPrice1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSpinPrice1.Mask.EditMask = "###,###";
            this.repSpinPrice1.Name = "repSpinPrice1";
            // 
            // row1
            // 
            this.row1.Height = 26;
            this.row1.Name = "row1";
            this.row1.OptionsRow.AllowSize = false;
            this.row1.OptionsRow.DblClickExpanding = false;
            this.row1.Properties.Caption = "매수가능";
            this.row1.Properties.FieldName = "ranking.자동매수여부";
            this.row1.Properties.OptionsFilter.AllowFilter = false;
            this.row1.Properties.RowEdit = this.repositoryItemCheckEdit2;
            // 
            // row
            // 
            this.row.Height = 26;
            this.row.Name = "row";
            this.row.OptionsRow.AllowSize = false;
            this.row.OptionsRow.DblClickExpanding = false;
            this.row.Properties.Caption = "매수예정고정금액";
            this.row.Properties.FieldName = "ranking.매수_예정금액";
            this.row.Properties.OptionsFilter.AllowFilter = false;
            this.row.Properties.RowEdit = this.repSpinPrice1;
            // 
            // row2
            // 
            this.row2.Height = 26;
            this.row2.Name = "row2";
            this.row2.OptionsRow.AllowSize = false;
            this.row2.OptionsRow.DblClickExpanding = false;
            this.row2.Properties.Caption = "가변매수적용";
            this.row2.Properties.FieldName = "ranking.가변매수금액적용";
            this.row2.Properties.OptionsFilter.AllowFilter = false;
            this.row2.Properties.RowEdit = this.repositoryItemCheckEdit2;
            // 
            // row4
            // 
            this.row4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row5});
            this.row4.Height = 26;
            this.row4.Name = "row4";
            this.row4.OptionsRow.AllowSize = false;
            this.row4.OptionsRow.DblClickExpanding = false;
            this.row4.Properties.Caption = "특정호가 추월 매수";
            this.row4.Properties.FieldName = "ranking.여부_특정호가";
            this.row4.Properties.OptionsFilter.AllowFilter = false;
            this.row4.Properties.RowEdit = this.repositoryItemCheckEdit2;
            // 
            // row5
            // 
            this.row5.Height = 26;
            this.row5.Name = "row5";
            this.row5.OptionsRow.AllowSize = false;
            this.row5.Properties.Caption = "특정호가";
            this.row5.Properties.FieldName = "ranking.조건_특정호가";
            this.row5.Properties.OptionsFilter.AllowFilter = false;
            this.row5.Properties.RowEdit = this.repSpinPrice1;
            // 
            // panelControl3
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelControl3, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnRefleshChart);
            this.panelControl3.Controls.Add(this.txtJmName);
            this.panelControl3.Controls.Add(this.lblGb);
            this.panelControl3.Controls.Add(this.colorEditSang);
            this.panelControl3.Controls.Add(this.colorEditLineMd);
            this.panelControl3.Controls.Add(this.colorEditLineMs);
            this.panelControl3.Controls.Add(this.chkTopFrm);
            this.panelControl3.Controls.Add(this.spinMarkTickNessLineMd);
            this.panelControl3.Controls.Add(this.spinMarkTickNessLineMs);
            this.panelControl3.Controls.Add(this.spinCntMinute);
            this.panelControl3.Controls.Add(this.spinCntDay);
            this.panelControl3.Controls.Add(this.chkLineSanghanga);
            this.panelControl3.Controls.Add(this.spinCntViewMinute);
            this.panelControl3.Controls.Add(this.spinCntViewDay);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.spinMarkTickNessSang);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(249, 221);
            this.panelControl3.TabIndex = 93;
            // 
            // btnRefleshChart
            // 
            this.btnRefleshChart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefleshChart.ImageOptions.Image")));
            this.btnRefleshChart.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefleshChart.Location = new System.Drawing.Point(184, 42);
            this.btnRefleshChart.Name = "btnRefleshChart";
            this.btnRefleshChart.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnRefleshChart.Size = new System.Drawing.Size(44, 20);
            this.btnRefleshChart.TabIndex = 59;
            this.btnRefleshChart.ToolTip = "차트새로고침";
            this.btnRefleshChart.Click += new System.EventHandler(this.btnRefleshChart_Click);
            // 
            // txtJmName
            // 
            this.txtJmName.Appearance.BackColor = System.Drawing.Color.Black;
            this.txtJmName.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtJmName.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.txtJmName.Appearance.Options.UseBackColor = true;
            this.txtJmName.Appearance.Options.UseFont = true;
            this.txtJmName.Appearance.Options.UseForeColor = true;
            this.txtJmName.Appearance.Options.UseTextOptions = true;
            this.txtJmName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtJmName.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.txtJmName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtJmName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtJmName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtJmName.Location = new System.Drawing.Point(8, 6);
            this.txtJmName.Name = "txtJmName";
            this.txtJmName.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.txtJmName.Size = new System.Drawing.Size(204, 24);
            this.txtJmName.TabIndex = 50;
            this.txtJmName.ToolTip = "현재 종목명";
            // 
            // lblGb
            // 
            this.lblGb.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblGb.Appearance.Options.UseFont = true;
            this.lblGb.Appearance.Options.UseTextOptions = true;
            this.lblGb.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblGb.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblGb.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblGb.Location = new System.Drawing.Point(215, 6);
            this.lblGb.Name = "lblGb";
            this.lblGb.Size = new System.Drawing.Size(24, 23);
            this.lblGb.TabIndex = 50;
            this.lblGb.Text = "닥";
            this.lblGb.ToolTip = "코스피, 코스닥 구분";
            // 
            // colorEditSang
            // 
            this.colorEditSang.EditValue = System.Drawing.Color.Black;
            this.colorEditSang.Location = new System.Drawing.Point(156, 70);
            this.colorEditSang.Name = "colorEditSang";
            this.colorEditSang.Properties.AllowFocused = false;
            this.colorEditSang.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colorEditSang.Properties.Appearance.Options.UseFont = true;
            this.colorEditSang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.colorEditSang.Size = new System.Drawing.Size(83, 20);
            this.colorEditSang.TabIndex = 54;
            this.colorEditSang.ToolTip = "상한가 라인 색상";
            this.colorEditSang.EditValueChanged += new System.EventHandler(this.colorEdit_EditValueChanged);
            // 
            // colorEditLineMd
            // 
            this.colorEditLineMd.EditValue = System.Drawing.Color.Blue;
            this.colorEditLineMd.Location = new System.Drawing.Point(156, 128);
            this.colorEditLineMd.Name = "colorEditLineMd";
            this.colorEditLineMd.Properties.AllowFocused = false;
            this.colorEditLineMd.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colorEditLineMd.Properties.Appearance.Options.UseFont = true;
            this.colorEditLineMd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.colorEditLineMd.Size = new System.Drawing.Size(83, 20);
            this.colorEditLineMd.TabIndex = 54;
            this.colorEditLineMd.ToolTip = "청산 라인 색상";
            this.colorEditLineMd.EditValueChanged += new System.EventHandler(this.colorEdit_EditValueChanged);
            // 
            // colorEditLineMs
            // 
            this.colorEditLineMs.EditValue = System.Drawing.Color.Red;
            this.colorEditLineMs.Location = new System.Drawing.Point(156, 99);
            this.colorEditLineMs.Name = "colorEditLineMs";
            this.colorEditLineMs.Properties.AllowFocused = false;
            this.colorEditLineMs.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colorEditLineMs.Properties.Appearance.Options.UseFont = true;
            this.colorEditLineMs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.colorEditLineMs.Size = new System.Drawing.Size(83, 20);
            this.colorEditLineMs.TabIndex = 54;
            this.colorEditLineMs.ToolTip = "매수 라인 색상";
            this.colorEditLineMs.EditValueChanged += new System.EventHandler(this.colorEdit_EditValueChanged);
            // 
            // chkTopFrm
            // 
            this.chkTopFrm.EditValue = true;
            this.chkTopFrm.Location = new System.Drawing.Point(8, 42);
            this.chkTopFrm.Name = "chkTopFrm";
            this.chkTopFrm.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkTopFrm.Properties.Appearance.Options.UseFont = true;
            this.chkTopFrm.Properties.Caption = "폼최상위";
            this.chkTopFrm.Size = new System.Drawing.Size(72, 19);
            this.chkTopFrm.TabIndex = 55;
            this.chkTopFrm.CheckedChanged += new System.EventHandler(this.chkTopFrm_CheckedChanged);
            // 
            // spinMarkTickNessLineMd
            // 
            this.spinMarkTickNessLineMd.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMarkTickNessLineMd.Location = new System.Drawing.Point(93, 128);
            this.spinMarkTickNessLineMd.Name = "spinMarkTickNessLineMd";
            this.spinMarkTickNessLineMd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinMarkTickNessLineMd.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinMarkTickNessLineMd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinMarkTickNessLineMd.Properties.Appearance.Options.UseBackColor = true;
            this.spinMarkTickNessLineMd.Properties.Appearance.Options.UseFont = true;
            this.spinMarkTickNessLineMd.Properties.Appearance.Options.UseForeColor = true;
            this.spinMarkTickNessLineMd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinMarkTickNessLineMd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMarkTickNessLineMd.Properties.IsFloatValue = false;
            this.spinMarkTickNessLineMd.Properties.Mask.EditMask = "N00";
            this.spinMarkTickNessLineMd.Properties.MaxLength = 1;
            this.spinMarkTickNessLineMd.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinMarkTickNessLineMd.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMarkTickNessLineMd.Properties.NullText = "1";
            this.spinMarkTickNessLineMd.Properties.NullValuePrompt = "1";
            this.spinMarkTickNessLineMd.Properties.Padding = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.spinMarkTickNessLineMd.Size = new System.Drawing.Size(58, 27);
            this.spinMarkTickNessLineMd.TabIndex = 53;
            this.spinMarkTickNessLineMd.ToolTip = "라인굵기";
            this.spinMarkTickNessLineMd.ValueChanged += new System.EventHandler(this.spinMarkTickNessLineMd_ValueChanged);
            // 
            // spinMarkTickNessLineMs
            // 
            this.spinMarkTickNessLineMs.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMarkTickNessLineMs.Location = new System.Drawing.Point(93, 99);
            this.spinMarkTickNessLineMs.Name = "spinMarkTickNessLineMs";
            this.spinMarkTickNessLineMs.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinMarkTickNessLineMs.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinMarkTickNessLineMs.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinMarkTickNessLineMs.Properties.Appearance.Options.UseBackColor = true;
            this.spinMarkTickNessLineMs.Properties.Appearance.Options.UseFont = true;
            this.spinMarkTickNessLineMs.Properties.Appearance.Options.UseForeColor = true;
            this.spinMarkTickNessLineMs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinMarkTickNessLineMs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMarkTickNessLineMs.Properties.IsFloatValue = false;
            this.spinMarkTickNessLineMs.Properties.Mask.EditMask = "N00";
            this.spinMarkTickNessLineMs.Properties.MaxLength = 1;
            this.spinMarkTickNessLineMs.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinMarkTickNessLineMs.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMarkTickNessLineMs.Properties.NullText = "1";
            this.spinMarkTickNessLineMs.Properties.NullValuePrompt = "1";
            this.spinMarkTickNessLineMs.Properties.Padding = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.spinMarkTickNessLineMs.Size = new System.Drawing.Size(58, 27);
            this.spinMarkTickNessLineMs.TabIndex = 53;
            this.spinMarkTickNessLineMs.ToolTip = "라인굵기";
            this.spinMarkTickNessLineMs.ValueChanged += new System.EventHandler(this.spinMarkTickNessLine_ValueChanged);
            // 
            // spinCntMinute
            // 
            this.spinCntMinute.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCntMinute.Location = new System.Drawing.Point(156, 181);
            this.spinCntMinute.Name = "spinCntMinute";
            this.spinCntMinute.Properties.AllowFocused = false;
            this.spinCntMinute.Properties.AllowMouseWheel = false;
            this.spinCntMinute.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinCntMinute.Properties.Appearance.Options.UseFont = true;
            this.spinCntMinute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinCntMinute.Properties.DisplayFormat.FormatString = "#,#";
            this.spinCntMinute.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinCntMinute.Properties.IsFloatValue = false;
            this.spinCntMinute.Properties.Mask.EditMask = "N00";
            this.spinCntMinute.Properties.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.spinCntMinute.Properties.ReadOnly = true;
            this.spinCntMinute.Size = new System.Drawing.Size(83, 22);
            this.spinCntMinute.TabIndex = 53;
            this.spinCntMinute.ToolTip = "현재 받은  데이터 수량";
            // 
            // spinCntDay
            // 
            this.spinCntDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCntDay.Location = new System.Drawing.Point(156, 157);
            this.spinCntDay.Name = "spinCntDay";
            this.spinCntDay.Properties.AllowFocused = false;
            this.spinCntDay.Properties.AllowMouseWheel = false;
            this.spinCntDay.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinCntDay.Properties.Appearance.Options.UseFont = true;
            this.spinCntDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinCntDay.Properties.DisplayFormat.FormatString = "#,#";
            this.spinCntDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinCntDay.Properties.IsFloatValue = false;
            this.spinCntDay.Properties.Mask.EditMask = "N00";
            this.spinCntDay.Properties.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.spinCntDay.Properties.ReadOnly = true;
            this.spinCntDay.Size = new System.Drawing.Size(83, 22);
            this.spinCntDay.TabIndex = 53;
            this.spinCntDay.ToolTip = "현재 받은  데이터 수량";
            // 
            // chkLineSanghanga
            // 
            this.chkLineSanghanga.Location = new System.Drawing.Point(8, 74);
            this.chkLineSanghanga.Name = "chkLineSanghanga";
            this.chkLineSanghanga.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkLineSanghanga.Properties.Appearance.Options.UseFont = true;
            this.chkLineSanghanga.Properties.Caption = "상한가선:";
            this.chkLineSanghanga.Size = new System.Drawing.Size(77, 19);
            this.chkLineSanghanga.TabIndex = 55;
            this.chkLineSanghanga.CheckedChanged += new System.EventHandler(this.chkLineSanghanga_CheckedChanged);
            // 
            // spinCntViewMinute
            // 
            this.spinCntViewMinute.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCntViewMinute.Location = new System.Drawing.Point(93, 181);
            this.spinCntViewMinute.Name = "spinCntViewMinute";
            this.spinCntViewMinute.Properties.AllowMouseWheel = false;
            this.spinCntViewMinute.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinCntViewMinute.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinCntViewMinute.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinCntViewMinute.Properties.Appearance.Options.UseBackColor = true;
            this.spinCntViewMinute.Properties.Appearance.Options.UseFont = true;
            this.spinCntViewMinute.Properties.Appearance.Options.UseForeColor = true;
            this.spinCntViewMinute.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinCntViewMinute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinCntViewMinute.Properties.IsFloatValue = false;
            this.spinCntViewMinute.Properties.Mask.EditMask = "N00";
            this.spinCntViewMinute.Size = new System.Drawing.Size(58, 22);
            this.spinCntViewMinute.TabIndex = 53;
            this.spinCntViewMinute.ToolTip = "표시할 데이터 수량";
            this.spinCntViewMinute.Click += new System.EventHandler(this.spin_Click);
            this.spinCntViewMinute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinCntViewDay_KeyDown);
            // 
            // spinCntViewDay
            // 
            this.spinCntViewDay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCntViewDay.Location = new System.Drawing.Point(93, 157);
            this.spinCntViewDay.Name = "spinCntViewDay";
            this.spinCntViewDay.Properties.AllowMouseWheel = false;
            this.spinCntViewDay.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinCntViewDay.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinCntViewDay.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinCntViewDay.Properties.Appearance.Options.UseBackColor = true;
            this.spinCntViewDay.Properties.Appearance.Options.UseFont = true;
            this.spinCntViewDay.Properties.Appearance.Options.UseForeColor = true;
            this.spinCntViewDay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinCntViewDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinCntViewDay.Properties.IsFloatValue = false;
            this.spinCntViewDay.Properties.Mask.EditMask = "N00";
            this.spinCntViewDay.Size = new System.Drawing.Size(58, 22);
            this.spinCntViewDay.TabIndex = 53;
            this.spinCntViewDay.ToolTip = "표시할 데이터 수량";
            this.spinCntViewDay.Click += new System.EventHandler(this.spin_Click);
            this.spinCntViewDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinCntViewDay_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.Location = new System.Drawing.Point(27, 186);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 12);
            this.labelControl1.TabIndex = 50;
            this.labelControl1.Text = "분봉개수:";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.Location = new System.Drawing.Point(27, 135);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 12);
            this.labelControl8.TabIndex = 50;
            this.labelControl8.Text = "청산라인:";
            // 
            // spinMarkTickNessSang
            // 
            this.spinMarkTickNessSang.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMarkTickNessSang.Location = new System.Drawing.Point(93, 70);
            this.spinMarkTickNessSang.Name = "spinMarkTickNessSang";
            this.spinMarkTickNessSang.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinMarkTickNessSang.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinMarkTickNessSang.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinMarkTickNessSang.Properties.Appearance.Options.UseBackColor = true;
            this.spinMarkTickNessSang.Properties.Appearance.Options.UseFont = true;
            this.spinMarkTickNessSang.Properties.Appearance.Options.UseForeColor = true;
            this.spinMarkTickNessSang.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinMarkTickNessSang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMarkTickNessSang.Properties.IsFloatValue = false;
            this.spinMarkTickNessSang.Properties.Mask.EditMask = "N00";
            this.spinMarkTickNessSang.Properties.MaxLength = 1;
            this.spinMarkTickNessSang.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinMarkTickNessSang.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMarkTickNessSang.Properties.NullText = "1";
            this.spinMarkTickNessSang.Properties.NullValuePrompt = "1";
            this.spinMarkTickNessSang.Properties.Padding = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.spinMarkTickNessSang.Size = new System.Drawing.Size(58, 27);
            this.spinMarkTickNessSang.TabIndex = 58;
            this.spinMarkTickNessSang.ToolTip = "상라인굵기";
            this.spinMarkTickNessSang.ValueChanged += new System.EventHandler(this.spinMarkTickNessSang_ValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.Location = new System.Drawing.Point(27, 106);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 12);
            this.labelControl7.TabIndex = 50;
            this.labelControl7.Text = "매수라인:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.Location = new System.Drawing.Point(27, 162);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 12);
            this.labelControl3.TabIndex = 50;
            this.labelControl3.Text = "일봉개수:";
            // 
            // winChartViewerMinute
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.winChartViewerMinute, DevExpress.Utils.DefaultBoolean.Default);
            this.winChartViewerMinute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.winChartViewerMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winChartViewerMinute.Location = new System.Drawing.Point(0, 0);
            this.winChartViewerMinute.Name = "winChartViewerMinute";
            this.winChartViewerMinute.Size = new System.Drawing.Size(1336, 568);
            this.winChartViewerMinute.TabIndex = 10;
            this.winChartViewerMinute.TabStop = false;
            this.winChartViewerMinute.MouseMovePlotArea += new System.Windows.Forms.MouseEventHandler(this.winChartViewerMinute_MouseMovePlotArea);
            this.winChartViewerMinute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.winChartViewerMinute_MouseDown);
            this.winChartViewerMinute.MouseLeave += new System.EventHandler(this.winChartViewerMinute_MouseLeave);
            // 
            // panel1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.Controls.Add(this.hScrollBarMinute);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 554);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 39, 0);
            this.panel1.Size = new System.Drawing.Size(1336, 14);
            this.panel1.TabIndex = 12;
            // 
            // hScrollBarMinute
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.hScrollBarMinute, DevExpress.Utils.DefaultBoolean.Default);
            this.hScrollBarMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hScrollBarMinute.Location = new System.Drawing.Point(0, 0);
            this.hScrollBarMinute.Name = "hScrollBarMinute";
            this.hScrollBarMinute.Size = new System.Drawing.Size(1297, 14);
            this.hScrollBarMinute.TabIndex = 7;
            // 
            // pnlCurrentMinute
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlCurrentMinute, DevExpress.Utils.DefaultBoolean.Default);
            this.pnlCurrentMinute.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentMinute.Appearance.Options.UseBackColor = true;
            this.pnlCurrentMinute.Controls.Add(this.labelControl2);
            this.pnlCurrentMinute.Controls.Add(this.labelControl4);
            this.pnlCurrentMinute.Controls.Add(this.labelControl5);
            this.pnlCurrentMinute.Controls.Add(this.lblCurrentCloseRateMinute);
            this.pnlCurrentMinute.Controls.Add(this.lblCurrentLowRateMinute);
            this.pnlCurrentMinute.Controls.Add(this.lblCurrentHighRateMinute);
            this.pnlCurrentMinute.Controls.Add(this.lblCurrentOpenRateMinute);
            this.pnlCurrentMinute.Controls.Add(this.lblCurrentClosePriceMinute);
            this.pnlCurrentMinute.Controls.Add(this.lblCurrentLowPriceMinute);
            this.pnlCurrentMinute.Controls.Add(this.lblCurrentHighPriceMinute);
            this.pnlCurrentMinute.Controls.Add(this.lblCurrentOpenPriceMinute);
            this.pnlCurrentMinute.Controls.Add(this.labelControl6);
            this.pnlCurrentMinute.Controls.Add(this.lblCurrentDateMinute);
            this.pnlCurrentMinute.Location = new System.Drawing.Point(689, 203);
            this.pnlCurrentMinute.Name = "pnlCurrentMinute";
            this.pnlCurrentMinute.Size = new System.Drawing.Size(135, 97);
            this.pnlCurrentMinute.TabIndex = 14;
            this.pnlCurrentMinute.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 78);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "종가:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(6, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "저가:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(6, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "고가:";
            // 
            // lblCurrentCloseRateMinute
            // 
            this.lblCurrentCloseRateMinute.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentCloseRateMinute.Appearance.Options.UseFont = true;
            this.lblCurrentCloseRateMinute.Appearance.Options.UseTextOptions = true;
            this.lblCurrentCloseRateMinute.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentCloseRateMinute.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentCloseRateMinute.Location = new System.Drawing.Point(80, 78);
            this.lblCurrentCloseRateMinute.Name = "lblCurrentCloseRateMinute";
            this.lblCurrentCloseRateMinute.Size = new System.Drawing.Size(50, 12);
            this.lblCurrentCloseRateMinute.TabIndex = 1;
            this.lblCurrentCloseRateMinute.Text = "9925.00%";
            // 
            // lblCurrentLowRateMinute
            // 
            this.lblCurrentLowRateMinute.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentLowRateMinute.Appearance.Options.UseFont = true;
            this.lblCurrentLowRateMinute.Appearance.Options.UseTextOptions = true;
            this.lblCurrentLowRateMinute.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentLowRateMinute.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentLowRateMinute.Location = new System.Drawing.Point(80, 60);
            this.lblCurrentLowRateMinute.Name = "lblCurrentLowRateMinute";
            this.lblCurrentLowRateMinute.Size = new System.Drawing.Size(50, 12);
            this.lblCurrentLowRateMinute.TabIndex = 1;
            this.lblCurrentLowRateMinute.Text = "9925.00%";
            // 
            // lblCurrentHighRateMinute
            // 
            this.lblCurrentHighRateMinute.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentHighRateMinute.Appearance.Options.UseFont = true;
            this.lblCurrentHighRateMinute.Appearance.Options.UseTextOptions = true;
            this.lblCurrentHighRateMinute.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentHighRateMinute.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentHighRateMinute.Location = new System.Drawing.Point(80, 42);
            this.lblCurrentHighRateMinute.Name = "lblCurrentHighRateMinute";
            this.lblCurrentHighRateMinute.Size = new System.Drawing.Size(50, 12);
            this.lblCurrentHighRateMinute.TabIndex = 1;
            this.lblCurrentHighRateMinute.Text = "9925.00%";
            // 
            // lblCurrentOpenRateMinute
            // 
            this.lblCurrentOpenRateMinute.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentOpenRateMinute.Appearance.Options.UseFont = true;
            this.lblCurrentOpenRateMinute.Appearance.Options.UseTextOptions = true;
            this.lblCurrentOpenRateMinute.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentOpenRateMinute.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentOpenRateMinute.Location = new System.Drawing.Point(80, 24);
            this.lblCurrentOpenRateMinute.Name = "lblCurrentOpenRateMinute";
            this.lblCurrentOpenRateMinute.Size = new System.Drawing.Size(50, 12);
            this.lblCurrentOpenRateMinute.TabIndex = 1;
            this.lblCurrentOpenRateMinute.Text = "9925.00%";
            // 
            // lblCurrentClosePriceMinute
            // 
            this.lblCurrentClosePriceMinute.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentClosePriceMinute.Appearance.Options.UseFont = true;
            this.lblCurrentClosePriceMinute.Appearance.Options.UseTextOptions = true;
            this.lblCurrentClosePriceMinute.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentClosePriceMinute.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentClosePriceMinute.Location = new System.Drawing.Point(34, 78);
            this.lblCurrentClosePriceMinute.Name = "lblCurrentClosePriceMinute";
            this.lblCurrentClosePriceMinute.Size = new System.Drawing.Size(44, 12);
            this.lblCurrentClosePriceMinute.TabIndex = 1;
            this.lblCurrentClosePriceMinute.Text = "5,55,555";
            // 
            // lblCurrentLowPriceMinute
            // 
            this.lblCurrentLowPriceMinute.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentLowPriceMinute.Appearance.Options.UseFont = true;
            this.lblCurrentLowPriceMinute.Appearance.Options.UseTextOptions = true;
            this.lblCurrentLowPriceMinute.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentLowPriceMinute.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentLowPriceMinute.Location = new System.Drawing.Point(34, 60);
            this.lblCurrentLowPriceMinute.Name = "lblCurrentLowPriceMinute";
            this.lblCurrentLowPriceMinute.Size = new System.Drawing.Size(44, 12);
            this.lblCurrentLowPriceMinute.TabIndex = 1;
            this.lblCurrentLowPriceMinute.Text = "5,55,555";
            // 
            // lblCurrentHighPriceMinute
            // 
            this.lblCurrentHighPriceMinute.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentHighPriceMinute.Appearance.Options.UseFont = true;
            this.lblCurrentHighPriceMinute.Appearance.Options.UseTextOptions = true;
            this.lblCurrentHighPriceMinute.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentHighPriceMinute.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentHighPriceMinute.Location = new System.Drawing.Point(34, 42);
            this.lblCurrentHighPriceMinute.Name = "lblCurrentHighPriceMinute";
            this.lblCurrentHighPriceMinute.Size = new System.Drawing.Size(44, 12);
            this.lblCurrentHighPriceMinute.TabIndex = 1;
            this.lblCurrentHighPriceMinute.Text = "5,55,555";
            // 
            // lblCurrentOpenPriceMinute
            // 
            this.lblCurrentOpenPriceMinute.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentOpenPriceMinute.Appearance.Options.UseFont = true;
            this.lblCurrentOpenPriceMinute.Appearance.Options.UseTextOptions = true;
            this.lblCurrentOpenPriceMinute.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentOpenPriceMinute.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentOpenPriceMinute.Location = new System.Drawing.Point(34, 24);
            this.lblCurrentOpenPriceMinute.Name = "lblCurrentOpenPriceMinute";
            this.lblCurrentOpenPriceMinute.Size = new System.Drawing.Size(44, 12);
            this.lblCurrentOpenPriceMinute.TabIndex = 1;
            this.lblCurrentOpenPriceMinute.Text = "5,55,555";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(6, 24);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "시가:";
            // 
            // lblCurrentDateMinute
            // 
            this.lblCurrentDateMinute.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentDateMinute.Appearance.Options.UseFont = true;
            this.lblCurrentDateMinute.Location = new System.Drawing.Point(6, 6);
            this.lblCurrentDateMinute.Name = "lblCurrentDateMinute";
            this.lblCurrentDateMinute.Size = new System.Drawing.Size(121, 13);
            this.lblCurrentDateMinute.TabIndex = 0;
            this.lblCurrentDateMinute.Text = "날자: 2015-08-07 금";
            // 
            // pnlCurrentDay
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.pnlCurrentDay, DevExpress.Utils.DefaultBoolean.Default);
            this.pnlCurrentDay.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentDay.Appearance.Options.UseBackColor = true;
            this.pnlCurrentDay.Controls.Add(this.lblCurrentClose);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentLow);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentHigh);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentCloseRateDay);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentLowRateDay);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentHighRateDay);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentOpenRateDay);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentClosePriceDay);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentLowPriceDay);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentHighPriceDay);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentOpenPriceDay);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentOpen);
            this.pnlCurrentDay.Controls.Add(this.lblCurrentDateDay);
            this.pnlCurrentDay.Location = new System.Drawing.Point(735, 262);
            this.pnlCurrentDay.Name = "pnlCurrentDay";
            this.pnlCurrentDay.Size = new System.Drawing.Size(135, 97);
            this.pnlCurrentDay.TabIndex = 12;
            this.pnlCurrentDay.Visible = false;
            // 
            // lblCurrentClose
            // 
            this.lblCurrentClose.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentClose.Appearance.Options.UseFont = true;
            this.lblCurrentClose.Location = new System.Drawing.Point(6, 78);
            this.lblCurrentClose.Name = "lblCurrentClose";
            this.lblCurrentClose.Size = new System.Drawing.Size(30, 13);
            this.lblCurrentClose.TabIndex = 1;
            this.lblCurrentClose.Text = "종가:";
            // 
            // lblCurrentLow
            // 
            this.lblCurrentLow.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentLow.Appearance.Options.UseFont = true;
            this.lblCurrentLow.Location = new System.Drawing.Point(6, 60);
            this.lblCurrentLow.Name = "lblCurrentLow";
            this.lblCurrentLow.Size = new System.Drawing.Size(30, 13);
            this.lblCurrentLow.TabIndex = 1;
            this.lblCurrentLow.Text = "저가:";
            // 
            // lblCurrentHigh
            // 
            this.lblCurrentHigh.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentHigh.Appearance.Options.UseFont = true;
            this.lblCurrentHigh.Location = new System.Drawing.Point(6, 42);
            this.lblCurrentHigh.Name = "lblCurrentHigh";
            this.lblCurrentHigh.Size = new System.Drawing.Size(30, 13);
            this.lblCurrentHigh.TabIndex = 1;
            this.lblCurrentHigh.Text = "고가:";
            // 
            // lblCurrentCloseRateDay
            // 
            this.lblCurrentCloseRateDay.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentCloseRateDay.Appearance.Options.UseFont = true;
            this.lblCurrentCloseRateDay.Appearance.Options.UseTextOptions = true;
            this.lblCurrentCloseRateDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentCloseRateDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentCloseRateDay.Location = new System.Drawing.Point(80, 78);
            this.lblCurrentCloseRateDay.Name = "lblCurrentCloseRateDay";
            this.lblCurrentCloseRateDay.Size = new System.Drawing.Size(50, 12);
            this.lblCurrentCloseRateDay.TabIndex = 1;
            this.lblCurrentCloseRateDay.Text = "9925.00%";
            // 
            // lblCurrentLowRateDay
            // 
            this.lblCurrentLowRateDay.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentLowRateDay.Appearance.Options.UseFont = true;
            this.lblCurrentLowRateDay.Appearance.Options.UseTextOptions = true;
            this.lblCurrentLowRateDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentLowRateDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentLowRateDay.Location = new System.Drawing.Point(80, 60);
            this.lblCurrentLowRateDay.Name = "lblCurrentLowRateDay";
            this.lblCurrentLowRateDay.Size = new System.Drawing.Size(50, 12);
            this.lblCurrentLowRateDay.TabIndex = 1;
            this.lblCurrentLowRateDay.Text = "9925.00%";
            // 
            // lblCurrentHighRateDay
            // 
            this.lblCurrentHighRateDay.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentHighRateDay.Appearance.Options.UseFont = true;
            this.lblCurrentHighRateDay.Appearance.Options.UseTextOptions = true;
            this.lblCurrentHighRateDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentHighRateDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentHighRateDay.Location = new System.Drawing.Point(80, 42);
            this.lblCurrentHighRateDay.Name = "lblCurrentHighRateDay";
            this.lblCurrentHighRateDay.Size = new System.Drawing.Size(50, 12);
            this.lblCurrentHighRateDay.TabIndex = 1;
            this.lblCurrentHighRateDay.Text = "9925.00%";
            // 
            // lblCurrentOpenRateDay
            // 
            this.lblCurrentOpenRateDay.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentOpenRateDay.Appearance.Options.UseFont = true;
            this.lblCurrentOpenRateDay.Appearance.Options.UseTextOptions = true;
            this.lblCurrentOpenRateDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentOpenRateDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentOpenRateDay.Location = new System.Drawing.Point(80, 24);
            this.lblCurrentOpenRateDay.Name = "lblCurrentOpenRateDay";
            this.lblCurrentOpenRateDay.Size = new System.Drawing.Size(50, 12);
            this.lblCurrentOpenRateDay.TabIndex = 1;
            this.lblCurrentOpenRateDay.Text = "9925.00%";
            // 
            // lblCurrentClosePriceDay
            // 
            this.lblCurrentClosePriceDay.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentClosePriceDay.Appearance.Options.UseFont = true;
            this.lblCurrentClosePriceDay.Appearance.Options.UseTextOptions = true;
            this.lblCurrentClosePriceDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentClosePriceDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentClosePriceDay.Location = new System.Drawing.Point(34, 78);
            this.lblCurrentClosePriceDay.Name = "lblCurrentClosePriceDay";
            this.lblCurrentClosePriceDay.Size = new System.Drawing.Size(44, 12);
            this.lblCurrentClosePriceDay.TabIndex = 1;
            this.lblCurrentClosePriceDay.Text = "5,55,555";
            // 
            // lblCurrentLowPriceDay
            // 
            this.lblCurrentLowPriceDay.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentLowPriceDay.Appearance.Options.UseFont = true;
            this.lblCurrentLowPriceDay.Appearance.Options.UseTextOptions = true;
            this.lblCurrentLowPriceDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentLowPriceDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentLowPriceDay.Location = new System.Drawing.Point(34, 60);
            this.lblCurrentLowPriceDay.Name = "lblCurrentLowPriceDay";
            this.lblCurrentLowPriceDay.Size = new System.Drawing.Size(44, 12);
            this.lblCurrentLowPriceDay.TabIndex = 1;
            this.lblCurrentLowPriceDay.Text = "5,55,555";
            // 
            // lblCurrentHighPriceDay
            // 
            this.lblCurrentHighPriceDay.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentHighPriceDay.Appearance.Options.UseFont = true;
            this.lblCurrentHighPriceDay.Appearance.Options.UseTextOptions = true;
            this.lblCurrentHighPriceDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentHighPriceDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentHighPriceDay.Location = new System.Drawing.Point(34, 42);
            this.lblCurrentHighPriceDay.Name = "lblCurrentHighPriceDay";
            this.lblCurrentHighPriceDay.Size = new System.Drawing.Size(44, 12);
            this.lblCurrentHighPriceDay.TabIndex = 1;
            this.lblCurrentHighPriceDay.Text = "5,55,555";
            // 
            // lblCurrentOpenPriceDay
            // 
            this.lblCurrentOpenPriceDay.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentOpenPriceDay.Appearance.Options.UseFont = true;
            this.lblCurrentOpenPriceDay.Appearance.Options.UseTextOptions = true;
            this.lblCurrentOpenPriceDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentOpenPriceDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentOpenPriceDay.Location = new System.Drawing.Point(34, 24);
            this.lblCurrentOpenPriceDay.Name = "lblCurrentOpenPriceDay";
            this.lblCurrentOpenPriceDay.Size = new System.Drawing.Size(44, 12);
            this.lblCurrentOpenPriceDay.TabIndex = 1;
            this.lblCurrentOpenPriceDay.Text = "5,55,555";
            // 
            // lblCurrentOpen
            // 
            this.lblCurrentOpen.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentOpen.Appearance.Options.UseFont = true;
            this.lblCurrentOpen.Location = new System.Drawing.Point(6, 24);
            this.lblCurrentOpen.Name = "lblCurrentOpen";
            this.lblCurrentOpen.Size = new System.Drawing.Size(30, 13);
            this.lblCurrentOpen.TabIndex = 1;
            this.lblCurrentOpen.Text = "시가:";
            // 
            // lblCurrentDateDay
            // 
            this.lblCurrentDateDay.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentDateDay.Appearance.Options.UseFont = true;
            this.lblCurrentDateDay.Location = new System.Drawing.Point(6, 6);
            this.lblCurrentDateDay.Name = "lblCurrentDateDay";
            this.lblCurrentDateDay.Size = new System.Drawing.Size(121, 13);
            this.lblCurrentDateDay.TabIndex = 0;
            this.lblCurrentDateDay.Text = "날자: 2015-08-07 금";
            // 
            // splitContainerTopBottom
            // 
            this.splitContainerTopBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTopBottom.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerTopBottom.Horizontal = false;
            this.splitContainerTopBottom.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTopBottom.Name = "splitContainerTopBottom";
            this.splitContainerTopBottom.Panel1.Controls.Add(this.pnlScrollBar);
            this.splitContainerTopBottom.Panel1.Controls.Add(this.pnlCurrentDay);
            this.splitContainerTopBottom.Panel1.Controls.Add(this.winChartViewerDay);
            this.splitContainerTopBottom.Panel1.SizeChanged += new System.EventHandler(this.splitContainerTopBottom_Panel1_SizeChanged);
            this.splitContainerTopBottom.Panel1.Text = "Panel1";
            this.splitContainerTopBottom.Panel2.Controls.Add(this.panel1);
            this.splitContainerTopBottom.Panel2.Controls.Add(this.pnlCurrentMinute);
            this.splitContainerTopBottom.Panel2.Controls.Add(this.winChartViewerMinute);
            this.splitContainerTopBottom.Panel2.Text = "Panel2";
            this.splitContainerTopBottom.Size = new System.Drawing.Size(1336, 1127);
            this.splitContainerTopBottom.SplitterPosition = 568;
            this.splitContainerTopBottom.TabIndex = 0;
            this.splitContainerTopBottom.Text = "splitContainerControl2";
            this.splitContainerTopBottom.ToolTipController = this.defaultToolTipController1.DefaultController;
            // 
            // toastNotificationsManager1
            // 
            this.toastNotificationsManager1.ApplicationId = "87aa7f1a-599f-49cf-b4c9-5c15a4b88341";
            this.toastNotificationsManager1.ApplicationName = "CYRETOR.Trade.Ranking";
            this.toastNotificationsManager1.CreateApplicationShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.toastNotificationsManager1.Notifications.AddRange(new DevExpress.XtraBars.ToastNotifications.IToastNotificationProperties[] {
            new DevExpress.XtraBars.ToastNotifications.ToastNotification("d49a1a13-8450-44b4-911a-9f27daacc798", null, "Ranking Ebest 요청제한", "Tr요청은 1초에 1회 제한입니다", "", DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate.ImageAndText02)});
            // 
            // ucChart
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainerTopBottom);
            this.Controls.Add(this.panelControl2);
            this.DoubleBuffered = true;
            this.Name = "ucChart";
            this.Size = new System.Drawing.Size(1589, 1127);
            ((System.ComponentModel.ISupportInitialize)(this.repSpinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewerDay)).EndInit();
            this.pnlScrollBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlApproch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            this.sidePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlMd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinPrice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditSang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditLineMd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditLineMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopFrm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkTickNessLineMd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkTickNessLineMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCntMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCntDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLineSanghanga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCntViewMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCntViewDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarkTickNessSang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewerMinute)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCurrentMinute)).EndInit();
            this.pnlCurrentMinute.ResumeLayout(false);
            this.pnlCurrentMinute.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCurrentDay)).EndInit();
            this.pnlCurrentDay.ResumeLayout(false);
            this.pnlCurrentDay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTopBottom)).EndInit();
            this.splitContainerTopBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
