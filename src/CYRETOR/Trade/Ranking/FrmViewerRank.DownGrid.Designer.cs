using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    partial class FrmViewerRank
    {
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewerRank));
			this.dgvOvsJP.OptionsSelection.EnableAppearanceHideSelection = false;
			this.dgvOvsJP.OptionsView.RowAutoHeight = true;
			this.dgvOvsJP.OptionsView.ShowGroupPanel = false;
			this.dgvOvsJP.OptionsView.ShowIndicator = false;
			this.dgvOvsJP.RowHeight = 24;
			this.colOvsJP_Nm.Caption = "종목명";
			this.colOvsJP_Nm.FieldName = "Name";
			this.colOvsJP_Nm.Name = "colOvsJP_Nm";
			this.colOvsJP_Nm.OptionsColumn.AllowEdit = false;
			this.colOvsJP_Nm.Visible = true;
			this.colOvsJP_Nm.VisibleIndex = 0;
			this.colOvsJP_Nm.Width = 290;
			this.colOvsJP_Rt.AppearanceCell.Options.UseTextOptions = true;
			this.colOvsJP_Rt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colOvsJP_Rt.Caption = "등락률";
			this.colOvsJP_Rt.DisplayFormat.FormatString = "+0.00'%';-0.00'%';0'%'";
			this.colOvsJP_Rt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colOvsJP_Rt.FieldName = "Rate";
			this.colOvsJP_Rt.Name = "colOvsJP_Rt";
			this.colOvsJP_Rt.OptionsColumn.AllowEdit = false;
			this.colOvsJP_Rt.Visible = true;
			this.colOvsJP_Rt.VisibleIndex = 1;
			this.colOvsJP_Rt.Width = 90;
			// 
			// gridOvsTW
			// 
			this.gridOvsTW.Location = new System.Drawing.Point(938, 27);
			this.gridOvsTW.MainView = this.dgvOvsTW;
			this.gridOvsTW.Name = "gridOvsTW";
			this.gridOvsTW.Size = new System.Drawing.Size(305, 165);
			this.gridOvsTW.TabIndex = 1;
			this.gridOvsTW.ViewCollection.AddRange(new BaseView[] {
            this.dgvOvsTW});
			// 
			// dgvOvsTW
			// 
			this.dgvOvsTW.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.dgvOvsTW.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.dgvOvsTW.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.dgvOvsTW.ColumnPanelRowHeight = 26;
			this.dgvOvsTW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOvsTW_Nm,
            this.colOvsTW_Rt});
			this.dgvOvsTW.GridControl = this.gridOvsTW;
			this.dgvOvsTW.Name = "dgvOvsTW";
			this.dgvOvsTW.OptionsBehavior.Editable = false;
			this.dgvOvsTW.OptionsCustomization.AllowSort = false;
			this.dgvOvsTW.OptionsMenu.EnableColumnMenu = false;
			this.dgvOvsTW.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.dgvOvsTW.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.dgvOvsTW.OptionsSelection.EnableAppearanceHideSelection = false;
			this.dgvOvsTW.OptionsView.RowAutoHeight = true;
			this.dgvOvsTW.OptionsView.ShowGroupPanel = false;
			this.dgvOvsTW.OptionsView.ShowIndicator = false;
			this.dgvOvsTW.RowHeight = 24;
			// 
			// colOvsTW_Nm
			// 
			this.colOvsTW_Nm.Caption = "종목명";
			this.colOvsTW_Nm.FieldName = "Name";
			this.colOvsTW_Nm.Name = "colOvsTW_Nm";
			this.colOvsTW_Nm.OptionsColumn.AllowEdit = false;
			this.colOvsTW_Nm.Visible = true;
			this.colOvsTW_Nm.VisibleIndex = 0;
			this.colOvsTW_Nm.Width = 290;
			// 
			// colOvsTW_Rt
			// 
			this.colOvsTW_Rt.AppearanceCell.Options.UseTextOptions = true;
			this.colOvsTW_Rt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colOvsTW_Rt.Caption = "등락률";
			this.colOvsTW_Rt.DisplayFormat.FormatString = "+0.00'%';-0.00'%';0'%'";
			this.colOvsTW_Rt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colOvsTW_Rt.FieldName = "Rate";
			this.colOvsTW_Rt.Name = "colOvsTW_Rt";
			this.colOvsTW_Rt.OptionsColumn.AllowEdit = false;
			this.colOvsTW_Rt.Visible = true;
			this.colOvsTW_Rt.VisibleIndex = 1;
			this.colOvsTW_Rt.Width = 90;
			// 
			// gridOvsCN2
			// 
			this.gridOvsCN2.Location = new System.Drawing.Point(316, 198);
			this.gridOvsCN2.MainView = this.dgvOvsCN2;
			this.gridOvsCN2.Name = "gridOvsCN2";
			this.gridOvsCN2.Size = new System.Drawing.Size(305, 146);
			this.gridOvsCN2.TabIndex = 1;
			this.gridOvsCN2.ViewCollection.AddRange(new BaseView[] {
            this.dgvOvsCN2});
			// 
			// dgvOvsCN2
			// 
			this.dgvOvsCN2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.dgvOvsCN2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOvsCN2_Nm,
            this.colOvsCN2_Rt});
			this.dgvOvsCN2.GridControl = this.gridOvsCN2;
			this.dgvOvsCN2.Name = "dgvOvsCN2";
			this.dgvOvsCN2.OptionsBehavior.Editable = false;
			this.dgvOvsCN2.OptionsCustomization.AllowSort = false;
			this.dgvOvsCN2.OptionsMenu.EnableColumnMenu = false;
			this.dgvOvsCN2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.dgvOvsCN2.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.dgvOvsCN2.OptionsSelection.EnableAppearanceHideSelection = false;
			this.dgvOvsCN2.OptionsView.RowAutoHeight = true;
			this.dgvOvsCN2.OptionsView.ShowColumnHeaders = false;
			this.dgvOvsCN2.OptionsView.ShowGroupPanel = false;
			this.dgvOvsCN2.OptionsView.ShowIndicator = false;
			this.dgvOvsCN2.RowHeight = 24;
			// 
			// colOvsCN2_Nm
			// 
			this.colOvsCN2_Nm.FieldName = "Name";
			this.colOvsCN2_Nm.Name = "colOvsCN2_Nm";
			this.colOvsCN2_Nm.OptionsColumn.AllowEdit = false;
			this.colOvsCN2_Nm.Visible = true;
			this.colOvsCN2_Nm.VisibleIndex = 0;
			this.colOvsCN2_Nm.Width = 290;
			// 
			// colOvsCN2_Rt
			// 
			this.colOvsCN2_Rt.AppearanceCell.Options.UseTextOptions = true;
			this.colOvsCN2_Rt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colOvsCN2_Rt.DisplayFormat.FormatString = "+0.00'%';-0.00'%';0'%'";
			this.colOvsCN2_Rt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colOvsCN2_Rt.FieldName = "Rate";
			this.colOvsCN2_Rt.Name = "colOvsCN2_Rt";
			this.colOvsCN2_Rt.OptionsColumn.AllowEdit = false;
			this.colOvsCN2_Rt.Visible = true;
			this.colOvsCN2_Rt.VisibleIndex = 1;
			this.colOvsCN2_Rt.Width = 90;
			// 
			// gridOvsHK2
			// 
			this.gridOvsHK2.Location = new System.Drawing.Point(627, 198);
			this.gridOvsHK2.MainView = this.dgvOvsHK2;
			this.gridOvsHK2.Name = "gridOvsHK2";
			this.gridOvsHK2.Size = new System.Drawing.Size(305, 146);
			this.gridOvsHK2.TabIndex = 1;
			this.gridOvsHK2.ViewCollection.AddRange(new BaseView[] {
            this.dgvOvsHK2});
			// 
			// dgvOvsHK2
			// 
			this.dgvOvsHK2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.dgvOvsHK2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOvsHK2_Nm,
            this.colOvsHK2_Rt});
			this.dgvOvsHK2.GridControl = this.gridOvsHK2;
			this.dgvOvsHK2.Name = "dgvOvsHK2";
			this.dgvOvsHK2.OptionsBehavior.Editable = false;
			this.dgvOvsHK2.OptionsCustomization.AllowSort = false;
			this.dgvOvsHK2.OptionsMenu.EnableColumnMenu = false;
			this.dgvOvsHK2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.dgvOvsHK2.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.dgvOvsHK2.OptionsSelection.EnableAppearanceHideSelection = false;
			this.dgvOvsHK2.OptionsView.RowAutoHeight = true;
			this.dgvOvsHK2.OptionsView.ShowColumnHeaders = false;
			this.dgvOvsHK2.OptionsView.ShowGroupPanel = false;
			this.dgvOvsHK2.OptionsView.ShowIndicator = false;
			this.dgvOvsHK2.RowHeight = 24;
			// 
			// colOvsHK2_Nm
			// 
			this.colOvsHK2_Nm.FieldName = "Name";
			this.colOvsHK2_Nm.Name = "colOvsHK2_Nm";
			this.colOvsHK2_Nm.OptionsColumn.AllowEdit = false;
			this.colOvsHK2_Nm.Visible = true;
			this.colOvsHK2_Nm.VisibleIndex = 0;
			this.colOvsHK2_Nm.Width = 290;
			// 
			// colOvsHK2_Rt
			// 
			this.colOvsHK2_Rt.AppearanceCell.Options.UseTextOptions = true;
			this.colOvsHK2_Rt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colOvsHK2_Rt.DisplayFormat.FormatString = "+0.00'%';-0.00'%';0'%'";
			this.colOvsHK2_Rt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colOvsHK2_Rt.FieldName = "Rate";
			this.colOvsHK2_Rt.Name = "colOvsHK2_Rt";
			this.colOvsHK2_Rt.OptionsColumn.AllowEdit = false;
			this.colOvsHK2_Rt.Visible = true;
			this.colOvsHK2_Rt.VisibleIndex = 1;
			this.colOvsHK2_Rt.Width = 90;
			// 
			// gridOvsJP2
			// 
			this.gridOvsJP2.Location = new System.Drawing.Point(5, 198);
			this.gridOvsJP2.MainView = this.dgvOvsJP2;
			this.gridOvsJP2.Name = "gridOvsJP2";
			this.gridOvsJP2.Size = new System.Drawing.Size(305, 146);
			this.gridOvsJP2.TabIndex = 1;
			this.gridOvsJP2.ViewCollection.AddRange(new BaseView[] {
            this.dgvOvsJP2});
			// 
			// dgvOvsJP2
			// 
			this.dgvOvsJP2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.dgvOvsJP2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOvsJP2_Nm,
            this.colOvsJP2_Rt});
			this.dgvOvsJP2.GridControl = this.gridOvsJP2;
			this.dgvOvsJP2.Name = "dgvOvsJP2";
			this.dgvOvsJP2.OptionsBehavior.Editable = false;
			this.dgvOvsJP2.OptionsCustomization.AllowSort = false;
			this.dgvOvsJP2.OptionsMenu.EnableColumnMenu = false;
			this.dgvOvsJP2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.dgvOvsJP2.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.dgvOvsJP2.OptionsSelection.EnableAppearanceHideSelection = false;
			this.dgvOvsJP2.OptionsView.RowAutoHeight = true;
			this.dgvOvsJP2.OptionsView.ShowColumnHeaders = false;
			this.dgvOvsJP2.OptionsView.ShowGroupPanel = false;
			this.dgvOvsJP2.OptionsView.ShowIndicator = false;
			this.dgvOvsJP2.RowHeight = 24;
			// 
			// colOvsJP2_Nm
			// 
			this.colOvsJP2_Nm.FieldName = "Name";
			this.colOvsJP2_Nm.Name = "colOvsJP2_Nm";
			this.colOvsJP2_Nm.OptionsColumn.AllowEdit = false;
			this.colOvsJP2_Nm.Visible = true;
			this.colOvsJP2_Nm.VisibleIndex = 0;
			this.colOvsJP2_Nm.Width = 290;
			// 
			// colOvsJP2_Rt
			// 
			this.colOvsJP2_Rt.AppearanceCell.Options.UseTextOptions = true;
			this.colOvsJP2_Rt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colOvsJP2_Rt.DisplayFormat.FormatString = "+0.00'%';-0.00'%';0'%'";
			this.colOvsJP2_Rt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colOvsJP2_Rt.FieldName = "Rate";
			this.colOvsJP2_Rt.Name = "colOvsJP2_Rt";
			this.colOvsJP2_Rt.OptionsColumn.AllowEdit = false;
			this.colOvsJP2_Rt.Visible = true;
			this.colOvsJP2_Rt.VisibleIndex = 1;
			this.colOvsJP2_Rt.Width = 90;
			// 
			// gridOvsTW2
			// 
			this.gridOvsTW2.Location = new System.Drawing.Point(938, 198);
			this.gridOvsTW2.MainView = this.dgvOvsTW2;
			this.gridOvsTW2.Name = "gridOvsTW2";
			this.gridOvsTW2.Size = new System.Drawing.Size(305, 146);
			this.gridOvsTW2.TabIndex = 1;
			this.gridOvsTW2.ViewCollection.AddRange(new BaseView[] {
            this.dgvOvsTW2});
			// 
			// dgvOvsTW2
			// 
			this.dgvOvsTW2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.dgvOvsTW2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOvsTW2_Nm,
            this.colOvsTW2_Rt});
			this.dgvOvsTW2.GridControl = this.gridOvsTW2;
			this.dgvOvsTW2.Name = "dgvOvsTW2";
			this.dgvOvsTW2.OptionsBehavior.Editable = false;
			this.dgvOvsTW2.OptionsCustomization.AllowSort = false;
			this.dgvOvsTW2.OptionsMenu.EnableColumnMenu = false;
			this.dgvOvsTW2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.dgvOvsTW2.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.dgvOvsTW2.OptionsSelection.EnableAppearanceHideSelection = false;
			this.dgvOvsTW2.OptionsView.RowAutoHeight = true;
			this.dgvOvsTW2.OptionsView.ShowColumnHeaders = false;
			this.dgvOvsTW2.OptionsView.ShowGroupPanel = false;
			this.dgvOvsTW2.OptionsView.ShowIndicator = false;
			this.dgvOvsTW2.RowHeight = 24;
			// 
			// colOvsTW2_Nm
			// 
			this.colOvsTW2_Nm.FieldName = "Name";
			this.colOvsTW2_Nm.Name = "colOvsTW2_Nm";
			this.colOvsTW2_Nm.OptionsColumn.AllowEdit = false;
			this.colOvsTW2_Nm.Visible = true;
			this.colOvsTW2_Nm.VisibleIndex = 0;
			this.colOvsTW2_Nm.Width = 290;
			// 
			// colOvsTW2_Rt
			// 
			this.colOvsTW2_Rt.AppearanceCell.Options.UseTextOptions = true;
			this.colOvsTW2_Rt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colOvsTW2_Rt.DisplayFormat.FormatString = "+0.00'%';-0.00'%';0'%'";
			this.colOvsTW2_Rt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colOvsTW2_Rt.FieldName = "Rate";
			this.colOvsTW2_Rt.Name = "colOvsTW2_Rt";
			this.colOvsTW2_Rt.OptionsColumn.AllowEdit = false;
			this.colOvsTW2_Rt.Visible = true;
			this.colOvsTW2_Rt.VisibleIndex = 1;
			this.colOvsTW2_Rt.Width = 90;
			// 
			// lblOvsCN
			// 
			this.lblOvsCN.Appearance.Font = new Font("굴림", 12F, FontStyle.Bold);
			this.lblOvsCN.Appearance.ForeColor = Color.LightGreen;
			this.lblOvsCN.Appearance.Options.UseFont = true;
			this.lblOvsCN.Appearance.Options.UseForeColor = true;
			this.lblOvsCN.Location = new Point(316, 5);
			this.lblOvsCN.Name = "lblOvsCN";
			this.lblOvsCN.Size = new Size(34, 16);
			this.lblOvsCN.TabIndex = 0;
			this.lblOvsCN.Text = "중국";
			// 
			// lblOvsHK
			// 
			this.lblOvsHK.Appearance.Font = new Font("굴림", 12F, FontStyle.Bold);
			this.lblOvsHK.Appearance.ForeColor = Color.LightGreen;
			this.lblOvsHK.Appearance.Options.UseFont = true;
			this.lblOvsHK.Appearance.Options.UseForeColor = true;
			this.lblOvsHK.Location = new Point(627, 5);
			this.lblOvsHK.Name = "lblOvsHK";
			this.lblOvsHK.Size = new Size(34, 16);
			this.lblOvsHK.TabIndex = 0;
			this.lblOvsHK.Text = "홍콩";
			// 
			// lblOvsJP
			// 
			this.lblOvsJP.Appearance.Font = new Font("굴림", 12F, FontStyle.Bold);
			this.lblOvsJP.Appearance.ForeColor = Color.LightGreen;
			this.lblOvsJP.Appearance.Options.UseFont = true;
			this.lblOvsJP.Appearance.Options.UseForeColor = true;
			this.lblOvsJP.Location = new Point(5, 5);
			this.lblOvsJP.Name = "lblOvsJP";
			this.lblOvsJP.Size = new Size(34, 16);
			this.lblOvsJP.TabIndex = 0;
			this.lblOvsJP.Text = "일본";
			// 
			// lblOvsTW
			// 
			this.lblOvsTW.Appearance.Font = new Font("굴림", 12F, FontStyle.Bold);
			this.lblOvsTW.Appearance.ForeColor = Color.LightGreen;
			this.lblOvsTW.Appearance.Options.UseFont = true;
			this.lblOvsTW.Appearance.Options.UseForeColor = true;
			this.lblOvsTW.Location = new Point(938, 5);
			this.lblOvsTW.Name = "lblOvsTW";
			this.lblOvsTW.Size = new Size(34, 16);
			this.lblOvsTW.TabIndex = 0;
			this.lblOvsTW.Text = "대만";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add((Control)this.sidePanel11);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new Size(1851, 240);
			this.xtraTabPage1.Text = "Etc";
			// 
			// sidePanel11
			// 
			this.sidePanel11.Controls.Add((Control)this.gridControlHidden);
			this.sidePanel11.Controls.Add((Control)this.panelControl10);
			this.sidePanel11.Dock = DockStyle.Left;
			this.sidePanel11.Location = new Point(0, 0);
			this.sidePanel11.Name = "sidePanel11";
			this.sidePanel11.Size = new Size(297, 240);
			this.sidePanel11.TabIndex = 149;
			this.sidePanel11.Text = "sidePanel11";
			// 
			// gridControlHidden
			// 
			this.gridControlHidden.Dock = DockStyle.Fill;
			this.gridControlHidden.Location = new Point(0, 38);
			this.gridControlHidden.MainView = this.dgvJmHidden;
			this.gridControlHidden.Name = "gridControlHidden";
			this.gridControlHidden.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemSpinEdit8,
            this.repositoryItemSpinEdit7,
            this.repositoryItemMemoEdit4});
			this.gridControlHidden.Size = new Size(296, 202);
			this.gridControlHidden.TabIndex = 92;
			this.gridControlHidden.TabStop = false;
			this.gridControlHidden.ViewCollection.AddRange(new BaseView[] {
            this.dgvJmHidden,
            this.gridView1});
			// 
			// dgvJmHidden
			// 
			this.dgvJmHidden.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
			this.dgvJmHidden.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.dgvJmHidden.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.dgvJmHidden.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.dgvJmHidden.Appearance.Row.Options.UseTextOptions = true;
			this.dgvJmHidden.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.dgvJmHidden.ColumnPanelRowHeight = 26;
			this.dgvJmHidden.Columns.AddRange(new GridColumn[] {
            this.gridColumn18});
			this.dgvJmHidden.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
			this.dgvJmHidden.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.dgvJmHidden.GridControl = this.gridControlHidden;
			this.dgvJmHidden.IndicatorWidth = 43;
			this.dgvJmHidden.Name = "dgvJmHidden";
			this.dgvJmHidden.OptionsBehavior.ImmediateUpdateRowPosition = false;
			this.dgvJmHidden.OptionsCustomization.AllowSort = false;
			this.dgvJmHidden.OptionsMenu.EnableColumnMenu = false;
			this.dgvJmHidden.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.dgvJmHidden.OptionsView.RowAutoHeight = true;
			this.dgvJmHidden.OptionsView.ShowGroupPanel = false;
			this.dgvJmHidden.OptionsView.ShowIndicator = false;
			this.dgvJmHidden.RowHeight = 26;
			this.dgvJmHidden.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.dgvJmHidden.MouseDown += new MouseEventHandler(this.dgvJmHidden_MouseDown);
			// 
			// gridColumn18
			// 
			this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn18.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn18.Caption = "종목";
			this.gridColumn18.FieldName = "jmName";
			this.gridColumn18.MinWidth = 80;
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.OptionsColumn.AllowEdit = false;
			this.gridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn18.OptionsColumn.ReadOnly = true;
			this.gridColumn18.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn18.OptionsFilter.AllowFilter = false;
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 0;
			this.gridColumn18.Width = 170;
			// 
			// repositoryItemSpinEdit8
			// 
			this.repositoryItemSpinEdit8.Appearance.Options.UseTextOptions = true;
			this.repositoryItemSpinEdit8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemSpinEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit8.DisplayFormat.FormatString = "#,#";
			this.repositoryItemSpinEdit8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit8.EditFormat.FormatString = "#,#";
			this.repositoryItemSpinEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit8.Name = "repositoryItemSpinEdit8";
			this.repositoryItemSpinEdit8.Padding = new Padding(0, 0, 2, 0);
			// 
			// repositoryItemSpinEdit7
			// 
			this.repositoryItemSpinEdit7.Appearance.Options.UseTextOptions = true;
			this.repositoryItemSpinEdit7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemSpinEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit7.DisplayFormat.FormatString = "0.0";
			this.repositoryItemSpinEdit7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit7.EditFormat.FormatString = "0.0";
			this.repositoryItemSpinEdit7.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit7.Name = "repositoryItemSpinEdit7";
			this.repositoryItemSpinEdit7.Padding = new Padding(0, 0, 2, 0);
			// 
			// repositoryItemMemoEdit4
			// 
			this.repositoryItemMemoEdit4.Appearance.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit4.AppearanceDisabled.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit4.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit4.AppearanceFocused.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit4.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit4.AppearanceReadOnly.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit4.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit4.MaxLength = 50;
			this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControlHidden;
			this.gridView1.Name = "gridView1";
			// 
			// panelControl10
			// 
			this.panelControl10.Controls.Add((Control)this.labelControl3);
			this.panelControl10.Dock = DockStyle.Top;
			this.panelControl10.Location = new Point(0, 0);
			this.panelControl10.Name = "panelControl10";
			this.panelControl10.Size = new Size(296, 38);
			this.panelControl10.TabIndex = 91;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.labelControl3.Appearance.ForeColor = Color.LightGreen;
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Appearance.Options.UseForeColor = true;
			this.labelControl3.Location = new Point(12, 11);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(274, 16);
			this.labelControl3.TabIndex = 132;
			this.labelControl3.Text = "등락상위에서 감춘 종목 (해제:R/M)";
			// 
			// splitContainerControlRight
			// 
			this.splitContainerControlRight.Dock = DockStyle.Fill;
			this.splitContainerControlRight.Horizontal = false;
			this.splitContainerControlRight.Location = new Point(0, 0);
			this.splitContainerControlRight.Name = "splitContainerControlRight";
			// 
			// splitContainerControlRight.Panel1
			// 
			this.splitContainerControlRight.Panel1.Controls.Add((Control)this.gridDown);
			this.splitContainerControlRight.Panel1.Controls.Add((Control)this.panelControl2);
			this.splitContainerControlRight.Panel1.Text = "Panel1";
			// 
			// splitContainerControlRight.Panel2
			// 
			this.splitContainerControlRight.Panel2.Controls.Add((Control)this.pnlHighCurGap);
			this.splitContainerControlRight.Panel2.Text = "Panel2";
			this.splitContainerControlRight.Size = new Size(554, 1275);
			this.splitContainerControlRight.SplitterPosition = 664;
			this.splitContainerControlRight.TabIndex = 91;
			// 
			// gridDown
			// 
			this.gridDown.Dock = DockStyle.Fill;
			this.gridDown.Location = new Point(0, 38);
			this.gridDown.MainView = this.dgvDown;
			this.gridDown.Name = "gridDown";
			this.gridDown.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemMemoEdit2});
			this.gridDown.Size = new Size(554, 626);
			this.gridDown.TabIndex = 90;
			this.gridDown.TabStop = false;
			this.gridDown.ViewCollection.AddRange(new BaseView[] {
            this.dgvDown});
			// 
			// dgvDown
			// 
			this.dgvDown.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
			this.dgvDown.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.dgvDown.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.dgvDown.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.dgvDown.Appearance.Row.Options.UseTextOptions = true;
			this.dgvDown.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.dgvDown.ColumnPanelRowHeight = 26;
			this.dgvDown.Columns.AddRange(new GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn2,
            this.gridColumn8});
			this.dgvDown.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.dgvDown.GridControl = this.gridDown;
			this.dgvDown.IndicatorWidth = 43;
			this.dgvDown.Name = "dgvDown";
			this.dgvDown.OptionsBehavior.ImmediateUpdateRowPosition = false;
			this.dgvDown.OptionsCustomization.AllowSort = false;
			this.dgvDown.OptionsMenu.EnableColumnMenu = false;
			this.dgvDown.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.dgvDown.OptionsView.RowAutoHeight = true;
			this.dgvDown.OptionsView.ShowGroupPanel = false;
			this.dgvDown.RowHeight = 26;
			this.dgvDown.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.dgvDown.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.dgvDown.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_CustomDrawRowIndicator);
			this.dgvDown.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgvDown_RowCellStyle);
			this.dgvDown.FocusedRowObjectChanged += new FocusedRowObjectChangedEventHandler(this.dgv_FocusedRowObjectChanged);
			this.dgvDown.KeyDown += new KeyEventHandler(this.dgv_KeyDown);
			this.dgvDown.MouseDown += new MouseEventHandler(this.dgv_MouseDown);
			this.dgvDown.DoubleClick += new EventHandler(this.dgv_DoubleClick);
			this.dgvDown.GotFocus += new EventHandler(this.dgv_GotFocus);
			// 
			// gridColumn3
			// 
			this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn3.Caption = "종목";
			this.gridColumn3.FieldName = "jmName";
			this.gridColumn3.MinWidth = 160;
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.AllowSize = false;
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn3.OptionsFilter.AllowFilter = false;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 0;
			this.gridColumn3.Width = 160;
			// 
			// gridColumn4
			// 
			this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn4.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn4.Caption = "%";
			this.gridColumn4.ColumnEdit = this.repositoryItemSpinEdit1;
			this.gridColumn4.FieldName = "rate";
			this.gridColumn4.MinWidth = 60;
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.AllowSize = false;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn4.OptionsFilter.AllowFilter = false;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 1;
			this.gridColumn4.Width = 60;
			// 
			// repositoryItemSpinEdit1
			// 
			this.repositoryItemSpinEdit1.Appearance.Options.UseTextOptions = true;
			this.repositoryItemSpinEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "0.0";
			this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit1.EditFormat.FormatString = "0.0";
			this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			this.repositoryItemSpinEdit1.Padding = new Padding(0, 0, 2, 0);
			// 
			// gridColumn5
			// 
			this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn5.Caption = "시총";
			this.gridColumn5.FieldName = "sichongTurn";
			this.gridColumn5.MinWidth = 80;
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.OptionsColumn.AllowSize = false;
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn5.OptionsFilter.AllowFilter = false;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 2;
			this.gridColumn5.Width = 80;
			// 
			// gridColumn6
			// 
			this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridColumn6.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridColumn6.Caption = "테마";
			this.gridColumn6.ColumnEdit = this.repositoryItemMemoEdit2;
			this.gridColumn6.FieldName = "themaMemo";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.gridColumn6.OptionsColumn.AllowSize = false;
			this.gridColumn6.OptionsColumn.ReadOnly = true;
			this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn6.OptionsFilter.AllowFilter = false;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 3;
			this.gridColumn6.Width = 460;
			// 
			// repositoryItemMemoEdit2
			// 
			this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit2.AppearanceDisabled.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit2.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit2.AppearanceFocused.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit2.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit2.AppearanceReadOnly.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit2.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit2.MaxLength = 50;
			this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			// 
			// gridColumn2
			// 
			this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn2.Caption = "sCode";
			this.gridColumn2.FieldName = "sCode";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn2.OptionsFilter.AllowFilter = false;
			this.gridColumn2.Width = 71;
			// 
			// gridColumn8
			// 
			this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn8.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn8.Caption = "classJm";
			this.gridColumn8.FieldName = "classJm";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.OptionsColumn.AllowEdit = false;
			this.gridColumn8.OptionsColumn.ReadOnly = true;
			this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn8.OptionsFilter.AllowFilter = false;
			this.gridColumn8.Width = 71;
			// 
			// repositoryItemSpinEdit2
			// 
			this.repositoryItemSpinEdit2.Appearance.Options.UseTextOptions = true;
			this.repositoryItemSpinEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "#,#";
			this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit2.EditFormat.FormatString = "#,#";
			this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
			this.repositoryItemSpinEdit2.Padding = new Padding(0, 0, 2, 0);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add((Control)this.btnShowFrmDwn);
			this.panelControl2.Controls.Add((Control)this.rdoDwnSec10);
			this.panelControl2.Controls.Add((Control)this.checkEditAutoRefleshDwn);
			this.panelControl2.Controls.Add((Control)this.rdoDwnSec5);
			this.panelControl2.Controls.Add((Control)this.checkEditSpacDwn);
			this.panelControl2.Controls.Add((Control)this.rdoDwnSec1);
			this.panelControl2.Controls.Add((Control)this.rdoDwnSec3);
			this.panelControl2.Controls.Add((Control)this.checkEditPreshareDwn);
			this.panelControl2.Controls.Add((Control)this.labelControl1);
			this.panelControl2.Dock = DockStyle.Top;
			this.panelControl2.Location = new Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new Size(554, 38);
			this.panelControl2.TabIndex = 89;
			// 
			// btnShowFrmDwn
			// 
			this.btnShowFrmDwn.ImageOptions.Image = (Image)resources.GetObject("btnShowFrmDwn.ImageOptions.Image");
			this.btnShowFrmDwn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnShowFrmDwn.Location = new Point(555, 6);
			this.btnShowFrmDwn.Name = "btnShowFrmDwn";
			this.btnShowFrmDwn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
			this.btnShowFrmDwn.Size = new Size(31, 26);
			this.btnShowFrmDwn.TabIndex = 139;
			this.btnShowFrmDwn.ToolTip = "독립창";
			this.btnShowFrmDwn.Click += new EventHandler(this.btnShowFrmDwn_Click);
			// 
			// rdoDwnSec10
			// 
			this.rdoDwnSec10.Location = new Point(477, 9);
			this.rdoDwnSec10.Name = "rdoDwnSec10";
			this.rdoDwnSec10.Properties.Caption = "10s";
			this.rdoDwnSec10.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton;
			this.rdoDwnSec10.Properties.RadioGroupIndex = 22;
			this.rdoDwnSec10.Size = new Size(46, 19);
			this.rdoDwnSec10.TabIndex = 136;
			this.rdoDwnSec10.TabStop = false;
			this.rdoDwnSec10.Tag = "10";
			this.rdoDwnSec10.CheckedChanged += new EventHandler(this.rdoDwnSec_CheckedChanged);
			// 
			// checkEditAutoRefleshDwn
			// 
			this.checkEditAutoRefleshDwn.EditValue = true;
			this.checkEditAutoRefleshDwn.Location = new Point(246, 9);
			this.checkEditAutoRefleshDwn.Name = "checkEditAutoRefleshDwn";
			this.checkEditAutoRefleshDwn.Properties.Caption = "순위갱신";
			this.checkEditAutoRefleshDwn.Size = new Size(87, 19);
			this.checkEditAutoRefleshDwn.TabIndex = 135;
			this.checkEditAutoRefleshDwn.TabStop = false;
			this.checkEditAutoRefleshDwn.CheckedChanged += new EventHandler(this.checkEditAutoRefleshDwn_CheckedChanged);
			// 
			// rdoDwnSec5
			// 
			this.rdoDwnSec5.Location = new Point(432, 9);
			this.rdoDwnSec5.Name = "rdoDwnSec5";
			this.rdoDwnSec5.Properties.Caption = "5s";
			this.rdoDwnSec5.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton;
			this.rdoDwnSec5.Properties.RadioGroupIndex = 22;
			this.rdoDwnSec5.Size = new Size(39, 19);
			this.rdoDwnSec5.TabIndex = 136;
			this.rdoDwnSec5.TabStop = false;
			this.rdoDwnSec5.Tag = "5";
			this.rdoDwnSec5.CheckedChanged += new EventHandler(this.rdoDwnSec_CheckedChanged);
			// 
			// checkEditSpacDwn
			// 
			this.checkEditSpacDwn.EditValue = true;
			this.checkEditSpacDwn.Location = new Point(176, 9);
			this.checkEditSpacDwn.Name = "checkEditSpacDwn";
			this.checkEditSpacDwn.Properties.Caption = "+스팩";
			this.checkEditSpacDwn.Size = new Size(61, 19);
			this.checkEditSpacDwn.TabIndex = 136;
			this.checkEditSpacDwn.TabStop = false;
			this.checkEditSpacDwn.CheckedChanged += new EventHandler(this.checkEditSpacDwn_CheckedChanged);
			// 
			// rdoDwnSec1
			// 
			this.rdoDwnSec1.Location = new Point(342, 9);
			this.rdoDwnSec1.Name = "rdoDwnSec1";
			this.rdoDwnSec1.Properties.Caption = "1s";
			this.rdoDwnSec1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton;
			this.rdoDwnSec1.Properties.RadioGroupIndex = 22;
			this.rdoDwnSec1.Size = new Size(39, 19);
			this.rdoDwnSec1.TabIndex = 136;
			this.rdoDwnSec1.TabStop = false;
			this.rdoDwnSec1.Tag = "1";
			this.rdoDwnSec1.CheckedChanged += new EventHandler(this.rdoDwnSec_CheckedChanged);
			// 
			// rdoDwnSec3
			// 
			this.rdoDwnSec3.EditValue = true;
			this.rdoDwnSec3.Location = new Point(387, 9);
			this.rdoDwnSec3.Name = "rdoDwnSec3";
			this.rdoDwnSec3.Properties.Caption = "3s";
			this.rdoDwnSec3.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton;
			this.rdoDwnSec3.Properties.RadioGroupIndex = 22;
			this.rdoDwnSec3.Size = new Size(39, 19);
			this.rdoDwnSec3.TabIndex = 136;
			this.rdoDwnSec3.Tag = "3";
			this.rdoDwnSec3.CheckedChanged += new EventHandler(this.rdoDwnSec_CheckedChanged);
			// 
			// checkEditPreshareDwn
			// 
			this.checkEditPreshareDwn.EditValue = true;
			this.checkEditPreshareDwn.Location = new Point(91, 9);
			this.checkEditPreshareDwn.Name = "checkEditPreshareDwn";
			this.checkEditPreshareDwn.Properties.Caption = "+우선주";
			this.checkEditPreshareDwn.Size = new Size(77, 19);
			this.checkEditPreshareDwn.TabIndex = 137;
			this.checkEditPreshareDwn.TabStop = false;
			this.checkEditPreshareDwn.CheckedChanged += new EventHandler(this.checkEditPreshareDwn_CheckedChanged);
			// 
			// pnlHighCurGap
			// 
			this.pnlHighCurGap.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlHighCurGap.Dock = DockStyle.Fill;
			this.pnlHighCurGap.Location = new Point(0, 0);
			this.pnlHighCurGap.Name = "pnlHighCurGap";
			this.pnlHighCurGap.Size = new Size(554, 599);
			this.pnlHighCurGap.TabIndex = 0;
			// 
			// colUpJm2
			// 
			this.colUpJm2.AppearanceCell.Options.UseTextOptions = true;
			this.colUpJm2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colUpJm2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colUpJm2.AppearanceHeader.Options.UseTextOptions = true;
			this.colUpJm2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colUpJm2.Caption = "종목";
			this.colUpJm2.ColumnEdit = this.repositoryItemMemoEdit6;
			this.colUpJm2.FieldName = "jmName";
			this.colUpJm2.MinWidth = 130;
			this.colUpJm2.Name = "colUpJm2";
			this.colUpJm2.OptionsColumn.AllowEdit = false;
			this.colUpJm2.OptionsColumn.AllowSize = false;
			this.colUpJm2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colUpJm2.OptionsColumn.ReadOnly = true;
			this.colUpJm2.OptionsFilter.AllowFilter = false;
			this.colUpJm2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
			this.colUpJm2.Visible = true;
			this.colUpJm2.VisibleIndex = 0;
			this.colUpJm2.Width = 159;
			// 
			// repositoryItemMemoEdit6
			// 
			this.repositoryItemMemoEdit6.Appearance.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.repositoryItemMemoEdit6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit6.AppearanceDisabled.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit6.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit6.AppearanceFocused.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit6.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit6.AppearanceReadOnly.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit6.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit6.MaxLength = 50;
			this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
			this.repositoryItemMemoEdit6.ScrollBars = ScrollBars.None;
			// 
			// colUpRate2
			// 
			this.colUpRate2.AppearanceCell.Options.UseTextOptions = true;
			this.colUpRate2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colUpRate2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colUpRate2.AppearanceHeader.Options.UseTextOptions = true;
			this.colUpRate2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colUpRate2.Caption = "%";
			this.colUpRate2.ColumnEdit = this.repositoryItemSpinEdit9;
			this.colUpRate2.FieldName = "rate";
			this.colUpRate2.MaxWidth = 60;
			this.colUpRate2.MinWidth = 60;
			this.colUpRate2.Name = "colUpRate2";
			this.colUpRate2.OptionsColumn.AllowEdit = false;
			this.colUpRate2.OptionsColumn.AllowSize = false;
			this.colUpRate2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colUpRate2.OptionsColumn.ReadOnly = true;
			this.colUpRate2.OptionsFilter.AllowAutoFilter = false;
			this.colUpRate2.OptionsFilter.AllowFilter = false;
			this.colUpRate2.Visible = true;
			this.colUpRate2.VisibleIndex = 1;
			this.colUpRate2.Width = 60;
			// 
			// repositoryItemSpinEdit9
			// 
			this.repositoryItemSpinEdit9.Appearance.Options.UseTextOptions = true;
			this.repositoryItemSpinEdit9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemSpinEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit9.DisplayFormat.FormatString = "0.0";
        }

    }
}
