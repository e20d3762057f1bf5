using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using CYRETOR.Trade;
using System.Windows.Forms;

// ======================================
// 주식 순위 > 시장/종목조건 > 체결강도 현황 
// 기능과 관련한 화면설정 코드 모듬.
// ======================================
namespace CYRETOR.Trade.Ranking
{
    partial class FrmViewerRank
    {
        private void InitializeComponentPart4()
        {
            this.repositoryItemMemoEdit21.MaxLength = 100;
            this.repositoryItemMemoEdit21.Name = "repositoryItemMemoEdit21";
            this.repositoryItemMemoEdit21.ScrollBars = ScrollBars.None;

            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.labelControl11);
            this.panelControl18.Dock = DockStyle.Top;
            this.panelControl18.Location = new System.Drawing.Point(0, 0);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(228, 30);
            this.panelControl18.TabIndex = 90;
            this.labelControl11.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(7, 7);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(142, 16);
            this.labelControl11.TabIndex = 133;
            this.labelControl11.Text = "체결건수 매도 10s";
            
            this.sidePanel7.BorderThickness = 3;
            this.sidePanel7.Controls.Add(this.gridValue10sMs);
            this.sidePanel7.Controls.Add(this.panelControl19);
            this.sidePanel7.Dock = DockStyle.Left;
            this.sidePanel7.Location = new System.Drawing.Point(924, 1);
            this.sidePanel7.Name = "sidePanel7";
            this.sidePanel7.Size = new System.Drawing.Size(231, 255);
            this.sidePanel7.TabIndex = 144;
            this.sidePanel7.Text = "sidePanel7";

