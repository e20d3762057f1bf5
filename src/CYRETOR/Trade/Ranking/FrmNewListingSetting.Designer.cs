namespace CYRETOR.Trade.Ranking
{
    partial class FrmNewListingSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewListingSetting));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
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
            this.rItemSpinRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.sidePanel6 = new DevExpress.XtraEditors.SidePanel();
            this.gridControlNewListing = new DevExpress.XtraGrid.GridControl();
            this.dgvNewListing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.radioButton_A = new DevExpress.XtraEditors.CheckEdit();
            this.vGridSettingMd = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEditRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.category5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row17 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row28 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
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
            this.row1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.vGridSettingMs = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repoCheck3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repSpinPrice3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row16 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblCurrentJm = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rItemSpinRate)).BeginInit();
            this.sidePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNewListing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewListing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButton_A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheck3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinPrice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            // sidePanel6
            // 
            this.sidePanel6.Controls.Add(this.gridControlNewListing);
            this.sidePanel6.Controls.Add(this.labelControl14);
            this.sidePanel6.Controls.Add(this.radioButton_A);
            this.sidePanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel6.Location = new System.Drawing.Point(0, 0);
            this.sidePanel6.Name = "sidePanel6";
            this.sidePanel6.Size = new System.Drawing.Size(276, 494);
            this.sidePanel6.TabIndex = 7;
            this.sidePanel6.Text = "sidePanel4";
            // 
            // gridControlNewListing
            // 
            this.gridControlNewListing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNewListing.Location = new System.Drawing.Point(0, 25);
            this.gridControlNewListing.MainView = this.dgvNewListing;
            this.gridControlNewListing.Name = "gridControlNewListing";
            this.gridControlNewListing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridControlNewListing.Size = new System.Drawing.Size(275, 469);
            this.gridControlNewListing.TabIndex = 0;
            this.gridControlNewListing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvNewListing});
            // 
            // dgvNewListing
            // 
            this.dgvNewListing.Appearance.FilterPanel.BackColor = System.Drawing.Color.Yellow;
            this.dgvNewListing.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.Yellow;
            this.dgvNewListing.Appearance.FilterPanel.Options.UseBackColor = true;
            this.dgvNewListing.Appearance.HeaderPanel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvNewListing.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvNewListing.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvNewListing.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvNewListing.Appearance.Row.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvNewListing.Appearance.Row.Options.UseFont = true;
            this.dgvNewListing.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dgvNewListing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn6});
            this.dgvNewListing.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvNewListing.GridControl = this.gridControlNewListing;
            this.dgvNewListing.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvNewListing.Name = "dgvNewListing";
            this.dgvNewListing.OptionsDetail.EnableMasterViewMode = false;
            this.dgvNewListing.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvNewListing.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvNewListing.OptionsView.ShowGroupPanel = false;
            this.dgvNewListing.OptionsView.ShowIndicator = false;
            this.dgvNewListing.RowHeight = 23;
            this.dgvNewListing.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvNewListing.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvNewListing_CustomDrawCell);
            this.dgvNewListing.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dgvCd_PopupMenuShowing);
            this.dgvNewListing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvNewListing_MouseDown);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.Caption = "종목";
            this.gridColumn3.FieldName = "종목명";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 160;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn6.Caption = "등록일기준가";
            this.gridColumn6.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn6.FieldName = "ranking.등록일기준가";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 113;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl14.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            this.labelControl14.Location = new System.Drawing.Point(0, 0);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.labelControl14.Size = new System.Drawing.Size(156, 25);
            this.labelControl14.TabIndex = 12;
            this.labelControl14.Text = "오늘 신규 상장 종목";
            // 
            // radioButton_A
            // 
            this.radioButton_A.EditValue = true;
            this.radioButton_A.Location = new System.Drawing.Point(237, 3);
            this.radioButton_A.Name = "radioButton_A";
            this.radioButton_A.Properties.Caption = "A";
            this.radioButton_A.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.radioButton_A.Properties.RadioGroupIndex = 1;
            this.radioButton_A.Size = new System.Drawing.Size(33, 19);
            this.radioButton_A.TabIndex = 19;
            this.radioButton_A.CheckedChanged += new System.EventHandler(this.radioButton_A_CheckedChanged);
            // 
            // vGridSettingMd
            // 
            this.vGridSettingMd.Appearance.Category.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.Appearance.Category.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.vGridSettingMd.Appearance.Category.Options.UseFont = true;
            this.vGridSettingMd.Appearance.Category.Options.UseForeColor = true;
            this.vGridSettingMd.Appearance.ReadOnlyRecordValue.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.vGridSettingMd.Appearance.ReadOnlyRow.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.vGridSettingMd.Appearance.RecordValue.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.Appearance.RecordValue.Options.UseFont = true;
            this.vGridSettingMd.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridSettingMd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGridSettingMd.Cursor = System.Windows.Forms.Cursors.Default;
            this.vGridSettingMd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridSettingMd.Location = new System.Drawing.Point(552, 29);
            this.vGridSettingMd.Name = "vGridSettingMd";
            this.vGridSettingMd.OptionsBehavior.SmartExpand = false;
            this.vGridSettingMd.OptionsFilter.AllowFilter = false;
            this.vGridSettingMd.OptionsFilter.AllowFilterEditor = false;
            this.vGridSettingMd.OptionsFind.ShowClearButton = false;
            this.vGridSettingMd.OptionsFind.ShowCloseButton = false;
            this.vGridSettingMd.OptionsFind.ShowFindButton = false;
            this.vGridSettingMd.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
            this.vGridSettingMd.OptionsSelectionAndFocus.MultiSelectMode = DevExpress.XtraVerticalGrid.MultiSelectMode.CellSelect;
            this.vGridSettingMd.OptionsView.ShowButtons = false;
            this.vGridSettingMd.RecordWidth = 71;
            this.vGridSettingMd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEditPrice,
            this.repositoryItemSpinEditRate,
            this.repositoryItemRadioGroup1,
            this.repositoryItemButtonEdit1});
            this.vGridSettingMd.RowHeaderWidth = 129;
            this.vGridSettingMd.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category5,
            this.category4});
            this.vGridSettingMd.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
            this.vGridSettingMd.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.Default;
            this.vGridSettingMd.Size = new System.Drawing.Size(268, 479);
            this.vGridSettingMd.TabIndex = 17;
            this.vGridSettingMd.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridSettingMs_CellValueChanged);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repoCheck2_CheckedChanged);
            // 
            // repositoryItemSpinEditPrice
            // 
            this.repositoryItemSpinEditPrice.AllowMouseWheel = false;
            this.repositoryItemSpinEditPrice.AutoHeight = false;
            this.repositoryItemSpinEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinEditPrice.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPrice.EditFormat.FormatString = "#,#";
            this.repositoryItemSpinEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPrice.Mask.EditMask = "###,###,###";
            this.repositoryItemSpinEditPrice.Name = "repositoryItemSpinEditPrice";
            // 
            // repositoryItemSpinEditRate
            // 
            this.repositoryItemSpinEditRate.AllowMouseWheel = false;
            this.repositoryItemSpinEditRate.AutoHeight = false;
            this.repositoryItemSpinEditRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinEditRate.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEditRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditRate.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEditRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditRate.Name = "repositoryItemSpinEditRate";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.AllowMouseWheel = false;
            this.repositoryItemRadioGroup1.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemRadioGroup1.Appearance.Options.UseFont = true;
            this.repositoryItemRadioGroup1.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemRadioGroup1.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(50, "50"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(100, "100"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(200, "200"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(300, "300")});
            this.repositoryItemRadioGroup1.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.repositoryItemRadioGroup1.EditValueChanged += new System.EventHandler(this.repositoryItemRadioGroup1_EditValueChanged);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AllowMouseWheel = false;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "갱신", 86, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // category5
            // 
            this.category5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row17,
            this.row28,
            this.row18,
            this.row19,
            this.row21,
            this.row3,
            this.row14,
            this.row26,
            this.row24,
            this.row23});
            this.category5.Height = 26;
            this.category5.Name = "category5";
            this.category5.OptionsRow.AllowFocus = false;
            this.category5.OptionsRow.AllowMove = false;
            this.category5.OptionsRow.AllowSize = false;
            this.category5.OptionsRow.DblClickExpanding = false;
            this.category5.Properties.AllowEdit = false;
            this.category5.Properties.Caption = "자동청산";
            this.category5.Properties.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("category5.Properties.ImageOptions.Image")));
            this.category5.Tag = "cate";
            // 
            // row17
            // 
            this.row17.Height = 21;
            this.row17.Name = "row17";
            this.row17.OptionsRow.AllowMove = false;
            this.row17.OptionsRow.AllowSize = false;
            this.row17.OptionsRow.DblClickExpanding = false;
            this.row17.Properties.Caption = "청산가능";
            this.row17.Properties.FieldName = "ranking.자동매도여부";
            this.row17.Properties.OptionsFilter.AllowFilter = false;
            this.row17.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row17.Tag = "Md";
            // 
            // row28
            // 
            this.row28.Height = 21;
            this.row28.Name = "row28";
            this.row28.OptionsRow.AllowMove = false;
            this.row28.OptionsRow.AllowSize = false;
            this.row28.OptionsRow.DblClickExpanding = false;
            this.row28.Properties.Caption = "홀딩비율";
            this.row28.Properties.FieldName = "ranking.홀딩비율";
            this.row28.Properties.OptionsFilter.AllowFilter = false;
            this.row28.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row28.Tag = "Md";
            // 
            // row18
            // 
            this.row18.Height = 48;
            this.row18.Name = "row18";
            this.row18.OptionsRow.AllowMove = false;
            this.row18.OptionsRow.AllowSize = false;
            this.row18.OptionsRow.DblClickExpanding = false;
            this.row18.Properties.Caption = "청산시간(초)";
            this.row18.Properties.FieldName = "ranking.매도시간";
            this.row18.Properties.OptionsFilter.AllowFilter = false;
            this.row18.Properties.RowEdit = this.repositoryItemRadioGroup1;
            this.row18.Tag = "Md";
            // 
            // row19
            // 
            this.row19.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row20});
            this.row19.Height = 21;
            this.row19.Name = "row19";
            this.row19.OptionsRow.AllowMove = false;
            this.row19.OptionsRow.AllowSize = false;
            this.row19.OptionsRow.DblClickExpanding = false;
            this.row19.Properties.Caption = "익절(+)";
            this.row19.Properties.FieldName = "ranking.여부_익절";
            this.row19.Properties.OptionsFilter.AllowFilter = false;
            this.row19.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row19.Tag = "Md";
            // 
            // row20
            // 
            this.row20.Height = 21;
            this.row20.Name = "row20";
            this.row20.OptionsRow.AllowMove = false;
            this.row20.OptionsRow.AllowSize = false;
            this.row20.OptionsRow.DblClickExpanding = false;
            this.row20.Properties.Caption = "익절률";
            this.row20.Properties.FieldName = "ranking.익절률";
            this.row20.Properties.OptionsFilter.AllowFilter = false;
            this.row20.Properties.RowEdit = this.repositoryItemSpinEditRate;
            this.row20.Tag = "Md";
            // 
            // row21
            // 
            this.row21.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row22});
            this.row21.Height = 21;
            this.row21.Name = "row21";
            this.row21.OptionsRow.AllowMove = false;
            this.row21.OptionsRow.AllowSize = false;
            this.row21.OptionsRow.DblClickExpanding = false;
            this.row21.Properties.Caption = "손절(-)";
            this.row21.Properties.FieldName = "ranking.여부_손절";
            this.row21.Properties.OptionsFilter.AllowFilter = false;
            this.row21.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row21.Tag = "Md";
            // 
            // row22
            // 
            this.row22.Height = 21;
            this.row22.Name = "row22";
            this.row22.OptionsRow.AllowMove = false;
            this.row22.OptionsRow.AllowSize = false;
            this.row22.OptionsRow.DblClickExpanding = false;
            this.row22.Properties.Caption = "손절률";
            this.row22.Properties.FieldName = "ranking.손절률";
            this.row22.Properties.OptionsFilter.AllowFilter = false;
            this.row22.Properties.RowEdit = this.repositoryItemSpinEditRate;
            this.row22.Tag = "Md";
            // 
            // row3
            // 
            this.row3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row4});
            this.row3.Height = 21;
            this.row3.Name = "row3";
            this.row3.OptionsRow.AllowMove = false;
            this.row3.OptionsRow.AllowSize = false;
            this.row3.OptionsRow.DblClickExpanding = false;
            this.row3.Properties.Caption = "특정호가 청산";
            this.row3.Properties.FieldName = "ranking.여부_특정호가청산";
            this.row3.Properties.OptionsFilter.AllowFilter = false;
            this.row3.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row3.Tag = "Md";
            // 
            // row4
            // 
            this.row4.Height = 21;
            this.row4.Name = "row4";
            this.row4.OptionsRow.AllowMove = false;
            this.row4.OptionsRow.AllowSize = false;
            this.row4.OptionsRow.DblClickExpanding = false;
            this.row4.Properties.Caption = "특정호가";
            this.row4.Properties.FieldName = "ranking.조건_특정호가청산";
            this.row4.Properties.OptionsFilter.AllowFilter = false;
            this.row4.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row4.Tag = "Md";
            // 
            // row14
            // 
            this.row14.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row15});
            this.row14.Height = 21;
            this.row14.Name = "row14";
            this.row14.OptionsRow.AllowMove = false;
            this.row14.OptionsRow.AllowSize = false;
            this.row14.OptionsRow.DblClickExpanding = false;
            this.row14.Properties.Caption = "체결 순위로 손절";
            this.row14.Properties.FieldName = "ranking.여부_체결순위로손절";
            this.row14.Properties.OptionsFilter.AllowFilter = false;
            this.row14.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row14.Tag = "Md";
            // 
            // row15
            // 
            this.row15.AppearanceCell.Options.UseTextOptions = true;
            this.row15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.row15.Height = 21;
            this.row15.Name = "row15";
            this.row15.OptionsRow.AllowMove = false;
            this.row15.OptionsRow.AllowSize = false;
            this.row15.OptionsRow.DblClickExpanding = false;
            this.row15.Properties.Caption = "체결순위";
            this.row15.Properties.FieldName = "ranking.조건_체결건수순위_손절";
            this.row15.Properties.OptionsFilter.AllowFilter = false;
            this.row15.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row15.Tag = "Md";
            // 
            // row26
            // 
            this.row26.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row13});
            this.row26.Height = 21;
            this.row26.Name = "row26";
            this.row26.OptionsRow.AllowMove = false;
            this.row26.OptionsRow.AllowSize = false;
            this.row26.OptionsRow.DblClickExpanding = false;
            this.row26.Properties.Caption = "고가따라가기 Ticks";
            this.row26.Properties.FieldName = "ranking.여부_고가따라가기틱수";
            this.row26.Properties.OptionsFilter.AllowFilter = false;
            this.row26.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row26.Tag = "Md";
            // 
            // row13
            // 
            this.row13.AppearanceCell.Options.UseTextOptions = true;
            this.row13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.row13.Height = 21;
            this.row13.Name = "row13";
            this.row13.OptionsRow.AllowMove = false;
            this.row13.OptionsRow.AllowSize = false;
            this.row13.OptionsRow.DblClickExpanding = false;
            this.row13.Properties.Caption = "고가이격틱수";
            this.row13.Properties.FieldName = "ranking.조건_틱수";
            this.row13.Properties.OptionsFilter.AllowFilter = false;
            this.row13.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row13.Tag = "Md";
            // 
            // row24
            // 
            this.row24.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row25,
            this.row});
            this.row24.Height = 21;
            this.row24.Name = "row24";
            this.row24.OptionsRow.AllowMove = false;
            this.row24.OptionsRow.AllowSize = false;
            this.row24.OptionsRow.DblClickExpanding = false;
            this.row24.Properties.Caption = "고가따라가기 %";
            this.row24.Properties.FieldName = "ranking.여부_고가따라가기";
            this.row24.Properties.OptionsFilter.AllowFilter = false;
            this.row24.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row24.Tag = "Md";
            // 
            // row25
            // 
            this.row25.Height = 21;
            this.row25.Name = "row25";
            this.row25.OptionsRow.AllowMove = false;
            this.row25.OptionsRow.AllowSize = false;
            this.row25.OptionsRow.DblClickExpanding = false;
            this.row25.Properties.Caption = "고가이격률";
            this.row25.Properties.FieldName = "ranking.조건_고가이격률";
            this.row25.Properties.OptionsFilter.AllowFilter = false;
            this.row25.Properties.RowEdit = this.repositoryItemSpinEditRate;
            this.row25.Tag = "Md";
            // 
            // row
            // 
            this.row.Height = 21;
            this.row.Name = "row";
            this.row.OptionsRow.AllowFocus = false;
            this.row.OptionsRow.AllowMove = false;
            this.row.OptionsRow.AllowSize = false;
            this.row.OptionsRow.DblClickExpanding = false;
            this.row.Properties.AllowEdit = false;
            this.row.Properties.Caption = "현재고가이격률";
            this.row.Properties.FieldName = "ranking.현재고가이격률";
            this.row.Properties.OptionsFilter.AllowFilter = false;
            this.row.Properties.ReadOnly = true;
            this.row.Properties.RowEdit = this.repositoryItemSpinEditRate;
            this.row.Tag = "infor";
            // 
            // row23
            // 
            this.row23.Height = 21;
            this.row23.Name = "row23";
            this.row23.OptionsRow.AllowMove = false;
            this.row23.OptionsRow.AllowSize = false;
            this.row23.OptionsRow.DblClickExpanding = false;
            this.row23.Properties.Caption = "고가새로고침";
            this.row23.Properties.OptionsFilter.AllowFilter = false;
            this.row23.Properties.RowEdit = this.repositoryItemButtonEdit1;
            this.row23.Tag = "refleshHigh";
            // 
            // category4
            // 
            this.category4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row27});
            this.category4.Height = 26;
            this.category4.Name = "category4";
            this.category4.OptionsRow.AllowFocus = false;
            this.category4.OptionsRow.AllowMove = false;
            this.category4.OptionsRow.AllowSize = false;
            this.category4.OptionsRow.DblClickExpanding = false;
            this.category4.Properties.AllowEdit = false;
            this.category4.Properties.Caption = "기타 청산";
            this.category4.Properties.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("category4.Properties.ImageOptions.Image")));
            this.category4.Tag = "cate";
            // 
            // row27
            // 
            this.row27.Height = 21;
            this.row27.Name = "row27";
            this.row27.OptionsRow.AllowMove = false;
            this.row27.OptionsRow.AllowSize = false;
            this.row27.OptionsRow.DblClickExpanding = false;
            this.row27.Properties.Caption = "상한가 시 상한가 매도";
            this.row27.Properties.FieldName = "ranking.조건_상한가시상한가매도";
            this.row27.Properties.OptionsFilter.AllowFilter = false;
            this.row27.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row27.Tag = "Md";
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
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // vGridSettingMs
            // 
            this.vGridSettingMs.Appearance.Category.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMs.Appearance.Category.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.vGridSettingMs.Appearance.Category.Options.UseFont = true;
            this.vGridSettingMs.Appearance.Category.Options.UseForeColor = true;
            this.vGridSettingMs.Appearance.ReadOnlyRecordValue.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMs.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.vGridSettingMs.Appearance.ReadOnlyRow.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMs.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.vGridSettingMs.Appearance.RecordValue.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMs.Appearance.RecordValue.Options.UseFont = true;
            this.vGridSettingMs.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMs.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridSettingMs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGridSettingMs.Cursor = System.Windows.Forms.Cursors.Default;
            this.vGridSettingMs.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMs.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridSettingMs.Location = new System.Drawing.Point(279, 29);
            this.vGridSettingMs.Name = "vGridSettingMs";
            this.vGridSettingMs.OptionsBehavior.SmartExpand = false;
            this.vGridSettingMs.OptionsFilter.AllowFilter = false;
            this.vGridSettingMs.OptionsFilter.AllowFilterEditor = false;
            this.vGridSettingMs.OptionsFind.ShowClearButton = false;
            this.vGridSettingMs.OptionsFind.ShowCloseButton = false;
            this.vGridSettingMs.OptionsFind.ShowFindButton = false;
            this.vGridSettingMs.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
            this.vGridSettingMs.OptionsSelectionAndFocus.MultiSelectMode = DevExpress.XtraVerticalGrid.MultiSelectMode.CellSelect;
            this.vGridSettingMs.OptionsView.ShowButtons = false;
            this.vGridSettingMs.RecordWidth = 53;
            this.vGridSettingMs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCheck3,
            this.repSpinPrice3});
            this.vGridSettingMs.RowHeaderWidth = 147;
            this.vGridSettingMs.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1});
            this.vGridSettingMs.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
            this.vGridSettingMs.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.Default;
            this.vGridSettingMs.Size = new System.Drawing.Size(270, 271);
            this.vGridSettingMs.TabIndex = 13;
            this.vGridSettingMs.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridSettingMs_CellValueChanged);
            // 
            // repoCheck3
            // 
            this.repoCheck3.AutoHeight = false;
            this.repoCheck3.Name = "repoCheck3";
            this.repoCheck3.Tag = "Ms";
            this.repoCheck3.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged_1);
            // 
            // repSpinPrice3
            // 
            this.repSpinPrice3.AllowMouseWheel = false;
            this.repSpinPrice3.AutoHeight = false;
            this.repSpinPrice3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repSpinPrice3.DisplayFormat.FormatString = "#,#";
            this.repSpinPrice3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSpinPrice3.EditFormat.FormatString = "#,#";
            this.repSpinPrice3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repSpinPrice3.Mask.EditMask = "###,###,###";
            this.repSpinPrice3.Name = "repSpinPrice3";
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1,
            this.editorRow2,
            this.row5,
            this.row6,
            this.row8,
            this.row9,
            this.row11});
            this.categoryRow1.Height = 26;
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.OptionsRow.AllowFocus = false;
            this.categoryRow1.OptionsRow.AllowSize = false;
            this.categoryRow1.OptionsRow.DblClickExpanding = false;
            this.categoryRow1.Properties.AllowEdit = false;
            this.categoryRow1.Properties.Caption = "자동매수";
            this.categoryRow1.Properties.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("categoryRow1.Properties.ImageOptions.Image")));
            this.categoryRow1.Tag = "Ms";
            // 
            // editorRow1
            // 
            this.editorRow1.Height = 21;
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.OptionsRow.AllowMove = false;
            this.editorRow1.OptionsRow.AllowSize = false;
            this.editorRow1.OptionsRow.DblClickExpanding = false;
            this.editorRow1.Properties.Caption = "매수가능";
            this.editorRow1.Properties.FieldName = "ranking.자동매수여부";
            this.editorRow1.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow1.Properties.RowEdit = this.repoCheck3;
            this.editorRow1.Tag = "Ms";
            // 
            // editorRow2
            // 
            this.editorRow2.Height = 21;
            this.editorRow2.Name = "editorRow2";
            this.editorRow2.OptionsRow.AllowMove = false;
            this.editorRow2.OptionsRow.AllowSize = false;
            this.editorRow2.OptionsRow.DblClickExpanding = false;
            this.editorRow2.Properties.Caption = "매수예정고정금액";
            this.editorRow2.Properties.FieldName = "ranking.매수_예정금액";
            this.editorRow2.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow2.Properties.RowEdit = this.repSpinPrice3;
            this.editorRow2.Tag = "Ms";
            // 
            // row5
            // 
            this.row5.Height = 21;
            this.row5.Name = "row5";
            this.row5.OptionsRow.AllowMove = false;
            this.row5.OptionsRow.AllowSize = false;
            this.row5.OptionsRow.DblClickExpanding = false;
            this.row5.Properties.Caption = "가변매수적용";
            this.row5.Properties.FieldName = "ranking.가변매수금액적용";
            this.row5.Properties.OptionsFilter.AllowFilter = false;
            this.row5.Properties.RowEdit = this.repoCheck3;
            this.row5.Tag = "Ms";
            // 
            // row6
            // 
            this.row6.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row7});
            this.row6.Height = 21;
            this.row6.Name = "row6";
            this.row6.OptionsRow.AllowMove = false;
            this.row6.OptionsRow.AllowSize = false;
            this.row6.OptionsRow.DblClickExpanding = false;
            this.row6.Properties.Caption = "특정호가 추월 매수";
            this.row6.Properties.FieldName = "ranking.여부_특정호가";
            this.row6.Properties.OptionsFilter.AllowFilter = false;
            this.row6.Properties.RowEdit = this.repoCheck3;
            this.row6.Tag = "Ms";
            // 
            // row7
            // 
            this.row7.Height = 21;
            this.row7.Name = "row7";
            this.row7.OptionsRow.AllowMove = false;
            this.row7.OptionsRow.AllowSize = false;
            this.row7.OptionsRow.DblClickExpanding = false;
            this.row7.Properties.Caption = "특정호가";
            this.row7.Properties.FieldName = "ranking.조건_특정호가";
            this.row7.Properties.OptionsFilter.AllowFilter = false;
            this.row7.Properties.RowEdit = this.repSpinPrice3;
            this.row7.Tag = "Ms";
            // 
            // row8
            // 
            this.row8.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row16});
            this.row8.Height = 21;
            this.row8.Name = "row8";
            this.row8.OptionsRow.AllowMove = false;
            this.row8.OptionsRow.AllowSize = false;
            this.row8.OptionsRow.DblClickExpanding = false;
            this.row8.Properties.Caption = "시초가 추월 매수";
            this.row8.Properties.FieldName = "ranking.여부_매수_시초위";
            this.row8.Properties.OptionsFilter.AllowFilter = false;
            this.row8.Properties.RowEdit = this.repoCheck3;
            this.row8.Tag = "Ms";
            // 
            // row16
            // 
            this.row16.Height = 21;
            this.row16.Name = "row16";
            this.row16.OptionsRow.AllowFocus = false;
            this.row16.OptionsRow.AllowMove = false;
            this.row16.OptionsRow.AllowSize = false;
            this.row16.OptionsRow.DblClickExpanding = false;
            this.row16.Properties.Caption = "시초가";
            this.row16.Properties.FieldName = "ranking.시초가";
            this.row16.Properties.OptionsFilter.AllowFilter = false;
            this.row16.Properties.ReadOnly = true;
            this.row16.Properties.RowEdit = this.repSpinPrice3;
            this.row16.Tag = "Ms";
            // 
            // row9
            // 
            this.row9.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row10});
            this.row9.Height = 21;
            this.row9.Name = "row9";
            this.row9.OptionsRow.AllowMove = false;
            this.row9.OptionsRow.AllowSize = false;
            this.row9.OptionsRow.DblClickExpanding = false;
            this.row9.Properties.Caption = "Vi 발동가 추월 매수";
            this.row9.Properties.FieldName = "ranking.여부_매수_직전Vi추월시";
            this.row9.Properties.OptionsFilter.AllowFilter = false;
            this.row9.Properties.RowEdit = this.repoCheck3;
            this.row9.Tag = "Ms";
            // 
            // row10
            // 
            this.row10.Height = 21;
            this.row10.Name = "row10";
            this.row10.OptionsRow.AllowFocus = false;
            this.row10.OptionsRow.AllowMove = false;
            this.row10.OptionsRow.AllowSize = false;
            this.row10.OptionsRow.DblClickExpanding = false;
            this.row10.Properties.Caption = "직전 Vi 발동가";
            this.row10.Properties.FieldName = "ranking.직전vi발동가";
            this.row10.Properties.OptionsFilter.AllowFilter = false;
            this.row10.Properties.ReadOnly = true;
            this.row10.Properties.RowEdit = this.repSpinPrice3;
            this.row10.Tag = "Ms";
            // 
            // row11
            // 
            this.row11.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row12});
            this.row11.Height = 21;
            this.row11.Name = "row11";
            this.row11.OptionsRow.AllowMove = false;
            this.row11.OptionsRow.AllowSize = false;
            this.row11.OptionsRow.DblClickExpanding = false;
            this.row11.Properties.Caption = "후보와 체결건수순위 매수";
            this.row11.Properties.FieldName = "ranking.여부_매수_후보와체결건수순위이내";
            this.row11.Properties.OptionsFilter.AllowFilter = false;
            this.row11.Properties.RowEdit = this.repoCheck3;
            this.row11.Properties.ToolTip = "파이널의 후보 이고 체결건수순위 이내에 들어오면 매수";
            this.row11.Tag = "Ms";
            // 
            // row12
            // 
            this.row12.Height = 21;
            this.row12.Name = "row12";
            this.row12.OptionsRow.AllowMove = false;
            this.row12.OptionsRow.AllowSize = false;
            this.row12.OptionsRow.DblClickExpanding = false;
            this.row12.Properties.Caption = "체결건수순위";
            this.row12.Properties.FieldName = "ranking.조건_체결건수순위_매수";
            this.row12.Properties.OptionsFilter.AllowFilter = false;
            this.row12.Properties.RowEdit = this.repSpinPrice3;
            this.row12.Tag = "Ms";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblCurrentJm);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(276, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(532, 26);
            this.panelControl1.TabIndex = 18;
            // 
            // lblCurrentJm
            // 
            this.lblCurrentJm.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentJm.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblCurrentJm.Appearance.Options.UseFont = true;
            this.lblCurrentJm.Appearance.Options.UseForeColor = true;
            this.lblCurrentJm.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCurrentJm.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblCurrentJm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblCurrentJm.ImageOptions.Image")));
            this.lblCurrentJm.Location = new System.Drawing.Point(2, 2);
            this.lblCurrentJm.Name = "lblCurrentJm";
            this.lblCurrentJm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.lblCurrentJm.Size = new System.Drawing.Size(101, 25);
            this.lblCurrentJm.TabIndex = 13;
            this.lblCurrentJm.Text = "선택한 종목";
            // 
            // FrmNewListingSetting
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(808, 494);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.sidePanel6);
            this.Controls.Add(this.vGridSettingMs);
            this.Controls.Add(this.vGridSettingMd);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1514, 3360);
            this.Name = "FrmNewListingSetting";
            this.Text = "신규상장종목 매매 설정";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.rItemSpinRate)).EndInit();
            this.sidePanel6.ResumeLayout(false);
            this.sidePanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNewListing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewListing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButton_A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheck3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinPrice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rItemSpinRate;
        private DevExpress.XtraGrid.GridControl gridControlNewListing;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvNewListing;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SidePanel sidePanel6;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraVerticalGrid.VGridControl vGridSettingMd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row17;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row18;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row19;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row20;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row21;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row22;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row23;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row24;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row25;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row26;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row13;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row14;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row15;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row27;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row4;
        private DevExpress.XtraVerticalGrid.VGridControl vGridSettingMs;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheck3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinPrice3;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row16;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row10;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row11;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblCurrentJm;
        private DevExpress.XtraEditors.CheckEdit radioButton_A;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row28;
    }
}
