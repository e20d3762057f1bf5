/*
 * Sets the layout, number formats and event handlers for the form's ranking, VI,
 * upper-limit-approach and overseas grids, their header labels and their sound checkboxes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Security.Policy;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank
    {
        #region InitializeComponentPart6
        /// <summary>
        /// Every control used here must already exist. The VI-expected, VI and upper-limit-approach
        /// grids all share the dgvCnt_RowCellClick handler.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.repositoryItemSpinEdit25.IsFloatValue = false;
            this.repositoryItemSpinEdit25.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit25.Name = "repositoryItemSpinEdit25";
            this.repositoryItemSpinEdit25.ReadOnly = true;
            // 
            // gridColumn60
            // 
            this.gridColumn60.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn60.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.Caption = "shcode";
            this.gridColumn60.FieldName = "shcode";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.OptionsColumn.AllowFocus = false;
            this.gridColumn60.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn60.OptionsColumn.ReadOnly = true;
            this.gridColumn60.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn60.OptionsFilter.AllowFilter = false;
            this.gridColumn60.Width = 71;
            // 
            // gridColumn61
            // 
            this.gridColumn61.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn61.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn61.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn61.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn61.Caption = "classJm";
            this.gridColumn61.FieldName = "classJm";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowEdit = false;
            this.gridColumn61.OptionsColumn.AllowSize = false;
            this.gridColumn61.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn61.OptionsColumn.ReadOnly = true;
            this.gridColumn61.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn61.OptionsFilter.AllowFilter = false;
            this.gridColumn61.Width = 71;

            // panelControl21
            // 
            this.panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl21.Controls.Add(this.btnChangeNavigationPageHogaRank1);
            this.panelControl21.Controls.Add(this.labelControl13);
            this.panelControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl21.Location = new System.Drawing.Point(0, 0);
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(337, 30);
            this.panelControl21.TabIndex = 90;
            // 
            // btnChangeNavigationPageHogaRank1
            // 
            this.btnChangeNavigationPageHogaRank1.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnChangeNavigationPageHogaRank1.Appearance.Options.UseFont = true;
            this.btnChangeNavigationPageHogaRank1.Location = new System.Drawing.Point(200, 6);
            this.btnChangeNavigationPageHogaRank1.Name = "btnChangeNavigationPageHogaRank1";
            this.btnChangeNavigationPageHogaRank1.Size = new System.Drawing.Size(50, 17);
            this.btnChangeNavigationPageHogaRank1.TabIndex = 134;
            this.btnChangeNavigationPageHogaRank1.Text = ">>";
            this.btnChangeNavigationPageHogaRank1.Click += new System.EventHandler(this.btnChangeNavigationPageHogaRank1_Click);

            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(5, 7);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(176, 16);
            this.labelControl13.TabIndex = 133;
            this.labelControl13.Text = "매도호가규모 순위 10s";            

            // 
            // navigationPage2            
            // 
            this.navigationPage2.Controls.Add(this.gridHiddenHogaRank);
            this.navigationPage2.Controls.Add(this.panelControl22);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(337, 240);
            // 
            // gridHiddenHogaRank
            // 
            this.gridHiddenHogaRank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHiddenHogaRank.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridHiddenHogaRank.Location = new System.Drawing.Point(0, 30);
            this.gridHiddenHogaRank.MainView = this.dgvExepHogaRank;
            this.gridHiddenHogaRank.Name = "gridHiddenHogaRank";
            this.gridHiddenHogaRank.Size = new System.Drawing.Size(337, 210);
            this.gridHiddenHogaRank.TabIndex = 89;
            this.gridHiddenHogaRank.TabStop = false;
            this.gridHiddenHogaRank.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvExepHogaRank});
            // 
            // dgvExepHogaRank
            // 
            this.dgvExepHogaRank.ActiveFilterEnabled = false;
            this.dgvExepHogaRank.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvExepHogaRank.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvExepHogaRank.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvExepHogaRank.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvExepHogaRank.Appearance.Row.Options.UseTextOptions = true;
            this.dgvExepHogaRank.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvExepHogaRank.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvExepHogaRank.ColumnPanelRowHeight = 26;
            this.dgvExepHogaRank.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn62});
            this.dgvExepHogaRank.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvExepHogaRank.GridControl = this.gridHiddenHogaRank;
            this.dgvExepHogaRank.IndicatorWidth = 32;
            this.dgvExepHogaRank.Name = "dgvExepHogaRank";
            this.dgvExepHogaRank.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvExepHogaRank.OptionsCustomization.AllowSort = false;
            this.dgvExepHogaRank.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvExepHogaRank.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.dgvExepHogaRank.OptionsMenu.EnableColumnMenu = false;
            this.dgvExepHogaRank.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvExepHogaRank.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvExepHogaRank.OptionsView.RowAutoHeight = true;
            this.dgvExepHogaRank.OptionsView.ShowAutoFilterRow = true;
            this.dgvExepHogaRank.OptionsView.ShowGroupPanel = false;
            this.dgvExepHogaRank.RowHeight = 24;
            this.dgvExepHogaRank.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.dgvExepHogaRank.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvExepHogaRank_MouseDown);
            // 
            // gridColumn62
            // 
            this.gridColumn62.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn62.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn62.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn62.Caption = "종목";
            this.gridColumn62.FieldName = "jmName";
            this.gridColumn62.MinWidth = 10;
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowEdit = false;
            this.gridColumn62.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn62.OptionsColumn.ReadOnly = true;
            this.gridColumn62.OptionsFilter.AllowFilter = false;
            this.gridColumn62.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn62.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 0;
            this.gridColumn62.Width = 162;
            // 
            // panelControl22
            // 
            this.panelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl22.Controls.Add(this.btnChangeNavigationPageHogaRank2);
            this.panelControl22.Controls.Add(this.labelControl14);
            this.panelControl22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl22.Location = new System.Drawing.Point(0, 0);
            this.panelControl22.Name = "panelControl22";
            this.panelControl22.Size = new System.Drawing.Size(337, 30);
            this.panelControl22.TabIndex = 90;
            // 
            // btnChangeNavigationPageHogaRank2
            // 
            this.btnChangeNavigationPageHogaRank2.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnChangeNavigationPageHogaRank2.Appearance.Options.UseFont = true;
            this.btnChangeNavigationPageHogaRank2.Location = new System.Drawing.Point(200, 6);
            this.btnChangeNavigationPageHogaRank2.Name = "btnChangeNavigationPageHogaRank2";
            this.btnChangeNavigationPageHogaRank2.Size = new System.Drawing.Size(50, 17);
            this.btnChangeNavigationPageHogaRank2.TabIndex = 134;
            this.btnChangeNavigationPageHogaRank2.Text = "<<";
            this.btnChangeNavigationPageHogaRank2.Click += new System.EventHandler(this.btnChangeNavigationPageHogaRank2_Click);

            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(7, 7);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(190, 16);
            this.labelControl14.TabIndex = 133;
            this.labelControl14.Text = "감춘종목 (호가규모랭킹)";

            // 
            // sPnl_ViExpectHighFire
            // 
            this.sPnl_ViExpectHighFire.Controls.Add(this.gridControlViHighExp);
            this.sPnl_ViExpectHighFire.Controls.Add(this.panelControl8);
            this.sPnl_ViExpectHighFire.Dock = System.Windows.Forms.DockStyle.Right;
            this.sPnl_ViExpectHighFire.Location = new System.Drawing.Point(1011, 0);
            this.sPnl_ViExpectHighFire.Name = "sPnl_ViExpectHighFire";
            this.sPnl_ViExpectHighFire.Size = new System.Drawing.Size(320, 240);
            this.sPnl_ViExpectHighFire.TabIndex = 150;
            this.sPnl_ViExpectHighFire.Text = "sidePanel13";
            // 
            // gridControlViHighExp
            // 
            this.gridControlViHighExp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlViHighExp.Location = new System.Drawing.Point(1, 30);
            this.gridControlViHighExp.MainView = this.dgvViHighExp;
            this.gridControlViHighExp.Name = "gridControlViHighExp";
            this.gridControlViHighExp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit11,
            this.repositoryItemSpinEditPrice});
            this.gridControlViHighExp.Size = new System.Drawing.Size(319, 210);
            this.gridControlViHighExp.TabIndex = 93;
            this.gridControlViHighExp.TabStop = false;
            this.gridControlViHighExp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvViHighExp,
            this.gridView4});
            // 
            // dgvViHighExp
            // 
            this.dgvViHighExp.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvViHighExp.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvViHighExp.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvViHighExp.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvViHighExp.Appearance.Row.Options.UseTextOptions = true;
            this.dgvViHighExp.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvViHighExp.ColumnPanelRowHeight = 26;
            this.dgvViHighExp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn23});
            this.dgvViHighExp.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvViHighExp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvViHighExp.GridControl = this.gridControlViHighExp;
            this.dgvViHighExp.IndicatorWidth = 43;
            this.dgvViHighExp.Name = "dgvViHighExp";
            this.dgvViHighExp.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvViHighExp.OptionsCustomization.AllowSort = false;
            this.dgvViHighExp.OptionsMenu.EnableColumnMenu = false;
            this.dgvViHighExp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvViHighExp.OptionsView.RowAutoHeight = true;
            this.dgvViHighExp.OptionsView.ShowGroupPanel = false;
            this.dgvViHighExp.OptionsView.ShowIndicator = false;
            this.dgvViHighExp.RowHeight = 26;
            this.dgvViHighExp.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.dgvViHighExp.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvCnt_RowCellClick);
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.Caption = "종목";
            this.gridColumn17.FieldName = "jmName";
            this.gridColumn17.MaxWidth = 170;
            this.gridColumn17.MinWidth = 80;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn17.OptionsFilter.AllowFilter = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn17.Width = 170;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn19.Caption = "예상%";
            this.gridColumn19.ColumnEdit = this.repositoryItemSpinEdit11;
            this.gridColumn19.FieldName = "rateExp";
            this.gridColumn19.MaxWidth = 75;
            this.gridColumn19.MinWidth = 40;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn19.OptionsFilter.AllowFilter = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            // 
            // repositoryItemSpinEdit11
            // 
            this.repositoryItemSpinEdit11.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit11.DisplayFormat.FormatString = "0.00";
            this.repositoryItemSpinEdit11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit11.EditFormat.FormatString = "0.00";
            this.repositoryItemSpinEdit11.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit11.Name = "repositoryItemSpinEdit11";
            this.repositoryItemSpinEdit11.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn23.Caption = "호가";
            this.gridColumn23.ColumnEdit = this.repositoryItemSpinEditPrice;
            this.gridColumn23.FieldName = "priceExp";
            this.gridColumn23.MaxWidth = 80;
            this.gridColumn23.MinWidth = 40;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn23.OptionsFilter.AllowFilter = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 2;
            this.gridColumn23.Width = 80;
            // 
            // repositoryItemSpinEditPrice
            // 
            this.repositoryItemSpinEditPrice.AutoHeight = false;
            this.repositoryItemSpinEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEditPrice.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPrice.Name = "repositoryItemSpinEditPrice";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControlViHighExp;
            this.gridView4.Name = "gridView4";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.labelControl5);
            this.panelControl8.Controls.Add(this.chkSndViHighExp);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(1, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(319, 30);
            this.panelControl8.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(5, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(135, 16);
            this.labelControl5.TabIndex = 133;
            this.labelControl5.Text = "VI 고점 발동 예상";
            // 
            // chkSndViHighExp
            // 
            this.chkSndViHighExp.EditValue = true;
            this.chkSndViHighExp.Location = new System.Drawing.Point(156, 5);
            this.chkSndViHighExp.Name = "chkSndViHighExp";
            this.chkSndViHighExp.Properties.Caption = "소리";
            this.chkSndViHighExp.Size = new System.Drawing.Size(53, 19);
            this.chkSndViHighExp.TabIndex = 0;
            this.chkSndViHighExp.TabStop = false;
            this.chkSndViHighExp.CheckedChanged += new System.EventHandler(this.chkSndViHighExp_CheckedChanged);

            // 
            // sPnl_Vi
            // 
            this.sPnl_Vi.Controls.Add(this.gridControlVi);
            this.sPnl_Vi.Controls.Add(this.panelControl11);
            this.sPnl_Vi.Dock = System.Windows.Forms.DockStyle.Right;
            this.sPnl_Vi.Location = new System.Drawing.Point(1331, 0);
            this.sPnl_Vi.Name = "sPnl_Vi";
            this.sPnl_Vi.Size = new System.Drawing.Size(260, 240);
            this.sPnl_Vi.TabIndex = 149;
            this.sPnl_Vi.Text = "sidePanel12";
            // 
            // gridControlVi
            // 
            this.gridControlVi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVi.Location = new System.Drawing.Point(1, 30);
            this.gridControlVi.MainView = this.dgvVI;
            this.gridControlVi.Name = "gridControlVi";
            this.gridControlVi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit3});
            this.gridControlVi.Size = new System.Drawing.Size(259, 210);
            this.gridControlVi.TabIndex = 93;
            this.gridControlVi.TabStop = false;
            this.gridControlVi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvVI,
            this.gridView3});
            // 
            // dgvVI
            // 
            this.dgvVI.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvVI.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvVI.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvVI.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvVI.Appearance.Row.Options.UseTextOptions = true;
            this.dgvVI.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvVI.ColumnPanelRowHeight = 26;
            this.dgvVI.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn15});
            this.dgvVI.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvVI.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvVI.GridControl = this.gridControlVi;
            this.dgvVI.IndicatorWidth = 43;
            this.dgvVI.Name = "dgvVI";
            this.dgvVI.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvVI.OptionsCustomization.AllowSort = false;
            this.dgvVI.OptionsMenu.EnableColumnMenu = false;
            this.dgvVI.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvVI.OptionsView.RowAutoHeight = true;
            this.dgvVI.OptionsView.ShowGroupPanel = false;
            this.dgvVI.OptionsView.ShowIndicator = false;
            this.dgvVI.RowHeight = 26;
            this.dgvVI.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.dgvVI.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvCnt_RowCellClick);
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "종목";
            this.gridColumn13.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn13.FieldName = "jmName";
            this.gridColumn13.MaxWidth = 170;
            this.gridColumn13.MinWidth = 80;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 170;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit3.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit3.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit3.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit3.MaxLength = 50;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn15.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn15.Caption = "sUp";
            this.gridColumn15.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn15.FieldName = "scaleUp";
            this.gridColumn15.MaxWidth = 80;
            this.gridColumn15.MinWidth = 40;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn15.OptionsFilter.AllowFilter = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 80;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControlVi;
            this.gridView3.Name = "gridView3";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.labelControl4);
            this.panelControl11.Controls.Add(this.chkSndVi);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(1, 0);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(259, 30);
            this.panelControl11.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(5, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(95, 16);
            this.labelControl4.TabIndex = 133;
            this.labelControl4.Text = "VI 종목 현재";
            // 
            // chkSndVi
            // 
            this.chkSndVi.EditValue = true;
            this.chkSndVi.Location = new System.Drawing.Point(115, 5);
            this.chkSndVi.Name = "chkSndVi";
            this.chkSndVi.Properties.Caption = "소리";
            this.chkSndVi.Size = new System.Drawing.Size(53, 19);
            this.chkSndVi.TabIndex = 0;
            this.chkSndVi.TabStop = false;
            this.chkSndVi.CheckedChanged += new System.EventHandler(this.chkSndVi_CheckedChanged);

            // 
            // sPnl_SangApproch
            // 
            this.sPnl_SangApproch.Controls.Add(this.gridControlSangApproach);
            this.sPnl_SangApproch.Controls.Add(this.panelControl13);
            this.sPnl_SangApproch.Dock = System.Windows.Forms.DockStyle.Right;
            this.sPnl_SangApproch.Location = new System.Drawing.Point(1591, 0);
            this.sPnl_SangApproch.Name = "sPnl_SangApproch";
            this.sPnl_SangApproch.Size = new System.Drawing.Size(260, 240);
            this.sPnl_SangApproch.TabIndex = 148;
            this.sPnl_SangApproch.Text = "sidePanel10";
            // 
            // gridControlSangApproach
            // 
            this.gridControlSangApproach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSangApproach.Location = new System.Drawing.Point(1, 52);
            this.gridControlSangApproach.MainView = this.dgvSangApproach;
            this.gridControlSangApproach.Name = "gridControlSangApproach";
            this.gridControlSangApproach.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit12,
            this.repositoryItemSpinEditRate,
            this.repositoryItemMemoEdit5});
            this.gridControlSangApproach.Size = new System.Drawing.Size(259, 188);
            this.gridControlSangApproach.TabIndex = 93;
            this.gridControlSangApproach.TabStop = false;
            this.gridControlSangApproach.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSangApproach,
            this.gridView2});
            // 
            // dgvSangApproach
            // 
            this.dgvSangApproach.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvSangApproach.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvSangApproach.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvSangApproach.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvSangApproach.Appearance.Row.Options.UseTextOptions = true;
            this.dgvSangApproach.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvSangApproach.ColumnPanelRowHeight = 26;
            this.dgvSangApproach.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25,
            this.gridColumn26});
            this.dgvSangApproach.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvSangApproach.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvSangApproach.GridControl = this.gridControlSangApproach;
            this.dgvSangApproach.IndicatorWidth = 43;
            this.dgvSangApproach.Name = "dgvSangApproach";
            this.dgvSangApproach.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvSangApproach.OptionsCustomization.AllowSort = false;
            this.dgvSangApproach.OptionsMenu.EnableColumnMenu = false;
            this.dgvSangApproach.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvSangApproach.OptionsView.RowAutoHeight = true;
            this.dgvSangApproach.OptionsView.ShowGroupPanel = false;
            this.dgvSangApproach.OptionsView.ShowIndicator = false;
            this.dgvSangApproach.RowHeight = 26;
            this.dgvSangApproach.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.dgvSangApproach.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvCnt_RowCellClick);
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.Caption = "종목";
            this.gridColumn25.FieldName = "jmName";
            this.gridColumn25.MaxWidth = 170;
            this.gridColumn25.MinWidth = 80;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn25.OptionsFilter.AllowFilter = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 0;
            this.gridColumn25.Width = 160;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn26.Caption = "%";
            this.gridColumn26.ColumnEdit = this.repositoryItemSpinEditRate;
            this.gridColumn26.FieldName = "rate";
            this.gridColumn26.MinWidth = 40;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn26.OptionsFilter.AllowFilter = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            // 
            // repositoryItemSpinEditRate
            // 
            this.repositoryItemSpinEditRate.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEditRate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinEditRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEditRate.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEditRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditRate.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEditRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditRate.Name = "repositoryItemSpinEditRate";
            this.repositoryItemSpinEditRate.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // repositoryItemSpinEdit12
            // 
            this.repositoryItemSpinEdit12.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit12.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit12.EditFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit12.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit12.Name = "repositoryItemSpinEdit12";
            this.repositoryItemSpinEdit12.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit5.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit5.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit5.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit5.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit5.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit5.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit5.MaxLength = 50;
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlSangApproach;
            this.gridView2.Name = "gridView2";
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.labelControl6);
            this.panelControl13.Controls.Add(this.chkSnd10Approach);
            this.panelControl13.Controls.Add(this.chkSndSangApproach);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl13.Location = new System.Drawing.Point(1, 0);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(259, 52);
            this.panelControl13.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(5, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(91, 16);
            this.labelControl6.TabIndex = 133;
            this.labelControl6.Text = "상한가 근접";
            // 
            // chkSnd10Approach
            // 
            this.chkSnd10Approach.EditValue = true;
            this.chkSnd10Approach.Location = new System.Drawing.Point(109, 29);
            this.chkSnd10Approach.Name = "chkSnd10Approach";
            this.chkSnd10Approach.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSnd10Approach.Properties.Appearance.Options.UseFont = true;
            this.chkSnd10Approach.Properties.Caption = "소리 10호가이내";
            this.chkSnd10Approach.Size = new System.Drawing.Size(142, 19);
            this.chkSnd10Approach.TabIndex = 0;
            this.chkSnd10Approach.TabStop = false;
            this.chkSnd10Approach.CheckedChanged += new System.EventHandler(this.chkSnd10Approach_CheckedChanged);
            // 
            // chkSndSangApproach
            // 
            this.chkSndSangApproach.EditValue = true;
            this.chkSndSangApproach.Location = new System.Drawing.Point(109, 5);
            this.chkSndSangApproach.Name = "chkSndSangApproach";
            this.chkSndSangApproach.Properties.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSndSangApproach.Properties.Appearance.Options.UseFont = true;
            this.chkSndSangApproach.Properties.Caption = "소리 상한가근접";
            this.chkSndSangApproach.Size = new System.Drawing.Size(142, 19);
            this.chkSndSangApproach.TabIndex = 0;
            this.chkSndSangApproach.TabStop = false;
            this.chkSndSangApproach.CheckedChanged += new System.EventHandler(this.chkSndSangApproach_CheckedChanged);

            //
            // xTabPageOverseas
            // 
            this.xTabPageOverseas.Controls.Add(this.gridOvsCN);
            this.xTabPageOverseas.Controls.Add(this.gridOvsHK);
            this.xTabPageOverseas.Controls.Add(this.gridOvsJP);
            this.xTabPageOverseas.Controls.Add(this.gridOvsTW);
            this.xTabPageOverseas.Controls.Add(this.gridOvsCN2);
            this.xTabPageOverseas.Controls.Add(this.gridOvsHK2);
            this.xTabPageOverseas.Controls.Add(this.gridOvsJP2);
            this.xTabPageOverseas.Controls.Add(this.gridOvsTW2);
            this.xTabPageOverseas.Controls.Add(this.lblOvsCN);
            this.xTabPageOverseas.Controls.Add(this.lblOvsHK);
            this.xTabPageOverseas.Controls.Add(this.lblOvsJP);
            this.xTabPageOverseas.Controls.Add(this.lblOvsTW);
            this.xTabPageOverseas.Name = "xTabPageOverseas";
            this.xTabPageOverseas.Size = new System.Drawing.Size(1851, 240);
            this.xTabPageOverseas.Text = "해외";
            // 
            // gridOvsCN
            // 
            this.gridOvsCN.Location = new System.Drawing.Point(316, 27);
            this.gridOvsCN.MainView = this.dgvOvsCN;
            this.gridOvsCN.Name = "gridOvsCN";
            this.gridOvsCN.Size = new System.Drawing.Size(305, 165);
            this.gridOvsCN.TabIndex = 1;
            this.gridOvsCN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvOvsCN});
            // 
            // dgvOvsCN
            // 
            this.dgvOvsCN.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvOvsCN.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvOvsCN.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dgvOvsCN.ColumnPanelRowHeight = 26;
            this.dgvOvsCN.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOvsCN_Nm,
            this.colOvsCN_Rt});
            this.dgvOvsCN.GridControl = this.gridOvsCN;
            this.dgvOvsCN.Name = "dgvOvsCN";
            this.dgvOvsCN.OptionsBehavior.Editable = false;
            this.dgvOvsCN.OptionsCustomization.AllowSort = false;
            this.dgvOvsCN.OptionsMenu.EnableColumnMenu = false;
            this.dgvOvsCN.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvOvsCN.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvOvsCN.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvOvsCN.OptionsView.RowAutoHeight = true;
            this.dgvOvsCN.OptionsView.ShowGroupPanel = false;
            this.dgvOvsCN.OptionsView.ShowIndicator = false;
            this.dgvOvsCN.RowHeight = 24;
            // 
            // colOvsCN_Nm
            // 
            this.colOvsCN_Nm.Caption = "종목명";
            this.colOvsCN_Nm.FieldName = "Name";
            this.colOvsCN_Nm.Name = "colOvsCN_Nm";
            this.colOvsCN_Nm.OptionsColumn.AllowEdit = false;
            this.colOvsCN_Nm.Visible = true;
            this.colOvsCN_Nm.VisibleIndex = 0;
            this.colOvsCN_Nm.Width = 290;
            // 
            // colOvsCN_Rt
            // 
            this.colOvsCN_Rt.AppearanceCell.Options.UseTextOptions = true;
            this.colOvsCN_Rt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOvsCN_Rt.Caption = "등락률";
            this.colOvsCN_Rt.DisplayFormat.FormatString = "+0.00\'%\';-0.00\'%\';0\'%\'";
            this.colOvsCN_Rt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOvsCN_Rt.FieldName = "Rate";
            this.colOvsCN_Rt.Name = "colOvsCN_Rt";
            this.colOvsCN_Rt.OptionsColumn.AllowEdit = false;
            this.colOvsCN_Rt.Visible = true;
            this.colOvsCN_Rt.VisibleIndex = 1;
            this.colOvsCN_Rt.Width = 90;
            // 
            // gridOvsHK
            // 
            this.gridOvsHK.Location = new System.Drawing.Point(627, 27);
            this.gridOvsHK.MainView = this.dgvOvsHK;
            this.gridOvsHK.Name = "gridOvsHK";
            this.gridOvsHK.Size = new System.Drawing.Size(305, 165);
            this.gridOvsHK.TabIndex = 1;
            this.gridOvsHK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvOvsHK});
            // 
            // dgvOvsHK
            // 
            this.dgvOvsHK.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvOvsHK.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvOvsHK.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dgvOvsHK.ColumnPanelRowHeight = 26;
            this.dgvOvsHK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOvsHK_Nm,
            this.colOvsHK_Rt});
            this.dgvOvsHK.GridControl = this.gridOvsHK;
            this.dgvOvsHK.Name = "dgvOvsHK";
            this.dgvOvsHK.OptionsBehavior.Editable = false;
            this.dgvOvsHK.OptionsCustomization.AllowSort = false;
            this.dgvOvsHK.OptionsMenu.EnableColumnMenu = false;
            this.dgvOvsHK.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvOvsHK.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvOvsHK.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvOvsHK.OptionsView.RowAutoHeight = true;
            this.dgvOvsHK.OptionsView.ShowGroupPanel = false;
            this.dgvOvsHK.OptionsView.ShowIndicator = false;
            this.dgvOvsHK.RowHeight = 24;
            // 
            // colOvsHK_Nm
            // 
            this.colOvsHK_Nm.Caption = "종목명";
            this.colOvsHK_Nm.FieldName = "Name";
            this.colOvsHK_Nm.Name = "colOvsHK_Nm";
            this.colOvsHK_Nm.OptionsColumn.AllowEdit = false;
            this.colOvsHK_Nm.Visible = true;
            this.colOvsHK_Nm.VisibleIndex = 0;
            this.colOvsHK_Nm.Width = 290;
            // 
            // colOvsHK_Rt
            // 
            this.colOvsHK_Rt.AppearanceCell.Options.UseTextOptions = true;
            this.colOvsHK_Rt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOvsHK_Rt.Caption = "등락률";
            this.colOvsHK_Rt.DisplayFormat.FormatString = "+0.00\'%\';-0.00\'%\';0\'%\'";
            this.colOvsHK_Rt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOvsHK_Rt.FieldName = "Rate";
            this.colOvsHK_Rt.Name = "colOvsHK_Rt";
            this.colOvsHK_Rt.OptionsColumn.AllowEdit = false;
            this.colOvsHK_Rt.Visible = true;
            this.colOvsHK_Rt.VisibleIndex = 1;
            this.colOvsHK_Rt.Width = 90;
            // 
            // gridOvsJP
            // 
            this.gridOvsJP.Location = new System.Drawing.Point(5, 27);
            this.gridOvsJP.MainView = this.dgvOvsJP;
            this.gridOvsJP.Name = "gridOvsJP";
            this.gridOvsJP.Size = new System.Drawing.Size(305, 165);
            this.gridOvsJP.TabIndex = 1;
            this.gridOvsJP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvOvsJP});
            // 
            // dgvOvsJP
            // 
            this.dgvOvsJP.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvOvsJP.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvOvsJP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dgvOvsJP.ColumnPanelRowHeight = 26;
            this.dgvOvsJP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOvsJP_Nm,
            this.colOvsJP_Rt});
            this.dgvOvsJP.GridControl = this.gridOvsJP;
            this.dgvOvsJP.Name = "dgvOvsJP";
            this.dgvOvsJP.OptionsBehavior.Editable = false;
            this.dgvOvsJP.OptionsCustomization.AllowSort = false;
            this.dgvOvsJP.OptionsMenu.EnableColumnMenu = false;
            this.dgvOvsJP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvOvsJP.OptionsSelection.EnableAppearanceFocusedRow = false;
        }
        #endregion
    }
}