            this.gridValue10sMs.Dock = DockStyle.Fill;
            this.gridValue10sMs.ImeMode = ImeMode.Hangul;
            this.gridValue10sMs.Location = new System.Drawing.Point(0, 30);
            this.gridValue10sMs.MainView = this.dgvValue10sMs;
            this.gridValue10sMs.Name = "gridValue10sMs";
            this.gridValue10sMs.RepositoryItems.AddRange(new RepositoryItem[]{
                this.repositoryItemSpinEdit22,
                this.repositoryItemMemoEdit22,
                this.repositoryItemHypertextLabel9,
                this.repositoryItemMemoEdit23,
                this.repositoryItemMemoEdit24,
                this.repositoryItemSpinEdit23
            });
            this.gridValue10sMs.Size = new System.Drawing.Size(228, 225);
            this.gridValue10sMs.TabIndex = 89;
            this.gridValue10sMs.TabStop = false;
            this.gridValue10sMs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{this.dgvValue10sMs});
            this.dgvValue10sMs.ActiveFilterEnabled = false;
            this.dgvValue10sMs.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvValue10sMs.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvValue10sMs.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvValue10sMs.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvValue10sMs.Appearance.Row.Options.UseTextOptions = true;
            this.dgvValue10sMs.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvValue10sMs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvValue10sMs.ColumnPanelRowHeight = 26;
            this.dgvValue10sMs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]{
                this.gridColumn52,
                this.gridColumn53,
                this.gridColumn54,
                this.gridColumn55,
                this.gridColumn56
            });
            this.dgvValue10sMs.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.dgvValue10sMs.GridControl = this.gridValue10sMs;
            this.dgvValue10sMs.IndicatorWidth = 26;
            this.dgvValue10sMs.Name = "dgvValue10sMs";
            this.dgvValue10sMs.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvValue10sMs.OptionsCustomization.AllowSort = false;
            this.dgvValue10sMs.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvValue10sMs.OptionsMenu.EnableColumnMenu = false;
            this.dgvValue10sMs.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvValue10sMs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvValue10sMs.OptionsView.RowAutoHeight = true;
            this.dgvValue10sMs.OptionsView.ShowGroupPanel = false;
            this.dgvValue10sMs.RowHeight = 24;
            this.dgvValue10sMs.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvValue10sMs.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvCnt_RowCellClick);
            this.dgvValue10sMs.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvValueCnt_CustomDrawRowIndicator);
            this.gridColumn52.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn52.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.Caption = "종목";
            this.gridColumn52.ColumnEdit = this.repositoryItemMemoEdit22;
            this.gridColumn52.FieldName = "jmName";
            this.gridColumn52.MinWidth = 10;
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            this.gridColumn52.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn52.OptionsColumn.ReadOnly = true;
            this.gridColumn52.OptionsFilter.AllowFilter = false;
            this.gridColumn52.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn52.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 0;
            this.gridColumn52.Width = 162;
            this.repositoryItemMemoEdit22.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit22.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit22.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit22.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit22.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit22.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit22.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit22.MaxLength = 50;
            this.repositoryItemMemoEdit22.Name = "repositoryItemMemoEdit22";
            this.repositoryItemMemoEdit22.ScrollBars = ScrollBars.None;
            this.gridColumn53.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn53.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn53.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn53.Caption = "%";
            this.gridColumn53.ColumnEdit = this.repositoryItemSpinEdit22;
            this.gridColumn53.FieldName = "rate";
            this.gridColumn53.MinWidth = 10;
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowEdit = false;
            this.gridColumn53.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn53.OptionsColumn.ReadOnly = true;
            this.gridColumn53.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn53.OptionsFilter.AllowFilter = false;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 1;
            this.gridColumn53.Width = 65;
            this.repositoryItemSpinEdit22.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinEdit22.Buttons.AddRange(new EditorButton[]{
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemSpinEdit22.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit22.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit22.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit22.Name = "repositoryItemSpinEdit22";
            this.repositoryItemSpinEdit22.Padding = new Padding(0, 0, 2, 0);
            this.gridColumn54.Caption = "대금";
            this.gridColumn54.ColumnEdit = this.repositoryItemSpinEdit23;
            this.gridColumn54.FieldName = "value";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn54.OptionsColumn.ReadOnly = true;
            this.gridColumn54.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn54.OptionsFilter.AllowFilter = false;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 2;
            this.repositoryItemSpinEdit23.AutoHeight = false;
            this.repositoryItemSpinEdit23.Buttons.AddRange(new EditorButton[]{
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemSpinEdit23.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit23.Name = "repositoryItemSpinEdit23";
            this.repositoryItemSpinEdit23.ReadOnly = true;
            this.gridColumn55.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn55.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn55.Caption = "shcode";
            this.gridColumn55.FieldName = "shcode";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.AllowEdit = false;
            this.gridColumn55.OptionsColumn.AllowFocus = false;
            this.gridColumn55.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn55.OptionsColumn.ReadOnly = true;
            this.gridColumn55.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn55.OptionsFilter.AllowFilter = false;
            this.gridColumn55.Width = 71;
            this.gridColumn56.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn56.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn56.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn56.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn56.Caption = "classJm";
            this.gridColumn56.FieldName = "classJm";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.OptionsColumn.AllowSize = false;
            this.gridColumn56.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn56.OptionsColumn.ReadOnly = true;
            this.gridColumn56.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn56.OptionsFilter.AllowFilter = false;
            this.gridColumn56.Width = 71;
            this.repositoryItemHypertextLabel9.Name = "repositoryItemHypertextLabel9";
            this.repositoryItemMemoEdit23.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemMemoEdit23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit23.Name = "repositoryItemMemoEdit23";
            this.repositoryItemMemoEdit24.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEdit24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit24.MaxLength = 100;
            this.repositoryItemMemoEdit24.Name = "repositoryItemMemoEdit24";
            this.repositoryItemMemoEdit24.ScrollBars = ScrollBars.None;
            this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl19.Controls.Add(this.labelControl12);
            this.panelControl19.Dock = DockStyle.Top;
            this.panelControl19.Location = new System.Drawing.Point(0, 0);
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(228, 30);
            this.panelControl19.TabIndex = 90;
            this.labelControl12.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(7, 7);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(102, 16);
            this.labelControl12.TabIndex = 133;
            this.labelControl12.Text = "매수금액 10s";
            this.sidePanel2.BorderThickness = 3;
            this.sidePanel2.Controls.Add(this.gridCnt5sMs);
            this.sidePanel2.Controls.Add(this.panelControl17);
            this.sidePanel2.Dock = DockStyle.Left;
            this.sidePanel2.Location = new System.Drawing.Point(693, 1);
            this.sidePanel2.Name = "sidePanel2";
            this.sidePanel2.Size = new System.Drawing.Size(231, 255);
            this.sidePanel2.TabIndex = 97;
            this.sidePanel2.Text = "sidePanel2";

            this.gridCnt5sMs.Dock = DockStyle.Fill;
            this.gridCnt5sMs.ImeMode = ImeMode.Hangul;
            this.gridCnt5sMs.Location = new System.Drawing.Point(0, 30);
            this.gridCnt5sMs.MainView = this.dgvCnt5sMs;
            this.gridCnt5sMs.Name = "gridCnt5sMs";
            this.gridCnt5sMs.RepositoryItems.AddRange(new RepositoryItem[]{
                this.repositoryItemSpinEdit18,
                this.repositoryItemMemoEdit18,
                this.repositoryItemHypertextLabel8,
                this.repositoryItemMemoEdit19,
                this.repositoryItemMemoEdit20,
                this.repositoryItemSpinEdit19
            });
            this.gridCnt5sMs.Size = new System.Drawing.Size(228, 225);
            this.gridCnt5sMs.TabIndex = 89;
            this.gridCnt5sMs.TabStop = false;
            this.gridCnt5sMs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{this.dgvCnt5sMs});
            this.dgvCnt5sMs.ActiveFilterEnabled = false;
            this.dgvCnt5sMs.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvCnt5sMs.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvCnt5sMs.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvCnt5sMs.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvCnt5sMs.Appearance.Row.Options.UseTextOptions = true;
            this.dgvCnt5sMs.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvCnt5sMs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvCnt5sMs.ColumnPanelRowHeight = 26;
            this.dgvCnt5sMs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]{
                this.gridColumn41,
                this.gridColumn42,
                this.gridColumn43,
                this.gridColumn44,
                this.gridColumn45
            });
            this.dgvCnt5sMs.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.dgvCnt5sMs.GridControl = this.gridCnt5sMs;
            this.dgvCnt5sMs.IndicatorWidth = 26;
            this.dgvCnt5sMs.Name = "dgvCnt5sMs";
            this.dgvCnt5sMs.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvCnt5sMs.OptionsCustomization.AllowSort = false;
            this.dgvCnt5sMs.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvCnt5sMs.OptionsMenu.EnableColumnMenu = false;
            this.dgvCnt5sMs.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvCnt5sMs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCnt5sMs.OptionsView.RowAutoHeight = true;
            this.dgvCnt5sMs.OptionsView.ShowGroupPanel = false;
            this.dgvCnt5sMs.RowHeight = 24;
            this.dgvCnt5sMs.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvCnt5sMs.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvCnt_RowCellClick);
            this.dgvCnt5sMs.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvValueCnt_CustomDrawRowIndicator);
            this.gridColumn41.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn41.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn41.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn41.Caption = "종목";
            this.gridColumn41.ColumnEdit = this.repositoryItemMemoEdit18;
            this.gridColumn41.FieldName = "jmName";
            this.gridColumn41.MinWidth = 10;
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn41.OptionsColumn.ReadOnly = true;
            this.gridColumn41.OptionsFilter.AllowFilter = false;
            this.gridColumn41.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn41.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 0;
            this.gridColumn41.Width = 162;
            this.repositoryItemMemoEdit18.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit18.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit18.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit18.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit18.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit18.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit18.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit18.MaxLength = 50;
            this.repositoryItemMemoEdit18.Name = "repositoryItemMemoEdit18";
            this.repositoryItemMemoEdit18.ScrollBars = ScrollBars.None;
            this.gridColumn42.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn42.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn42.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.Caption = "%";
            this.gridColumn42.ColumnEdit = this.repositoryItemSpinEdit18;
            this.gridColumn42.FieldName = "rate";
            this.gridColumn42.MinWidth = 10;
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsColumn.ReadOnly = true;
            this.gridColumn42.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn42.OptionsFilter.AllowFilter = false;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 1;
            this.gridColumn42.Width = 65;
            this.repositoryItemSpinEdit18.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinEdit18.Buttons.AddRange(new EditorButton[]{
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemSpinEdit18.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit18.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit18.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit18.Name = "repositoryItemSpinEdit18";
            this.repositoryItemSpinEdit18.Padding = new Padding(0, 0, 2, 0);
            this.gridColumn43.Caption = "건수";
            this.gridColumn43.ColumnEdit = this.repositoryItemSpinEdit19;
            this.gridColumn43.FieldName = "value";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn43.OptionsColumn.ReadOnly = true;
            this.gridColumn43.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn43.OptionsFilter.AllowFilter = false;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 2;
            this.repositoryItemSpinEdit19.AutoHeight = false;
            this.repositoryItemSpinEdit19.Buttons.AddRange(new EditorButton[]{
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemSpinEdit19.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit19.IsFloatValue = false;
            this.repositoryItemSpinEdit19.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit19.Name = "repositoryItemSpinEdit19";
            this.repositoryItemSpinEdit19.ReadOnly = true;
            this.gridColumn44.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn44.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn44.Caption = "shcode";
            this.gridColumn44.FieldName = "shcode";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            this.gridColumn44.OptionsColumn.AllowFocus = false;
            this.gridColumn44.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn44.OptionsColumn.ReadOnly = true;
            this.gridColumn44.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn44.OptionsFilter.AllowFilter = false;
            this.gridColumn44.Width = 71;
            this.gridColumn45.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn45.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.Caption = "classJm";
            this.gridColumn45.FieldName = "classJm";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.OptionsColumn.AllowSize = false;
            this.gridColumn45.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn45.OptionsColumn.ReadOnly = true;
            this.gridColumn45.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn45.OptionsFilter.AllowFilter = false;
            this.gridColumn45.Width = 71;
            this.repositoryItemHypertextLabel8.Name = "repositoryItemHypertextLabel8";
            this.repositoryItemMemoEdit19.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemMemoEdit19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit19.Name = "repositoryItemMemoEdit19";
            this.repositoryItemMemoEdit20.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEdit20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit20.MaxLength = 100;
            this.repositoryItemMemoEdit20.Name = "repositoryItemMemoEdit20";
            this.repositoryItemMemoEdit20.ScrollBars = ScrollBars.None;
            this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl17.Controls.Add(this.labelControl10);
            this.panelControl17.Dock = DockStyle.Top;
            this.panelControl17.Location = new System.Drawing.Point(0, 0);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(228, 30);
            this.panelControl17.TabIndex = 90;
            this.labelControl10.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(7, 7);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(133, 16);
            this.labelControl10.TabIndex = 133;
            this.labelControl10.Text = "체결건수 매수 5s";
            this.sidePanel3.BorderThickness = 3;
            this.sidePanel3.Controls.Add(this.gridCnt10sMs);
            this.sidePanel3.Controls.Add(this.panelControl16);
            this.sidePanel3.Dock = DockStyle.Left;
            this.sidePanel3.Location = new System.Drawing.Point(462, 1);
            this.sidePanel3.Name = "sidePanel3";
            this.sidePanel3.Size = new System.Drawing.Size(231, 255);
            this.sidePanel3.TabIndex = 98;
            this.sidePanel3.Text = "sidePanel3";

            this.gridCnt10sMs.Dock = DockStyle.Fill;
            this.gridCnt10sMs.ImeMode = ImeMode.Hangul;
            this.gridCnt10sMs.Location = new System.Drawing.Point(0, 30);
            this.gridCnt10sMs.MainView = this.dgvCnt10sMs;
            this.gridCnt10sMs.Name = "gridCnt10sMs";
            this.gridCnt10sMs.RepositoryItems.AddRange(new RepositoryItem[]{
                this.repositoryItemSpinEdit16,
                this.repositoryItemMemoEdit15,
                this.repositoryItemHypertextLabel7,
                this.repositoryItemMemoEdit16,
                this.repositoryItemMemoEdit17,
                this.repositoryItemSpinEdit17
            });
            this.gridCnt10sMs.Size = new System.Drawing.Size(228, 225);
            this.gridCnt10sMs.TabIndex = 89;
            this.gridCnt10sMs.TabStop = false;
            this.gridCnt10sMs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{this.dgvCnt10sMs});
            this.dgvCnt10sMs.ActiveFilterEnabled = false;
            this.dgvCnt10sMs.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvCnt10sMs.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvCnt10sMs.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvCnt10sMs.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvCnt10sMs.Appearance.Row.Options.UseTextOptions = true;
            this.dgvCnt10sMs.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvCnt10sMs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvCnt10sMs.ColumnPanelRowHeight = 26;
            this.dgvCnt10sMs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]{
                this.gridColumn36,
                this.gridColumn37,
                this.gridColumn38,
                this.gridColumn39,
                this.gridColumn40
            });
            this.dgvCnt10sMs.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.dgvCnt10sMs.GridControl = this.gridCnt10sMs;
            this.dgvCnt10sMs.IndicatorWidth = 26;
            this.dgvCnt10sMs.Name = "dgvCnt10sMs";
            this.dgvCnt10sMs.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvCnt10sMs.OptionsCustomization.AllowSort = false;
            this.dgvCnt10sMs.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvCnt10sMs.OptionsMenu.EnableColumnMenu = false;
            this.dgvCnt10sMs.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvCnt10sMs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCnt10sMs.OptionsView.RowAutoHeight = true;
            this.dgvCnt10sMs.OptionsView.ShowGroupPanel = false;
            this.dgvCnt10sMs.RowHeight = 24;
            this.dgvCnt10sMs.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvCnt10sMs.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvCnt_RowCellClick);
            this.dgvCnt10sMs.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvValueCnt_CustomDrawRowIndicator);
            this.gridColumn36.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn36.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn36.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn36.Caption = "종목";
            this.gridColumn36.ColumnEdit = this.repositoryItemMemoEdit15;
            this.gridColumn36.FieldName = "jmName";
            this.gridColumn36.MinWidth = 10;
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.OptionsColumn.ReadOnly = true;
            this.gridColumn36.OptionsFilter.AllowFilter = false;
            this.gridColumn36.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 0;
            this.gridColumn36.Width = 160;
            this.repositoryItemMemoEdit15.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit15.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit15.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit15.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit15.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit15.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit15.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit15.MaxLength = 50;
            this.repositoryItemMemoEdit15.Name = "repositoryItemMemoEdit15";
            this.repositoryItemMemoEdit15.ScrollBars = ScrollBars.None;
            this.gridColumn37.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn37.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn37.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn37.Caption = "%";
            this.gridColumn37.ColumnEdit = this.repositoryItemSpinEdit16;
            this.gridColumn37.FieldName = "rate";
            this.gridColumn37.MinWidth = 10;
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn37.OptionsColumn.ReadOnly = true;
            this.gridColumn37.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn37.OptionsFilter.AllowFilter = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            this.gridColumn37.Width = 65;
            this.repositoryItemSpinEdit16.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinEdit16.Buttons.AddRange(new EditorButton[]{
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemSpinEdit16.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit16.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit16.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit16.Name = "repositoryItemSpinEdit16";
            this.repositoryItemSpinEdit16.Padding = new Padding(0, 0, 2, 0);
            this.gridColumn38.Caption = "건수";
            this.gridColumn38.ColumnEdit = this.repositoryItemSpinEdit17;
            this.gridColumn38.FieldName = "value";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsColumn.ReadOnly = true;
            this.gridColumn38.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn38.OptionsFilter.AllowFilter = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 2;
            this.repositoryItemSpinEdit17.AutoHeight = false;
            this.repositoryItemSpinEdit17.Buttons.AddRange(new EditorButton[]{
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemSpinEdit17.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit17.IsFloatValue = false;
            this.repositoryItemSpinEdit17.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit17.Name = "repositoryItemSpinEdit17";
            this.repositoryItemSpinEdit17.ReadOnly = true;
            this.gridColumn39.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn39.Caption = "shcode";
            this.gridColumn39.FieldName = "shcode";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.OptionsColumn.AllowFocus = false;
            this.gridColumn39.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn39.OptionsColumn.ReadOnly = true;
            this.gridColumn39.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn39.OptionsFilter.AllowFilter = false;
            this.gridColumn39.Width = 71;
            this.gridColumn40.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.Caption = "classJm";
            this.gridColumn40.FieldName = "classJm";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.OptionsColumn.AllowSize = false;
            this.gridColumn40.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.OptionsColumn.ReadOnly = true;
            this.gridColumn40.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn40.OptionsFilter.AllowFilter = false;
            this.gridColumn40.Width = 71;
            this.repositoryItemHypertextLabel7.Name = "repositoryItemHypertextLabel7";
            this.repositoryItemMemoEdit16.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemMemoEdit16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit16.Name = "repositoryItemMemoEdit16";
            this.repositoryItemMemoEdit17.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEdit17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit17.MaxLength = 100;
            this.repositoryItemMemoEdit17.Name = "repositoryItemMemoEdit17";
            this.repositoryItemMemoEdit17.ScrollBars = ScrollBars.None;
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.labelControl9);
            this.panelControl16.Dock = DockStyle.Top;
            this.panelControl16.Location = new System.Drawing.Point(0, 0);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(228, 30);
            this.panelControl16.TabIndex = 90;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(7, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(142, 16);
            this.labelControl9.TabIndex = 133;
            this.labelControl9.Text = "체결건수 매수 10s";
            this.sidePanel4.BorderThickness = 3;
            this.sidePanel4.Controls.Add(this.gridCnt5sAll);
            this.sidePanel4.Controls.Add(this.panelControl15);
            this.sidePanel4.Dock = DockStyle.Left;
            this.sidePanel4.Location = new System.Drawing.Point(231, 1);
            this.sidePanel4.Name = "sidePanel4";
            this.sidePanel4.Size = new System.Drawing.Size(231, 255);
            this.sidePanel4.TabIndex = 99;
            this.sidePanel4.Text = "sidePanel4";

            this.gridCnt5sAll.Dock = DockStyle.Fill;
            this.gridCnt5sAll.ImeMode = ImeMode.Hangul;
            this.gridCnt5sAll.Location = new System.Drawing.Point(0, 30);
            this.gridCnt5sAll.MainView = this.dgvCnt5sAll;
            this.gridCnt5sAll.Name = "gridCnt5sAll";
            this.gridCnt5sAll.Size = new System.Drawing.Size(228, 225);
            this.gridCnt5sAll.TabIndex = 89;
            this.gridCnt5sAll.TabStop = false;
            this.gridCnt5sAll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{this.dgvCnt5sAll});
            this.dgvCnt5sAll.ActiveFilterEnabled = false;
            this.dgvCnt5sAll.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvCnt5sAll.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvCnt5sAll.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvCnt5sAll.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvCnt5sAll.Appearance.Row.Options.UseTextOptions = true;
            this.dgvCnt5sAll.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvCnt5sAll.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvCnt5sAll.ColumnPanelRowHeight = 26;
            this.dgvCnt5sAll.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]{
                this.gridColumn28,
                this.gridColumn29,
                this.gridColumn30,
                this.gridColumn34,
                this.gridColumn35
            });
            this.dgvCnt5sAll.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.dgvCnt5sAll.GridControl = this.gridCnt5sAll;
            this.dgvCnt5sAll.IndicatorWidth = 26;
            this.dgvCnt5sAll.Name = "dgvCnt5sAll";
            this.dgvCnt5sAll.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvCnt5sAll.OptionsCustomization.AllowSort = false;
            this.dgvCnt5sAll.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvCnt5sAll.OptionsMenu.EnableColumnMenu = false;
            this.dgvCnt5sAll.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvCnt5sAll.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCnt5sAll.OptionsView.RowAutoHeight = true;
            this.dgvCnt5sAll.OptionsView.ShowGroupPanel = false;
            this.dgvCnt5sAll.RowHeight = 24;
            this.dgvCnt5sAll.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvCnt5sAll.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvCnt_RowCellClick);
            this.dgvCnt5sAll.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvValueCnt_CustomDrawRowIndicator);
            this.gridColumn28.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn28.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.Caption = "종목";
            this.gridColumn28.ColumnEdit = this.repositoryItemMemoEdit12;
            this.gridColumn28.FieldName = "jmName";
            this.gridColumn28.MinWidth = 10;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
        }
    }
}
