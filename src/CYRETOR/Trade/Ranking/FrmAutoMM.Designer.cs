using DevExpress.XtraVerticalGrid.Rows;

namespace CYRETOR.Trade.Ranking {
    partial class FrmAutoMM {
        private DevExpress.XtraEditors.CheckEdit chkRunMs;
        private DevExpress.XtraVerticalGrid.VGridControl vGridSettingMd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row17;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row18;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row19;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row20;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row21;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row22;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row24;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row25;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row26;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row13;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row14;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row15;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row27;

        private DevExpress.XtraEditors.CheckEdit chkRunMd;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraVerticalGrid.VGridControl vGridSettingMs;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditPrice1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditDoubel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraEditors.CheckEdit chkAcc_A;
        private CategoryRow categoryRow1;
        private EditorRow editorRow1;
        private EditorRow editorRow3;
        private EditorRow row1;
        private EditorRow row2;
        private EditorRow editorRow5;
        private EditorRow editorRow6;
        private EditorRow editorRow7;
        private EditorRow editorRow8;
        private EditorRow editorRow9;
        private EditorRow editorRow10;
        private CategoryRow categoryRow2;
        private EditorRow editorRow11;
        private EditorRow editorRow12;
        private EditorRow row;
        private EditorRow editorRow13;
        private EditorRow editorRow14;
        private EditorRow row5;
        private EditorRow row6;
        private EditorRow row7;
        private EditorRow row8;
        private EditorRow row9;
        private EditorRow row10;
        private EditorRow row11;
        private EditorRow row12;
        private EditorRow row16;
        private EditorRow row23;
        private EditorRow row28;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditDouble2;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAutoMM));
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
            this.vGridSettingMd = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEditRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.category5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row17 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row18 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row19 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row20 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row21 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row22 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row24 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row25 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row26 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row27 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.vGridSettingMs = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEditPrice1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEditDoubel1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemSpinEditDouble2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row16 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row28 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.chkAcc_A = new DevExpress.XtraEditors.CheckEdit();
            this.chkRunMd = new DevExpress.XtraEditors.CheckEdit();
            this.chkRunMs = new DevExpress.XtraEditors.CheckEdit();
            this.row11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row23 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditDoubel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditDouble2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcc_A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunMd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunMs.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.vGridSettingMd.Location = new System.Drawing.Point(306, 71);
            this.vGridSettingMd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.vGridSettingMd.Name = "vGridSettingMd";
            this.vGridSettingMd.OptionsBehavior.SmartExpand = false;
            this.vGridSettingMd.OptionsFilter.AllowFilter = false;
            this.vGridSettingMd.OptionsFilter.AllowFilterEditor = false;
            this.vGridSettingMd.OptionsFind.ShowClearButton = false;
            this.vGridSettingMd.OptionsFind.ShowCloseButton = false;
            this.vGridSettingMd.OptionsFind.ShowFindButton = false;
            this.vGridSettingMd.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
            this.vGridSettingMd.OptionsSelectionAndFocus.EnableAppearanceFocusedRow = false;
            this.vGridSettingMd.OptionsSelectionAndFocus.MultiSelectMode = DevExpress.XtraVerticalGrid.MultiSelectMode.CellSelect;
            this.vGridSettingMd.OptionsView.ShowButtons = false;
            this.vGridSettingMd.RecordWidth = 76;
            this.vGridSettingMd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEditPrice,
            this.repositoryItemSpinEditRate,
            this.repositoryItemRadioGroup1});
            this.vGridSettingMd.RowHeaderWidth = 124;
            this.vGridSettingMd.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category5,
            this.category4});
            this.vGridSettingMd.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
            this.vGridSettingMd.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.vGridSettingMd.Size = new System.Drawing.Size(238, 386);
            this.vGridSettingMd.TabIndex = 19;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // repositoryItemSpinEditPrice
            // 
            this.repositoryItemSpinEditPrice.AllowMouseWheel = false;
            this.repositoryItemSpinEditPrice.AutoHeight = false;
            this.repositoryItemSpinEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            // category5
            // 
            this.category5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row17,
            this.row18,
            this.row3,
            this.row19,
            this.row21,
            this.row24,
            this.row26,
            this.row14});
            this.category5.Height = 23;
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
            this.row17.Height = 20;
            this.row17.Name = "row17";
            this.row17.OptionsRow.AllowMove = false;
            this.row17.OptionsRow.AllowSize = false;
            this.row17.OptionsRow.DblClickExpanding = false;
            this.row17.Properties.Caption = "청산가능";
            this.row17.Properties.FieldName = "자동매도여부";
            this.row17.Properties.OptionsFilter.AllowFilter = false;
            this.row17.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row17.Tag = "Md";
            // 
            // row18
            // 
            this.row18.Height = 41;
            this.row18.Name = "row18";
            this.row18.OptionsRow.AllowMove = false;
            this.row18.OptionsRow.AllowSize = false;
            this.row18.OptionsRow.DblClickExpanding = false;
            this.row18.Properties.Caption = "청산시간(초)";
            this.row18.Properties.FieldName = "매도시간";
            this.row18.Properties.OptionsFilter.AllowFilter = false;
            this.row18.Properties.RowEdit = this.repositoryItemRadioGroup1;
            this.row18.Tag = "Md";
            // 
            // row3
            // 
            this.row3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row4});
            this.row3.Height = 20;
            this.row3.Name = "row3";
            this.row3.OptionsRow.AllowMove = false;
            this.row3.OptionsRow.AllowSize = false;
            this.row3.OptionsRow.DblClickExpanding = false;
            this.row3.Properties.Caption = "특정호가 청산";
            this.row3.Properties.FieldName = "여부_특정호가청산";
            this.row3.Properties.OptionsFilter.AllowFilter = false;
            this.row3.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row3.Tag = "Md";
            // 
            // row4
            // 
            this.row4.Height = 20;
            this.row4.Name = "row4";
            this.row4.OptionsRow.AllowMove = false;
            this.row4.OptionsRow.AllowSize = false;
            this.row4.OptionsRow.DblClickExpanding = false;
            this.row4.Properties.Caption = "특정호가";
            this.row4.Properties.FieldName = "조건_특정호가청산";
            this.row4.Properties.OptionsFilter.AllowFilter = false;
            this.row4.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row4.Tag = "Md";
            // 
            // row19
            // 
            this.row19.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row20});
            this.row19.Height = 20;
            this.row19.Name = "row19";
            this.row19.OptionsRow.AllowMove = false;
            this.row19.OptionsRow.AllowSize = false;
            this.row19.OptionsRow.DblClickExpanding = false;
            this.row19.Properties.Caption = "익절(+)";
            this.row19.Properties.FieldName = "여부_익절";
            this.row19.Properties.OptionsFilter.AllowFilter = false;
            this.row19.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row19.Tag = "Md";
            // 
            // row20
            // 
            this.row20.Height = 20;
            this.row20.Name = "row20";
            this.row20.OptionsRow.AllowMove = false;
            this.row20.OptionsRow.AllowSize = false;
            this.row20.OptionsRow.DblClickExpanding = false;
            this.row20.Properties.Caption = "익절률";
            this.row20.Properties.FieldName = "익절률";
            this.row20.Properties.OptionsFilter.AllowFilter = false;
            this.row20.Properties.RowEdit = this.repositoryItemSpinEditRate;
            this.row20.Tag = "Md";
            // 
            // row21
            // 
            this.row21.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row22});
            this.row21.Height = 20;
            this.row21.Name = "row21";
            this.row21.OptionsRow.AllowMove = false;
            this.row21.OptionsRow.AllowSize = false;
            this.row21.OptionsRow.DblClickExpanding = false;
            this.row21.Properties.Caption = "손절(-)";
            this.row21.Properties.FieldName = "여부_손절";
            this.row21.Properties.OptionsFilter.AllowFilter = false;
            this.row21.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row21.Tag = "Md";
            // 
            // row22
            // 
            this.row22.Height = 20;
            this.row22.Name = "row22";
            this.row22.OptionsRow.AllowMove = false;
            this.row22.OptionsRow.AllowSize = false;
            this.row22.OptionsRow.DblClickExpanding = false;
            this.row22.Properties.Caption = "손절률";
            this.row22.Properties.FieldName = "손절률";
            this.row22.Properties.OptionsFilter.AllowFilter = false;
            this.row22.Properties.RowEdit = this.repositoryItemSpinEditRate;
            this.row22.Tag = "Md";
            // 
            // row24
            // 
            this.row24.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row25});
            this.row24.Height = 20;
            this.row24.Name = "row24";
            this.row24.OptionsRow.AllowMove = false;
            this.row24.OptionsRow.AllowSize = false;
            this.row24.OptionsRow.DblClickExpanding = false;
            this.row24.Properties.Caption = "고가따라가기 %";
            this.row24.Properties.FieldName = "여부_고가따라가기";
            this.row24.Properties.OptionsFilter.AllowFilter = false;
            this.row24.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row24.Tag = "Md";
            // 
            // row25
            // 
            this.row25.Height = 20;
            this.row25.Name = "row25";
            this.row25.OptionsRow.AllowMove = false;
            this.row25.OptionsRow.AllowSize = false;
            this.row25.OptionsRow.DblClickExpanding = false;
            this.row25.Properties.Caption = "고가이격률";
            this.row25.Properties.FieldName = "조건_고가이격률";
            this.row25.Properties.OptionsFilter.AllowFilter = false;
            this.row25.Properties.RowEdit = this.repositoryItemSpinEditRate;
            this.row25.Tag = "Md";
            // 
            // row26
            // 
            this.row26.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row13});
            this.row26.Height = 20;
            this.row26.Name = "row26";
            this.row26.OptionsRow.AllowMove = false;
            this.row26.OptionsRow.AllowSize = false;
            this.row26.OptionsRow.DblClickExpanding = false;
            this.row26.Properties.Caption = "고가따라가기 Ticks";
            this.row26.Properties.FieldName = "여부_고가따라가기틱수";
            this.row26.Properties.OptionsFilter.AllowFilter = false;
            this.row26.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row26.Tag = "Md";
            // 
            // row13
            // 
            this.row13.AppearanceCell.Options.UseTextOptions = true;
            this.row13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.row13.Height = 20;
            this.row13.Name = "row13";
            this.row13.OptionsRow.AllowMove = false;
            this.row13.OptionsRow.AllowSize = false;
            this.row13.OptionsRow.DblClickExpanding = false;
            this.row13.Properties.Caption = "고가이격틱수";
            this.row13.Properties.FieldName = "조건_틱수";
            this.row13.Properties.OptionsFilter.AllowFilter = false;
            this.row13.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row13.Tag = "Md";
            // 
            // row14
            // 
            this.row14.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row15});
            this.row14.Height = 20;
            this.row14.Name = "row14";
            this.row14.OptionsRow.AllowMove = false;
            this.row14.OptionsRow.AllowSize = false;
            this.row14.OptionsRow.DblClickExpanding = false;
            this.row14.Properties.Caption = "체결 순위로 손절";
            this.row14.Properties.FieldName = "여부_체결순위로손절";
            this.row14.Properties.OptionsFilter.AllowFilter = false;
            this.row14.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row14.Tag = "Md";
            // 
            // row15
            // 
            this.row15.Height = 20;
            this.row15.Name = "row15";
            this.row15.OptionsRow.AllowMove = false;
            this.row15.OptionsRow.AllowSize = false;
            this.row15.OptionsRow.DblClickExpanding = false;
            this.row15.Properties.Caption = "체결순위";
            this.row15.Properties.FieldName = "조건_체결건수순위_손절";
            this.row15.Properties.OptionsFilter.AllowFilter = false;
            this.row15.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row15.Tag = "Md";
            // 
            // category4
            // 
            this.category4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row27});
            this.category4.Height = 23;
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
            this.row27.Height = 20;
            this.row27.Name = "row27";
            this.row27.OptionsRow.AllowMove = false;
            this.row27.OptionsRow.AllowSize = false;
            this.row27.OptionsRow.DblClickExpanding = false;
            this.row27.Properties.Caption = "상한가 시 상한가 매도";
            this.row27.Properties.FieldName = "조건_상한가시상한가매도";
            this.row27.Properties.OptionsFilter.AllowFilter = false;
            this.row27.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row27.Tag = "Md";
            // 
            // tabPane1
            // 
            this.tabPane1.AppearanceButton.Pressed.ForeColor = System.Drawing.Color.Yellow;
            this.tabPane1.AppearanceButton.Pressed.Options.UseForeColor = true;
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            this.tabPane1.Location = new System.Drawing.Point(10, 38);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3});
            this.tabPane1.RegularSize = new System.Drawing.Size(534, 26);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(534, 26);
            this.tabPane1.TabIndex = 123;
            this.tabPane1.Text = "tabPane1";
            this.tabPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPane1_SelectedPageChanged);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "자동1";
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(534, 0);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "자동2";
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(497, 2);
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "자동3";
            this.tabNavigationPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(497, 2);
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
            this.vGridSettingMs.Location = new System.Drawing.Point(10, 71);
            this.vGridSettingMs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.vGridSettingMs.Name = "vGridSettingMs";
            this.vGridSettingMs.OptionsBehavior.SmartExpand = false;
            this.vGridSettingMs.OptionsFilter.AllowFilter = false;
            this.vGridSettingMs.OptionsFilter.AllowFilterEditor = false;
            this.vGridSettingMs.OptionsFind.ShowClearButton = false;
            this.vGridSettingMs.OptionsFind.ShowCloseButton = false;
            this.vGridSettingMs.OptionsFind.ShowFindButton = false;
            this.vGridSettingMs.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
            this.vGridSettingMs.OptionsSelectionAndFocus.EnableAppearanceFocusedRow = false;
            this.vGridSettingMs.OptionsSelectionAndFocus.EnableAppearanceSelectedRowHeader = false;
            this.vGridSettingMs.OptionsSelectionAndFocus.MultiSelectMode = DevExpress.XtraVerticalGrid.MultiSelectMode.CellSelect;
            this.vGridSettingMs.OptionsView.ShowButtons = false;
            this.vGridSettingMs.RecordWidth = 95;
            this.vGridSettingMs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemSpinEditPrice1,
            this.repositoryItemSpinEditDoubel1,
            this.repositoryItemRadioGroup2,
            this.repositoryItemSpinEditDouble2});
            this.vGridSettingMs.RowHeaderWidth = 105;
            this.vGridSettingMs.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.categoryRow2});
            this.vGridSettingMs.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
            this.vGridSettingMs.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.vGridSettingMs.Size = new System.Drawing.Size(289, 555);
            this.vGridSettingMs.TabIndex = 126;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit2_CheckedChanged);
            // 
            // repositoryItemSpinEditPrice1
            // 
            this.repositoryItemSpinEditPrice1.AllowMouseWheel = false;
            this.repositoryItemSpinEditPrice1.AutoHeight = false;
            this.repositoryItemSpinEditPrice1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinEditPrice1.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEditPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPrice1.EditFormat.FormatString = "#,#";
            this.repositoryItemSpinEditPrice1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPrice1.Mask.EditMask = "###,###,###";
            this.repositoryItemSpinEditPrice1.Name = "repositoryItemSpinEditPrice1";
            // 
            // repositoryItemSpinEditDoubel1
            // 
            this.repositoryItemSpinEditDoubel1.AllowMouseWheel = false;
            this.repositoryItemSpinEditDoubel1.AutoHeight = false;
            this.repositoryItemSpinEditDoubel1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinEditDoubel1.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEditDoubel1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditDoubel1.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEditDoubel1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditDoubel1.Name = "repositoryItemSpinEditDoubel1";
            // 
            // repositoryItemRadioGroup2
            // 
            this.repositoryItemRadioGroup2.AllowMouseWheel = false;
            this.repositoryItemRadioGroup2.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemRadioGroup2.Appearance.Options.UseFont = true;
            this.repositoryItemRadioGroup2.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemRadioGroup2.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "고정"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "가변"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "n틱")});
            this.repositoryItemRadioGroup2.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            this.repositoryItemRadioGroup2.EditValueChanged += new System.EventHandler(this.repositoryItemRadioGroup2_EditValueChanged);
            // 
            // repositoryItemSpinEditDouble2
            // 
            this.repositoryItemSpinEditDouble2.AllowMouseWheel = false;
            this.repositoryItemSpinEditDouble2.AutoHeight = false;
            this.repositoryItemSpinEditDouble2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinEditDouble2.DisplayFormat.FormatString = "0.00";
            this.repositoryItemSpinEditDouble2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditDouble2.EditFormat.FormatString = "0.00";
            this.repositoryItemSpinEditDouble2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditDouble2.Name = "repositoryItemSpinEditDouble2";
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1,
            this.editorRow3,
            this.row7,
            this.row9,
            this.row1,
            this.editorRow5,
            this.row12,
            this.row16,
            this.row5,
            this.editorRow7,
            this.editorRow9});
            this.categoryRow1.Height = 23;
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.OptionsRow.AllowFocus = false;
            this.categoryRow1.OptionsRow.AllowMove = false;
            this.categoryRow1.OptionsRow.AllowSize = false;
            this.categoryRow1.OptionsRow.DblClickExpanding = false;
            this.categoryRow1.Properties.AllowEdit = false;
            this.categoryRow1.Properties.Caption = "매수조건";
            this.categoryRow1.Properties.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("categoryRow1.Properties.ImageOptions.Image")));
            this.categoryRow1.Tag = "cate";
            // 
            // editorRow1
            // 
            this.editorRow1.Height = 20;
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.OptionsRow.AllowMove = false;
            this.editorRow1.OptionsRow.AllowSize = false;
            this.editorRow1.OptionsRow.DblClickExpanding = false;
            this.editorRow1.Properties.Caption = "매수가능";
            this.editorRow1.Properties.FieldName = "매수가능";
            this.editorRow1.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow1.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.editorRow1.Tag = "Ms";
            // 
            // editorRow3
            // 
            this.editorRow3.Height = 20;
            this.editorRow3.Name = "editorRow3";
            this.editorRow3.OptionsRow.AllowMove = false;
            this.editorRow3.OptionsRow.AllowSize = false;
            this.editorRow3.OptionsRow.DblClickExpanding = false;
            this.editorRow3.Properties.Caption = "후보";
            this.editorRow3.Properties.FieldName = "후보여부";
            this.editorRow3.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow3.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.editorRow3.Tag = "Ms";
            // 
            // row7
            // 
            this.row7.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row8});
            this.row7.Height = 20;
            this.row7.Name = "row7";
            this.row7.OptionsRow.AllowMove = false;
            this.row7.OptionsRow.AllowSize = false;
            this.row7.OptionsRow.DblClickExpanding = false;
            this.row7.Properties.Caption = "1%Up 사용";
            this.row7.Properties.FieldName = "일퍼업여부";
            this.row7.Properties.OptionsFilter.AllowFilter = false;
            this.row7.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.row7.Tag = "Ms";
            // 
            // row8
            // 
            this.row8.Height = 20;
            this.row8.Name = "row8";
            this.row8.OptionsRow.AllowMove = false;
            this.row8.OptionsRow.AllowSize = false;
            this.row8.OptionsRow.DblClickExpanding = false;
            this.row8.Properties.Caption = "1%Up (억단위)";
            this.row8.Properties.FieldName = "일퍼업";
            this.row8.Properties.OptionsFilter.AllowFilter = false;
            this.row8.Properties.RowEdit = this.repositoryItemSpinEditDoubel1;
            this.row8.Tag = "Ms";
            // 
            // row9
            // 
            this.row9.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row10});
            this.row9.Height = 20;
            this.row9.Name = "row9";
            this.row9.OptionsRow.AllowMove = false;
            this.row9.OptionsRow.AllowSize = false;
            this.row9.OptionsRow.DblClickExpanding = false;
            this.row9.Properties.Caption = "매수대금사용(10s)";
            this.row9.Properties.FieldName = "거래대금매수10s여부";
            this.row9.Properties.OptionsFilter.AllowFilter = false;
            this.row9.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.row9.Tag = "Ms";
            // 
            // row10
            // 
            this.row10.Height = 20;
            this.row10.Name = "row10";
            this.row10.OptionsRow.AllowMove = false;
            this.row10.OptionsRow.AllowSize = false;
            this.row10.OptionsRow.DblClickExpanding = false;
            this.row10.Properties.Caption = "매수대금(억단위)";
            this.row10.Properties.FieldName = "거래대금매수10s";
            this.row10.Properties.OptionsFilter.AllowFilter = false;
            this.row10.Properties.RowEdit = this.repositoryItemSpinEditDoubel1;
            this.row10.Tag = "Ms";
            // 
            // row1
            // 
            this.row1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row2});
            this.row1.Height = 20;
            this.row1.Name = "row1";
            this.row1.OptionsRow.AllowMove = false;
            this.row1.OptionsRow.AllowSize = false;
            this.row1.OptionsRow.DblClickExpanding = false;
            this.row1.Properties.Caption = "매수체결건수 이상";
            this.row1.Properties.FieldName = "매수체결건수여부";
            this.row1.Properties.OptionsFilter.AllowFilter = false;
            this.row1.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.row1.Tag = "Ms";
            // 
            // row2
            // 
            this.row2.Height = 20;
            this.row2.Name = "row2";
            this.row2.OptionsRow.AllowMove = false;
            this.row2.OptionsRow.AllowSize = false;
            this.row2.OptionsRow.DblClickExpanding = false;
            this.row2.Properties.Caption = "매수체결건수";
            this.row2.Properties.FieldName = "매수체결건수";
            this.row2.Properties.OptionsFilter.AllowFilter = false;
            this.row2.Properties.RowEdit = this.repositoryItemSpinEditPrice1;
            this.row2.Tag = "Ms";
            // 
            // editorRow5
            // 
            this.editorRow5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow6});
            this.editorRow5.Height = 20;
            this.editorRow5.Name = "editorRow5";
            this.editorRow5.OptionsRow.AllowMove = false;
            this.editorRow5.OptionsRow.AllowSize = false;
            this.editorRow5.OptionsRow.DblClickExpanding = false;
            this.editorRow5.Properties.Caption = "체결건수순위 이내";
            this.editorRow5.Properties.FieldName = "체결건수순위여부";
            this.editorRow5.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow5.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.editorRow5.Tag = "Ms";
            // 
            // editorRow6
            // 
            this.editorRow6.Height = 20;
            this.editorRow6.Name = "editorRow6";
            this.editorRow6.OptionsRow.AllowMove = false;
            this.editorRow6.OptionsRow.AllowSize = false;
            this.editorRow6.OptionsRow.DblClickExpanding = false;
            this.editorRow6.Properties.Caption = "체결건수순위";
            this.editorRow6.Properties.FieldName = "체결건수순위";
            this.editorRow6.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow6.Properties.RowEdit = this.repositoryItemSpinEditPrice1;
            this.editorRow6.Tag = "Ms";
            // 
            // row12
            // 
            this.row12.Height = 20;
            this.row12.Name = "row12";
            this.row12.OptionsRow.AllowMove = false;
            this.row12.OptionsRow.AllowSize = false;
            this.row12.OptionsRow.DblClickExpanding = false;
            this.row12.Properties.Caption = "추종ETF 정배열";
            this.row12.Properties.FieldName = "추종ETF정배열여부";
            this.row12.Properties.OptionsFilter.AllowFilter = false;
            this.row12.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.row12.Tag = "Ms";
            // 
            // row16
            // 
            this.row16.Height = 20;
            this.row16.Name = "row16";
            this.row16.OptionsRow.AllowMove = false;
            this.row16.OptionsRow.AllowSize = false;
            this.row16.OptionsRow.DblClickExpanding = false;
            this.row16.Properties.Caption = "추종ETF 20일선 유지";
            this.row16.Properties.FieldName = "추종ETF20일선유지여부";
            this.row16.Properties.OptionsFilter.AllowFilter = false;
            this.row16.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.row16.Tag = "Ms";
            // 
            // row5
            // 
            this.row5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row6});
            this.row5.Height = 20;
            this.row5.Name = "row5";
            this.row5.OptionsRow.AllowMove = false;
            this.row5.OptionsRow.AllowSize = false;
            this.row5.OptionsRow.DblClickExpanding = false;
            this.row5.Properties.Caption = "현재가의 고가 범위";
            this.row5.Properties.FieldName = "고가범위여부";
            this.row5.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.row5.Tag = "Ms";
            // 
            // row6
            // 
            this.row6.Height = 20;
            this.row6.Name = "row6";
            this.row6.OptionsRow.AllowMove = false;
            this.row6.OptionsRow.AllowSize = false;
            this.row6.OptionsRow.DblClickExpanding = false;
            this.row6.Properties.Caption = "고가범위(%이내)";
            this.row6.Properties.FieldName = "고가범위율";
            this.row6.Properties.RowEdit = this.repositoryItemSpinEditDoubel1;
            this.row6.Tag = "Ms";
            // 
            // editorRow7
            // 
            this.editorRow7.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow8});
            this.editorRow7.Height = 20;
            this.editorRow7.Name = "editorRow7";
            this.editorRow7.OptionsRow.AllowMove = false;
            this.editorRow7.OptionsRow.AllowSize = false;
            this.editorRow7.OptionsRow.DblClickExpanding = false;
            this.editorRow7.Properties.Caption = "현재가의 라인값 범위";
            this.editorRow7.Properties.FieldName = "현재가의라인값범위여부";
            this.editorRow7.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow7.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.editorRow7.Tag = "Ms";
            // 
            // editorRow8
            // 
            this.editorRow8.Height = 20;
            this.editorRow8.Name = "editorRow8";
            this.editorRow8.OptionsRow.AllowMove = false;
            this.editorRow8.OptionsRow.AllowSize = false;
            this.editorRow8.OptionsRow.DblClickExpanding = false;
            this.editorRow8.Properties.Caption = "라인범위(%이내)";
            this.editorRow8.Properties.FieldName = "현재가의라인값범위";
            this.editorRow8.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow8.Properties.RowEdit = this.repositoryItemSpinEditDoubel1;
            this.editorRow8.Tag = "Ms";
            // 
            // editorRow9
            // 
            this.editorRow9.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow10});
            this.editorRow9.Height = 20;
            this.editorRow9.Name = "editorRow9";
            this.editorRow9.OptionsRow.AllowMove = false;
            this.editorRow9.OptionsRow.AllowSize = false;
            this.editorRow9.OptionsRow.DblClickExpanding = false;
            this.editorRow9.Properties.Caption = "시총 n억 이상";
            this.editorRow9.Properties.FieldName = "시총여부";
            this.editorRow9.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow9.Properties.RowEdit = this.repositoryItemCheckEdit2;
            this.editorRow9.Tag = "Ms";
            // 
            // editorRow10
            // 
            this.editorRow10.Height = 20;
            this.editorRow10.Name = "editorRow10";
            this.editorRow10.OptionsRow.AllowMove = false;
            this.editorRow10.OptionsRow.AllowSize = false;
            this.editorRow10.OptionsRow.DblClickExpanding = false;
            this.editorRow10.Properties.Caption = "시총(억원)";
            this.editorRow10.Properties.FieldName = "시총";
            this.editorRow10.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow10.Properties.RowEdit = this.repositoryItemSpinEditPrice1;
            this.editorRow10.Tag = "Ms";
            // 
            // categoryRow2
            // 
            this.categoryRow2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow11});
            this.categoryRow2.Height = 23;
            this.categoryRow2.Name = "categoryRow2";
            this.categoryRow2.OptionsRow.AllowFocus = false;
            this.categoryRow2.OptionsRow.AllowMove = false;
            this.categoryRow2.OptionsRow.AllowSize = false;
            this.categoryRow2.OptionsRow.DblClickExpanding = false;
            this.categoryRow2.Properties.AllowEdit = false;
            this.categoryRow2.Properties.Caption = "매수금액";
            this.categoryRow2.Properties.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("categoryRow2.Properties.ImageOptions.Image")));
            this.categoryRow2.Tag = "cate";
            // 
            // editorRow11
            // 
            this.editorRow11.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow12,
            this.row,
            this.editorRow13,
            this.editorRow14,
            this.row28});
            this.editorRow11.Height = 20;
            this.editorRow11.Name = "editorRow11";
            this.editorRow11.OptionsRow.AllowMove = false;
            this.editorRow11.OptionsRow.AllowSize = false;
            this.editorRow11.OptionsRow.DblClickExpanding = false;
            this.editorRow11.Properties.Caption = "매수금액종류";
            this.editorRow11.Properties.FieldName = "매수금액종류";
            this.editorRow11.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow11.Properties.RowEdit = this.repositoryItemRadioGroup2;
            this.editorRow11.Tag = "Ms";
            // 
            // editorRow12
            // 
            this.editorRow12.Height = 20;
            this.editorRow12.Name = "editorRow12";
            this.editorRow12.OptionsRow.AllowMove = false;
            this.editorRow12.OptionsRow.AllowSize = false;
            this.editorRow12.OptionsRow.DblClickExpanding = false;
            this.editorRow12.Properties.Caption = "고정금액(만원)";
            this.editorRow12.Properties.FieldName = "매수고정금액";
            this.editorRow12.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow12.Properties.RowEdit = this.repositoryItemSpinEditPrice1;
            this.editorRow12.Tag = "Ms";
            // 
            // row
            // 
            this.row.Height = 20;
            this.row.Name = "row";
            this.row.OptionsRow.AllowMove = false;
            this.row.OptionsRow.AllowSize = false;
            this.row.OptionsRow.DblClickExpanding = false;
            this.row.Properties.Caption = "가변매수비율";
            this.row.Properties.FieldName = "가변매수비율";
            this.row.Properties.OptionsFilter.AllowFilter = false;
            this.row.Properties.RowEdit = this.repositoryItemSpinEditDouble2;
            this.row.Tag = "Ms";
            // 
            // editorRow13
            // 
            this.editorRow13.Height = 20;
            this.editorRow13.Name = "editorRow13";
            this.editorRow13.OptionsRow.AllowMove = false;
            this.editorRow13.OptionsRow.AllowSize = false;
            this.editorRow13.OptionsRow.DblClickExpanding = false;
            this.editorRow13.Properties.Caption = "가변최소금액(만원)";
            this.editorRow13.Properties.FieldName = "최소가변금액";
            this.editorRow13.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow13.Properties.RowEdit = this.repositoryItemSpinEditPrice1;
            this.editorRow13.Tag = "Ms";
            // 
            // editorRow14
            // 
            this.editorRow14.Height = 20;
            this.editorRow14.Name = "editorRow14";
            this.editorRow14.OptionsRow.AllowMove = false;
            this.editorRow14.OptionsRow.AllowSize = false;
            this.editorRow14.OptionsRow.DblClickExpanding = false;
            this.editorRow14.Properties.Caption = "가변최대금액(만원)";
            this.editorRow14.Properties.FieldName = "최대가변금액";
            this.editorRow14.Properties.OptionsFilter.AllowFilter = false;
            this.editorRow14.Properties.RowEdit = this.repositoryItemSpinEditPrice1;
            this.editorRow14.Tag = "Ms";
            // 
            // row28
            // 
            this.row28.Height = 20;
            this.row28.Name = "row28";
            this.row28.OptionsRow.AllowMove = false;
            this.row28.OptionsRow.AllowSize = false;
            this.row28.OptionsRow.DblClickExpanding = false;
            this.row28.Properties.Caption = "n틱수";
            this.row28.Properties.FieldName = "n틱수";
            this.row28.Properties.OptionsFilter.AllowFilter = false;
            this.row28.Properties.RowEdit = this.repositoryItemSpinEditPrice1;
            this.row28.Tag = "Ms";
            // 
            // chkAcc_A
            // 
            this.chkAcc_A.Location = new System.Drawing.Point(487, 10);
            this.chkAcc_A.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAcc_A.Name = "chkAcc_A";
            this.chkAcc_A.Properties.Caption = "A계좌";
            this.chkAcc_A.Size = new System.Drawing.Size(55, 18);
            this.chkAcc_A.TabIndex = 1;
            this.chkAcc_A.CheckedChanged += new System.EventHandler(this.chkAcc_A_CheckedChanged);
            // 
            // chkRunMd
            // 
            this.chkRunMd.Location = new System.Drawing.Point(126, 10);
            this.chkRunMd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkRunMd.Name = "chkRunMd";
            this.chkRunMd.Properties.Caption = "자동청산실행";
            this.chkRunMd.Size = new System.Drawing.Size(106, 18);
            this.chkRunMd.TabIndex = 1;
            this.chkRunMd.Visible = false;
            this.chkRunMd.CheckedChanged += new System.EventHandler(this.chkRunMd_CheckedChanged);
            // 
            // chkRunMs
            // 
            this.chkRunMs.Location = new System.Drawing.Point(11, 10);
            this.chkRunMs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkRunMs.Name = "chkRunMs";
            this.chkRunMs.Properties.Caption = "자동매수실행";
            this.chkRunMs.Size = new System.Drawing.Size(106, 18);
            this.chkRunMs.TabIndex = 1;
            this.chkRunMs.CheckedChanged += new System.EventHandler(this.chkRunMs_CheckedChanged);
            // 
            // row11
            // 
            this.row11.Height = 25;
            this.row11.Name = "row11";
            this.row11.OptionsRow.AllowMove = false;
            this.row11.OptionsRow.AllowSize = false;
            this.row11.OptionsRow.DblClickExpanding = false;
            this.row11.Properties.Caption = "n틱수(max10)";
            this.row11.Properties.FieldName = "n틱수";
            this.row11.Properties.OptionsFilter.AllowFilter = false;
            this.row11.Properties.RowEdit = this.repositoryItemSpinEditPrice1;
            this.row11.Tag = "Ms";
            // 
            // row23
            // 
            this.row23.Height = 25;
            this.row23.Name = "row23";
            this.row23.OptionsRow.AllowMove = false;
            this.row23.OptionsRow.AllowSize = false;
            this.row23.OptionsRow.DblClickExpanding = false;
            this.row23.Properties.Caption = "n틱수";
            this.row23.Properties.FieldName = "n틱수";
            this.row23.Properties.OptionsFilter.AllowFilter = false;
            this.row23.Properties.RowEdit = this.repositoryItemSpinEditPrice1;
            this.row23.Tag = "Ms";
            // 
            // FrmAutoMM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 636);
            this.Controls.Add(this.vGridSettingMs);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.vGridSettingMd);
            this.Controls.Add(this.chkAcc_A);
            this.Controls.Add(this.chkRunMd);
            this.Controls.Add(this.chkRunMs);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAutoMM";
            this.Text = "자동매매설정";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditDoubel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditDouble2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcc_A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunMd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunMs.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
