namespace CYRETOR.Trade.Ranking
{
    partial class FrmNews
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNews));
            this.gridNws = new DevExpress.XtraGrid.GridControl();
            this.dgvNws = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnSichong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnRe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbBoxTradeGb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkSnd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFilter = new DevExpress.XtraEditors.TextEdit();
            this.btnReqBody = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetMsValue = new DevExpress.XtraEditors.SimpleButton();
            this.btnChatGPT = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.panelNws = new DevExpress.XtraEditors.PanelControl();
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.memoEditNws = new DevExpress.XtraEditors.MemoEdit();
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.sidePanelAccent = new DevExpress.XtraEditors.SidePanel();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnApply1 = new DevExpress.XtraEditors.SimpleButton();
            this.sidePanelException = new DevExpress.XtraEditors.SidePanel();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCloseFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply2 = new DevExpress.XtraEditors.SimpleButton();
            this.sidePanel2 = new DevExpress.XtraEditors.SidePanel();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.memoEditChatGPT = new DevExpress.XtraEditors.MemoEdit();
            this.panelControlChatGPT = new DevExpress.XtraEditors.PanelControl();
            this.btnCloseChatGPT = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnApplyChatGPT = new DevExpress.XtraEditors.SimpleButton();
            this.panelChatGPT = new DevExpress.XtraEditors.PanelControl();
            this.panelSetMsValue = new DevExpress.XtraEditors.PanelControl();
            this.sidePanel3 = new DevExpress.XtraEditors.SidePanel();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveMsValue = new DevExpress.XtraEditors.SimpleButton();
            this.textEditMsValue5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditMsValue4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditMsValue3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditMsValue2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditMsValue1 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.btnCloseMsValue = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridNws)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNws)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBoxTradeGb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNws)).BeginInit();
            this.panelNws.SuspendLayout();
            this.sidePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNws.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.sidePanelAccent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.sidePanelException.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.sidePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditChatGPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlChatGPT)).BeginInit();
            this.panelControlChatGPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelChatGPT)).BeginInit();
            this.panelChatGPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSetMsValue)).BeginInit();
            this.panelSetMsValue.SuspendLayout();
            this.sidePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMsValue5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMsValue4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMsValue3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMsValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMsValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridNws
            // 
            this.gridNws.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNws.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridNws.Location = new System.Drawing.Point(0, 36);
            this.gridNws.MainView = this.dgvNws;
            this.gridNws.Name = "gridNws";
            this.gridNws.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinRate,
            this.repositoryItemHypertextLabel1,
            this.repositoryItemSpinPrice,
            this.repositoryItemMemoEdit1});
            this.gridNws.Size = new System.Drawing.Size(1398, 339);
            this.gridNws.TabIndex = 87;
            this.gridNws.TabStop = false;
            this.gridNws.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvNws});
            // 
            // dgvNws
            // 
            this.dgvNws.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvNws.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvNws.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvNws.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvNws.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvNws.Appearance.Row.Options.UseTextOptions = true;
            this.dgvNws.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvNws.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTime,
            this.gridColumnPeriod,
            this.colUpJm,
            this.gridColumnRate,
            this.gridColumnSichong,
            this.gridColumnRe,
            this.gridColumnProcess,
            this.gridColumnTitle});
            this.dgvNws.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.dgvNws.GridControl = this.gridNws;
            this.dgvNws.IndicatorWidth = 43;
            this.dgvNws.Name = "dgvNws";
            this.dgvNws.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvNws.OptionsCustomization.AllowSort = false;
            this.dgvNws.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvNws.OptionsMenu.EnableColumnMenu = false;
            this.dgvNws.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvNws.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvNws.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvNws.OptionsView.RowAutoHeight = true;
            this.dgvNws.OptionsView.ShowAutoFilterRow = true;
            this.dgvNws.OptionsView.ShowGroupPanel = false;
            this.dgvNws.OptionsView.ShowIndicator = false;
            this.dgvNws.RowHeight = 26;
            this.dgvNws.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvNws.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvNws_MouseDown);
            // 
            // gridColumnTime
            // 
            this.gridColumnTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnTime.Caption = "Time";
            this.gridColumnTime.DisplayFormat.FormatString = "HH:mm:ss";
            this.gridColumnTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnTime.FieldName = "timeCaption";
            this.gridColumnTime.MaxWidth = 85;
            this.gridColumnTime.Name = "gridColumnTime";
            this.gridColumnTime.OptionsColumn.AllowEdit = false;
            this.gridColumnTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTime.OptionsColumn.ReadOnly = true;
            this.gridColumnTime.OptionsFilter.AllowFilter = false;
            this.gridColumnTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnTime.Visible = true;
            this.gridColumnTime.VisibleIndex = 0;
            // 
            // gridColumnPeriod
            // 
            this.gridColumnPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPeriod.Caption = "경과";
            this.gridColumnPeriod.FieldName = "경과시간";
            this.gridColumnPeriod.Name = "gridColumnPeriod";
            this.gridColumnPeriod.OptionsColumn.AllowEdit = false;
            this.gridColumnPeriod.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPeriod.OptionsColumn.ReadOnly = true;
            this.gridColumnPeriod.OptionsFilter.AllowFilter = false;
            this.gridColumnPeriod.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnPeriod.Visible = true;
            this.gridColumnPeriod.VisibleIndex = 1;
            // 
            // colUpJm
            // 
            this.colUpJm.AppearanceCell.Options.UseTextOptions = true;
            this.colUpJm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colUpJm.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpJm.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpJm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpJm.Caption = "종목";
            this.colUpJm.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colUpJm.FieldName = "종목명들";
            this.colUpJm.MinWidth = 10;
            this.colUpJm.Name = "colUpJm";
            this.colUpJm.OptionsColumn.AllowEdit = false;
            this.colUpJm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpJm.OptionsColumn.ReadOnly = true;
            this.colUpJm.OptionsFilter.AllowFilter = false;
            this.colUpJm.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colUpJm.Visible = true;
            this.colUpJm.VisibleIndex = 2;
            this.colUpJm.Width = 309;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumnRate
            // 
            this.gridColumnRate.Caption = "%";
            this.gridColumnRate.ColumnEdit = this.repositoryItemSpinRate;
            this.gridColumnRate.FieldName = "등락률";
            this.gridColumnRate.Name = "gridColumnRate";
            this.gridColumnRate.OptionsColumn.AllowEdit = false;
            this.gridColumnRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRate.OptionsColumn.ReadOnly = true;
            this.gridColumnRate.OptionsFilter.AllowFilter = false;
            this.gridColumnRate.Visible = true;
            this.gridColumnRate.VisibleIndex = 3;
            this.gridColumnRate.Width = 65;
            // 
            // repositoryItemSpinRate
            // 
            this.repositoryItemSpinRate.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinRate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinRate.DisplayFormat.FormatString = "0.00";
            this.repositoryItemSpinRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinRate.EditFormat.FormatString = "0.00";
            this.repositoryItemSpinRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinRate.Mask.EditMask = "0.00";
            this.repositoryItemSpinRate.Name = "repositoryItemSpinRate";
            this.repositoryItemSpinRate.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // gridColumnSichong
            // 
            this.gridColumnSichong.Caption = "시총";
            this.gridColumnSichong.ColumnEdit = this.repositoryItemSpinPrice;
            this.gridColumnSichong.FieldName = "시총";
            this.gridColumnSichong.Name = "gridColumnSichong";
            this.gridColumnSichong.OptionsColumn.AllowEdit = false;
            this.gridColumnSichong.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnSichong.OptionsColumn.ReadOnly = true;
            this.gridColumnSichong.OptionsFilter.AllowFilter = false;
            this.gridColumnSichong.Visible = true;
            this.gridColumnSichong.VisibleIndex = 4;
            this.gridColumnSichong.Width = 65;
            // 
            // repositoryItemSpinPrice
            // 
            this.repositoryItemSpinPrice.AutoHeight = false;
            this.repositoryItemSpinPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinPrice.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinPrice.IsFloatValue = false;
            this.repositoryItemSpinPrice.Mask.EditMask = "N00";
            this.repositoryItemSpinPrice.Name = "repositoryItemSpinPrice";
            // 
            // gridColumnRe
            // 
            this.gridColumnRe.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnRe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnRe.Caption = "재탕";
            this.gridColumnRe.FieldName = "재탕";
            this.gridColumnRe.Name = "gridColumnRe";
            this.gridColumnRe.OptionsColumn.AllowEdit = false;
            this.gridColumnRe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRe.OptionsColumn.ReadOnly = true;
            this.gridColumnRe.OptionsFilter.AllowFilter = false;
            this.gridColumnRe.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnRe.Visible = true;
            this.gridColumnRe.VisibleIndex = 5;
            // 
            // gridColumnProcess
            // 
            this.gridColumnProcess.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnProcess.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnProcess.Caption = "진행";
            this.gridColumnProcess.FieldName = "진행";
            this.gridColumnProcess.Name = "gridColumnProcess";
            this.gridColumnProcess.OptionsColumn.AllowEdit = false;
            this.gridColumnProcess.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnProcess.OptionsColumn.ReadOnly = true;
            this.gridColumnProcess.OptionsFilter.AllowFilter = false;
            this.gridColumnProcess.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnProcess.Visible = true;
            this.gridColumnProcess.VisibleIndex = 6;
            // 
            // gridColumnTitle
            // 
            this.gridColumnTitle.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTitle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnTitle.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnTitle.Caption = "제목";
            this.gridColumnTitle.ColumnEdit = this.repositoryItemHypertextLabel1;
            this.gridColumnTitle.FieldName = "titleCaption";
            this.gridColumnTitle.MinWidth = 10;
            this.gridColumnTitle.Name = "gridColumnTitle";
            this.gridColumnTitle.OptionsColumn.AllowEdit = false;
            this.gridColumnTitle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTitle.OptionsColumn.ReadOnly = true;
            this.gridColumnTitle.OptionsFilter.AllowFilter = false;
            this.gridColumnTitle.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnTitle.Visible = true;
            this.gridColumnTitle.VisibleIndex = 7;
            this.gridColumnTitle.Width = 660;
            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbBoxTradeGb);
            this.panelControl1.Controls.Add(this.chkSnd);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtFilter);
            this.panelControl1.Controls.Add(this.btnReqBody);
            this.panelControl1.Controls.Add(this.btnFind);
            this.panelControl1.Controls.Add(this.btnClear);
            this.panelControl1.Controls.Add(this.btnSetMsValue);
            this.panelControl1.Controls.Add(this.btnChatGPT);
            this.panelControl1.Controls.Add(this.btnFilter);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1398, 36);
            this.panelControl1.TabIndex = 88;
            // 
            // cbBoxTradeGb
            // 
            this.cbBoxTradeGb.EditValue = "매매A";
            this.cbBoxTradeGb.Location = new System.Drawing.Point(335, 7);
            this.cbBoxTradeGb.Name = "cbBoxTradeGb";
            this.cbBoxTradeGb.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbBoxTradeGb.Properties.Appearance.Options.UseFont = true;
            this.cbBoxTradeGb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBoxTradeGb.Properties.Items.AddRange(new object[] {
            "매매A",
            "매매B"});
            this.cbBoxTradeGb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbBoxTradeGb.Size = new System.Drawing.Size(69, 22);
            this.cbBoxTradeGb.TabIndex = 92;
            // 
            // chkSnd
            // 
            this.chkSnd.Location = new System.Drawing.Point(272, 8);
            this.chkSnd.Name = "chkSnd";
            this.chkSnd.Properties.Caption = "소리";
            this.chkSnd.Size = new System.Drawing.Size(57, 20);
            this.chkSnd.TabIndex = 91;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(529, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(106, 16);
            this.labelControl3.TabIndex = 90;
            this.labelControl3.Text = "제목에서 찾기:";
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtFilter.Location = new System.Drawing.Point(639, 5);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.txtFilter.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtFilter.Properties.Appearance.Options.UseBackColor = true;
            this.txtFilter.Properties.Appearance.Options.UseForeColor = true;
            this.txtFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtFilter.Size = new System.Drawing.Size(670, 24);
            this.txtFilter.TabIndex = 89;
            this.txtFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFilter_KeyDown);
            // 
            // btnReqBody
            // 
            this.btnReqBody.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReqBody.Location = new System.Drawing.Point(131, 6);
            this.btnReqBody.Name = "btnReqBody";
            this.btnReqBody.Size = new System.Drawing.Size(133, 24);
            this.btnReqBody.TabIndex = 0;
            this.btnReqBody.Text = "선택 줄 본문 요청";
            this.btnReqBody.ToolTip = "검색";
            this.btnReqBody.Click += new System.EventHandler(this.btnReqBody_Click);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.ImageOptions.Image")));
            this.btnFind.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFind.Location = new System.Drawing.Point(1313, 6);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(39, 24);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "simpleButton1";
            this.btnFind.ToolTip = "검색";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.ImageOptions.Image")));
            this.btnClear.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClear.Location = new System.Drawing.Point(1355, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(39, 24);
            this.btnClear.TabIndex = 0;
            this.btnClear.Text = "simpleButton1";
            this.btnClear.ToolTip = "검색어 지우기";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSetMsValue
            // 
            this.btnSetMsValue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSetMsValue.ImageOptions.Image")));
            this.btnSetMsValue.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSetMsValue.Location = new System.Drawing.Point(89, 6);
            this.btnSetMsValue.Name = "btnSetMsValue";
            this.btnSetMsValue.Size = new System.Drawing.Size(39, 24);
            this.btnSetMsValue.TabIndex = 0;
            this.btnSetMsValue.ToolTip = "매수금액 설정";
            this.btnSetMsValue.Click += new System.EventHandler(this.btnSetMsValue_Click);
            // 
            // btnChatGPT
            // 
            this.btnChatGPT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnChatGPT.ImageOptions.Image")));
            this.btnChatGPT.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnChatGPT.Location = new System.Drawing.Point(47, 6);
            this.btnChatGPT.Name = "btnChatGPT";
            this.btnChatGPT.Size = new System.Drawing.Size(39, 24);
            this.btnChatGPT.TabIndex = 0;
            this.btnChatGPT.ToolTip = "Chat GPT";
            this.btnChatGPT.Click += new System.EventHandler(this.btnChatGPT_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.ImageOptions.Image")));
            this.btnFilter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFilter.Location = new System.Drawing.Point(5, 6);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(39, 24);
            this.btnFilter.TabIndex = 0;
            this.btnFilter.ToolTip = "강조어,제외어 설정 창";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // panelNws
            // 
            this.panelNws.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelNws.Controls.Add(this.gridNws);
            this.panelNws.Controls.Add(this.sidePanel1);
            this.panelNws.Controls.Add(this.panelControl1);
            this.panelNws.Location = new System.Drawing.Point(12, 12);
            this.panelNws.Name = "panelNws";
            this.panelNws.Size = new System.Drawing.Size(1398, 491);
            this.panelNws.TabIndex = 89;
            // 
            // sidePanel1
            // 
            this.sidePanel1.Controls.Add(this.memoEditNws);
            this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanel1.Location = new System.Drawing.Point(0, 375);
            this.sidePanel1.Name = "sidePanel1";
            this.sidePanel1.Padding = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.sidePanel1.Size = new System.Drawing.Size(1398, 116);
            this.sidePanel1.TabIndex = 89;
            this.sidePanel1.Text = "sidePanel1";
            // 
            // memoEditNws
            // 
            this.memoEditNws.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditNws.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memoEditNws.Location = new System.Drawing.Point(1, 4);
            this.memoEditNws.Name = "memoEditNws";
            this.memoEditNws.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.memoEditNws.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoEditNws.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.memoEditNws.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditNws.Properties.Appearance.Options.UseFont = true;
            this.memoEditNws.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditNws.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditNws.Size = new System.Drawing.Size(1396, 111);
            this.memoEditNws.TabIndex = 2;
            // 
            // panelFilter
            // 
            this.panelFilter.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelFilter.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelFilter.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelFilter.Appearance.Options.UseBackColor = true;
            this.panelFilter.Appearance.Options.UseBorderColor = true;
            this.panelFilter.Controls.Add(this.sidePanelAccent);
            this.panelFilter.Controls.Add(this.sidePanelException);
            this.panelFilter.Location = new System.Drawing.Point(478, 648);
            this.panelFilter.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Padding = new System.Windows.Forms.Padding(1);
            this.panelFilter.Size = new System.Drawing.Size(865, 543);
            this.panelFilter.TabIndex = 90;
            this.panelFilter.Visible = false;
            this.panelFilter.VisibleChanged += new System.EventHandler(this.panelFilter_VisibleChanged);
            // 
            // sidePanelAccent
            // 
            this.sidePanelAccent.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.sidePanelAccent.Appearance.Options.UseBackColor = true;
            this.sidePanelAccent.Controls.Add(this.panelControl4);
            this.sidePanelAccent.Controls.Add(this.panelControl2);
            this.sidePanelAccent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanelAccent.Location = new System.Drawing.Point(3, 3);
            this.sidePanelAccent.Name = "sidePanelAccent";
            this.sidePanelAccent.Size = new System.Drawing.Size(646, 537);
            this.sidePanelAccent.TabIndex = 0;
            this.sidePanelAccent.Text = "sidePanel1";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.memoEdit1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 29);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Padding = new System.Windows.Forms.Padding(0, 2, 1, 1);
            this.panelControl4.Size = new System.Drawing.Size(646, 508);
            this.panelControl4.TabIndex = 2;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memoEdit1.Location = new System.Drawing.Point(0, 2);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Size = new System.Drawing.Size(645, 505);
            this.memoEdit1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.btnApply1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(646, 29);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_DragEnter);
            this.panelControl2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panelControl2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 16);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "강조어";
            // 
            // btnApply1
            // 
            this.btnApply1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnApply1.ImageOptions.Image")));
            this.btnApply1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnApply1.Location = new System.Drawing.Point(61, 4);
            this.btnApply1.Name = "btnApply1";
            this.btnApply1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnApply1.Size = new System.Drawing.Size(33, 19);
            this.btnApply1.TabIndex = 0;
            this.btnApply1.Text = "적용";
            this.btnApply1.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // sidePanelException
            // 
            this.sidePanelException.Controls.Add(this.panelControl5);
            this.sidePanelException.Controls.Add(this.panelControl3);
            this.sidePanelException.Dock = System.Windows.Forms.DockStyle.Right;
            this.sidePanelException.Location = new System.Drawing.Point(649, 3);
            this.sidePanelException.Name = "sidePanelException";
            this.sidePanelException.Size = new System.Drawing.Size(213, 537);
            this.sidePanelException.TabIndex = 0;
            this.sidePanelException.Text = "sidePanel1";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.memoEdit2);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(1, 29);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Padding = new System.Windows.Forms.Padding(0, 2, 1, 1);
            this.panelControl5.Size = new System.Drawing.Size(212, 508);
            this.panelControl5.TabIndex = 2;
            // 
            // memoEdit2
            // 
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memoEdit2.Location = new System.Drawing.Point(0, 2);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit2.Properties.Appearance.Options.UseFont = true;
            this.memoEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit2.Size = new System.Drawing.Size(211, 505);
            this.memoEdit2.TabIndex = 1;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.btnCloseFilter);
            this.panelControl3.Controls.Add(this.btnApply2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(1, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(212, 29);
            this.panelControl3.TabIndex = 0;
            this.panelControl3.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_DragEnter);
            this.panelControl3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panelControl3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "제외어";
            // 
            // btnCloseFilter
            // 
            this.btnCloseFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseFilter.ImageOptions.Image")));
            this.btnCloseFilter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCloseFilter.Location = new System.Drawing.Point(185, 4);
            this.btnCloseFilter.Name = "btnCloseFilter";
            this.btnCloseFilter.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCloseFilter.Size = new System.Drawing.Size(24, 19);
            this.btnCloseFilter.TabIndex = 0;
            this.btnCloseFilter.Text = "simpleButton1";
            this.btnCloseFilter.Click += new System.EventHandler(this.btnCloseFilter_Click);
            // 
            // btnApply2
            // 
            this.btnApply2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnApply2.ImageOptions.Image")));
            this.btnApply2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnApply2.Location = new System.Drawing.Point(61, 4);
            this.btnApply2.Name = "btnApply2";
            this.btnApply2.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnApply2.Size = new System.Drawing.Size(33, 19);
            this.btnApply2.TabIndex = 1;
            this.btnApply2.Text = "적용";
            this.btnApply2.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // sidePanel2
            // 
            this.sidePanel2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.sidePanel2.Appearance.Options.UseBackColor = true;
            this.sidePanel2.Controls.Add(this.panelControl6);
            this.sidePanel2.Controls.Add(this.panelControlChatGPT);
            this.sidePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanel2.Location = new System.Drawing.Point(3, 3);
            this.sidePanel2.Name = "sidePanel2";
            this.sidePanel2.Size = new System.Drawing.Size(859, 429);
            this.sidePanel2.TabIndex = 1;
            this.sidePanel2.Text = "sidePanel1";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.memoEditChatGPT);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 29);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Padding = new System.Windows.Forms.Padding(0, 2, 1, 1);
            this.panelControl6.Size = new System.Drawing.Size(859, 400);
            this.panelControl6.TabIndex = 2;
            // 
            // memoEditChatGPT
            // 
            this.memoEditChatGPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditChatGPT.EditValue = "1.아래 본문을 3줄로 요약하고 붙여 쓰지 말고 한줄씩 써줘.  2.아래 본문과 비슷한 뉴스가 이전에 나온게 있으면 '%&OK', 없으면 '%&NO'로 표현해줘. 3.아래 본문이 진행 예정이면 '%&예정', 확정 사항이면 ''%&확정', 현재 진행되고 있는거면 '%&현재'라고 대답해줘.";
            this.memoEditChatGPT.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.memoEditChatGPT.Location = new System.Drawing.Point(0, 2);
            this.memoEditChatGPT.Name = "memoEditChatGPT";
            this.memoEditChatGPT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditChatGPT.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoEditChatGPT.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoEditChatGPT.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditChatGPT.Properties.Appearance.Options.UseFont = true;
            this.memoEditChatGPT.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditChatGPT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditChatGPT.Size = new System.Drawing.Size(858, 397);
            this.memoEditChatGPT.TabIndex = 1;
            // 
            // panelControlChatGPT
            // 
            this.panelControlChatGPT.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panelControlChatGPT.Appearance.Options.UseBackColor = true;
            this.panelControlChatGPT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlChatGPT.Controls.Add(this.btnCloseChatGPT);
            this.panelControlChatGPT.Controls.Add(this.labelControl4);
            this.panelControlChatGPT.Controls.Add(this.btnApplyChatGPT);
            this.panelControlChatGPT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlChatGPT.Location = new System.Drawing.Point(0, 0);
            this.panelControlChatGPT.Name = "panelControlChatGPT";
            this.panelControlChatGPT.Size = new System.Drawing.Size(859, 29);
            this.panelControlChatGPT.TabIndex = 0;
            this.panelControlChatGPT.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_DragEnter);
            this.panelControlChatGPT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panelControlChatGPT.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            // 
            // btnCloseChatGPT
            // 
            this.btnCloseChatGPT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseChatGPT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseChatGPT.ImageOptions.Image")));
            this.btnCloseChatGPT.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCloseChatGPT.Location = new System.Drawing.Point(832, 4);
            this.btnCloseChatGPT.Name = "btnCloseChatGPT";
            this.btnCloseChatGPT.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCloseChatGPT.Size = new System.Drawing.Size(24, 19);
            this.btnCloseChatGPT.TabIndex = 2;
            this.btnCloseChatGPT.Text = "simpleButton1";
            this.btnCloseChatGPT.Click += new System.EventHandler(this.btnCloseChatGPT_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(6, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 16);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "GPT";
            // 
            // btnApplyChatGPT
            // 
            this.btnApplyChatGPT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnApplyChatGPT.ImageOptions.Image")));
            this.btnApplyChatGPT.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnApplyChatGPT.Location = new System.Drawing.Point(61, 4);
            this.btnApplyChatGPT.Name = "btnApplyChatGPT";
            this.btnApplyChatGPT.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnApplyChatGPT.Size = new System.Drawing.Size(33, 19);
            this.btnApplyChatGPT.TabIndex = 0;
            this.btnApplyChatGPT.Text = "적용";
            this.btnApplyChatGPT.Click += new System.EventHandler(this.btnApplyChatGPT_Click);
            // 
            // panelChatGPT
            // 
            this.panelChatGPT.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelChatGPT.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelChatGPT.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelChatGPT.Appearance.Options.UseBackColor = true;
            this.panelChatGPT.Appearance.Options.UseBorderColor = true;
            this.panelChatGPT.Controls.Add(this.sidePanel2);
            this.panelChatGPT.Location = new System.Drawing.Point(17, 971);
            this.panelChatGPT.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelChatGPT.Name = "panelChatGPT";
            this.panelChatGPT.Padding = new System.Windows.Forms.Padding(1);
            this.panelChatGPT.Size = new System.Drawing.Size(865, 435);
            this.panelChatGPT.TabIndex = 91;
            this.panelChatGPT.Visible = false;
            // 
            // panelSetMsValue
            // 
            this.panelSetMsValue.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panelSetMsValue.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panelSetMsValue.Appearance.Options.UseBorderColor = true;
            this.panelSetMsValue.Controls.Add(this.sidePanel3);
            this.panelSetMsValue.Location = new System.Drawing.Point(17, 590);
            this.panelSetMsValue.Name = "panelSetMsValue";
            this.panelSetMsValue.Padding = new System.Windows.Forms.Padding(1);
            this.panelSetMsValue.Size = new System.Drawing.Size(284, 249);
            this.panelSetMsValue.TabIndex = 92;
            this.panelSetMsValue.Visible = false;
            this.panelSetMsValue.VisibleChanged += new System.EventHandler(this.panelSetMsValue_VisibleChanged);
            // 
            // sidePanel3
            // 
            this.sidePanel3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.sidePanel3.Appearance.Options.UseBackColor = true;
            this.sidePanel3.Controls.Add(this.panelControl8);
            this.sidePanel3.Controls.Add(this.panelControl9);
            this.sidePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanel3.Location = new System.Drawing.Point(3, 3);
            this.sidePanel3.Name = "sidePanel3";
            this.sidePanel3.Size = new System.Drawing.Size(278, 243);
            this.sidePanel3.TabIndex = 1;
            this.sidePanel3.Text = "sidePanel1";
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.labelControl14);
            this.panelControl8.Controls.Add(this.labelControl12);
            this.panelControl8.Controls.Add(this.labelControl10);
            this.panelControl8.Controls.Add(this.labelControl8);
            this.panelControl8.Controls.Add(this.labelControl6);
            this.panelControl8.Controls.Add(this.btnSaveMsValue);
            this.panelControl8.Controls.Add(this.textEditMsValue5);
            this.panelControl8.Controls.Add(this.textEditMsValue4);
            this.panelControl8.Controls.Add(this.textEditMsValue3);
            this.panelControl8.Controls.Add(this.textEditMsValue2);
            this.panelControl8.Controls.Add(this.textEditMsValue1);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(0, 29);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Padding = new System.Windows.Forms.Padding(0, 2, 1, 1);
            this.panelControl8.Size = new System.Drawing.Size(278, 214);
            this.panelControl8.TabIndex = 2;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(45, 138);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(77, 16);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "매수금액5:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(45, 110);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(78, 16);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "매수금액4:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(45, 82);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(77, 16);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "매수금액3:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(45, 54);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(77, 16);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "매수금액2:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(45, 26);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(77, 16);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "매수금액1:";
            // 
            // btnSaveMsValue
            // 
            this.btnSaveMsValue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMsValue.ImageOptions.Image")));
            this.btnSaveMsValue.Location = new System.Drawing.Point(134, 174);
            this.btnSaveMsValue.Name = "btnSaveMsValue";
            this.btnSaveMsValue.Size = new System.Drawing.Size(100, 23);
            this.btnSaveMsValue.TabIndex = 5;
            this.btnSaveMsValue.Text = "적용";
            this.btnSaveMsValue.Click += new System.EventHandler(this.btnSaveMsValue_Click);
            // 
            // textEditMsValue5
            // 
            this.textEditMsValue5.Location = new System.Drawing.Point(134, 134);
            this.textEditMsValue5.Name = "textEditMsValue5";
            this.textEditMsValue5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditMsValue5.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEditMsValue5.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEditMsValue5.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMsValue5.Properties.Appearance.Options.UseFont = true;
            this.textEditMsValue5.Properties.Appearance.Options.UseForeColor = true;
            this.textEditMsValue5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMsValue5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMsValue5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.textEditMsValue5.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.textEditMsValue5.Size = new System.Drawing.Size(100, 26);
            this.textEditMsValue5.TabIndex = 4;
            this.textEditMsValue5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditMsValue1_KeyDown);
            // 
            // textEditMsValue4
            // 
            this.textEditMsValue4.Location = new System.Drawing.Point(134, 106);
            this.textEditMsValue4.Name = "textEditMsValue4";
            this.textEditMsValue4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditMsValue4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEditMsValue4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEditMsValue4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMsValue4.Properties.Appearance.Options.UseFont = true;
            this.textEditMsValue4.Properties.Appearance.Options.UseForeColor = true;
            this.textEditMsValue4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMsValue4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMsValue4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.textEditMsValue4.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.textEditMsValue4.Size = new System.Drawing.Size(100, 26);
            this.textEditMsValue4.TabIndex = 3;
            this.textEditMsValue4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditMsValue1_KeyDown);
            // 
            // textEditMsValue3
            // 
            this.textEditMsValue3.Location = new System.Drawing.Point(134, 78);
            this.textEditMsValue3.Name = "textEditMsValue3";
            this.textEditMsValue3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditMsValue3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEditMsValue3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEditMsValue3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMsValue3.Properties.Appearance.Options.UseFont = true;
            this.textEditMsValue3.Properties.Appearance.Options.UseForeColor = true;
            this.textEditMsValue3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMsValue3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMsValue3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.textEditMsValue3.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.textEditMsValue3.Size = new System.Drawing.Size(100, 26);
            this.textEditMsValue3.TabIndex = 2;
            this.textEditMsValue3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditMsValue1_KeyDown);
            // 
            // textEditMsValue2
            // 
            this.textEditMsValue2.Location = new System.Drawing.Point(134, 50);
            this.textEditMsValue2.Name = "textEditMsValue2";
            this.textEditMsValue2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditMsValue2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEditMsValue2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEditMsValue2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMsValue2.Properties.Appearance.Options.UseFont = true;
            this.textEditMsValue2.Properties.Appearance.Options.UseForeColor = true;
            this.textEditMsValue2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMsValue2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMsValue2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.textEditMsValue2.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.textEditMsValue2.Size = new System.Drawing.Size(100, 26);
            this.textEditMsValue2.TabIndex = 1;
            this.textEditMsValue2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditMsValue1_KeyDown);
            // 
            // textEditMsValue1
            // 
            this.textEditMsValue1.EditValue = "";
            this.textEditMsValue1.Location = new System.Drawing.Point(134, 22);
            this.textEditMsValue1.Name = "textEditMsValue1";
            this.textEditMsValue1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditMsValue1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEditMsValue1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEditMsValue1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMsValue1.Properties.Appearance.Options.UseFont = true;
            this.textEditMsValue1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditMsValue1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMsValue1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMsValue1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.textEditMsValue1.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.textEditMsValue1.Size = new System.Drawing.Size(100, 26);
            this.textEditMsValue1.TabIndex = 0;
            this.textEditMsValue1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditMsValue1_KeyDown);
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.btnCloseMsValue);
            this.panelControl9.Controls.Add(this.labelControl5);
            this.panelControl9.Controls.Add(this.simpleButton4);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(278, 29);
            this.panelControl9.TabIndex = 0;
            this.panelControl9.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel_DragEnter);
            this.panelControl9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panelControl9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            // 
            // btnCloseMsValue
            // 
            this.btnCloseMsValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseMsValue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseMsValue.ImageOptions.Image")));
            this.btnCloseMsValue.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCloseMsValue.Location = new System.Drawing.Point(251, 4);
            this.btnCloseMsValue.Name = "btnCloseMsValue";
            this.btnCloseMsValue.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnCloseMsValue.Size = new System.Drawing.Size(24, 19);
            this.btnCloseMsValue.TabIndex = 0;
            this.btnCloseMsValue.Text = "simpleButton1";
            this.btnCloseMsValue.Click += new System.EventHandler(this.btnCloseMsValue_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(6, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(162, 16);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "매수금액 설정 (만원)";
            // 
            // simpleButton4
            // 
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton4.Location = new System.Drawing.Point(61, 4);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton4.Size = new System.Drawing.Size(33, 19);
            this.simpleButton4.TabIndex = 0;
            this.simpleButton4.Text = "적용";
            // 
            // FrmNews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1484, 1057);
            this.Controls.Add(this.panelSetMsValue);
            this.Controls.Add(this.panelChatGPT);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.panelNws);
            this.DoubleBuffered = true;
            this.Name = "FrmNews";
            this.Text = "News";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNews_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridNws)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNws)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBoxTradeGb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNws)).EndInit();
            this.panelNws.ResumeLayout(false);
            this.sidePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNws.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.sidePanelAccent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.sidePanelException.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.sidePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditChatGPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlChatGPT)).EndInit();
            this.panelControlChatGPT.ResumeLayout(false);
            this.panelControlChatGPT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelChatGPT)).EndInit();
            this.panelChatGPT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSetMsValue)).EndInit();
            this.panelSetMsValue.ResumeLayout(false);
            this.sidePanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMsValue5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMsValue4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMsValue3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMsValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMsValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridNws;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvNws;
        private DevExpress.XtraGrid.Columns.GridColumn colUpJm;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTime;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.PanelControl panelNws;
        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.SidePanel sidePanelException;
        private DevExpress.XtraEditors.SidePanel sidePanelAccent;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnApply2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnApply1;
        private DevExpress.XtraEditors.SimpleButton btnCloseFilter;
        private DevExpress.XtraEditors.TextEdit txtFilter;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSichong;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRe;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinPrice;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraEditors.MemoEdit memoEditNws;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcess;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPeriod;
        private DevExpress.XtraEditors.SimpleButton btnReqBody;
        private DevExpress.XtraEditors.SidePanel sidePanel2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.MemoEdit memoEditChatGPT;
        private DevExpress.XtraEditors.PanelControl panelControlChatGPT;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnApplyChatGPT;
        private DevExpress.XtraEditors.SimpleButton btnChatGPT;
        private DevExpress.XtraEditors.PanelControl panelChatGPT;
        private DevExpress.XtraEditors.SimpleButton btnCloseChatGPT;
        private DevExpress.XtraEditors.PanelControl panelSetMsValue;
        private DevExpress.XtraEditors.SidePanel sidePanel3;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.SimpleButton btnCloseMsValue;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnSaveMsValue;
        private DevExpress.XtraEditors.TextEdit textEditMsValue1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEditMsValue5;
        private DevExpress.XtraEditors.TextEdit textEditMsValue4;
        private DevExpress.XtraEditors.TextEdit textEditMsValue3;
        private DevExpress.XtraEditors.TextEdit textEditMsValue2;
        private DevExpress.XtraEditors.SimpleButton btnSetMsValue;
        private DevExpress.XtraEditors.CheckEdit chkSnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cbBoxTradeGb;
    }
}
