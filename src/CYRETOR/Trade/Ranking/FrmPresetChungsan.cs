/*
 * Shows one PresetChungsan record, taken from OBVORO.prechungsan, in a DevExpress vertical grid
 * set to single-record view, so each row edits one field. The constructor builds the rows, wraps
 * the record in a one-item list and binds it. Each row finds its value through its FieldName
 * string. Check boxes and the radio group write their value to the bound record as soon as it
 * changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CYRETOR.Trade.Ranking
{
    public class FrmPresetChungsan : XtraForm
    {
        public FrmPresetChungsan()
        {
            InitializeComponent();
            // The grid binds to a list, so the single preset is wrapped in one. Binding must
            // follow InitializeComponent because the grid is created there.
            list.Add(OBVORO.prechungsan);
            vGridSettingMd.DataSource = list;
        }

        System.Collections.Generic.List<PresetChungsan> list = new System.Collections.Generic.List<PresetChungsan>();

        #region 충손설정

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the checkbox value to the record at once, rather than when focus leaves the
            // cell.
            vGridSettingMd.PostEditor();
        }

        private void repositoryItemRadioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            // Does the same for the radio group, whose items are 50, 100, 200 and 300.
            vGridSettingMd.PostEditor();

        }

	#endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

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
        private IContainer components = null;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;

        /// <summary>
        /// Each row's FieldName must match a PresetChungsan property name for that row to bind.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPresetChungsan));
            vGridSettingMd = new DevExpress.XtraVerticalGrid.VGridControl();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemSpinEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemSpinEditRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            category5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            row17 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row18 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row19 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row20 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row21 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row22 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row26 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row24 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row25 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            row27 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)vGridSettingMd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEditPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEditRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup1).BeginInit();
            SuspendLayout();
            // 
            // vGridSettingMd
            // 
            vGridSettingMd.Appearance.Category.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            vGridSettingMd.Appearance.Category.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
            vGridSettingMd.Appearance.Category.Options.UseFont = true;
            vGridSettingMd.Appearance.Category.Options.UseForeColor = true;
            vGridSettingMd.Appearance.ReadOnlyRecordValue.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            vGridSettingMd.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            vGridSettingMd.Appearance.ReadOnlyRow.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            vGridSettingMd.Appearance.ReadOnlyRow.Options.UseFont = true;
            vGridSettingMd.Appearance.RecordValue.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            vGridSettingMd.Appearance.RecordValue.Options.UseFont = true;
            vGridSettingMd.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            vGridSettingMd.Appearance.RowHeaderPanel.Options.UseFont = true;
            vGridSettingMd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            vGridSettingMd.Cursor = System.Windows.Forms.Cursors.Default;
            vGridSettingMd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            vGridSettingMd.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            vGridSettingMd.Location = new System.Drawing.Point(11, 10);
            vGridSettingMd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            vGridSettingMd.Name = "vGridSettingMd";
            vGridSettingMd.OptionsBehavior.SmartExpand = false;
            vGridSettingMd.OptionsFilter.AllowFilter = false;
            vGridSettingMd.OptionsFilter.AllowFilterEditor = false;
            vGridSettingMd.OptionsFind.ShowClearButton = false;
            vGridSettingMd.OptionsFind.ShowCloseButton = false;
            vGridSettingMd.OptionsFind.ShowFindButton = false;
            vGridSettingMd.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
            vGridSettingMd.OptionsSelectionAndFocus.EnableAppearanceFocusedRow = false;
            vGridSettingMd.OptionsSelectionAndFocus.MultiSelectMode = DevExpress.XtraVerticalGrid.MultiSelectMode.CellSelect;
            vGridSettingMd.OptionsView.ShowButtons = false;
            vGridSettingMd.RecordWidth = 76;
            vGridSettingMd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1, repositoryItemSpinEditPrice, repositoryItemSpinEditRate, repositoryItemRadioGroup1 });
            vGridSettingMd.RowHeaderWidth = 124;
            vGridSettingMd.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { category5, category4 });
            vGridSettingMd.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
            vGridSettingMd.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            vGridSettingMd.Size = new System.Drawing.Size(238, 407);
            vGridSettingMd.TabIndex = 19;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.CheckedChanged += repositoryItemCheckEdit1_CheckedChanged;
            // 
            // repositoryItemSpinEditPrice
            // 
            repositoryItemSpinEditPrice.AllowMouseWheel = false;
            repositoryItemSpinEditPrice.AutoHeight = false;
            repositoryItemSpinEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) { Visible = false } });
            repositoryItemSpinEditPrice.DisplayFormat.FormatString = "#,#";
            repositoryItemSpinEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEditPrice.EditFormat.FormatString = "#,#";
            repositoryItemSpinEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEditPrice.Mask.EditMask = "###,###,###";
            repositoryItemSpinEditPrice.Name = "repositoryItemSpinEditPrice";
            // 
            // repositoryItemSpinEditRate
            // 
            repositoryItemSpinEditRate.AllowMouseWheel = false;
            repositoryItemSpinEditRate.AutoHeight = false;
            repositoryItemSpinEditRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) { Visible = false } });
            repositoryItemSpinEditRate.DisplayFormat.FormatString = "0.0";
            repositoryItemSpinEditRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEditRate.EditFormat.FormatString = "0.0";
            repositoryItemSpinEditRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinEditRate.Name = "repositoryItemSpinEditRate";
            // 
            // repositoryItemRadioGroup1
            // 
            repositoryItemRadioGroup1.AllowMouseWheel = false;
            repositoryItemRadioGroup1.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            repositoryItemRadioGroup1.Appearance.Options.UseFont = true;
            repositoryItemRadioGroup1.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            repositoryItemRadioGroup1.AppearanceFocused.Options.UseFont = true;
            repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(50, "50"), new DevExpress.XtraEditors.Controls.RadioGroupItem(100, "100"), new DevExpress.XtraEditors.Controls.RadioGroupItem(200, "200"), new DevExpress.XtraEditors.Controls.RadioGroupItem(300, "300") });
            repositoryItemRadioGroup1.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            repositoryItemRadioGroup1.EditValueChanged += repositoryItemRadioGroup1_EditValueChanged;
            // 
            // category5
            // 
            category5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { row17, row, row18, row19, row21, row3, row14, row26, row24 });
            category5.Height = 23;
            category5.Name = "category5";
            category5.OptionsRow.AllowFocus = false;
            category5.OptionsRow.AllowMove = false;
            category5.OptionsRow.AllowSize = false;
            category5.OptionsRow.DblClickExpanding = false;
            category5.Properties.AllowEdit = false;
            category5.Properties.Caption = "청산설정";
            category5.Properties.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("category5.Properties.ImageOptions.Image");
            category5.Tag = "cate";
            // 
            // row17
            // 
            row17.Height = 20;
            row17.Name = "row17";
            row17.OptionsRow.AllowMove = false;
            row17.OptionsRow.AllowSize = false;
            row17.OptionsRow.DblClickExpanding = false;
            row17.Properties.Caption = "청산가능";
            row17.Properties.FieldName = "자동매도여부";
            row17.Properties.OptionsFilter.AllowFilter = false;
            row17.Properties.RowEdit = repositoryItemCheckEdit1;
            row17.Tag = "Md";
            // 
            // row
            // 
            row.Height = 20;
            row.Name = "row";
            row.OptionsRow.AllowMove = false;
            row.OptionsRow.AllowSize = false;
            row.OptionsRow.DblClickExpanding = false;
            row.Properties.Caption = "홀딩비율";
            row.Properties.FieldName = "홀딩비율";
            row.Properties.OptionsFilter.AllowFilter = false;
            row.Properties.RowEdit = repositoryItemSpinEditPrice;
            // 
            // row18
            // 
            row18.Height = 41;
            row18.Name = "row18";
            row18.OptionsRow.AllowMove = false;
            row18.OptionsRow.AllowSize = false;
            row18.OptionsRow.DblClickExpanding = false;
            row18.Properties.Caption = "청산시간(초)";
            row18.Properties.FieldName = "매도시간";
            row18.Properties.OptionsFilter.AllowFilter = false;
            row18.Properties.RowEdit = repositoryItemRadioGroup1;
            row18.Tag = "Md";
            // 
            // row19
            // 
            row19.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { row20 });
            row19.Height = 20;
            row19.Name = "row19";
            row19.OptionsRow.AllowMove = false;
            row19.OptionsRow.AllowSize = false;
            row19.OptionsRow.DblClickExpanding = false;
            row19.Properties.Caption = "익절(+)";
            row19.Properties.FieldName = "여부_익절";
            row19.Properties.OptionsFilter.AllowFilter = false;
            row19.Properties.RowEdit = repositoryItemCheckEdit1;
            row19.Tag = "Md";
            // 
            // row20
            // 
            row20.Height = 20;
            row20.Name = "row20";
            row20.OptionsRow.AllowMove = false;
            row20.OptionsRow.AllowSize = false;
            row20.OptionsRow.DblClickExpanding = false;
            row20.Properties.Caption = "익절률";
            row20.Properties.FieldName = "익절률";
            row20.Properties.OptionsFilter.AllowFilter = false;
            row20.Properties.RowEdit = repositoryItemSpinEditRate;
            row20.Tag = "Md";
            // 
            // row21
            // 
            row21.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { row22 });
            row21.Height = 20;
            row21.Name = "row21";
            row21.OptionsRow.AllowMove = false;
            row21.OptionsRow.AllowSize = false;
            row21.OptionsRow.DblClickExpanding = false;
            row21.Properties.Caption = "손절(-)";
            row21.Properties.FieldName = "여부_손절";
            row21.Properties.OptionsFilter.AllowFilter = false;
            row21.Properties.RowEdit = repositoryItemCheckEdit1;
            row21.Tag = "Md";
            // 
            // row22
            // 
            row22.Height = 20;
            row22.Name = "row22";
            row22.OptionsRow.AllowMove = false;
            row22.OptionsRow.AllowSize = false;
            row22.OptionsRow.DblClickExpanding = false;
            row22.Properties.Caption = "손절률";
            row22.Properties.FieldName = "손절률";
            row22.Properties.OptionsFilter.AllowFilter = false;
            row22.Properties.RowEdit = repositoryItemSpinEditRate;
            row22.Tag = "Md";
            // 
            // row3
            // 
            row3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { row4 });
            row3.Height = 20;
            row3.Name = "row3";
            row3.OptionsRow.AllowMove = false;
            row3.OptionsRow.AllowSize = false;
            row3.OptionsRow.DblClickExpanding = false;
            row3.Properties.Caption = "특정호가 청산";
            row3.Properties.FieldName = "여부_특정호가청산";
            row3.Properties.OptionsFilter.AllowFilter = false;
            row3.Properties.RowEdit = repositoryItemCheckEdit1;
            row3.Tag = "Md";
            // 
            // row4
            // 
            row4.Height = 20;
            row4.Name = "row4";
            row4.OptionsRow.AllowMove = false;
            row4.OptionsRow.AllowSize = false;
            row4.OptionsRow.DblClickExpanding = false;
            row4.Properties.Caption = "특정호가";
            row4.Properties.FieldName = "조건_특정호가청산";
            row4.Properties.OptionsFilter.AllowFilter = false;
            row4.Properties.RowEdit = repositoryItemSpinEditPrice;
            row4.Tag = "Md";
            // 
            // row14
            // 
            row14.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { row15 });
            row14.Height = 20;
            row14.Name = "row14";
            row14.OptionsRow.AllowMove = false;
            row14.OptionsRow.AllowSize = false;
            row14.OptionsRow.DblClickExpanding = false;
            row14.Properties.Caption = "체결 순위로 손절";
            row14.Properties.FieldName = "여부_체결순위로손절";
            row14.Properties.OptionsFilter.AllowFilter = false;
            row14.Properties.RowEdit = repositoryItemCheckEdit1;
            row14.Tag = "Md";
            // 
            // row15
            // 
            row15.Height = 20;
            row15.Name = "row15";
            row15.OptionsRow.AllowMove = false;
            row15.OptionsRow.AllowSize = false;
            row15.OptionsRow.DblClickExpanding = false;
            row15.Properties.Caption = "체결순위";
            row15.Properties.FieldName = "조건_체결건수순위_손절";
            row15.Properties.OptionsFilter.AllowFilter = false;
            row15.Properties.RowEdit = repositoryItemSpinEditPrice;
            row15.Tag = "Md";
            // 
            // row26
            // 
            row26.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { row13 });
            row26.Height = 20;
            row26.Name = "row26";
            row26.OptionsRow.AllowMove = false;
            row26.OptionsRow.AllowSize = false;
            row26.OptionsRow.DblClickExpanding = false;
            row26.Properties.Caption = "고가따라가기 Ticks";
            row26.Properties.FieldName = "여부_고가따라가기틱수";
            row26.Properties.OptionsFilter.AllowFilter = false;
            row26.Properties.RowEdit = repositoryItemCheckEdit1;
            row26.Tag = "Md";
            // 
            // row13
            // 
            row13.Height = 20;
            row13.Name = "row13";
            row13.OptionsRow.AllowMove = false;
            row13.OptionsRow.AllowSize = false;
            row13.OptionsRow.DblClickExpanding = false;
            row13.Properties.Caption = "고가이격틱수";
            row13.Properties.FieldName = "조건_틱수";
            row13.Properties.OptionsFilter.AllowFilter = false;
            row13.Properties.RowEdit = repositoryItemSpinEditPrice;
            row13.Tag = "Md";
            // 
            // row24
            // 
            row24.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { row25 });
            row24.Height = 20;
            row24.Name = "row24";
            row24.OptionsRow.AllowMove = false;
            row24.OptionsRow.AllowSize = false;
            row24.OptionsRow.DblClickExpanding = false;
            row24.Properties.Caption = "고가따라가기 %";
            row24.Properties.FieldName = "여부_고가따라가기";
            row24.Properties.OptionsFilter.AllowFilter = false;
            row24.Properties.RowEdit = repositoryItemCheckEdit1;
            row24.Tag = "Md";
            // 
            // row25
            // 
            row25.Height = 20;
            row25.Name = "row25";
            row25.OptionsRow.AllowMove = false;
            row25.OptionsRow.AllowSize = false;
            row25.OptionsRow.DblClickExpanding = false;
            row25.Properties.Caption = "고가이격률";
            row25.Properties.FieldName = "조건_고가이격률";
            row25.Properties.OptionsFilter.AllowFilter = false;
            row25.Properties.RowEdit = repositoryItemSpinEditRate;
            row25.Tag = "Md";
            // 
            // category4
            // 
            category4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { row27 });
            category4.Height = 23;
            category4.Name = "category4";
            category4.OptionsRow.AllowFocus = false;
            category4.OptionsRow.AllowMove = false;
            category4.OptionsRow.AllowSize = false;
            category4.OptionsRow.DblClickExpanding = false;
            category4.Properties.AllowEdit = false;
            category4.Properties.Caption = "기타 청산";
            category4.Properties.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("category4.Properties.ImageOptions.Image");
            category4.Tag = "cate";
            // 
            // row27
            // 
            row27.Height = 20;
            row27.Name = "row27";
            row27.OptionsRow.AllowMove = false;
            row27.OptionsRow.AllowSize = false;
            row27.OptionsRow.DblClickExpanding = false;
            row27.Properties.Caption = "상한가 시 상한가 매도";
            row27.Properties.FieldName = "조건_상한가시상한가매도";
            row27.Properties.OptionsFilter.AllowFilter = false;
            row27.Properties.RowEdit = repositoryItemCheckEdit1;
            row27.Tag = "Md";
            // 
            // FrmPresetChungsan
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(259, 427);
            Controls.Add(vGridSettingMd);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPresetChungsan";
            Text = "청산프리셋";
            ((System.ComponentModel.ISupportInitialize)vGridSettingMd).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEditPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSpinEditRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup1).EndInit();
            ResumeLayout(false);

        }
    }
}
