namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank2
    {
        private void InitializeComponentPart4()
        {
            // 
            // gridColumn15
            // 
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
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.labelControl4);
            this.panelControl9.Controls.Add(this.chkSndVi);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(335, 30);
            this.panelControl9.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(7, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(95, 16);
            this.labelControl4.TabIndex = 133;
            this.labelControl4.Text = "VI 종목 현재";
            // 
            // chkSndVi
            // 
            this.chkSndVi.EditValue = true;
            this.chkSndVi.Location = new System.Drawing.Point(121, 5);
            this.chkSndVi.Name = "chkSndVi";
            this.chkSndVi.Properties.Caption = "소리";
            this.chkSndVi.Size = new System.Drawing.Size(53, 19);
            this.chkSndVi.TabIndex = 0;
            this.chkSndVi.TabStop = false;
            this.chkSndVi.CheckedChanged += new System.EventHandler(this.chkSndVi_CheckedChanged);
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
            this.xTabPageOverseas.Size = new System.Drawing.Size(1249, 206);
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
            this.dgvOvsJP.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvOvsJP.OptionsView.RowAutoHeight = true;
            this.dgvOvsJP.OptionsView.ShowGroupPanel = false;
            this.dgvOvsJP.OptionsView.ShowIndicator = false;
            this.dgvOvsJP.RowHeight = 24;
            // 
            // colOvsJP_Nm
            // 
            this.colOvsJP_Nm.Caption = "종목명";
            this.colOvsJP_Nm.FieldName = "Name";
            this.colOvsJP_Nm.Name = "colOvsJP_Nm";
            this.colOvsJP_Nm.OptionsColumn.AllowEdit = false;
            this.colOvsJP_Nm.Visible = true;
            this.colOvsJP_Nm.VisibleIndex = 0;
            this.colOvsJP_Nm.Width = 290;
            // 
            // colOvsJP_Rt
            // 
            this.colOvsJP_Rt.AppearanceCell.Options.UseTextOptions = true;
            this.colOvsJP_Rt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOvsJP_Rt.Caption = "등락률";
            this.colOvsJP_Rt.DisplayFormat.FormatString = "+0.00\'%\';-0.00\'%\';0\'%\'";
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
            this.gridOvsTW.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colOvsTW_Rt.DisplayFormat.FormatString = "+0.00\'%\';-0.00\'%\';0\'%\'";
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
            this.gridOvsCN2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colOvsCN2_Rt.DisplayFormat.FormatString = "+0.00\'%\';-0.00\'%\';0\'%\'";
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
            this.gridOvsHK2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colOvsHK2_Rt.DisplayFormat.FormatString = "+0.00\'%\';-0.00\'%\';0\'%\'";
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
            this.gridOvsJP2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colOvsJP2_Rt.DisplayFormat.FormatString = "+0.00\'%\';-0.00\'%\';0\'%\'";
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
            this.gridOvsTW2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colOvsTW2_Rt.DisplayFormat.FormatString = "+0.00\'%\';-0.00\'%\';0\'%\'";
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
            this.lblOvsCN.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblOvsCN.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.lblOvsCN.Appearance.Options.UseFont = true;
            this.lblOvsCN.Appearance.Options.UseForeColor = true;
            this.lblOvsCN.Location = new System.Drawing.Point(316, 5);
            this.lblOvsCN.Name = "lblOvsCN";
            this.lblOvsCN.Size = new System.Drawing.Size(34, 16);
            this.lblOvsCN.TabIndex = 0;
            this.lblOvsCN.Text = "중국";
            // 
            // lblOvsHK
            // 
            this.lblOvsHK.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblOvsHK.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.lblOvsHK.Appearance.Options.UseFont = true;
            this.lblOvsHK.Appearance.Options.UseForeColor = true;
            this.lblOvsHK.Location = new System.Drawing.Point(627, 5);
            this.lblOvsHK.Name = "lblOvsHK";
            this.lblOvsHK.Size = new System.Drawing.Size(34, 16);
            this.lblOvsHK.TabIndex = 0;
            this.lblOvsHK.Text = "홍콩";
            // 
            // lblOvsJP
            // 
            this.lblOvsJP.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblOvsJP.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.lblOvsJP.Appearance.Options.UseFont = true;
            this.lblOvsJP.Appearance.Options.UseForeColor = true;
            this.lblOvsJP.Location = new System.Drawing.Point(5, 5);
            this.lblOvsJP.Name = "lblOvsJP";
            this.lblOvsJP.Size = new System.Drawing.Size(34, 16);
            this.lblOvsJP.TabIndex = 0;
            this.lblOvsJP.Text = "일본";
            // 
            // lblOvsTW
            // 
            this.lblOvsTW.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblOvsTW.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.lblOvsTW.Appearance.Options.UseFont = true;
            this.lblOvsTW.Appearance.Options.UseForeColor = true;
            this.lblOvsTW.Location = new System.Drawing.Point(938, 5);
            this.lblOvsTW.Name = "lblOvsTW";
            this.lblOvsTW.Size = new System.Drawing.Size(34, 16);
            this.lblOvsTW.TabIndex = 0;
            this.lblOvsTW.Text = "대만";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.sidePanel11);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1249, 206);
            this.xtraTabPage1.Text = "Etc";
            // 
            // sidePanel11
            // 
            this.sidePanel11.Controls.Add(this.gridControlHidden);
            this.sidePanel11.Controls.Add(this.panelControl10);
            this.sidePanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel11.Location = new System.Drawing.Point(0, 0);
            this.sidePanel11.Name = "sidePanel11";
            this.sidePanel11.Size = new System.Drawing.Size(297, 206);
            this.sidePanel11.TabIndex = 149;
            this.sidePanel11.Text = "sidePanel11";
            // 
            // gridControlHidden
            // 
            this.gridControlHidden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHidden.Location = new System.Drawing.Point(0, 38);
            this.gridControlHidden.MainView = this.dgvJmHidden;
            this.gridControlHidden.Name = "gridControlHidden";
            this.gridControlHidden.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit8,
            this.repositoryItemSpinEdit7,
            this.repositoryItemMemoEdit4});
            this.gridControlHidden.Size = new System.Drawing.Size(296, 168);
            this.gridControlHidden.TabIndex = 92;
            this.gridControlHidden.TabStop = false;
            this.gridControlHidden.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.dgvJmHidden.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18});
            this.dgvJmHidden.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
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
            this.dgvJmHidden.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvJmHidden_MouseDown);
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
            this.repositoryItemSpinEdit8.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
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
            this.repositoryItemSpinEdit7.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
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
            this.panelControl10.Controls.Add(this.labelControl3);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Location = new System.Drawing.Point(0, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(296, 38);
            this.panelControl10.TabIndex = 91;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(274, 16);
            this.labelControl3.TabIndex = 132;
            this.labelControl3.Text = "등락상위에서 감춘 종목 (해제:R/M)";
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
            this.repositoryItemMemoEdit6.ScrollBars = System.Windows.Forms.ScrollBars.None;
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
            this.repositoryItemSpinEdit9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit9.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit9.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit9.Name = "repositoryItemSpinEdit9";
            this.repositoryItemSpinEdit9.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // colUpSichong2
            // 
            this.colUpSichong2.AppearanceCell.Options.UseTextOptions = true;
            this.colUpSichong2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpSichong2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpSichong2.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpSichong2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpSichong2.Caption = "시총/회전";
            this.colUpSichong2.ColumnEdit = this.repositoryItemMemoEdit7;
            this.colUpSichong2.FieldName = "sichongTurn";
            this.colUpSichong2.MaxWidth = 90;
            this.colUpSichong2.MinWidth = 90;
            this.colUpSichong2.Name = "colUpSichong2";
            this.colUpSichong2.OptionsColumn.AllowEdit = false;
            this.colUpSichong2.OptionsColumn.AllowSize = false;
            this.colUpSichong2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpSichong2.OptionsColumn.ReadOnly = true;
            this.colUpSichong2.OptionsFilter.AllowAutoFilter = false;
            this.colUpSichong2.OptionsFilter.AllowFilter = false;
            this.colUpSichong2.Visible = true;
            this.colUpSichong2.VisibleIndex = 2;
            this.colUpSichong2.Width = 90;
            // 
            // repositoryItemMemoEdit7
            // 
            this.repositoryItemMemoEdit7.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemMemoEdit7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            // 
            // colUpRank2
            // 
            this.colUpRank2.AppearanceCell.Options.UseTextOptions = true;
            this.colUpRank2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpRank2.Caption = "등급";
            this.colUpRank2.FieldName = "rank";
            this.colUpRank2.Name = "colUpRank2";
            this.colUpRank2.OptionsColumn.AllowSize = false;
            this.colUpRank2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpRank2.OptionsFilter.AllowFilter = false;
            this.colUpRank2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colUpRank2.Visible = true;
            this.colUpRank2.VisibleIndex = 4;
            this.colUpRank2.Width = 70;
            // 
            // colUpMemo2
            // 
            this.colUpMemo2.AppearanceCell.Options.UseTextOptions = true;
            this.colUpMemo2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colUpMemo2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUpMemo2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpMemo2.Caption = "메모";
            this.colUpMemo2.ColumnEdit = this.repositoryItemMemoEdit8;
            this.colUpMemo2.FieldName = "memoRank";
            this.colUpMemo2.Name = "colUpMemo2";
            this.colUpMemo2.OptionsColumn.AllowSize = false;
            this.colUpMemo2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpMemo2.OptionsFilter.AllowFilter = false;
            this.colUpMemo2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colUpMemo2.Visible = true;
            this.colUpMemo2.VisibleIndex = 3;
            this.colUpMemo2.Width = 160;
            // 
            // repositoryItemMemoEdit8
            // 
            this.repositoryItemMemoEdit8.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEdit8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            this.repositoryItemMemoEdit8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // colUpSup2
            // 
            this.colUpSup2.AppearanceCell.Options.UseTextOptions = true;
            this.colUpSup2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpSup2.Caption = "sUp";
            this.colUpSup2.ColumnEdit = this.repositoryItemMemoEdit7;
            this.colUpSup2.FieldName = "scaleUp";
            this.colUpSup2.MaxWidth = 60;
            this.colUpSup2.MinWidth = 60;
            this.colUpSup2.Name = "colUpSup2";
            this.colUpSup2.OptionsColumn.AllowEdit = false;
            this.colUpSup2.OptionsColumn.AllowSize = false;
            this.colUpSup2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpSup2.OptionsColumn.ReadOnly = true;
            this.colUpSup2.OptionsFilter.AllowAutoFilter = false;
            this.colUpSup2.OptionsFilter.AllowFilter = false;
            this.colUpSup2.Visible = true;
            this.colUpSup2.VisibleIndex = 5;
            this.colUpSup2.Width = 60;
            // 
            // colUpSdwn2
            // 
            this.colUpSdwn2.AppearanceCell.Options.UseTextOptions = true;
            this.colUpSdwn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpSdwn2.Caption = "sDwn";
            this.colUpSdwn2.ColumnEdit = this.repositoryItemMemoEdit7;
            this.colUpSdwn2.FieldName = "scaleDwn";
            this.colUpSdwn2.MaxWidth = 60;
            this.colUpSdwn2.MinWidth = 60;
            this.colUpSdwn2.Name = "colUpSdwn2";
            this.colUpSdwn2.OptionsColumn.AllowEdit = false;
            this.colUpSdwn2.OptionsColumn.AllowSize = false;
            this.colUpSdwn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpSdwn2.OptionsColumn.ReadOnly = true;
            this.colUpSdwn2.OptionsFilter.AllowAutoFilter = false;
            this.colUpSdwn2.OptionsFilter.AllowFilter = false;
            this.colUpSdwn2.Visible = true;
            this.colUpSdwn2.VisibleIndex = 6;
            this.colUpSdwn2.Width = 60;
            // 
            // colUpJanMd2
            // 
            this.colUpJanMd2.AppearanceCell.Options.UseTextOptions = true;
            this.colUpJanMd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpJanMd2.Caption = "매도상잔량";
            this.colUpJanMd2.ColumnEdit = this.repositoryItemMemoEdit7;
            this.colUpJanMd2.FieldName = "remainMd";
            this.colUpJanMd2.MaxWidth = 110;
            this.colUpJanMd2.MinWidth = 90;
            this.colUpJanMd2.Name = "colUpJanMd2";
            this.colUpJanMd2.OptionsColumn.AllowEdit = false;
            this.colUpJanMd2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpJanMd2.OptionsColumn.ReadOnly = true;
            this.colUpJanMd2.OptionsFilter.AllowAutoFilter = false;
            this.colUpJanMd2.OptionsFilter.AllowFilter = false;
            this.colUpJanMd2.Visible = true;
            this.colUpJanMd2.VisibleIndex = 7;
            this.colUpJanMd2.Width = 90;
            // 
            // colUpJanMs2
            // 
            this.colUpJanMs2.AppearanceCell.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.colUpJanMs2.AppearanceCell.Options.UseFont = true;
            this.colUpJanMs2.AppearanceCell.Options.UseTextOptions = true;
            this.colUpJanMs2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpJanMs2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpJanMs2.Caption = "매수상잔량";
            this.colUpJanMs2.ColumnEdit = this.repositoryItemMemoEdit7;
            this.colUpJanMs2.FieldName = "remainMs";
            this.colUpJanMs2.MaxWidth = 110;
            this.colUpJanMs2.MinWidth = 90;
            this.colUpJanMs2.Name = "colUpJanMs2";
            this.colUpJanMs2.OptionsColumn.AllowEdit = false;
            this.colUpJanMs2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpJanMs2.OptionsColumn.ReadOnly = true;
            this.colUpJanMs2.OptionsFilter.AllowAutoFilter = false;
            this.colUpJanMs2.OptionsFilter.AllowFilter = false;
            this.colUpJanMs2.Visible = true;
            this.colUpJanMs2.VisibleIndex = 8;
            this.colUpJanMs2.Width = 90;
            // 
            // repositoryItemHypertextLabel3
            // 
            this.repositoryItemHypertextLabel3.Name = "repositoryItemHypertextLabel3";
            // 
            // gridColumn31
            // 
            this.gridColumn31.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn31.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn31.Caption = "테마";
            this.gridColumn31.ColumnEdit = this.repositoryItemHypertextLabel4;
            this.gridColumn31.FieldName = "memo";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.AllowSize = false;
            this.gridColumn31.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.OptionsFilter.AllowFilter = false;
            this.gridColumn31.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 9;
            this.gridColumn31.Width = 356;
            // 
            // repositoryItemHypertextLabel4
            // 
            this.repositoryItemHypertextLabel4.Name = "repositoryItemHypertextLabel4";
        }
    }
}
