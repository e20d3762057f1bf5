namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // ── 분할된 InitializeComponentPart5 (자동 생성) ──
        private void InitializeComponentPart5()
        {
            this.gridColumn28.OptionsFilter.AllowFilter = false;
            this.gridColumn28.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 162;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn29.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.Caption = "%";
            this.gridColumn29.ColumnEdit = this.repositoryItemSpinEdit14;
            this.gridColumn29.FieldName = "rate";
            this.gridColumn29.MinWidth = 10;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn29.OptionsFilter.AllowFilter = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 1;
            this.gridColumn29.Width = 65;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "건수";
            this.gridColumn30.ColumnEdit = this.repositoryItemSpinEdit15;
            this.gridColumn30.FieldName = "value";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn30.OptionsFilter.AllowFilter = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 2;
            // 
            // gridColumn34
            // 
            this.gridColumn34.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn34.Caption = "shcode";
            this.gridColumn34.FieldName = "shcode";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.OptionsColumn.AllowFocus = false;
            this.gridColumn34.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn34.OptionsColumn.ReadOnly = true;
            this.gridColumn34.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn34.OptionsFilter.AllowFilter = false;
            this.gridColumn34.Width = 71;
            // 
            // gridColumn35
            // 
            this.gridColumn35.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn35.Caption = "classJm";
            this.gridColumn35.FieldName = "classJm";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.OptionsColumn.AllowSize = false;
            this.gridColumn35.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn35.OptionsColumn.ReadOnly = true;
            this.gridColumn35.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn35.OptionsFilter.AllowFilter = false;
            this.gridColumn35.Width = 71;
            // panelControl15
            // 
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.labelControl8);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl15.Location = new System.Drawing.Point(0, 0);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(228, 30);
            this.panelControl15.TabIndex = 90;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(7, 7);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(133, 16);
            this.labelControl8.TabIndex = 133;
            this.labelControl8.Text = "체결건수 전체 5s";
            // sidePanel5
            // 
            this.sidePanel5.BorderThickness = 3;
            this.sidePanel5.Controls.Add(this.gridCnt10sAll);
            this.sidePanel5.Controls.Add(this.panelControl14);
            this.sidePanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel5.Location = new System.Drawing.Point(0, 1);
            this.sidePanel5.Name = "sidePanel5";
            this.sidePanel5.Size = new System.Drawing.Size(231, 255);
            this.sidePanel5.TabIndex = 100;
            this.sidePanel5.Text = "sidePanel5";
            // 
            // gridCnt10sAll
            // 
            this.gridCnt10sAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCnt10sAll.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridCnt10sAll.Location = new System.Drawing.Point(0, 30);
            this.gridCnt10sAll.MainView = this.dgvCnt10sAll;
            this.gridCnt10sAll.Name = "gridCnt10sAll";
            this.gridCnt10sAll.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit10,
            this.repositoryItemMemoEdit9,
            this.repositoryItemHypertextLabel5,
            this.repositoryItemMemoEdit10,
            this.repositoryItemMemoEdit11,
            this.repositoryItemSpinEdit13});
            this.gridCnt10sAll.Size = new System.Drawing.Size(228, 225);
            this.gridCnt10sAll.TabIndex = 89;
            this.gridCnt10sAll.TabStop = false;
            this.gridCnt10sAll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCnt10sAll});
            // 
            // dgvCnt10sAll
            // 
            this.dgvCnt10sAll.ActiveFilterEnabled = false;
            this.dgvCnt10sAll.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvCnt10sAll.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvCnt10sAll.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvCnt10sAll.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvCnt10sAll.Appearance.Row.Options.UseTextOptions = true;
            this.dgvCnt10sAll.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvCnt10sAll.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvCnt10sAll.ColumnPanelRowHeight = 26;
            this.dgvCnt10sAll.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn27});
            this.dgvCnt10sAll.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvCnt10sAll.GridControl = this.gridCnt10sAll;
            this.dgvCnt10sAll.IndicatorWidth = 26;
            this.dgvCnt10sAll.Name = "dgvCnt10sAll";
            this.dgvCnt10sAll.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvCnt10sAll.OptionsCustomization.AllowSort = false;
            this.dgvCnt10sAll.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvCnt10sAll.OptionsMenu.EnableColumnMenu = false;
            this.dgvCnt10sAll.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvCnt10sAll.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCnt10sAll.OptionsView.RowAutoHeight = true;
            this.dgvCnt10sAll.OptionsView.ShowGroupPanel = false;
            this.dgvCnt10sAll.RowHeight = 24;
            this.dgvCnt10sAll.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvCnt10sAll.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvCnt_RowCellClick);
            this.dgvCnt10sAll.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvValueCnt_CustomDrawRowIndicator);
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn16.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.Caption = "종목";
            this.gridColumn16.ColumnEdit = this.repositoryItemMemoEdit9;
            this.gridColumn16.FieldName = "jmName";
            this.gridColumn16.MinWidth = 10;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            this.gridColumn16.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 160;
            // 
            // repositoryItemMemoEdit9
            // 
            this.repositoryItemMemoEdit9.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit9.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit9.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit9.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit9.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit9.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit9.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit9.MaxLength = 50;
            this.repositoryItemMemoEdit9.Name = "repositoryItemMemoEdit9";
            this.repositoryItemMemoEdit9.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn20.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.Caption = "%";
            this.gridColumn20.ColumnEdit = this.repositoryItemSpinEdit10;
            this.gridColumn20.FieldName = "rate";
            this.gridColumn20.MinWidth = 10;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 65;
            // 
            // repositoryItemSpinEdit10
            // 
            this.repositoryItemSpinEdit10.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemSpinEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit10.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit10.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit10.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit10.Name = "repositoryItemSpinEdit10";
            this.repositoryItemSpinEdit10.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "건수";
            this.gridColumn21.ColumnEdit = this.repositoryItemSpinEdit13;
            this.gridColumn21.FieldName = "value";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn21.OptionsFilter.AllowFilter = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            // 
            // repositoryItemSpinEdit13
            // 
            this.repositoryItemSpinEdit13.AutoHeight = false;
            this.repositoryItemSpinEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit13.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit13.IsFloatValue = false;
            this.repositoryItemSpinEdit13.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit13.Name = "repositoryItemSpinEdit13";
            this.repositoryItemSpinEdit13.ReadOnly = true;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn22.Caption = "shcode";
            this.gridColumn22.FieldName = "shcode";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.AllowFocus = false;
            this.gridColumn22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            this.gridColumn22.Width = 71;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.Caption = "classJm";
            this.gridColumn27.FieldName = "classJm";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.AllowSize = false;
            this.gridColumn27.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn27.OptionsFilter.AllowFilter = false;
            this.gridColumn27.Width = 71;
            // 
            // repositoryItemHypertextLabel5
            // 
            this.repositoryItemHypertextLabel5.Name = "repositoryItemHypertextLabel5";
            // 
            // repositoryItemMemoEdit10
            // 
            this.repositoryItemMemoEdit10.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemMemoEdit10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit10.Name = "repositoryItemMemoEdit10";
            // 
            // repositoryItemMemoEdit11
            // 
            this.repositoryItemMemoEdit11.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEdit11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit11.MaxLength = 100;
            this.repositoryItemMemoEdit11.Name = "repositoryItemMemoEdit11";
            this.repositoryItemMemoEdit11.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // panelControl14
            // 
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.labelControl7);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl14.Location = new System.Drawing.Point(0, 0);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(228, 30);
            this.panelControl14.TabIndex = 90;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(7, 7);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(142, 16);
            this.labelControl7.TabIndex = 133;
            this.labelControl7.Text = "체결건수 전체 10s";
            // panelControl20
            // 
            this.panelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl20.Controls.Add(this.txtCntAlramSnd);
            this.panelControl20.Controls.Add(this.chkCntAlramSnd);
            this.panelControl20.Controls.Add(this.txtCntExclusion);
            this.panelControl20.Controls.Add(this.btnCntAlramSnd);
            this.panelControl20.Controls.Add(this.lblExclusion);
            this.panelControl20.Controls.Add(this.txtExclusion);
            this.panelControl20.Controls.Add(this.lblCntAlramSnd);
            this.panelControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl20.Location = new System.Drawing.Point(1662, 1);
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(218, 255);
            this.panelControl20.TabIndex = 96;
            // 
            // txtCntAlramSnd
            // 
            this.txtCntAlramSnd.Location = new System.Drawing.Point(2, 125);
            this.txtCntAlramSnd.Name = "txtCntAlramSnd";
            this.txtCntAlramSnd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCntAlramSnd.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCntAlramSnd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCntAlramSnd.Properties.Appearance.Options.UseBackColor = true;
            this.txtCntAlramSnd.Properties.Appearance.Options.UseFont = true;
            this.txtCntAlramSnd.Properties.Appearance.Options.UseForeColor = true;
            this.txtCntAlramSnd.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCntAlramSnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCntAlramSnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCntAlramSnd.Size = new System.Drawing.Size(55, 22);
            this.txtCntAlramSnd.TabIndex = 94;
            this.txtCntAlramSnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCntAlramSnd_KeyDown);
            // 
            // chkCntAlramSnd
            // 
            this.chkCntAlramSnd.EditValue = true;
            this.chkCntAlramSnd.Location = new System.Drawing.Point(1, 97);
            this.chkCntAlramSnd.Name = "chkCntAlramSnd";
            this.chkCntAlramSnd.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCntAlramSnd.Properties.Appearance.Options.UseFont = true;
            this.chkCntAlramSnd.Properties.Caption = "체결건수 소리 알람";
            this.chkCntAlramSnd.Size = new System.Drawing.Size(161, 19);
            this.chkCntAlramSnd.TabIndex = 142;
            this.chkCntAlramSnd.TabStop = false;
            this.chkCntAlramSnd.CheckedChanged += new System.EventHandler(this.chkCntAlramSnd_CheckedChanged);
            // 
            // txtCntExclusion
            // 
            this.txtCntExclusion.Location = new System.Drawing.Point(2, 63);
            this.txtCntExclusion.Name = "txtCntExclusion";
            this.txtCntExclusion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCntExclusion.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCntExclusion.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCntExclusion.Properties.Appearance.Options.UseBackColor = true;
            this.txtCntExclusion.Properties.Appearance.Options.UseFont = true;
            this.txtCntExclusion.Properties.Appearance.Options.UseForeColor = true;
            this.txtCntExclusion.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCntExclusion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCntExclusion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCntExclusion.Size = new System.Drawing.Size(55, 22);
            this.txtCntExclusion.TabIndex = 94;
            this.txtCntExclusion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCntExclusion_KeyDown);
            // 
            // btnCntAlramSnd
            // 
            this.btnCntAlramSnd.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCntAlramSnd.Appearance.Options.UseFont = true;
            this.btnCntAlramSnd.Location = new System.Drawing.Point(60, 125);
            this.btnCntAlramSnd.Name = "btnCntAlramSnd";
            this.btnCntAlramSnd.Size = new System.Drawing.Size(85, 22);
            this.btnCntAlramSnd.TabIndex = 95;
            this.btnCntAlramSnd.Text = "5초기준 =>";
            this.btnCntAlramSnd.Click += new System.EventHandler(this.btnCntAlramSnd_Click);
            // 
            // lblExclusion
            // 
            this.lblExclusion.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblExclusion.Appearance.Options.UseFont = true;
            this.lblExclusion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExclusion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblExclusion.Location = new System.Drawing.Point(89, 63);
            this.lblExclusion.Name = "lblExclusion";
            this.lblExclusion.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblExclusion.Size = new System.Drawing.Size(128, 20);
            this.lblExclusion.TabIndex = 96;
            this.lblExclusion.Text = "5 만 이상 집계";
            // 
            // txtExclusion
            // 
            this.txtExclusion.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtExclusion.Appearance.Options.UseFont = true;
            this.txtExclusion.Location = new System.Drawing.Point(60, 63);
            this.txtExclusion.Name = "txtExclusion";
            this.txtExclusion.Size = new System.Drawing.Size(27, 22);
            this.txtExclusion.TabIndex = 95;
            this.txtExclusion.Text = "=>";
            this.txtExclusion.ToolTip = "체결건수 집계 대상 체결금액";
            this.txtExclusion.Click += new System.EventHandler(this.txtExclusion_Click);
            // 
            // lblCntAlramSnd
            // 
            this.lblCntAlramSnd.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCntAlramSnd.Appearance.Options.UseFont = true;
            this.lblCntAlramSnd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCntAlramSnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCntAlramSnd.Location = new System.Drawing.Point(89, 152);
            this.lblCntAlramSnd.Name = "lblCntAlramSnd";
            this.lblCntAlramSnd.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblCntAlramSnd.Size = new System.Drawing.Size(128, 20);
            this.lblCntAlramSnd.TabIndex = 96;
            this.lblCntAlramSnd.Text = "체결 200 건 이상";
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.xtraTabControl1);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1880, 242);
            this.panelControl6.TabIndex = 90;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xTabPageNormal;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(1880, 242);
            this.xtraTabControl1.TabIndex = 98;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabPageNormal,
            this.xTabPageOverseas,
            this.xtraTabPage1});
            // 
            // xTabPageNormal
            // 
            this.xTabPageNormal.Controls.Add(this.sPnl_Thema);
            this.xTabPageNormal.Controls.Add(this.sPnl_HogaValueRank);
            this.xTabPageNormal.Controls.Add(this.sPnl_ViExpectHighFire);
            this.xTabPageNormal.Controls.Add(this.sPnl_Vi);
            this.xTabPageNormal.Controls.Add(this.sPnl_SangApproch);
            this.xTabPageNormal.Name = "xTabPageNormal";
            this.xTabPageNormal.Size = new System.Drawing.Size(1851, 240);
            this.xTabPageNormal.Text = "Normal";
            // 
            // sPnl_Thema
            // 
            this.sPnl_Thema.Controls.Add(this.gridControlThemaSum);
            this.sPnl_Thema.Controls.Add(this.panelControl9);
            this.sPnl_Thema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sPnl_Thema.Location = new System.Drawing.Point(0, 0);
            this.sPnl_Thema.Name = "sPnl_Thema";
            this.sPnl_Thema.Size = new System.Drawing.Size(671, 240);
            this.sPnl_Thema.TabIndex = 151;
            this.sPnl_Thema.Text = "sidePanel8";
            // 
            // gridControlThemaSum
            // 
            this.gridControlThemaSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlThemaSum.Location = new System.Drawing.Point(0, 30);
            this.gridControlThemaSum.MainView = this.dgvThemaSum;
            this.gridControlThemaSum.Name = "gridControlThemaSum";
            this.gridControlThemaSum.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit6,
            this.repositoryItemSpinEdit5});
            this.gridControlThemaSum.Size = new System.Drawing.Size(671, 210);
            this.gridControlThemaSum.TabIndex = 91;
            this.gridControlThemaSum.TabStop = false;
            this.gridControlThemaSum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvThemaSum,
            this.gridView5});
            // 
            // dgvThemaSum
            // 
            this.dgvThemaSum.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvThemaSum.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvThemaSum.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvThemaSum.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvThemaSum.Appearance.Row.Options.UseTextOptions = true;
            this.dgvThemaSum.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvThemaSum.AutoFillColumn = this.gridColumn12;
            this.dgvThemaSum.ColumnPanelRowHeight = 26;
            this.dgvThemaSum.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn11});
            this.dgvThemaSum.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvThemaSum.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvThemaSum.GridControl = this.gridControlThemaSum;
            this.dgvThemaSum.IndicatorWidth = 43;
            this.dgvThemaSum.Name = "dgvThemaSum";
            this.dgvThemaSum.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvThemaSum.OptionsMenu.EnableColumnMenu = false;
            this.dgvThemaSum.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvThemaSum.OptionsView.ShowGroupPanel = false;
            this.dgvThemaSum.OptionsView.ShowIndicator = false;
            this.dgvThemaSum.RowHeight = 26;
            this.dgvThemaSum.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvThemaSum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvThemaSum_MouseDown);
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "테마";
            this.gridColumn12.FieldName = "themaName";
            this.gridColumn12.MinWidth = 10;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 160;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.Caption = "종목수";
            this.gridColumn14.ColumnEdit = this.repositoryItemSpinEdit6;
            this.gridColumn14.FieldName = "sumCnt";
            this.gridColumn14.MinWidth = 10;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn14.OptionsFilter.AllowFilter = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 80;
            // 
            // repositoryItemSpinEdit6
            // 
            this.repositoryItemSpinEdit6.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit6.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit6.EditFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit6.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            this.repositoryItemSpinEdit6.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "상승합산";
            this.gridColumn11.ColumnEdit = this.repositoryItemSpinEdit5;
            this.gridColumn11.FieldName = "sumRate";
            this.gridColumn11.MinWidth = 10;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 90;
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit5.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit5.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            this.repositoryItemSpinEdit5.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gridControlThemaSum;
            this.gridView5.Name = "gridView5";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.labelControl2);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(671, 30);
            this.panelControl9.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 16);
            this.labelControl2.TabIndex = 132;
            this.labelControl2.Text = "테마순위";
            // sPnl_HogaValueRank
            // 
            this.sPnl_HogaValueRank.BorderThickness = 3;
            this.sPnl_HogaValueRank.Controls.Add(this.navigationFrame1);
            this.sPnl_HogaValueRank.Dock = System.Windows.Forms.DockStyle.Right;
            this.sPnl_HogaValueRank.Location = new System.Drawing.Point(671, 0);
            this.sPnl_HogaValueRank.Name = "sPnl_HogaValueRank";
            this.sPnl_HogaValueRank.Size = new System.Drawing.Size(340, 240);
            this.sPnl_HogaValueRank.TabIndex = 147;
            this.sPnl_HogaValueRank.Text = "sidePanel9";
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.Controls.Add(this.navigationPage1);
            this.navigationFrame1.Controls.Add(this.navigationPage2);
            this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame1.Location = new System.Drawing.Point(3, 0);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1,
            this.navigationPage2});
            this.navigationFrame1.SelectedPage = this.navigationPage1;
            this.navigationFrame1.Size = new System.Drawing.Size(337, 240);
            this.navigationFrame1.TabIndex = 147;
            this.navigationFrame1.Text = "navigationFrame1";
            this.navigationFrame1.TransitionAnimationProperties.FrameInterval = 1400;
            // 
            // navigationPage1
            // 
            this.navigationPage1.Controls.Add(this.gridHogaScale10sMd);
            this.navigationPage1.Controls.Add(this.panelControl21);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(337, 240);
            // 
            // gridHogaScale10sMd
            // 
            this.gridHogaScale10sMd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHogaScale10sMd.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridHogaScale10sMd.Location = new System.Drawing.Point(0, 30);
            this.gridHogaScale10sMd.MainView = this.dgvHogaScale10sMd;
            this.gridHogaScale10sMd.Name = "gridHogaScale10sMd";
            this.gridHogaScale10sMd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit24,
            this.repositoryItemSpinEdit25});
            this.gridHogaScale10sMd.Size = new System.Drawing.Size(337, 210);
            this.gridHogaScale10sMd.TabIndex = 89;
            this.gridHogaScale10sMd.TabStop = false;
            this.gridHogaScale10sMd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvHogaScale10sMd});
            // 
            // dgvHogaScale10sMd
            // 
            this.dgvHogaScale10sMd.ActiveFilterEnabled = false;
            this.dgvHogaScale10sMd.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvHogaScale10sMd.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvHogaScale10sMd.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvHogaScale10sMd.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvHogaScale10sMd.Appearance.Row.Options.UseTextOptions = true;
            this.dgvHogaScale10sMd.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvHogaScale10sMd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvHogaScale10sMd.ColumnPanelRowHeight = 26;
            this.dgvHogaScale10sMd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61});
            this.dgvHogaScale10sMd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvHogaScale10sMd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.dgvHogaScale10sMd.GridControl = this.gridHogaScale10sMd;
            this.dgvHogaScale10sMd.IndicatorWidth = 35;
            this.dgvHogaScale10sMd.Name = "dgvHogaScale10sMd";
            this.dgvHogaScale10sMd.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvHogaScale10sMd.OptionsCustomization.AllowSort = false;
            this.dgvHogaScale10sMd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvHogaScale10sMd.OptionsMenu.EnableColumnMenu = false;
            this.dgvHogaScale10sMd.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvHogaScale10sMd.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvHogaScale10sMd.OptionsView.RowAutoHeight = true;
            this.dgvHogaScale10sMd.OptionsView.ShowGroupPanel = false;
            this.dgvHogaScale10sMd.RowHeight = 24;
            this.dgvHogaScale10sMd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvHogaScale10sMd.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvCnt_RowCellClick);
            this.dgvHogaScale10sMd.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvValueCnt_CustomDrawRowIndicator);
            this.dgvHogaScale10sMd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvHogaScale10sMd_MouseDown);
            // 
            // gridColumn57
            // 
            this.gridColumn57.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn57.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn57.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn57.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn57.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn57.Caption = "종목";
            this.gridColumn57.FieldName = "jmName";
            this.gridColumn57.MinWidth = 10;
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            this.gridColumn57.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn57.OptionsColumn.ReadOnly = true;
            this.gridColumn57.OptionsFilter.AllowFilter = false;
            this.gridColumn57.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn57.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 0;
            this.gridColumn57.Width = 136;
            // 
            // gridColumn58
            // 
            this.gridColumn58.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn58.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn58.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn58.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn58.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn58.Caption = "%";
            this.gridColumn58.ColumnEdit = this.repositoryItemSpinEdit24;
            this.gridColumn58.FieldName = "rate";
            this.gridColumn58.MinWidth = 10;
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowEdit = false;
            this.gridColumn58.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn58.OptionsColumn.ReadOnly = true;
            this.gridColumn58.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn58.OptionsFilter.AllowFilter = false;
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 1;
            this.gridColumn58.Width = 50;
            // 
            // repositoryItemSpinEdit24
            // 
            this.repositoryItemSpinEdit24.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemSpinEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit24.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit24.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit24.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit24.Name = "repositoryItemSpinEdit24";
            this.repositoryItemSpinEdit24.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "합(억)";
            this.gridColumn59.ColumnEdit = this.repositoryItemSpinEdit25;
            this.gridColumn59.FieldName = "value";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowEdit = false;
            this.gridColumn59.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn59.OptionsColumn.ReadOnly = true;
            this.gridColumn59.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn59.OptionsFilter.AllowFilter = false;
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 2;
            this.gridColumn59.Width = 55;
            // 
            // repositoryItemSpinEdit25
            // 
            this.repositoryItemSpinEdit25.AutoHeight = false;
            this.repositoryItemSpinEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit25.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
    }
}
