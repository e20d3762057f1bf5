namespace CYRETOR.Trade.Ranking
{
    partial class FrmFollowEtf
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridControlEtf = new DevExpress.XtraGrid.GridControl();
            this.dgvEtf = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnViewExep = new DevExpress.XtraEditors.SimpleButton();
            this.chkChain = new DevExpress.XtraEditors.CheckEdit();
            this.chkMa120 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMa60 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMa20 = new DevExpress.XtraEditors.CheckEdit();
            this.chkTop = new DevExpress.XtraEditors.CheckEdit();
            this.chkHts = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlExep = new DevExpress.XtraGrid.GridControl();
            this.dgvExep = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btnViewMain = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_JM = new DevExpress.XtraGrid.GridControl();
            this.dgvJm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlEtf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEtf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMa120.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMa60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMa20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_JM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJm)).BeginInit();
            this.navigationPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridControlEtf
            // 
            this.GridControlEtf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlEtf.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GridControlEtf.Location = new System.Drawing.Point(205, 0);
            this.GridControlEtf.MainView = this.dgvEtf;
            this.GridControlEtf.Name = "GridControlEtf";
            this.GridControlEtf.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.GridControlEtf.Size = new System.Drawing.Size(739, 811);
            this.GridControlEtf.TabIndex = 2;
            this.GridControlEtf.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvEtf});
            // 
            // dgvEtf
            // 
            this.dgvEtf.Appearance.HeaderPanel.Font = new System.Drawing.Font("굴림", 11.25F);
            this.dgvEtf.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvEtf.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvEtf.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvEtf.AutoFillColumn = this.gridColumn4;
            this.dgvEtf.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvEtf.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn7,
            this.gridColumn23,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn3});
            this.dgvEtf.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvEtf.GridControl = this.GridControlEtf;
            this.dgvEtf.IndicatorWidth = 40;
            this.dgvEtf.Name = "dgvEtf";
            this.dgvEtf.OptionsCustomization.AllowFilter = false;
            this.dgvEtf.OptionsCustomization.AllowSort = false;
            this.dgvEtf.OptionsFilter.AllowFilterEditor = false;
            this.dgvEtf.OptionsPrint.AutoWidth = false;
            this.dgvEtf.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.dgvEtf.OptionsSelection.CheckBoxSelectorField = "추종etf여부";
            this.dgvEtf.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvEtf.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvEtf.OptionsSelection.MultiSelect = true;
            this.dgvEtf.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvEtf.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.dgvEtf.OptionsSelection.UseIndicatorForSelection = false;
            this.dgvEtf.OptionsView.ColumnAutoWidth = false;
            this.dgvEtf.OptionsView.RowAutoHeight = true;
            this.dgvEtf.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.dgvEtf.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvEtf.OptionsView.ShowGroupPanel = false;
            this.dgvEtf.OptionsView.ShowIndicator = false;
            this.dgvEtf.RowHeight = 26;
            this.dgvEtf.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvEtf.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(dgvEtf_CustomDrawRowIndicator);
            dgvEtf.SelectionChanged += dgvEtf_SelectionChanged;
            this.dgvEtf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvEtf_MouseDown);
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "ETF";
            this.gridColumn4.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn4.FieldName = "종목명";
            this.gridColumn4.MinWidth = 10;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 10;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn7.Caption = "Nav";
            this.gridColumn7.DisplayFormat.FormatString = "#,#";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "netAssets";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn23.Caption = "등락률";
            this.gridColumn23.DisplayFormat.FormatString = "0.0";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "등락률";
            this.gridColumn23.MaxWidth = 120;
            this.gridColumn23.MinWidth = 50;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn23.OptionsFilter.AllowFilter = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 3;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "정배열";
            this.gridColumn2.FieldName = "정배열";
            this.gridColumn2.MaxWidth = 120;
            this.gridColumn2.MinWidth = 50;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.Caption = "sPrice";
            this.gridColumn5.DisplayFormat.FormatString = "#,#";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn5.FieldName = "sPrice";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.Caption = "sRate";
            this.gridColumn3.DisplayFormat.FormatString = "0.0";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3.FieldName = "sRate";
            this.gridColumn3.MaxWidth = 120;
            this.gridColumn3.MinWidth = 50;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.ToolTip = "정배열이 되기 위한 모자란 %";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            // 
            // btnViewExep
            // 
            this.btnViewExep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewExep.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnViewExep.Appearance.Options.UseFont = true;
            this.btnViewExep.Location = new System.Drawing.Point(16, 497);
            this.btnViewExep.Name = "btnViewExep";
            this.btnViewExep.Size = new System.Drawing.Size(90, 37);
            this.btnViewExep.TabIndex = 50;
            this.btnViewExep.Text = "제외ETF보기";
            this.btnViewExep.Click += new System.EventHandler(this.btnViewExep_Click);
            // 
            // chkChain
            // 
            this.chkChain.Location = new System.Drawing.Point(16, 408);
            this.chkChain.Name = "chkChain";
            this.chkChain.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkChain.Properties.Appearance.Options.UseFont = true;
            this.chkChain.Properties.Caption = "종목연동";
            this.chkChain.Size = new System.Drawing.Size(78, 19);
            this.chkChain.TabIndex = 49;
            // 
            // chkMa120
            // 
            this.chkMa120.EditValue = true;
            this.chkMa120.Location = new System.Drawing.Point(16, 369);
            this.chkMa120.Name = "chkMa120";
            this.chkMa120.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMa120.Properties.Appearance.Options.UseFont = true;
            this.chkMa120.Properties.Caption = "Ma120";
            this.chkMa120.Size = new System.Drawing.Size(65, 19);
            this.chkMa120.TabIndex = 49;
            this.chkMa120.CheckedChanged += new System.EventHandler(this.chkMa20_CheckedChanged);
            // 
            // chkMa60
            // 
            this.chkMa60.EditValue = true;
            this.chkMa60.Location = new System.Drawing.Point(16, 340);
            this.chkMa60.Name = "chkMa60";
            this.chkMa60.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMa60.Properties.Appearance.Options.UseFont = true;
            this.chkMa60.Properties.Caption = "Ma60";
            this.chkMa60.Size = new System.Drawing.Size(57, 19);
            this.chkMa60.TabIndex = 49;
            this.chkMa60.CheckedChanged += new System.EventHandler(this.chkMa20_CheckedChanged);
            // 
            // chkMa20
            // 
            this.chkMa20.EditValue = true;
            this.chkMa20.Location = new System.Drawing.Point(16, 311);
            this.chkMa20.Name = "chkMa20";
            this.chkMa20.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMa20.Properties.Appearance.Options.UseFont = true;
            this.chkMa20.Properties.Caption = "Ma20";
            this.chkMa20.Size = new System.Drawing.Size(57, 19);
            this.chkMa20.TabIndex = 49;
            this.chkMa20.CheckedChanged += new System.EventHandler(this.chkMa20_CheckedChanged);
            // 
            // chkTop
            // 
            this.chkTop.Location = new System.Drawing.Point(16, 458);
            this.chkTop.Name = "chkTop";
            this.chkTop.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkTop.Properties.Appearance.Options.UseFont = true;
            this.chkTop.Properties.Caption = "최상단";
            this.chkTop.Size = new System.Drawing.Size(65, 19);
            this.chkTop.TabIndex = 49;
            this.chkTop.CheckedChanged += new System.EventHandler(this.chkTop_CheckedChanged);
            // 
            // chkHts
            // 
            this.chkHts.Location = new System.Drawing.Point(16, 433);
            this.chkHts.Name = "chkHts";
            this.chkHts.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkHts.Properties.Appearance.Options.UseFont = true;
            this.chkHts.Properties.Caption = "HTS";
            this.chkHts.Size = new System.Drawing.Size(48, 19);
            this.chkHts.TabIndex = 49;
            // 
            // gridControlExep
            // 
            this.gridControlExep.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridControlExep.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlExep.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridControlExep.Location = new System.Drawing.Point(337, 0);
            this.gridControlExep.MainView = this.dgvExep;
            this.gridControlExep.Name = "gridControlExep";
            this.gridControlExep.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.gridControlExep.Size = new System.Drawing.Size(607, 811);
            this.gridControlExep.TabIndex = 4;
            this.gridControlExep.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvExep});
            // 
            // dgvExep
            // 
            this.dgvExep.Appearance.HeaderPanel.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvExep.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvExep.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvExep.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvExep.AutoFillColumn = this.gridColumn1;
            this.dgvExep.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.dgvExep.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.dgvExep.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvExep.GridControl = this.gridControlExep;
            this.dgvExep.IndicatorWidth = 60;
            this.dgvExep.Name = "dgvExep";
            this.dgvExep.OptionsCustomization.AllowFilter = false;
            this.dgvExep.OptionsCustomization.AllowSort = false;
            this.dgvExep.OptionsFilter.AllowFilterEditor = false;
            this.dgvExep.OptionsPrint.AutoWidth = false;
            this.dgvExep.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            this.dgvExep.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvExep.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvExep.OptionsSelection.MultiSelect = true;
            this.dgvExep.OptionsView.ColumnAutoWidth = false;
            this.dgvExep.OptionsView.RowAutoHeight = true;
            this.dgvExep.OptionsView.ShowAutoFilterRow = true;
            this.dgvExep.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.dgvExep.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvExep.OptionsView.ShowGroupPanel = false;
            this.dgvExep.RowHeight = 26;
            this.dgvExep.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvExep.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvEtf_CustomDrawRowIndicator);
            this.dgvExep.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvExep_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "ETF";
            this.gridColumn1.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn1.FieldName = "종목명";
            this.gridColumn1.MinWidth = 50;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 400;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // btnViewMain
            // 
            this.btnViewMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewMain.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnViewMain.Appearance.Options.UseFont = true;
            this.btnViewMain.Location = new System.Drawing.Point(77, 92);
            this.btnViewMain.Name = "btnViewMain";
            this.btnViewMain.Size = new System.Drawing.Size(93, 31);
            this.btnViewMain.TabIndex = 51;
            this.btnViewMain.Text = "메인으로";
            this.btnViewMain.Click += new System.EventHandler(this.btnViewExep_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(17, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "제외된 ETF";
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.Controls.Add(this.navigationPage1);
            this.navigationFrame1.Controls.Add(this.navigationPage2);
            this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame1.Location = new System.Drawing.Point(0, 0);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1,
            this.navigationPage2});
            this.navigationFrame1.SelectedPage = this.navigationPage1;
            this.navigationFrame1.Size = new System.Drawing.Size(944, 811);
            this.navigationFrame1.TabIndex = 6;
            this.navigationFrame1.Text = "navigationFrame1";
            this.navigationFrame1.TransitionAnimationProperties.FrameInterval = 1400;
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "navigationPage1";
            this.navigationPage1.Controls.Add(this.GridControlEtf);
            this.navigationPage1.Controls.Add(this.panelControl3);
            this.navigationPage1.Controls.Add(this.panelControl2);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(944, 811);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(200, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(5, 811);
            this.panelControl3.TabIndex = 6;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl2.Controls.Add(this.btnViewExep);
            this.panelControl2.Controls.Add(this.gridControl_JM);
            this.panelControl2.Controls.Add(this.chkMa120);
            this.panelControl2.Controls.Add(this.chkChain);
            this.panelControl2.Controls.Add(this.chkMa60);
            this.panelControl2.Controls.Add(this.chkHts);
            this.panelControl2.Controls.Add(this.chkMa20);
            this.panelControl2.Controls.Add(this.chkTop);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(200, 811);
            this.panelControl2.TabIndex = 5;
            // 
            // gridControl_JM
            // 
            this.gridControl_JM.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl_JM.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_JM.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridControl_JM.Location = new System.Drawing.Point(0, 0);
            this.gridControl_JM.MainView = this.dgvJm;
            this.gridControl_JM.Name = "gridControl_JM";
            this.gridControl_JM.Size = new System.Drawing.Size(200, 279);
            this.gridControl_JM.TabIndex = 4;
            this.gridControl_JM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvJm});
            // 
            // dgvJm
            // 
            this.dgvJm.Appearance.HeaderPanel.Font = new System.Drawing.Font("굴림", 11.25F);
            this.dgvJm.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvJm.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvJm.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvJm.AutoFillColumn = this.gridColumn6;
            this.dgvJm.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvJm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6});
            this.dgvJm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvJm.GridControl = this.gridControl_JM;
            this.dgvJm.IndicatorWidth = 40;
            this.dgvJm.Name = "dgvJm";
            this.dgvJm.OptionsCustomization.AllowFilter = false;
            this.dgvJm.OptionsCustomization.AllowSort = false;
            this.dgvJm.OptionsDetail.EnableMasterViewMode = false;
            this.dgvJm.OptionsFilter.AllowFilterEditor = false;
            this.dgvJm.OptionsPrint.AutoWidth = false;
            this.dgvJm.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvJm.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvJm.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvJm.OptionsView.ColumnAutoWidth = false;
            this.dgvJm.OptionsView.RowAutoHeight = true;
            this.dgvJm.OptionsView.ShowAutoFilterRow = true;
            this.dgvJm.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvJm.OptionsView.ShowGroupPanel = false;
            this.dgvJm.OptionsView.ShowIndicator = false;
            this.dgvJm.RowHeight = 26;
            this.dgvJm.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvJm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvJm_KeyDown);
            this.dgvJm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvJm_MouseDown);
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "종목선택";
            this.gridColumn6.FieldName = "종목코드종목명";
            this.gridColumn6.MinWidth = 10;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 10;
            // 
            // navigationPage2
            // 
            this.navigationPage2.Controls.Add(this.labelControl2);
            this.navigationPage2.Controls.Add(this.labelControl1);
            this.navigationPage2.Controls.Add(this.btnViewMain);
            this.navigationPage2.Controls.Add(this.gridControlExep);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(944, 811);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(17, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(281, 15);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Shit, Ctrl 등으로 선택 후, 선택행에 우클릭";
            // 
            // FrmFollowEtf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 811);
            this.Controls.Add(this.navigationFrame1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.Name = "FrmFollowEtf";
            this.Text = "ETF";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEtf_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlEtf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEtf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMa120.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMa60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMa20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            this.navigationFrame1.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_JM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJm)).EndInit();
            this.navigationPage2.ResumeLayout(false);
            this.navigationPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
