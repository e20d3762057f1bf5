/*
 * Lays out the right-docked panel: buy-amount spin editors, the auto-buy and candidate grids, and
 * the buy-condition vertical grid.
 */
namespace CYRETOR.Trade.Ranking;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public partial class FrmHoga : XtraForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Label and category images load by key from the form's embedded resources.
    /// </summary>
    private void InitializeComponentPart5()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmHoga));
        EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject525 = new();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject526 = new();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject527 = new();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject528 = new();
        EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject529 = new();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject530 = new();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject531 = new();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject532 = new();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject533 = new();

        // 

        // spinMsVariable
        // 
        this.spinMsVariable.Properties.EditFormat.FormatString = "#,#";
        this.spinMsVariable.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        this.spinMsVariable.Properties.IsFloatValue = false;
        this.spinMsVariable.Properties.Mask.EditMask = "###,###";
        this.spinMsVariable.Properties.MaxLength = 6;
        this.spinMsVariable.Size = new System.Drawing.Size(119, 24);
        this.spinMsVariable.TabIndex = 1;

        this.spinMsVariable.Click += new EventHandler(this.spinMsChoice0_Click);
        // 

        // spinMsChoice3
        // 
        this.spinMsChoice3.EditValue = 1000m;
        this.spinMsChoice3.Location = new System.Drawing.Point(136, 117);
        this.spinMsChoice3.Name = "spinMsChoice3";

        this.spinMsChoice3.Properties.AllowMouseWheel = false;
        this.spinMsChoice3.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.spinMsChoice3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.spinMsChoice3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.spinMsChoice3.Properties.Appearance.Options.UseBackColor = true;
        this.spinMsChoice3.Properties.Appearance.Options.UseFont = true;
        this.spinMsChoice3.Properties.Appearance.Options.UseForeColor = true;
        this.spinMsChoice3.Properties.BorderStyle = BorderStyles.Style3D;
        this.spinMsChoice3.Properties.Buttons.AddRange(
        [
            new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject525, serializableAppearanceObject526, serializableAppearanceObject527, serializableAppearanceObject528, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)]
        );
        this.spinMsChoice3.Properties.DisplayFormat.FormatString = "#,#";
        this.spinMsChoice3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        this.spinMsChoice3.Properties.EditFormat.FormatString = "#,#";
        this.spinMsChoice3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        this.spinMsChoice3.Properties.IsFloatValue = false;
        this.spinMsChoice3.Properties.Mask.EditMask = "###,###";
        this.spinMsChoice3.Properties.MaxLength = 6;
        this.spinMsChoice3.Size = new System.Drawing.Size(119, 24);
        this.spinMsChoice3.TabIndex = 1;
        this.spinMsChoice3.Click += new EventHandler(this.spinMsChoice0_Click);
        // sidePanel2

        // 
        this.sidePanel2.Appearance.BackColor = Color.FromArgb(37, 37, 38);
        this.sidePanel2.Appearance.Options.UseBackColor = true;
        this.sidePanel2.BorderThickness = 2;
        this.sidePanel2.Controls.Add(this.btnRemoveAllMsSet);
        this.sidePanel2.Controls.Add(this.gridControlSetJm);
        this.sidePanel2.Controls.Add(this.labelControl13);
        this.sidePanel2.Dock = DockStyle.Fill;
        this.sidePanel2.Location = new System.Drawing.Point(0, 530);
        this.sidePanel2.Name = "sidePanel2";
        this.sidePanel2.Size = new System.Drawing.Size(270, 173);
        this.sidePanel2.TabIndex = 10;
        this.sidePanel2.Text = "sidePanel2";
        // 
        // btnRemoveAllMsSet
        // 
        this.btnRemoveAllMsSet.Appearance.BackColor = System.Drawing.Color.Silver;
        this.btnRemoveAllMsSet.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.btnRemoveAllMsSet.Appearance.Options.UseBackColor = true;
        this.btnRemoveAllMsSet.Appearance.Options.UseFont = true;
        this.btnRemoveAllMsSet.Location = new System.Drawing.Point(183, 0);
        this.btnRemoveAllMsSet.LookAndFeel.SkinName = "DevExpress Style";
        this.btnRemoveAllMsSet.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
        this.btnRemoveAllMsSet.LookAndFeel.UseDefaultLookAndFeel = false;
        this.btnRemoveAllMsSet.Name = "btnRemoveAllMsSet";
        this.btnRemoveAllMsSet.Size = new System.Drawing.Size(73, 19);
        this.btnRemoveAllMsSet.TabIndex = 16;
        this.btnRemoveAllMsSet.Text = "전부삭제";
        this.btnRemoveAllMsSet.Click += new EventHandler(this.btnRemoveAllMsSet_Click);
        // 
        // gridControlSetJm
        // 
        this.gridControlSetJm.Dock = DockStyle.Fill;
        this.gridControlSetJm.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.gridControlSetJm.Location = new System.Drawing.Point(0, 25);
        this.gridControlSetJm.MainView = this.dgvSetJm;
        this.gridControlSetJm.Name = "gridControlSetJm";
        this.gridControlSetJm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTokenEdit1 });
        this.gridControlSetJm.Size = new System.Drawing.Size(270, 148);
        this.gridControlSetJm.TabIndex = 1;
        this.gridControlSetJm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvSetJm });
        this.dgvSetJm.Appearance.FilterPanel.BackColor = Color.Yellow;
        this.dgvSetJm.Appearance.FilterPanel.BackColor2 = Color.Yellow;
        this.dgvSetJm.Appearance.FilterPanel.Options.UseBackColor = true;
        this.dgvSetJm.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.dgvSetJm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn8, this.gridColumn1});
        this.dgvSetJm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        this.dgvSetJm.GridControl = this.gridControlSetJm;
        this.dgvSetJm.Name = "dgvSetJm";
        this.dgvSetJm.OptionsBehavior.ReadOnly = true;
        this.dgvSetJm.OptionsDetail.EnableMasterViewMode = false;
        this.dgvSetJm.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.dgvSetJm.OptionsSelection.EnableAppearanceFocusedRow = false;
        this.dgvSetJm.OptionsView.ShowColumnHeaders = false;
        this.dgvSetJm.OptionsView.ShowGroupPanel = false;
        this.dgvSetJm.OptionsView.ShowIndicator = false;
        this.dgvSetJm.RowHeight = 23;
        this.dgvSetJm.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvSetJm_CustomDrawCell);
        this.dgvSetJm.MouseDown += new MouseEventHandler(this.dgvSetJm_MouseDown);
        // 
        // gridColumn8
        // 
        this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("굴림", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.gridColumn8.AppearanceCell.Options.UseFont = true;
        this.gridColumn8.Caption = "종목검색";
        this.gridColumn8.FieldName = "종목명";
        this.gridColumn8.Name = "gridColumn8";
        this.gridColumn8.OptionsColumn.AllowEdit = false;
        this.gridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn8.OptionsColumn.AllowMove = false;
        this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn8.OptionsColumn.ReadOnly = true;
        this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn8.OptionsFilter.AllowFilter = false;
        this.gridColumn8.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
        this.gridColumn8.Visible = true;
        this.gridColumn8.VisibleIndex = 0;
        this.gridColumn8.Width = 90;
        //

        // gridColumn1

        // 
        this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.gridColumn1.AppearanceCell.Options.UseFont = true;
        this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.gridColumn1.Caption = "매수설정";
        this.gridColumn1.ColumnEdit = this.repositoryItemTokenEdit1;
        this.gridColumn1.FieldName = "ranking.매수설정캡션";
        this.gridColumn1.Name = "gridColumn1";

        this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn1.OptionsColumn.AllowMove = false;
        this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn1.OptionsFilter.AllowFilter = false;
        this.gridColumn1.Visible = true;
        this.gridColumn1.VisibleIndex = 1;
        this.gridColumn1.Width = 188;
        // 
        // repositoryItemTokenEdit1
        // 
        this.repositoryItemTokenEdit1.Appearance.Options.UseTextOptions = true;
        this.repositoryItemTokenEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.repositoryItemTokenEdit1.DeleteTokenOnGlyphClick = DevExpress.Utils.DefaultBoolean.False;
        this.repositoryItemTokenEdit1.Name = "repositoryItemTokenEdit1";
        this.repositoryItemTokenEdit1.ShowTokenGlyph = false;
        this.repositoryItemTokenEdit1.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("특정", "특정"));
        this.repositoryItemTokenEdit1.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("시초", "시초"));
        this.repositoryItemTokenEdit1.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("Vi추월", "Vi추월"));
        this.repositoryItemTokenEdit1.Tokens.Add(new DevExpress.XtraEditors.TokenEditToken("후체순", "후체순"));
        this.repositoryItemTokenEdit1.MouseDown += new MouseEventHandler(this.repositoryItemTokenEdit1_MouseDown);
        // 
        // labelControl13
        // 
        this.labelControl13.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.labelControl13.Appearance.ForeColor = Color.FromArgb(255, 255, 192);
        this.labelControl13.Appearance.Options.UseFont = true;
        this.labelControl13.Appearance.Options.UseForeColor = true;
        this.labelControl13.Dock = DockStyle.Top;
        this.labelControl13.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.labelControl13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.ImageOptions.Image")));
        this.labelControl13.Location = new System.Drawing.Point(0, 0);
        this.labelControl13.Name = "labelControl13";
        this.labelControl13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
        this.labelControl13.Size = new System.Drawing.Size(156, 25);
        this.labelControl13.TabIndex = 0;
        this.labelControl13.Text = "자동 매수 설정 종목";
        // 
        // panelControl3
        // 
        this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl3.Controls.Add(this.sidePanel2);
        this.panelControl3.Controls.Add(this.panelControl19);
        this.panelControl3.Controls.Add(this.sidePanelHoobo);
        this.panelControl3.Controls.Add(this.panelControl17);
        this.panelControl3.Controls.Add(this.panelControl14);
        this.panelControl3.Controls.Add(this.navigationFrame1);
        this.panelControl3.Controls.Add(this.panelControl12);
        this.panelControl3.Controls.Add(this.sidePanel1);
        this.panelControl3.Dock = DockStyle.Right;
        this.panelControl3.Location = new System.Drawing.Point(903, 0);
        this.panelControl3.Name = "panelControl3";
        this.panelControl3.Size = new System.Drawing.Size(270, 1270);
        this.panelControl3.TabIndex = 8;
        // 
        // panelControl19
        // 
        this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl19.Dock = DockStyle.Bottom;
        this.panelControl19.Location = new System.Drawing.Point(0, 703);
        this.panelControl19.Name = "panelControl19";
        this.panelControl19.Size = new System.Drawing.Size(270, 8);
        this.panelControl19.TabIndex = 18;
        //
        // sidePanelHoobo
        // 
        this.sidePanelHoobo.BorderThickness = 2;
        this.sidePanelHoobo.Controls.Add(this.gridControlHoobo);
        this.sidePanelHoobo.Controls.Add(this.labelControl19);
        this.sidePanelHoobo.Dock = DockStyle.Bottom;
        this.sidePanelHoobo.Location = new System.Drawing.Point(0, 711);
        this.sidePanelHoobo.Name = "sidePanelHoobo";
        this.sidePanelHoobo.Size = new System.Drawing.Size(270, 271);
        this.sidePanelHoobo.TabIndex = 17;
        this.sidePanelHoobo.Text = "sidePanel4";
        // 
        // gridControlHoobo
        // 
        this.gridControlHoobo.Dock = DockStyle.Fill;
        this.gridControlHoobo.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.gridControlHoobo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
        this.gridControlHoobo.Location = new System.Drawing.Point(0, 27);
        this.gridControlHoobo.MainView = this.dgvHoobo;
        this.gridControlHoobo.Name = "gridControlHoobo";
        this.gridControlHoobo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemSpinEdit2 });
        this.gridControlHoobo.Size = new System.Drawing.Size(270, 244);
        this.gridControlHoobo.TabIndex = 91;
        this.gridControlHoobo.TabStop = false;
        this.gridControlHoobo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvHoobo });
        // 
        // dgvHoobo
        // 
        this.dgvHoobo.ActiveFilterEnabled = false;
        
        this.dgvHoobo.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
        this.dgvHoobo.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.dgvHoobo.Appearance.FocusedCell.Font = new System.Drawing.Font("굴림", 11.25F);
        this.dgvHoobo.Appearance.FocusedCell.Options.UseFont = true;
        this.dgvHoobo.Appearance.FocusedRow.Font = new System.Drawing.Font("굴림", 11.25F);
        this.dgvHoobo.Appearance.FocusedRow.Options.UseFont = true;
        this.dgvHoobo.Appearance.HeaderPanel.Font = new System.Drawing.Font("굴림", 11.25F);
        this.dgvHoobo.Appearance.HeaderPanel.Options.UseFont = true;
        this.dgvHoobo.Appearance.HeaderPanel.Options.UseTextOptions = true;
        this.dgvHoobo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dgvHoobo.Appearance.OddRow.Font = new System.Drawing.Font("굴림", 11.25F);
        this.dgvHoobo.Appearance.OddRow.Options.UseFont = true;
        this.dgvHoobo.Appearance.Preview.Font = new System.Drawing.Font("굴림", 11.25F);
        this.dgvHoobo.Appearance.Preview.Options.UseFont = true;
        this.dgvHoobo.Appearance.Row.Font = new System.Drawing.Font("굴림", 11.25F);
        this.dgvHoobo.Appearance.Row.Options.UseFont = true;
        this.dgvHoobo.Appearance.Row.Options.UseTextOptions = true;
        this.dgvHoobo.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.dgvHoobo.Appearance.SelectedRow.Font = new System.Drawing.Font("굴림", 11.25F);
        this.dgvHoobo.Appearance.SelectedRow.Options.UseFont = true;
        this.dgvHoobo.Appearance.TopNewRow.Font = new System.Drawing.Font("굴림", 11.25F);
        this.dgvHoobo.Appearance.TopNewRow.Options.UseFont = true;
        this.dgvHoobo.Appearance.ViewCaption.Font = new System.Drawing.Font("굴림", 11.25F);
        this.dgvHoobo.Appearance.ViewCaption.Options.UseFont = true;
        this.dgvHoobo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.dgvHoobo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn18, this.gridColumn20, this.gridColumn19 ,this.gridColumn21});
        this.dgvHoobo.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
        this.dgvHoobo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        this.dgvHoobo.GridControl = this.gridControlHoobo;
        this.dgvHoobo.IndicatorWidth = 30;
        this.dgvHoobo.Name = "dgvHoobo";
        this.dgvHoobo.OptionsBehavior.ImmediateUpdateRowPosition = false;
        this.dgvHoobo.OptionsCustomization.AllowSort = false;
        this.dgvHoobo.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
        this.dgvHoobo.OptionsMenu.EnableColumnMenu = false;
        this.dgvHoobo.OptionsSelection.EnableAppearanceFocusedRow = false;
        this.dgvHoobo.OptionsSelection.EnableAppearanceHideSelection = false;
        this.dgvHoobo.OptionsView.RowAutoHeight = true;
        this.dgvHoobo.OptionsView.ShowGroupPanel = false;
        this.dgvHoobo.OptionsView.ShowIndicator = false;
        this.dgvHoobo.RowHeight = 22;
        this.dgvHoobo.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
        this.dgvHoobo.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvHoobo_CustomDrawCell);
        this.dgvHoobo.MouseDown += new MouseEventHandler(this.dgvHoobo_MouseDown);
        // 
        // gridColumn18
        // 
        this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("굴림", 11.25F);
        this.gridColumn18.AppearanceCell.Options.UseFont = true;
        this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumn18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.gridColumn18.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
        this.gridColumn20.Caption = "%";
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
        this.repositoryItemSpinEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "0.0";
        this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repositoryItemSpinEdit2.EditFormat.FormatString = "0.0";
        this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
        this.repositoryItemSpinEdit2.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
        // 
        // gridColumn19
        // 
        this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridColumn19.Caption = "후보";
        this.gridColumn19.FieldName = "캡션후보여부";
        this.gridColumn19.Name = "gridColumn19";
        this.gridColumn19.OptionsColumn.AllowEdit = false;
        this.gridColumn19.OptionsColumn.AllowSize = false;
        this.gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gridColumn19.OptionsColumn.ReadOnly = true;
        this.gridColumn19.OptionsFilter.AllowAutoFilter = false;
        this.gridColumn19.OptionsFilter.AllowFilter = false;
        this.gridColumn19.Visible = true;
        this.gridColumn19.VisibleIndex = 2;
        this.gridColumn19.Width = 46;
        // 
        // gridColumn21
        // 
        this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
        this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.gridColumn21.Caption = "순위";
        this.gridColumn21.FieldName = "rank";
        this.gridColumn21.Name = "gridColumn21";
        this.gridColumn21.Visible = true;
        this.gridColumn21.VisibleIndex = 3;
        this.gridColumn21.Width = 46;

        // labelControl19
        // 
        this.labelControl19.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.labelControl19.Appearance.ForeColor = Color.FromArgb(255, 255, 192);
        this.labelControl19.Appearance.Options.UseFont = true;
        this.labelControl19.Appearance.Options.UseForeColor = true;
        this.labelControl19.Dock = DockStyle.Top;
        this.labelControl19.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.labelControl19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl19.ImageOptions.Image")));
        this.labelControl19.Location = new System.Drawing.Point(0, 2);
        this.labelControl19.Name = "labelControl19";
        this.labelControl19.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
        this.labelControl19.Size = new System.Drawing.Size(51, 25);
        this.labelControl19.TabIndex = 12;
        this.labelControl19.Text = "후보";
        // 
        // panelControl17
        // 
        this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl17.Dock = DockStyle.Bottom;
        this.panelControl17.Location = new System.Drawing.Point(0, 982);
        this.panelControl17.Name = "panelControl17";
        this.panelControl17.Size = new System.Drawing.Size(270, 8);
        this.panelControl17.TabIndex = 15;
        // 
        // panelControl14
        // 
        this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl14.Dock = DockStyle.Top;
        this.panelControl14.Location = new System.Drawing.Point(0, 522);
        this.panelControl14.Name = "panelControl14";
        this.panelControl14.Size = new System.Drawing.Size(270, 8);
        this.panelControl14.TabIndex = 0;
        // 
        // navigationFrame1
        // 
        this.navigationFrame1.Controls.Add(this.navigationPageJmSetting);
        this.navigationFrame1.Controls.Add(this.navigationPageGongtong);
        this.navigationFrame1.Dock = DockStyle.Top;
        this.navigationFrame1.Location = new System.Drawing.Point(0, 23);
        this.navigationFrame1.Name = "navigationFrame1";
        this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { this.navigationPageGongtong, this.navigationPageJmSetting });
        this.navigationFrame1.SelectedPage = this.navigationPageJmSetting;
        this.navigationFrame1.Size = new System.Drawing.Size(270, 499);
        this.navigationFrame1.TabIndex = 16;
        this.navigationFrame1.Text = "navigationFrame1";
        this.navigationFrame1.TransitionAnimationProperties.FrameInterval = 1400;
        // 
        // navigationPageJmSetting
        //
        this.navigationPageJmSetting.Caption = "navigationPageJmSetting";
        this.navigationPageJmSetting.Controls.Add(this.vGridSettingMs);
        this.navigationPageJmSetting.Controls.Add(this.panelControl13);
        this.navigationPageJmSetting.Controls.Add(this.panelControl4);
        this.navigationPageJmSetting.Name = "navigationPageJmSetting";
        this.navigationPageJmSetting.Size = new System.Drawing.Size(270, 499);
        // 
        // vGridSettingMs
        // 
        
        this.vGridSettingMs.Appearance.Category.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.vGridSettingMs.Appearance.Category.ForeColor = Color.FromArgb(255, 255, 192);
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
        this.vGridSettingMs.Dock = DockStyle.Fill;
        this.vGridSettingMs.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.vGridSettingMs.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
        this.vGridSettingMs.Location = new System.Drawing.Point(0, 229);
        this.vGridSettingMs.Name = "vGridSettingMs";
        this.vGridSettingMs.OptionsBehavior.SmartExpand = false;
        this.vGridSettingMs.OptionsFilter.AllowFilter = false;
        this.vGridSettingMs.OptionsFilter.AllowFilterEditor = false;
        this.vGridSettingMs.OptionsFind.ShowClearButton = false;
        this.vGridSettingMs.OptionsFind.ShowCloseButton = false;
        this.vGridSettingMs.OptionsFind.ShowFindButton = false;
        this.vGridSettingMs.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
        this.vGridSettingMs.OptionsSelectionAndFocus.MultiSelectMode = DevExpress.XtraVerticalGrid.MultiSelectMode.Cell;
        this.vGridSettingMs.OptionsView.ShowButtons = false;
        this.vGridSettingMs.RecordWidth = 53;
        this.vGridSettingMs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repoCheck3,
            this.repSpinPrice3});
        this.vGridSettingMs.RowHeaderWidth = 147;
        this.vGridSettingMs.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1});
        this.vGridSettingMs.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
        this.vGridSettingMs.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.Default;
        this.vGridSettingMs.Size = new System.Drawing.Size(270, 270);
        this.vGridSettingMs.TabIndex = 13;
        this.vGridSettingMs.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridSettingMs_CellValueChanged);
        // 
        // repoCheck3
        // 
        this.repoCheck3.AutoHeight = false;
        this.repoCheck3.Name = "repoCheck3";
        this.repoCheck3.Tag = "Ms";
        this.repoCheck3.CheckedChanged += repositoryItemCheckEdit1_CheckedChanged_1;
        // 
        // repSpinPrice3
        // 
        this.repSpinPrice3.AllowMouseWheel = false;
        this.repSpinPrice3.AutoHeight = false;
        this.repSpinPrice3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject529, serializableAppearanceObject530, serializableAppearanceObject531, serializableAppearanceObject532, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.row28,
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
        this.categoryRow1.Properties.Caption = "매수설정:조건별개별동작";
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
        // row28

        // 
        this.row28.Height = 21;
        this.row28.Name = "row28";
        this.row28.OptionsRow.AllowMove = false;
        this.row28.OptionsRow.AllowSize = false;
        this.row28.OptionsRow.DblClickExpanding = false;
        this.row28.Properties.Caption = "가변매수적용";
        this.row28.Properties.FieldName = "ranking.가변매수금액적용";
        this.row28.Properties.OptionsFilter.AllowFilter = false;
        this.row28.Properties.RowEdit = this.repoCheck3;
        this.row28.Tag = "Ms";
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
        // row7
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
        // row12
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
        // panelControl13
        // 
        this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl13.Dock = DockStyle.Top;
        this.panelControl13.Location = new System.Drawing.Point(0, 221);
        this.panelControl13.Name = "panelControl13";
        this.panelControl13.Size = new System.Drawing.Size(270, 8);
        this.panelControl13.TabIndex = 12;
        // navigationPageGongtong
        // 
        this.navigationPageGongtong.Caption = "navigationPageGongtong";
        this.navigationPageGongtong.Controls.Add(this.lblVariableRate);
        this.navigationPageGongtong.Controls.Add(this.lblValueMsVarible1);
        this.navigationPageGongtong.Controls.Add(this.labelControl23);
        this.navigationPageGongtong.Controls.Add(this.labelControl25);
        this.navigationPageGongtong.Controls.Add(this.labelControl24);
        this.navigationPageGongtong.Controls.Add(this.btnVariableRate);
        this.navigationPageGongtong.Controls.Add(this.btnValueMsVarible);
        this.navigationPageGongtong.Controls.Add(this.txtVariableRate);
        this.navigationPageGongtong.Controls.Add(this.txtMax);
        this.navigationPageGongtong.Controls.Add(this.txtMin);
        this.navigationPageGongtong.Controls.Add(this.chkAutoAcc);
        this.navigationPageGongtong.Controls.Add(this.chkAutoLogin);
        this.navigationPageGongtong.Controls.Add(this.labelControl21);
        this.navigationPageGongtong.Controls.Add(this.btnAll_msValue);
        this.navigationPageGongtong.Controls.Add(this.labelControl18);
        this.navigationPageGongtong.Controls.Add(this.spinAll_msValue);
        this.navigationPageGongtong.Name = "navigationPageGongtong";
        this.navigationPageGongtong.Size = new System.Drawing.Size(270, 499);
        // 
        // lblVariableRate
        // 
        this.lblVariableRate.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.lblVariableRate.Appearance.Options.UseFont = true;
        this.lblVariableRate.Location = new System.Drawing.Point(184, 205);
        this.lblVariableRate.Name = "lblVariableRate";
        this.lblVariableRate.Size = new System.Drawing.Size(25, 13);
        this.lblVariableRate.TabIndex = 52;
        this.lblVariableRate.Text = "0.30";
        // 
        // lblValueMsVarible1
        // 
        this.lblValueMsVarible1.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.lblValueMsVarible1.Appearance.Options.UseFont = true;
        this.lblValueMsVarible1.Location = new System.Drawing.Point(16, 286);
        this.lblValueMsVarible1.Name = "lblValueMsVarible1";
        this.lblValueMsVarible1.Size = new System.Drawing.Size(84, 13);
        this.lblValueMsVarible1.TabIndex = 52;
        this.lblValueMsVarible1.Text = "가변범위: 0~0";
        // 
        // labelControl23
        // 
        this.labelControl23.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.labelControl23.Appearance.Options.UseFont = true;
        this.labelControl23.Location = new System.Drawing.Point(77, 261);
        this.labelControl23.Name = "labelControl23";
    }
    #endregion
}
