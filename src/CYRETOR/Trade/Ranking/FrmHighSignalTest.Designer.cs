namespace CYRETOR.Trade.Ranking {
    partial class FrmHighSignalTest {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridRank = new DevExpress.XtraGrid.GridControl();
            this.dgvRank = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSichong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHighSignal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditJm = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEditJan = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.spinFilterSichong = new DevExpress.XtraEditors.SpinEdit();
            this.btnFilterSichong = new DevExpress.XtraEditors.SimpleButton();
            this.lblFilterSichong = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditJm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditJan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinFilterSichong.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop  (시총 필터 입력창이 있는 상단 패널)
            // 
            this.panelTop.Controls.Add(this.spinFilterSichong);
            this.panelTop.Controls.Add(this.btnFilterSichong);
            this.panelTop.Controls.Add(this.lblFilterSichong);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 36);
            this.panelTop.TabIndex = 1;
            // 
            // spinFilterSichong
            // 
            this.spinFilterSichong.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinFilterSichong.Location = new System.Drawing.Point(8, 6);
            this.spinFilterSichong.Name = "spinFilterSichong";
            this.spinFilterSichong.Properties.Appearance.Options.UseTextOptions = true;
            this.spinFilterSichong.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinFilterSichong.Properties.IsFloatValue = false;
            this.spinFilterSichong.Properties.Mask.EditMask = "N00";
            this.spinFilterSichong.Size = new System.Drawing.Size(80, 22);
            this.spinFilterSichong.TabIndex = 0;
            this.spinFilterSichong.ToolTip = "단위:억단위 \r\n엔터 시 적용됨";
            this.spinFilterSichong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinFilterSichong_KeyDown);
            // 
            // btnFilterSichong
            // 
            this.btnFilterSichong.Location = new System.Drawing.Point(94, 5);
            this.btnFilterSichong.Name = "btnFilterSichong";
            this.btnFilterSichong.Size = new System.Drawing.Size(50, 24);
            this.btnFilterSichong.TabIndex = 1;
            this.btnFilterSichong.Text = "적용";
            this.btnFilterSichong.Click += new System.EventHandler(this.btnFilterSichong_Click);
            // 
            // lblFilterSichong
            // 
            this.lblFilterSichong.Location = new System.Drawing.Point(154, 10);
            this.lblFilterSichong.Name = "lblFilterSichong";
            this.lblFilterSichong.Size = new System.Drawing.Size(70, 14);
            this.lblFilterSichong.TabIndex = 2;
            this.lblFilterSichong.Text = "시총필터:없음";
            // 
            // gridRank
            // 
            this.gridRank.Dock = System.Windows.Forms.DockStyle.Fill; // panelTop 아래 전체 채움
            this.gridRank.Location = new System.Drawing.Point(0, 36);
            this.gridRank.MainView = this.dgvRank;
            this.gridRank.Name = "gridRank";
            this.gridRank.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEditJm,
            this.repositoryItemMemoEditJan});
            this.gridRank.Size = new System.Drawing.Size(900, 700);
            this.gridRank.TabIndex = 0;
            this.gridRank.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvRank});
            // 
            // dgvRank
            // 
            this.dgvRank.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvRank.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvRank.Appearance.Row.Options.UseTextOptions = true;
            this.dgvRank.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dgvRank.ColumnPanelRowHeight = 26;
            this.dgvRank.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJm,
            this.colRate,
            this.colSichong,
            this.colHighSignal});
            this.dgvRank.GridControl = this.gridRank;
            this.dgvRank.IndicatorWidth = 43;
            this.dgvRank.Name = "dgvRank";
            this.dgvRank.OptionsBehavior.Editable = false;
            this.dgvRank.OptionsCustomization.AllowSort = false;
            this.dgvRank.OptionsMenu.EnableColumnMenu = false;
            this.dgvRank.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvRank.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvRank.OptionsView.RowAutoHeight = true;
            this.dgvRank.OptionsView.ShowGroupPanel = false;
            this.dgvRank.RowHeight = 26;
            this.dgvRank.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.dgvRank.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvRank.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_CustomDrawRowIndicator);
            this.dgvRank.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvRank_CustomDrawCell);
            this.dgvRank.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgvRank_RowCellStyle);
            this.dgvRank.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.dgv_FocusedRowObjectChanged);
            this.dgvRank.GotFocus += new System.EventHandler(this.dgv_GotFocus);
            // 
            // colJm
            // 
            this.colJm.AppearanceCell.Options.UseTextOptions = true;
            this.colJm.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colJm.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colJm.AppearanceHeader.Options.UseTextOptions = true;
            this.colJm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJm.Caption = "종목";
            this.colJm.ColumnEdit = this.repositoryItemMemoEditJm;
            this.colJm.FieldName = "jmName";
            this.colJm.MinWidth = 10;
            this.colJm.Name = "colJm";
            this.colJm.OptionsColumn.AllowEdit = false;
            this.colJm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colJm.OptionsColumn.ReadOnly = true;
            this.colJm.OptionsFilter.AllowFilter = false;
            this.colJm.Visible = true;
            this.colJm.VisibleIndex = 0;
            this.colJm.Width = 160;
            // 
            // colRate
            // 
            this.colRate.AppearanceCell.Options.UseTextOptions = true;
            this.colRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRate.Caption = "%";
            this.colRate.DisplayFormat.FormatString = "0.0";
            this.colRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRate.FieldName = "rate";
            this.colRate.MinWidth = 10;
            this.colRate.Name = "colRate";
            this.colRate.OptionsColumn.AllowEdit = false;
            this.colRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRate.OptionsColumn.ReadOnly = true;
            this.colRate.OptionsFilter.AllowFilter = false;
            this.colRate.Visible = true;
            this.colRate.VisibleIndex = 1;
            this.colRate.Width = 60;
            // 
            // colSichong
            // 
            this.colSichong.AppearanceCell.Options.UseTextOptions = true;
            this.colSichong.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSichong.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSichong.AppearanceHeader.Options.UseTextOptions = true;
            this.colSichong.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSichong.Caption = "시총/회전";
            this.colSichong.ColumnEdit = this.repositoryItemMemoEditJan;
            this.colSichong.FieldName = "sichongTurn";
            this.colSichong.MinWidth = 10;
            this.colSichong.Name = "colSichong";
            this.colSichong.OptionsColumn.AllowEdit = false;
            this.colSichong.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSichong.OptionsColumn.ReadOnly = true;
            this.colSichong.OptionsFilter.AllowFilter = false;
            this.colSichong.Visible = true;
            this.colSichong.VisibleIndex = 2;
            this.colSichong.Width = 90;
            // 
            // colHighSignal
            // 
            this.colHighSignal.AppearanceCell.Options.UseTextOptions = true;
            this.colHighSignal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colHighSignal.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colHighSignal.AppearanceHeader.Options.UseTextOptions = true;
            this.colHighSignal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHighSignal.Caption = "고점신호";
            this.colHighSignal.FieldName = "highSignal";
            this.colHighSignal.MinWidth = 10;
            this.colHighSignal.Name = "colHighSignal";
            this.colHighSignal.OptionsColumn.AllowEdit = false;
            this.colHighSignal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHighSignal.OptionsColumn.ReadOnly = true;
            this.colHighSignal.OptionsFilter.AllowFilter = false;
            this.colHighSignal.Visible = true;
            this.colHighSignal.VisibleIndex = 3;
            this.colHighSignal.Width = 500;
            // 
            // repositoryItemMemoEditJm
            // 
            this.repositoryItemMemoEditJm.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEditJm.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEditJm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEditJm.Name = "repositoryItemMemoEditJm";
            this.repositoryItemMemoEditJm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // repositoryItemMemoEditJan
            // 
            this.repositoryItemMemoEditJan.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEditJan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemMemoEditJan.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEditJan.Name = "repositoryItemMemoEditJan";
            // 
            // FrmHighSignalTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.gridRank);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmHighSignalTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "고점신호테스트";
            this.Load += new System.EventHandler(this.FrmHighSignalTest_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHighSignalTest_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditJm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditJan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFilterSichong.Properties)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridRank;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvRank;
        private DevExpress.XtraGrid.Columns.GridColumn colJm;
        private DevExpress.XtraGrid.Columns.GridColumn colRate;
        private DevExpress.XtraGrid.Columns.GridColumn colSichong;
        private DevExpress.XtraGrid.Columns.GridColumn colHighSignal;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditJm;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditJan;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SpinEdit spinFilterSichong;
        private DevExpress.XtraEditors.SimpleButton btnFilterSichong;
        private DevExpress.XtraEditors.LabelControl lblFilterSichong;
    }
}
