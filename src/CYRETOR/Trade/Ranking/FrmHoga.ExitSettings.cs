/*
 * Sets up the exit-settings part of the form: shared grid editors, the rows bound to "ranking."
 * fields, and the sell-order and holdings panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYRETOR.Trade;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 순위선점 호가창
    /// </summary>
    public partial class FrmHoga : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Several rows share each repository editor, so changing repositoryItemSpinEditRate's
        /// format changes every row that uses it, including the take-profit and stop-loss rate
        /// rows.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHoga));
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

            this.repositoryItemSpinEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinEditPrice.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPrice.EditFormat.FormatString = "#,#";
            this.repositoryItemSpinEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPrice.Mask.EditMask = "###,###,###";
            this.repositoryItemSpinEditPrice.Name = "repositoryItemSpinEditPrice";
            this.repositoryItemSpinEditRate.AllowMouseWheel = false;
            this.repositoryItemSpinEditRate.AutoHeight = false;
            this.repositoryItemSpinEditRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinEditRate.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEditRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditRate.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEditRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditRate.Name = "repositoryItemSpinEditRate";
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
            this.repositoryItemRadioGroup1.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.repositoryItemRadioGroup1.EditValueChanged += new System.EventHandler(this.repositoryItemRadioGroup1_EditValueChanged);
            this.repositoryItemButtonEdit1.AllowMouseWheel = false;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions7.Image")));
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "갱신", 86, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            //
            // category5
            //
            this.category5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row17,
            this.row5,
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
            this.category5.Properties.Caption = "청산설정";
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
            // row5
            //
            this.row5.Height = 21;
            this.row5.Name = "row5";
            this.row5.OptionsRow.AllowMove = false;
            this.row5.OptionsRow.AllowSize = false;
            this.row5.OptionsRow.DblClickExpanding = false;
            this.row5.Properties.Caption = "홀딩비율";
            this.row5.Properties.FieldName = "ranking.홀딩비율";
            this.row5.Properties.OptionsFilter.AllowFilter = false;
            this.row5.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row5.Tag = "Md";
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
            // panelControl21
            //
            this.panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl21.Controls.Add(this.btnApplyChungsan);
            this.panelControl21.Controls.Add(this.btnSetChungsan);
            this.panelControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl21.Location = new System.Drawing.Point(0, 0);
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(268, 23);
            this.panelControl21.TabIndex = 1;
            //
            // btnApplyChungsan
            //
            this.btnApplyChungsan.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnApplyChungsan.Appearance.Options.UseFont = true;
            this.btnApplyChungsan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApplyChungsan.Location = new System.Drawing.Point(105, 0);
            this.btnApplyChungsan.Name = "btnApplyChungsan";
            this.btnApplyChungsan.Size = new System.Drawing.Size(163, 23);
            this.btnApplyChungsan.TabIndex = 0;
            this.btnApplyChungsan.Text = "청산 프리셋 적용";
            this.btnApplyChungsan.Click += new System.EventHandler(this.btnApplyChungsan_Click);
            //
            // btnSetChungsan
            //
            this.btnSetChungsan.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetChungsan.Appearance.Options.UseFont = true;
            this.btnSetChungsan.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetChungsan.Location = new System.Drawing.Point(0, 0);
            this.btnSetChungsan.Name = "btnSetChungsan";
            this.btnSetChungsan.Size = new System.Drawing.Size(105, 23);
            this.btnSetChungsan.TabIndex = 0;
            this.btnSetChungsan.Text = "프리셋";
            this.btnSetChungsan.ToolTip = "청산 프리셋 설정창";
            this.btnSetChungsan.Click += new System.EventHandler(this.btnSetChungsan_Click);
            //
            // panelControl10
            //
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl10.Location = new System.Drawing.Point(0, 1112);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(268, 10);
            this.panelControl10.TabIndex = 15;
            //
            // panelControl11
            //
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(0, 321);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(268, 9);
            this.panelControl11.TabIndex = 12;
            //
            // panelControl5
            //
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl5.Controls.Add(this.btnAddCdMd);
            this.panelControl5.Controls.Add(this.labelControl17);
            this.panelControl5.Controls.Add(this.labelControl16);
            this.panelControl5.Controls.Add(this.labelControl11);
            this.panelControl5.Controls.Add(this.rdoCntChoice100);
            this.panelControl5.Controls.Add(this.spinCdMdSec);
            this.panelControl5.Controls.Add(this.spinCdCnt);
            this.panelControl5.Controls.Add(this.spinCntForMd);
            this.panelControl5.Controls.Add(this.rdoCntChoice3);
            this.panelControl5.Controls.Add(this.rdoCntChoiceFix);
            this.panelControl5.Controls.Add(this.rdoCntChoice5);
            this.panelControl5.Controls.Add(this.rdoCntChoice50);
            this.panelControl5.Controls.Add(this.rdoCntChoice10);
            this.panelControl5.Controls.Add(this.rdoCntChoice30);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 164);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(268, 157);
            this.panelControl5.TabIndex = 7;
            //
            // btnAddCdMd
            //
            this.btnAddCdMd.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnAddCdMd.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAddCdMd.Appearance.Options.UseBackColor = true;
            this.btnAddCdMd.Appearance.Options.UseFont = true;
            this.btnAddCdMd.Appearance.Options.UseTextOptions = true;
            this.btnAddCdMd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAddCdMd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAddCdMd.Location = new System.Drawing.Point(184, 87);
            this.btnAddCdMd.LookAndFeel.SkinName = "DevExpress Style";
            this.btnAddCdMd.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.btnAddCdMd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAddCdMd.Name = "btnAddCdMd";
            this.btnAddCdMd.Size = new System.Drawing.Size(67, 55);
            this.btnAddCdMd.TabIndex = 15;
            this.btnAddCdMd.Text = "+CD매도";
            this.btnAddCdMd.Click += new System.EventHandler(this.btnAddCdMd_Click);
            //
            // labelControl17
            //
            this.labelControl17.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(14, 123);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(71, 13);
            this.labelControl17.TabIndex = 7;
            this.labelControl17.Text = "CD시간(초):";
            //
            // labelControl16
            //
            this.labelControl16.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(14, 93);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(74, 13);
            this.labelControl16.TabIndex = 7;
            this.labelControl16.Text = "CD예정수량:";
            //
            // labelControl11
            //
            this.labelControl11.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(0, 0);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(226, 16);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "매도주문";
            //
            // spinCdMdSec
            //
            this.spinCdMdSec.EditValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.spinCdMdSec.Location = new System.Drawing.Point(109, 117);
            this.spinCdMdSec.Name = "spinCdMdSec";
            this.spinCdMdSec.Properties.AllowMouseWheel = false;
            this.spinCdMdSec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinCdMdSec.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinCdMdSec.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinCdMdSec.Properties.Appearance.Options.UseBackColor = true;
            this.spinCdMdSec.Properties.Appearance.Options.UseFont = true;
            this.spinCdMdSec.Properties.Appearance.Options.UseForeColor = true;
            this.spinCdMdSec.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinCdMdSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinCdMdSec.Properties.DisplayFormat.FormatString = "#,#";
            this.spinCdMdSec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinCdMdSec.Properties.EditFormat.FormatString = "#,#";
            this.spinCdMdSec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinCdMdSec.Properties.IsFloatValue = false;
            this.spinCdMdSec.Properties.Mask.EditMask = "###,###";
            this.spinCdMdSec.Properties.MaxLength = 6;
            this.spinCdMdSec.Size = new System.Drawing.Size(67, 24);
            this.spinCdMdSec.TabIndex = 1;
            this.spinCdMdSec.Click += new System.EventHandler(this.spin_Click);
            //
            // spinCdCnt
            //
            this.spinCdCnt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCdCnt.Location = new System.Drawing.Point(109, 87);
            this.spinCdCnt.Name = "spinCdCnt";
            this.spinCdCnt.Properties.AllowMouseWheel = false;
            this.spinCdCnt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinCdCnt.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinCdCnt.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinCdCnt.Properties.Appearance.Options.UseBackColor = true;
            this.spinCdCnt.Properties.Appearance.Options.UseFont = true;
            this.spinCdCnt.Properties.Appearance.Options.UseForeColor = true;
            this.spinCdCnt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinCdCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinCdCnt.Properties.DisplayFormat.FormatString = "#,#";
            this.spinCdCnt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinCdCnt.Properties.EditFormat.FormatString = "#,#";
            this.spinCdCnt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinCdCnt.Properties.IsFloatValue = false;
            this.spinCdCnt.Properties.Mask.EditMask = "###,###";
            this.spinCdCnt.Properties.MaxLength = 6;
            this.spinCdCnt.Size = new System.Drawing.Size(67, 24);
            this.spinCdCnt.TabIndex = 1;
            this.spinCdCnt.Click += new System.EventHandler(this.spin_Click);
            //
            // panelControl6
            //
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl6.Controls.Add(this.labelControl12);
            this.panelControl6.Controls.Add(this.lblRateProfit);
            this.panelControl6.Controls.Add(this.labelControl2);
            this.panelControl6.Controls.Add(this.labelControl22);
            this.panelControl6.Controls.Add(this.labelControl5);
            this.panelControl6.Controls.Add(this.lblCntHave);
            this.panelControl6.Controls.Add(this.lblCntMax);
            this.panelControl6.Controls.Add(this.lblCntMdAble);
            this.panelControl6.Controls.Add(this.labelControl3);
            this.panelControl6.Controls.Add(this.labelControl7);
            this.panelControl6.Controls.Add(this.lblValueProfit);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(268, 164);
            this.panelControl6.TabIndex = 7;
            //
            // labelControl12
            //
            this.labelControl12.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl12.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            this.labelControl12.Location = new System.Drawing.Point(0, 0);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(54, 16);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "보유";
            //
            // lblRateProfit
            //
            this.lblRateProfit.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRateProfit.Appearance.Options.UseFont = true;
            this.lblRateProfit.Appearance.Options.UseTextOptions = true;
            this.lblRateProfit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRateProfit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRateProfit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblRateProfit.Location = new System.Drawing.Point(124, 25);
            this.lblRateProfit.Name = "lblRateProfit";
            this.lblRateProfit.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblRateProfit.Size = new System.Drawing.Size(127, 23);
            this.lblRateProfit.TabIndex = 3;
            //
            // labelControl2
            //
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(14, 80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "보유수량:";
            //
            // labelControl22
            //
            this.labelControl22.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.Location = new System.Drawing.Point(14, 130);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(103, 13);
            this.labelControl22.TabIndex = 3;
            this.labelControl22.Text = "최대보유(dClick):";
            //
            // lblCntHave
            //
            this.lblCntHave.Appearance.BorderColor = System.Drawing.Color.Green;
            this.lblCntHave.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCntHave.Appearance.Options.UseBorderColor = true;
            this.lblCntHave.Appearance.Options.UseFont = true;
            this.lblCntHave.Appearance.Options.UseTextOptions = true;
            this.lblCntHave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCntHave.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCntHave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCntHave.Location = new System.Drawing.Point(124, 75);
            this.lblCntHave.Name = "lblCntHave";
            this.lblCntHave.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblCntHave.Size = new System.Drawing.Size(127, 23);
            this.lblCntHave.TabIndex = 3;
            //
            // lblCntMax
            //
            this.lblCntMax.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCntMax.Appearance.Options.UseFont = true;
            this.lblCntMax.Appearance.Options.UseTextOptions = true;
            this.lblCntMax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCntMax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCntMax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCntMax.Location = new System.Drawing.Point(124, 125);
            this.lblCntMax.Name = "lblCntMax";
            this.lblCntMax.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblCntMax.Size = new System.Drawing.Size(127, 23);
            this.lblCntMax.TabIndex = 3;
            this.lblCntMax.DoubleClick += new System.EventHandler(this.lblCntMax_DoubleClick);
            //
            // panelControl16
            //
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.panelControl18);
            this.panelControl16.Controls.Add(this.gridControlFindJm);
            this.panelControl16.Controls.Add(this.labelControl1);
            this.panelControl16.Controls.Add(this.chkConnectionJm);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl16.Location = new System.Drawing.Point(0, 1122);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(268, 148);
            this.panelControl16.TabIndex = 16;
            //
            // panelControl18
            //
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.btnShowFrmMsSetted);
            this.panelControl18.Controls.Add(this.btnShowChart);
            this.panelControl18.Controls.Add(this.chkTopMost);
            this.panelControl18.Controls.Add(this.chkSound);
            this.panelControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl18.Location = new System.Drawing.Point(0, 118);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(268, 30);
            this.panelControl18.TabIndex = 10;
            //
            // btnShowFrmMsSetted
            //
            this.btnShowFrmMsSetted.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnShowFrmMsSetted.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnShowFrmMsSetted.Appearance.Options.UseBackColor = true;
        }
    }
}
