using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmHoga : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHoga));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject239 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject240 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject241 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject242 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject243 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject244 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject245 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject246 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject247 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject248 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject249 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject250 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject251 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject252 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject253 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject254 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject255 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject256 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject257 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject258 = new DevExpress.Utils.SerializableAppearanceObject();

            
            this.btnShowFrmMsSetted.Appearance.Options.UseFont = true;
            this.btnShowFrmMsSetted.Location = new System.Drawing.Point(148, 6);
            this.btnShowFrmMsSetted.LookAndFeel.SkinName = "DevExpress Style";
            this.btnShowFrmMsSetted.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.btnShowFrmMsSetted.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnShowFrmMsSetted.Name = "btnShowFrmMsSetted";
            this.btnShowFrmMsSetted.Size = new System.Drawing.Size(60, 19);
            this.btnShowFrmMsSetted.TabIndex = 17;
            this.btnShowFrmMsSetted.Text = "설정목록";
            this.btnShowFrmMsSetted.Click += new System.EventHandler(this.btnShowFrmMsSetted_Click);

            // 
            // btnShowChart
            // 
            this.btnShowChart.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnShowChart.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnShowChart.Appearance.Options.UseBackColor = true;
            this.btnShowChart.Appearance.Options.UseFont = true;
            this.btnShowChart.Location = new System.Drawing.Point(213, 6);
            this.btnShowChart.LookAndFeel.SkinName = "DevExpress Style";
            this.btnShowChart.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.btnShowChart.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnShowChart.Name = "btnShowChart";
            this.btnShowChart.Size = new System.Drawing.Size(51, 19);
            this.btnShowChart.TabIndex = 17;
            this.btnShowChart.Text = "차트";
            this.btnShowChart.Click += new System.EventHandler(this.btnShowChart_Click);
            // 
            // chkTopMost
            // 
            this.chkTopMost.EditValue = true;
            this.chkTopMost.Location = new System.Drawing.Point(73, 6);
            this.chkTopMost.Name = "chkTopMost";
            this.chkTopMost.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkTopMost.Properties.Appearance.Options.UseFont = true;
            this.chkTopMost.Properties.Caption = "최상단";
            this.chkTopMost.Size = new System.Drawing.Size(58, 19);
            this.chkTopMost.TabIndex = 6;
            this.chkTopMost.ToolTip = "현재 폼을 취상으로 올라오게";
            this.chkTopMost.CheckedChanged += new System.EventHandler(this.chkTopMost_CheckedChanged);
            // 
            // gridControlFindJm
            // 
            this.gridControlFindJm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFindJm.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridControlFindJm.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridControlFindJm.Location = new System.Drawing.Point(0, 25);
            this.gridControlFindJm.MainView = this.dgvFindJm;
            this.gridControlFindJm.Name = "gridControlFindJm";
            this.gridControlFindJm.Size = new System.Drawing.Size(268, 123);
            this.gridControlFindJm.TabIndex = 5;
            this.gridControlFindJm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvFindJm});
 
            this.dgvFindJm.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dgvFindJm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn22});
            this.dgvFindJm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvFindJm.GridControl = this.gridControlFindJm;
            this.dgvFindJm.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvFindJm.Name = "dgvFindJm";
            this.dgvFindJm.OptionsDetail.EnableMasterViewMode = false;
            this.dgvFindJm.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvFindJm.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvFindJm.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvFindJm.OptionsView.ShowAutoFilterRow = true;
            this.dgvFindJm.OptionsView.ShowGroupPanel = false;
            this.dgvFindJm.OptionsView.ShowIndicator = false;
            this.dgvFindJm.RowHeight = 23;
            this.dgvFindJm.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvFindJm_CustomDrawCell);
            this.dgvFindJm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFindJm_KeyDown);
            this.dgvFindJm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvFindJm_MouseDown);
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.Caption = "종목검색";
            this.gridColumn7.FieldName = "종목명";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 180;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn22.Caption = "시총";
            this.gridColumn22.DisplayFormat.FormatString = "#,#";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "시총";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            this.gridColumn22.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            this.gridColumn22.Width = 86;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.labelControl1.Size = new System.Drawing.Size(81, 25);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "종목검색";
            // 
            // chkConnectionJm
            // 
            this.chkConnectionJm.EditValue = true;
            this.chkConnectionJm.Location = new System.Drawing.Point(183, 1);
            this.chkConnectionJm.Name = "chkConnectionJm";
            this.chkConnectionJm.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkConnectionJm.Properties.Appearance.Options.UseFont = true;
            this.chkConnectionJm.Properties.Caption = "종목연동";
            this.chkConnectionJm.Properties.FullFocusRect = true;
            this.chkConnectionJm.Size = new System.Drawing.Size(79, 19);
            this.chkConnectionJm.TabIndex = 4;
            this.chkConnectionJm.CheckedChanged += new System.EventHandler(this.chkConnectionJm_CheckedChanged);
            // 
            // sidePanel1
            // 
            this.sidePanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.sidePanel1.Appearance.Options.UseBackColor = true;
            this.sidePanel1.BorderThickness = 2;
            this.sidePanel1.Controls.Add(this.gridCnt10sMs);
            this.sidePanel1.Controls.Add(this.labelControl8);
            this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanel1.Location = new System.Drawing.Point(0, 990);
            this.sidePanel1.Name = "sidePanel1";
            this.sidePanel1.Size = new System.Drawing.Size(270, 280);
            this.sidePanel1.TabIndex = 9;
            this.sidePanel1.Text = "sidePanel1";
            // 
            // gridCnt10sMs
            // 
            this.gridCnt10sMs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCnt10sMs.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridCnt10sMs.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridCnt10sMs.Location = new System.Drawing.Point(0, 27);
            this.gridCnt10sMs.MainView = this.dgvCnt10sMs;
            this.gridCnt10sMs.Name = "gridCnt10sMs";
            this.gridCnt10sMs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit16,
            this.repositoryItemMemoEdit15,
            this.repositoryItemHypertextLabel7,
            this.repositoryItemMemoEdit16,
            this.repositoryItemMemoEdit17,
            this.repositoryItemSpinEdit17});
            this.gridCnt10sMs.Size = new System.Drawing.Size(270, 253);
            this.gridCnt10sMs.TabIndex = 90;
            this.gridCnt10sMs.TabStop = false;
            this.gridCnt10sMs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCnt10sMs});
            // 
            // dgvCnt10sMs
            // 
            this.dgvCnt10sMs.ActiveFilterEnabled = false;
            this.dgvCnt10sMs.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvCnt10sMs.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvCnt10sMs.Appearance.FocusedCell.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvCnt10sMs.Appearance.FocusedCell.Options.UseFont = true;
            this.dgvCnt10sMs.Appearance.FocusedRow.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvCnt10sMs.Appearance.FocusedRow.Options.UseFont = true;
            this.dgvCnt10sMs.Appearance.HeaderPanel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvCnt10sMs.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvCnt10sMs.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvCnt10sMs.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvCnt10sMs.Appearance.OddRow.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvCnt10sMs.Appearance.OddRow.Options.UseFont = true;
            this.dgvCnt10sMs.Appearance.Preview.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvCnt10sMs.Appearance.Preview.Options.UseFont = true;
            this.dgvCnt10sMs.Appearance.Row.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvCnt10sMs.Appearance.Row.Options.UseFont = true;
            this.dgvCnt10sMs.Appearance.Row.Options.UseTextOptions = true;
            this.dgvCnt10sMs.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvCnt10sMs.Appearance.SelectedRow.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvCnt10sMs.Appearance.SelectedRow.Options.UseFont = true;
            this.dgvCnt10sMs.Appearance.TopNewRow.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvCnt10sMs.Appearance.TopNewRow.Options.UseFont = true;
            this.dgvCnt10sMs.Appearance.ViewCaption.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dgvCnt10sMs.Appearance.ViewCaption.Options.UseFont = true;
            this.dgvCnt10sMs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvCnt10sMs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn36,  this.gridColumn37, this.gridColumn38});
            this.dgvCnt10sMs.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.dgvCnt10sMs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgvCnt10sMs.GridControl = this.gridCnt10sMs;
            this.dgvCnt10sMs.IndicatorWidth = 30;
            this.dgvCnt10sMs.Name = "dgvCnt10sMs";
            this.dgvCnt10sMs.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvCnt10sMs.OptionsCustomization.AllowSort = false;
            this.dgvCnt10sMs.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvCnt10sMs.OptionsMenu.EnableColumnMenu = false;
            this.dgvCnt10sMs.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvCnt10sMs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCnt10sMs.OptionsView.RowAutoHeight = true;
            this.dgvCnt10sMs.OptionsView.ShowGroupPanel = false;
            this.dgvCnt10sMs.RowHeight = 22;
            this.dgvCnt10sMs.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvCnt10sMs.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvCnt10sMs_CustomDrawRowIndicator);
            this.dgvCnt10sMs.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvCnt10sMs_CustomDrawCell);
            this.dgvCnt10sMs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvCnt10sMs_MouseDown);
            // 
            // gridColumn36
            // 
            this.gridColumn36.AppearanceCell.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn36.AppearanceCell.Options.UseFont = true;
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
            this.gridColumn36.Width = 110;
            // 
            // repositoryItemMemoEdit15
            // 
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
            this.repositoryItemMemoEdit15.ScrollBars = System.Windows.Forms.ScrollBars.None;
   
            // 
            // gridColumn37
            // 
            this.gridColumn37.AppearanceCell.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn37.AppearanceCell.Options.UseFont = true;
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
            this.gridColumn37.Width = 60;
            // 
            // repositoryItemSpinEdit16
            // 
            this.repositoryItemSpinEdit16.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit16.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit16.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit16.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit16.Name = "repositoryItemSpinEdit16";
            this.repositoryItemSpinEdit16.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // gridColumn38
            // 
            this.gridColumn38.AppearanceCell.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn38.AppearanceCell.Options.UseFont = true;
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
            this.gridColumn38.Width = 72;
            // 
            // repositoryItemSpinEdit17
            // 
            this.repositoryItemSpinEdit17.AutoHeight = false;
            this.repositoryItemSpinEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit17.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit17.IsFloatValue = false;
            this.repositoryItemSpinEdit17.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit17.Name = "repositoryItemSpinEdit17";
            this.repositoryItemSpinEdit17.ReadOnly = true;
            // 
            // repositoryItemHypertextLabel7
            // 
            this.repositoryItemHypertextLabel7.Name = "repositoryItemHypertextLabel7";
            // 
            // repositoryItemMemoEdit16
            // 
            this.repositoryItemMemoEdit16.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemMemoEdit16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit16.Name = "repositoryItemMemoEdit16";
            // 
            // repositoryItemMemoEdit17
            // 
            this.repositoryItemMemoEdit17.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEdit17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit17.MaxLength = 100;
            this.repositoryItemMemoEdit17.Name = "repositoryItemMemoEdit17";
            this.repositoryItemMemoEdit17.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(0, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.labelControl8.Size = new System.Drawing.Size(187, 25);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "체결건수 순위 (매수10s)";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl4.Controls.Add(this.lblValueMsVarible2);

            this.panelControl4.Controls.Add(this.btnAddCdMs);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.labelControl10);

            this.panelControl4.Controls.Add(this.lblCash);
            this.panelControl4.Controls.Add(this.chkCreditMs);
            this.panelControl4.Controls.Add(this.spinMsChoice0);
            this.panelControl4.Controls.Add(this.labelControl15);
            this.panelControl4.Controls.Add(this.labelControl20);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.spinMsChoice1);
            this.panelControl4.Controls.Add(this.spinCdMsSec);
            this.panelControl4.Controls.Add(this.spinMsChoice2);
            this.panelControl4.Controls.Add(this.spinMsVariable);
            this.panelControl4.Controls.Add(this.spinMsChoice3);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(270, 221);
            this.panelControl4.TabIndex = 7;
            // 
            // lblValueMsVarible2
            // 
            this.lblValueMsVarible2.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblValueMsVarible2.Appearance.Options.UseFont = true;
            this.lblValueMsVarible2.Location = new System.Drawing.Point(14, 150);
            this.lblValueMsVarible2.Name = "lblValueMsVarible2";
            this.lblValueMsVarible2.Size = new System.Drawing.Size(84, 13);
            this.lblValueMsVarible2.TabIndex = 50;
            this.lblValueMsVarible2.Text = "가변범위: 0~0";
            // 
            // btnAddCdMs
            // 
            this.btnAddCdMs.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnAddCdMs.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAddCdMs.Appearance.Options.UseBackColor = true;
            this.btnAddCdMs.Appearance.Options.UseFont = true;
            this.btnAddCdMs.Location = new System.Drawing.Point(182, 191);
            this.btnAddCdMs.LookAndFeel.SkinName = "DevExpress Style";
            this.btnAddCdMs.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.btnAddCdMs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAddCdMs.Name = "btnAddCdMs";
            this.btnAddCdMs.Size = new System.Drawing.Size(73, 25);
            this.btnAddCdMs.TabIndex = 14;
            this.btnAddCdMs.Text = "+CD매수";
            this.btnAddCdMs.Click += new System.EventHandler(this.btnAddCd_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(0, 0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(225, 16);
            this.labelControl9.TabIndex = 5;
            this.labelControl9.Text = "매수주문";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(14, 49);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(66, 13);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "금액(만원):";
            // 
            // lblCash
            // 
            this.lblCash.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCash.Appearance.Options.UseFont = true;
            this.lblCash.Appearance.Options.UseTextOptions = true;
            this.lblCash.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCash.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCash.Location = new System.Drawing.Point(135, 42);
            this.lblCash.Name = "lblCash";
            this.lblCash.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblCash.Size = new System.Drawing.Size(119, 26);
            this.lblCash.TabIndex = 3;
            // 
            // chkCreditMs
            // 
            this.chkCreditMs.Location = new System.Drawing.Point(14, 22);
            this.chkCreditMs.Name = "chkCreditMs";
            this.chkCreditMs.Properties.Caption = "신용매수";
            this.chkCreditMs.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.chkCreditMs.Size = new System.Drawing.Size(90, 19);
            this.chkCreditMs.TabIndex = 51;
            this.chkCreditMs.TabStop = false;
            this.chkCreditMs.CheckedChanged += new System.EventHandler(this.chkCreditMs_CheckedChanged);
            // 
            // spinMsChoice0
            // 
            this.spinMsChoice0.EditValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinMsChoice0.Location = new System.Drawing.Point(15, 90);
            this.spinMsChoice0.Name = "spinMsChoice0";
            this.spinMsChoice0.Properties.AllowMouseWheel = false;
            this.spinMsChoice0.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.spinMsChoice0.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinMsChoice0.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinMsChoice0.Properties.Appearance.Options.UseBackColor = true;
            this.spinMsChoice0.Properties.Appearance.Options.UseFont = true;
            this.spinMsChoice0.Properties.Appearance.Options.UseForeColor = true;
            this.spinMsChoice0.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinMsChoice0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject239, serializableAppearanceObject240, serializableAppearanceObject241, serializableAppearanceObject242, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinMsChoice0.Properties.DisplayFormat.FormatString = "#,#";
            this.spinMsChoice0.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinMsChoice0.Properties.EditFormat.FormatString = "#,#";
            this.spinMsChoice0.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinMsChoice0.Properties.IsFloatValue = false;
            this.spinMsChoice0.Properties.Mask.EditMask = "###,###";
            this.spinMsChoice0.Properties.MaxLength = 6;
            this.spinMsChoice0.Size = new System.Drawing.Size(119, 24);
            this.spinMsChoice0.TabIndex = 1;
            this.spinMsChoice0.Click += new System.EventHandler(this.spinMsChoice0_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(14, 197);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(71, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Text = "CD시간(초):";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(14, 170);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(118, 13);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = "가변매수(수시변동):";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(14, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(118, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "고정매수금액(만원):";
            // 
            // spinMsChoice1
            // 
            this.spinMsChoice1.EditValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spinMsChoice1.Location = new System.Drawing.Point(136, 90);
            this.spinMsChoice1.Name = "spinMsChoice1";
            this.spinMsChoice1.Properties.AllowMouseWheel = false;
            this.spinMsChoice1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinMsChoice1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinMsChoice1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinMsChoice1.Properties.Appearance.Options.UseBackColor = true;
            this.spinMsChoice1.Properties.Appearance.Options.UseFont = true;
            this.spinMsChoice1.Properties.Appearance.Options.UseForeColor = true;
            this.spinMsChoice1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinMsChoice1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject243, serializableAppearanceObject244, serializableAppearanceObject245, serializableAppearanceObject246, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinMsChoice1.Properties.DisplayFormat.FormatString = "#,#";
            this.spinMsChoice1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinMsChoice1.Properties.EditFormat.FormatString = "#,#";
            this.spinMsChoice1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinMsChoice1.Properties.IsFloatValue = false;
            this.spinMsChoice1.Properties.Mask.EditMask = "###,###";
            this.spinMsChoice1.Properties.MaxLength = 6;
            this.spinMsChoice1.Size = new System.Drawing.Size(119, 24);
            this.spinMsChoice1.TabIndex = 1;
            this.spinMsChoice1.Click += new System.EventHandler(this.spinMsChoice0_Click);
            // 
            // spinCdMsSec
            // 
            this.spinCdMsSec.EditValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.spinCdMsSec.Location = new System.Drawing.Point(93, 191);
            this.spinCdMsSec.Name = "spinCdMsSec";
            this.spinCdMsSec.Properties.AllowMouseWheel = false;
            this.spinCdMsSec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinCdMsSec.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinCdMsSec.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinCdMsSec.Properties.Appearance.Options.UseBackColor = true;
            this.spinCdMsSec.Properties.Appearance.Options.UseFont = true;
            this.spinCdMsSec.Properties.Appearance.Options.UseForeColor = true;
            this.spinCdMsSec.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinCdMsSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject247, serializableAppearanceObject248, serializableAppearanceObject249, serializableAppearanceObject250, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinCdMsSec.Properties.DisplayFormat.FormatString = "#,#";
            this.spinCdMsSec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinCdMsSec.Properties.EditFormat.FormatString = "#,#";
            this.spinCdMsSec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinCdMsSec.Properties.IsFloatValue = false;
            this.spinCdMsSec.Properties.Mask.EditMask = "###,###";
            this.spinCdMsSec.Properties.MaxLength = 6;
            this.spinCdMsSec.Size = new System.Drawing.Size(85, 24);
            this.spinCdMsSec.TabIndex = 1;
            this.spinCdMsSec.Click += new System.EventHandler(this.spin_Click);
            // 
            // spinMsChoice2
            // 
            this.spinMsChoice2.EditValue = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.spinMsChoice2.Location = new System.Drawing.Point(15, 117);
            this.spinMsChoice2.Name = "spinMsChoice2";
            this.spinMsChoice2.Properties.AllowMouseWheel = false;
            this.spinMsChoice2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinMsChoice2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinMsChoice2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinMsChoice2.Properties.Appearance.Options.UseBackColor = true;
            this.spinMsChoice2.Properties.Appearance.Options.UseFont = true;
            this.spinMsChoice2.Properties.Appearance.Options.UseForeColor = true;
            this.spinMsChoice2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinMsChoice2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject251, serializableAppearanceObject252, serializableAppearanceObject253, serializableAppearanceObject254, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinMsChoice2.Properties.DisplayFormat.FormatString = "#,#";
            this.spinMsChoice2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinMsChoice2.Properties.EditFormat.FormatString = "#,#";
            this.spinMsChoice2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinMsChoice2.Properties.IsFloatValue = false;
            this.spinMsChoice2.Properties.Mask.EditMask = "###,###";
            this.spinMsChoice2.Properties.MaxLength = 6;
            this.spinMsChoice2.Size = new System.Drawing.Size(119, 24);
            this.spinMsChoice2.TabIndex = 1;
            this.spinMsChoice2.Click += new System.EventHandler(this.spinMsChoice0_Click);
            // 
            // spinMsVariable
            // 
            this.spinMsVariable.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMsVariable.Location = new System.Drawing.Point(136, 163);
            this.spinMsVariable.Name = "spinMsVariable";
            this.spinMsVariable.Properties.AllowFocused = false;
            this.spinMsVariable.Properties.AllowMouseWheel = false;
            this.spinMsVariable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spinMsVariable.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinMsVariable.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinMsVariable.Properties.Appearance.Options.UseBackColor = true;
            this.spinMsVariable.Properties.Appearance.Options.UseFont = true;
            this.spinMsVariable.Properties.Appearance.Options.UseForeColor = true;
            this.spinMsVariable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spinMsVariable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject255, serializableAppearanceObject256, serializableAppearanceObject257, serializableAppearanceObject258, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinMsVariable.Properties.DisplayFormat.FormatString = "#,#";
            this.spinMsVariable.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        }
    }
}
