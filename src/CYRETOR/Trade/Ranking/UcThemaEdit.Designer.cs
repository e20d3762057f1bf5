namespace CYRETOR.Trade.Ranking
{
    partial class UcThemaEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcThemaEdit));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridThema = new DevExpress.XtraGrid.GridControl();
            this.dgvThema = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgvNoneMMGb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteThema = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddThema = new DevExpress.XtraEditors.SimpleButton();
            this.txtThema = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lbxJm = new DevExpress.XtraEditors.ListBoxControl();
            this.gridThemaJm = new DevExpress.XtraGrid.GridControl();
            this.dgvThemaJm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.txtJmCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrentThema = new DevExpress.XtraEditors.LabelControl();
            this.btnDeleteThemaJm = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddThemaJm = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridThema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtThema.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbxJm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridThemaJm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemaJm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJmCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1362, 39);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "테 마 편 집";
            this.labelControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelControl1_MouseDown);
            this.labelControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelControl1_MouseMove);
            // 
            // gridThema
            // 
            this.gridThema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridThema.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridThema.Location = new System.Drawing.Point(2, 115);
            this.gridThema.MainView = this.dgvThema;
            this.gridThema.Name = "gridThema";
            this.gridThema.Size = new System.Drawing.Size(366, 792);
            this.gridThema.TabIndex = 0;
            this.gridThema.TabStop = false;
            this.gridThema.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvThema});
            // 
            // dgvThema
            // 
            this.dgvThema.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvThema.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvThema.Appearance.FilterPanel.BackColor = System.Drawing.Color.White;
            this.dgvThema.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.dgvThema.Appearance.FilterPanel.Options.UseBackColor = true;
            this.dgvThema.Appearance.FilterPanel.Options.UseForeColor = true;
            this.dgvThema.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvThema.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvThema.Appearance.Row.Options.UseTextOptions = true;
            this.dgvThema.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvThema.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvThema.ColumnPanelRowHeight = 26;
            this.dgvThema.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dgvNoneMMGb});
            this.dgvThema.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvThema.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvThema.GridControl = this.gridThema;
            this.dgvThema.IndicatorWidth = 43;
            this.dgvThema.Name = "dgvThema";
            this.dgvThema.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditFormInplaceHideCurrentRow;
            this.dgvThema.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvThema.OptionsCustomization.AllowSort = false;
            this.dgvThema.OptionsEditForm.PopupEditFormWidth = 500;
            this.dgvThema.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.dgvThema.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvThema.OptionsMenu.EnableColumnMenu = false;
            this.dgvThema.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvThema.OptionsView.RowAutoHeight = true;
            this.dgvThema.OptionsView.ShowAutoFilterRow = true;
            this.dgvThema.OptionsView.ShowDetailButtons = false;
            this.dgvThema.OptionsView.ShowGroupPanel = false;
            this.dgvThema.RowHeight = 26;
            this.dgvThema.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvThema.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvThema_CustomDrawRowIndicator);
            this.dgvThema.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.dgvThema_FocusedRowObjectChanged);
            this.dgvThema.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.dgvThema_RowUpdated);
            this.dgvThema.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvThema_KeyDown);
            // 
            // dgvNoneMMGb
            // 
            this.dgvNoneMMGb.AppearanceCell.Options.UseTextOptions = true;
            this.dgvNoneMMGb.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvNoneMMGb.AppearanceHeader.Options.UseTextOptions = true;
            this.dgvNoneMMGb.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvNoneMMGb.Caption = "테마명";
            this.dgvNoneMMGb.FieldName = "themaName";
            this.dgvNoneMMGb.MinWidth = 10;
            this.dgvNoneMMGb.Name = "dgvNoneMMGb";
            this.dgvNoneMMGb.OptionsFilter.AllowFilter = false;
            this.dgvNoneMMGb.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.dgvNoneMMGb.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.dgvNoneMMGb.Visible = true;
            this.dgvNoneMMGb.VisibleIndex = 0;
            this.dgvNoneMMGb.Width = 60;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gridThema);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 39);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(370, 909);
            this.panelControl1.TabIndex = 88;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnDeleteThema);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.btnAddThema);
            this.panelControl3.Controls.Add(this.txtThema);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(366, 113);
            this.panelControl3.TabIndex = 89;
            // 
            // btnDeleteThema
            // 
            this.btnDeleteThema.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteThema.ImageOptions.Image")));
            this.btnDeleteThema.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteThema.Location = new System.Drawing.Point(12, 72);
            this.btnDeleteThema.Name = "btnDeleteThema";
            this.btnDeleteThema.Size = new System.Drawing.Size(69, 30);
            this.btnDeleteThema.TabIndex = 7;
            this.btnDeleteThema.Text = "삭제";
            this.btnDeleteThema.Click += new System.EventHandler(this.btnDeleteThema_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 16);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "테마명:";
            // 
            // btnAddThema
            // 
            this.btnAddThema.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddThema.ImageOptions.Image")));
            this.btnAddThema.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddThema.Location = new System.Drawing.Point(286, 72);
            this.btnAddThema.Name = "btnAddThema";
            this.btnAddThema.Size = new System.Drawing.Size(69, 30);
            this.btnAddThema.TabIndex = 1;
            this.btnAddThema.ToolTip = "추가";
            this.btnAddThema.Click += new System.EventHandler(this.btnAddThema_Click);
            // 
            // txtThema
            // 
            this.txtThema.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtThema.Location = new System.Drawing.Point(12, 39);
            this.txtThema.Name = "txtThema";
            this.txtThema.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtThema.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtThema.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtThema.Properties.Appearance.Options.UseBackColor = true;
            this.txtThema.Properties.Appearance.Options.UseFont = true;
            this.txtThema.Properties.Appearance.Options.UseForeColor = true;
            this.txtThema.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtThema.Properties.MaxLength = 20;
            this.txtThema.Properties.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.txtThema.Size = new System.Drawing.Size(343, 28);
            this.txtThema.TabIndex = 0;
            this.txtThema.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtThema_KeyDown);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lbxJm);
            this.panelControl2.Controls.Add(this.gridThemaJm);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(370, 39);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(992, 909);
            this.panelControl2.TabIndex = 89;
            // 
            // lbxJm
            // 
            this.lbxJm.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbxJm.Appearance.Options.UseFont = true;
            this.lbxJm.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbxJm.Location = new System.Drawing.Point(89, 71);
            this.lbxJm.Name = "lbxJm";
            this.lbxJm.Size = new System.Drawing.Size(297, 212);
            this.lbxJm.TabIndex = 91;
            this.lbxJm.Visible = false;
            this.lbxJm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxJm_KeyDown);
            this.lbxJm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxJm_MouseDown);
            // 
            // gridThemaJm
            // 
            this.gridThemaJm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridThemaJm.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridThemaJm.Location = new System.Drawing.Point(2, 77);
            this.gridThemaJm.MainView = this.dgvThemaJm;
            this.gridThemaJm.Name = "gridThemaJm";
            this.gridThemaJm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridThemaJm.Size = new System.Drawing.Size(988, 830);
            this.gridThemaJm.TabIndex = 0;
            this.gridThemaJm.TabStop = false;
            this.gridThemaJm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvThemaJm});
            // 
            // dgvThemaJm
            // 
            this.dgvThemaJm.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvThemaJm.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvThemaJm.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvThemaJm.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvThemaJm.Appearance.Row.Options.UseTextOptions = true;
            this.dgvThemaJm.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvThemaJm.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvThemaJm.ColumnPanelRowHeight = 26;
            this.dgvThemaJm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5});
            this.dgvThemaJm.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvThemaJm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvThemaJm.GridControl = this.gridThemaJm;
            this.dgvThemaJm.IndicatorWidth = 43;
            this.dgvThemaJm.Name = "dgvThemaJm";
            this.dgvThemaJm.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditFormInplaceHideCurrentRow;
            this.dgvThemaJm.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvThemaJm.OptionsCustomization.AllowSort = false;
            this.dgvThemaJm.OptionsEditForm.EditFormColumnCount = 2;
            this.dgvThemaJm.OptionsEditForm.PopupEditFormWidth = 500;
            this.dgvThemaJm.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.dgvThemaJm.OptionsFilter.AllowFilterEditor = false;
            this.dgvThemaJm.OptionsMenu.EnableColumnMenu = false;
            this.dgvThemaJm.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvThemaJm.OptionsView.RowAutoHeight = true;
            this.dgvThemaJm.OptionsView.ShowGroupPanel = false;
            this.dgvThemaJm.RowHeight = 26;
            this.dgvThemaJm.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvThemaJm.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvThemaJm_CustomDrawRowIndicator);
            this.dgvThemaJm.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.dgvThemaJm_RowUpdated);
            this.dgvThemaJm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvThemaJm_KeyDown);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "shcode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "종목";
            this.gridColumn3.FieldName = "jmName";
            this.gridColumn3.MinWidth = 10;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 264;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn5.Caption = "메모";
            this.gridColumn5.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn5.FieldName = "memo";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Near;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 966;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.textBox1);
            this.panelControl4.Controls.Add(this.button1);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.txtMemo);
            this.panelControl4.Controls.Add(this.txtJmCode);
            this.panelControl4.Controls.Add(this.lblCurrentThema);
            this.panelControl4.Controls.Add(this.btnDeleteThemaJm);
            this.panelControl4.Controls.Add(this.btnAddThemaJm);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(988, 75);
            this.panelControl4.TabIndex = 90;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(746, 185);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(126, 26);
            this.textBox1.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(665, 185);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "확인";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 16);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "종목검색:";
            // 
            // txtMemo
            // 
            this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtMemo.Location = new System.Drawing.Point(327, 39);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMemo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMemo.Properties.Appearance.Options.UseBackColor = true;
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Properties.Appearance.Options.UseForeColor = true;
            this.txtMemo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtMemo.Properties.MaxLength = 500;
            this.txtMemo.Properties.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.txtMemo.Size = new System.Drawing.Size(510, 28);
            this.txtMemo.TabIndex = 0;
            this.txtMemo.ToolTip = "메모";
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // txtJmCode
            // 
            this.txtJmCode.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtJmCode.Location = new System.Drawing.Point(88, 39);
            this.txtJmCode.Name = "txtJmCode";
            this.txtJmCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtJmCode.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtJmCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtJmCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtJmCode.Properties.Appearance.Options.UseFont = true;
            this.txtJmCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtJmCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtJmCode.Properties.MaxLength = 20;
            this.txtJmCode.Properties.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.txtJmCode.Size = new System.Drawing.Size(237, 28);
            this.txtJmCode.TabIndex = 0;
            this.txtJmCode.ToolTip = "종목";
            this.txtJmCode.TextChanged += new System.EventHandler(this.txtJmCode_TextChanged);
            this.txtJmCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJmCode_KeyDown);
            this.txtJmCode.Leave += new System.EventHandler(this.txtJmCode_Leave);
            // 
            // lblCurrentThema
            // 
            this.lblCurrentThema.Appearance.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCurrentThema.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCurrentThema.Appearance.Options.UseFont = true;
            this.lblCurrentThema.Appearance.Options.UseForeColor = true;
            this.lblCurrentThema.Appearance.Options.UseTextOptions = true;
            this.lblCurrentThema.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrentThema.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentThema.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCurrentThema.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCurrentThema.Location = new System.Drawing.Point(0, 0);
            this.lblCurrentThema.Name = "lblCurrentThema";
            this.lblCurrentThema.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblCurrentThema.Size = new System.Drawing.Size(988, 36);
            this.lblCurrentThema.TabIndex = 3;
            this.lblCurrentThema.Text = "테마명:";
            // 
            // btnDeleteThemaJm
            // 
            this.btnDeleteThemaJm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteThemaJm.ImageOptions.Image")));
            this.btnDeleteThemaJm.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteThemaJm.Location = new System.Drawing.Point(913, 38);
            this.btnDeleteThemaJm.Name = "btnDeleteThemaJm";
            this.btnDeleteThemaJm.Size = new System.Drawing.Size(69, 30);
            this.btnDeleteThemaJm.TabIndex = 2;
            this.btnDeleteThemaJm.Text = "삭제";
            this.btnDeleteThemaJm.Click += new System.EventHandler(this.btnDeleteThemaJm_Click);
            // 
            // btnAddThemaJm
            // 
            this.btnAddThemaJm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddThemaJm.ImageOptions.Image")));
            this.btnAddThemaJm.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddThemaJm.Location = new System.Drawing.Point(841, 38);
            this.btnAddThemaJm.Name = "btnAddThemaJm";
            this.btnAddThemaJm.Size = new System.Drawing.Size(69, 30);
            this.btnAddThemaJm.TabIndex = 2;
            this.btnAddThemaJm.Text = "추가";
            this.btnAddThemaJm.Click += new System.EventHandler(this.btnAddThemaJm_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(1313, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnClose.Size = new System.Drawing.Size(44, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UcThemaEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControl1);
            this.Name = "UcThemaEdit";
            this.Size = new System.Drawing.Size(1362, 948);
            this.Load += new System.EventHandler(this.UcThemaEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridThema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtThema.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbxJm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridThemaJm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemaJm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJmCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridThema;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvThema;
        private DevExpress.XtraGrid.Columns.GridColumn dgvNoneMMGb;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnAddThema;
        private DevExpress.XtraGrid.GridControl gridThemaJm;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvThemaJm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblCurrentThema;
        private DevExpress.XtraEditors.SimpleButton btnAddThemaJm;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtJmCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtThema;
        private DevExpress.XtraEditors.ListBoxControl lbxJm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnDeleteThemaJm;
        private DevExpress.XtraEditors.SimpleButton btnDeleteThema;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
    }
}
