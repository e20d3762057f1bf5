/*
 * Shows a list of newly bought holdings, one row per signal buy, and lets the user edit each one's
 * exit settings. AddHave puts the newest row on top; the grid's focused row decides which single
 * HAVE object the vertical property grid is bound to. Cell edits, and the preset copied in by the
 * apply button, go straight into that object's ranking settings and are reported through
 * OBVORO.매매설정변경함. Trade-setting and SC1 events arriving from elsewhere are moved to the UI thread
 * with BeginInvoke and only refresh the view. 설정완료 removes the focused row, and removing the last
 * row closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using CYRETOR.Trade.Ranking.Xing;

namespace CYRETOR.Trade.Ranking
{
    // 신규매수 청산설정 — 시그널 매수 1건 = 1행
    public class FrmNewBuyChungsan : XtraForm
    {
        // 재바인딩 중 FocusedRowChanged 무시용
        private bool _binding = false;

        /// <summary>
        /// The upper grid lists _rows; vGridSettingMd below it is a single-record editor whose rows
        /// bind to nested "ranking.*" paths of the HAVE in haveBindingList.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridNewBuy;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvNewBuy;
        private DevExpress.XtraGrid.Columns.GridColumn col시각;
        private DevExpress.XtraGrid.Columns.GridColumn col종목명;
        private DevExpress.XtraGrid.Columns.GridColumn col체결가;
        private DevExpress.XtraGrid.Columns.GridColumn col수량;
        private DevExpress.XtraGrid.Columns.GridColumn col구분;
        private DevExpress.XtraVerticalGrid.VGridControl vGridSettingMd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row17;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row18;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row19;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row20;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row21;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row22;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row14;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row15;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row26;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row13;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row24;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row25;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row27;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnSetChungsan;
        private DevExpress.XtraEditors.SimpleButton btnApplyChungsan;
        private DevExpress.XtraEditors.SimpleButton btnDone;

        /// <summary>
        /// Newest first. It is a plain List, which raises no change notifications, so 재바인딩 must
        /// reassign the grid's DataSource after each change.
        /// </summary>
        private readonly List<NewBuyChungsanRow> _rows = new List<NewBuyChungsanRow>();

        /// <summary>
        /// Holds at most one item, because 선택바인딩 always clears it before adding. That item is the
        /// HAVE the vertical grid edits.
        /// </summary>
        private readonly BindingList<HAVE> haveBindingList = new BindingList<HAVE>();

        private IContainer components = null;

        public FrmNewBuyChungsan()
        {
            InitializeComponent();

            vGridSettingMd.DataSource = haveBindingList;

            // Each handler is detached on FormClosed, so a closed form stops receiving these
            // callbacks.
            OBVORO.eventTradeSetChanged += OBVORO_eventTradeSetChanged;
            this.FormClosed += (s, e) => OBVORO.eventTradeSetChanged -= OBVORO_eventTradeSetChanged;

            GlobalSise.SC1Received += GlobalSise_SC1Received;
            this.FormClosed += (s, e) => GlobalSise.SC1Received -= GlobalSise_SC1Received;
        }

        // SHOW 시 포커스 가져가지 않도록(가급적)
        protected override bool ShowWithoutActivation => true;

        // ─── 행 추가 — 중복(종목코드/대출일자) 제거 후 맨 위 삽입.
        public void AddHave(HAVE have, long 체결가, long 체결수량)
        {
            if (IsDisposed || have == null) return;

            try
            {
                // Taken before the list changes so 재바인딩 can focus the same row again afterwards.
                NewBuyChungsanRow prev = 선택행;

                // A repeat buy replaces the earlier row. For example, a second fill of the same
                // 종목코드 with the same 대출일자 drops the old row and adds a fresh one on top.
                _rows.RemoveAll(r => r.종목코드 == have.jm?.종목코드
                                  && r.have?.대출일자 == have.대출일자);

                // An empty or null 잔고구분 is shown as "현금".
                _rows.Insert(0, new NewBuyChungsanRow
                {
                    시각 = DateTime.Now,
                    종목명 = have.종목명,
                    체결가 = 체결가,
                    구분 = string.IsNullOrEmpty(have.잔고구분) ? "현금" : have.잔고구분,
                    종목코드 = have.jm?.종목코드,
                    have = have
                });

                // If prev was the duplicate just removed, IndexOf gives -1 and focus goes to the
                // new top row.
                재바인딩(prev); // 기존 선택 유지
            }
            catch { }
        }

        // 현재 포커스 행을 반환
        private NewBuyChungsanRow 선택행 =>
            dgvNewBuy.GetFocusedRow() as NewBuyChungsanRow;

        private HAVE 바인딩Have =>
            haveBindingList.Count > 0 ? haveBindingList[0] : null;

        // ─── 그리드 재바인딩 — 리스트 내용 변경 시 갱신
        private void 재바인딩(NewBuyChungsanRow keepSelected)
        {
            // Resetting DataSource fires FocusedRowChanged several times. The flag makes the
            // handler ignore those calls, and 선택바인딩 runs once at the end instead.
            _binding = true;
            try
            {
                // Assigning null first forces the grid to read the List again.
                gridNewBuy.DataSource = null;
                gridNewBuy.DataSource = _rows;

                // If keepSelected is now at index 2, row handle 2 is focused; if it is missing or
                // null, the first row is.
                int idx = keepSelected != null ? _rows.IndexOf(keepSelected) : -1;
                if (idx >= 0)
                    dgvNewBuy.FocusedRowHandle = idx;
                else
                    dgvNewBuy.MoveFirst();
            }
            finally
            {
                _binding = false;
            }

            선택바인딩();
        }

        // 그리드 포커스 → VGrid(단일행) 갱신. 선택행과 바인딩 객체가 다르면 Clear/Add.
        private void 선택바인딩()
        {
            try
            {
                var have = 선택행?.have;
                var cur = haveBindingList.Count > 0 ? haveBindingList[0] : null;

                // Same object, or both null: nothing changes, so an edit in progress is not
                // disturbed.
                if (ReferenceEquals(have, cur)) return;

                // Writes any pending editor value to the old HAVE before it is unbound.
                vGridSettingMd.PostEditor();
                haveBindingList.Clear();
                if (have != null)
                    haveBindingList.Add(have);

                vGridSettingMd.Refresh();
            }
            catch { }
        }

        private void dgvNewBuy_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (_binding) return;

            선택바인딩();
        }

        // 설정완료 — 선택 행을 목록에서 제거(순서 유지). 마지막 행이면 창 닫기.
        private void btnDone_Click(object sender, EventArgs e)
        {
            var row = 선택행;
            if (row == null) return;

            try
            {
                // Commits the last edit to the row's HAVE before that row leaves the list.
                vGridSettingMd.PostEditor();

                _rows.Remove(row);

                if (_rows.Count == 0)
                {
                    // Return right away so nothing touches the grid of a closing form.
                    this.Close();
                    return;
                }

                // Passing null moves focus to the first remaining row.
                재바인딩(null);
            }
            catch { }
        }

        private void OBVORO_eventTradeSetChanged(HAVE _have, bool _isMsRegion, bool _isSendSocket)
        {
            try
            {
                // BeginInvoke needs a window handle; it runs the lambda on the UI thread.
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke(new MethodInvoker(() =>
                {
                    // Refresh only when the changed HAVE is the one being edited.
                    if (ReferenceEquals(선택행?.have, _have))
                        vGridSettingMd.Refresh();
                }));
            }
            catch { }
        }

        private void GlobalSise_SC1Received(SC1Packet p)
        {
            try
            {
                if (p == null || IsDisposed || !IsHandleCreated) return;
                // Packets for other accounts are ignored.
                if (p.accNo != OBVORO.계좌번호) return;

                BeginInvoke(new MethodInvoker(() =>
                {
                    // Only codes present in the list cause a redraw; holdings are shown live
                    // through the bound objects.
                    if (_rows.Exists(r => r.종목코드 == p.종목코드))
                        dgvNewBuy.RefreshData();
                }));
            }
            catch { }
        }

        private void dgvNewBuy_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var row = 선택행;
                if (row == null || string.IsNullOrEmpty(row.종목코드)) return;

                RankingHandlers.ToHts(row.종목코드);
            }
            catch { }
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Posting as soon as the check or radio value changes raises CellValueChanged at once,
            // without the user leaving the cell.
            vGridSettingMd.PostEditor();
        }

        private void repositoryItemRadioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            vGridSettingMd.PostEditor();
        }

        private void vGridSettingMd_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            var 바인딩Have = this.바인딩Have;
            if (바인딩Have == null) return;

            if (e.Row.Properties.FieldName == "ranking.조건_특정호가청산")
            {
                // Zero or negative prices are kept unchanged. Positive ones are passed through
                // HOGASYS.HogaArrangeDown and stored back as int before the change is reported.
                if (바인딩Have.ranking.조건_특정호가청산 > 0)
                {
                    long ls_tbPrice = HOGASYS.HogaArrangeDown((long)바인딩Have.ranking.조건_특정호가청산);
                    바인딩Have.ranking.조건_특정호가청산 = (int)ls_tbPrice;
                }
            }
            // Any edited field, not only the price, is reported with the arguments (false, true).
            OBVORO.매매설정변경함(바인딩Have, false, true);
        }

        private void btnSetChungsan_Click(object sender, EventArgs e)
        {
            // Keeps a single preset window: an open one is brought forward instead of creating a
            // new one.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(FrmPresetChungsan))
                {
                    frm.BringToFront();
                    frm.Activate();
                    return;
                }
            }

            FrmPresetChungsan form = new FrmPresetChungsan();
            ModuleWindow.Show(this, form);
        }

        // 프리셋 적용 — 바인딩된 행에 프리셋 값 복사 + 그리드 갱신 + 매매설정 반영
        private void btnApplyChungsan_Click(object sender, EventArgs e)
        {
            // With no bound HAVE, the preset is not applied.
            var 바인딩Have = this.바인딩Have;
            if (바인딩Have == null) return;

            // The 16 preset fields are copied as they are. Direct assignment raises no
            // CellValueChanged, so the price step in vGridSettingMd_CellValueChanged does not run
            // here.
            바인딩Have.ranking.자동매도여부 = OBVORO.prechungsan.자동매도여부;
            바인딩Have.ranking.홀딩비율 = OBVORO.prechungsan.홀딩비율;
            바인딩Have.ranking.매도시간 = OBVORO.prechungsan.매도시간;
            바인딩Have.ranking.여부_익절 = OBVORO.prechungsan.여부_익절;
            바인딩Have.ranking.익절률 = OBVORO.prechungsan.익절률;
            바인딩Have.ranking.여부_손절 = OBVORO.prechungsan.여부_손절;
            바인딩Have.ranking.손절률 = OBVORO.prechungsan.손절률;
            바인딩Have.ranking.여부_특정호가청산 = OBVORO.prechungsan.여부_특정호가청산;
            바인딩Have.ranking.조건_특정호가청산 = OBVORO.prechungsan.조건_특정호가청산;
            바인딩Have.ranking.여부_체결순위로손절 = OBVORO.prechungsan.여부_체결순위로손절;
            바인딩Have.ranking.조건_체결건수순위_손절 = OBVORO.prechungsan.조건_체결건수순위_손절;
            바인딩Have.ranking.여부_고가따라가기틱수 = OBVORO.prechungsan.여부_고가따라가기틱수;
            바인딩Have.ranking.조건_틱수 = OBVORO.prechungsan.조건_틱수;
            바인딩Have.ranking.여부_고가따라가기 = OBVORO.prechungsan.여부_고가따라가기;
            바인딩Have.ranking.조건_고가이격률 = OBVORO.prechungsan.조건_고가이격률;
            바인딩Have.ranking.조건_상한가시상한가매도 = OBVORO.prechungsan.조건_상한가시상한가매도;

            // Needed because the values changed outside the editor.
            vGridSettingMd.Refresh();
            OBVORO.매매설정변경함(바인딩Have, false, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The vertical grid fills the space left after the bottom panel and the top grid are
        /// docked. Check and radio editors post on change; spin editors have the mouse wheel turned
        /// off.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridNewBuy = new DevExpress.XtraGrid.GridControl();
            this.dgvNewBuy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col시각 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col종목명 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col체결가 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col수량 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col구분 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vGridSettingMd = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEditRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.category5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row17 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row18 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row19 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row20 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row21 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row22 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row26 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row24 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row25 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row27 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnApplyChungsan = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetChungsan = new DevExpress.XtraEditors.SimpleButton();
            this.btnDone = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridNewBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridNewBuy
            // 
            this.gridNewBuy.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridNewBuy.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridNewBuy.Location = new System.Drawing.Point(0, 0);
            this.gridNewBuy.MainView = this.dgvNewBuy;
            this.gridNewBuy.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridNewBuy.Name = "gridNewBuy";
            this.gridNewBuy.Size = new System.Drawing.Size(405, 152);
            this.gridNewBuy.TabIndex = 0;
            this.gridNewBuy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvNewBuy});
            // 
            // dgvNewBuy
            // 
            this.dgvNewBuy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col시각,
            this.col종목명,
            this.col체결가,
            this.col수량,
            this.col구분});
            this.dgvNewBuy.DetailHeight = 379;
            this.dgvNewBuy.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvNewBuy.GridControl = this.gridNewBuy;
            this.dgvNewBuy.Name = "dgvNewBuy";
            this.dgvNewBuy.OptionsBehavior.Editable = false;
            this.dgvNewBuy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvNewBuy.OptionsView.ShowGroupPanel = false;
            this.dgvNewBuy.OptionsView.ShowIndicator = false;
            this.dgvNewBuy.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvNewBuy_FocusedRowChanged);
            this.dgvNewBuy.DoubleClick += new System.EventHandler(this.dgvNewBuy_DoubleClick);
            // 
            // col시각
            // 
            this.col시각.Caption = "시각";
            this.col시각.DisplayFormat.FormatString = "HH:mm:ss";
            this.col시각.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col시각.FieldName = "시각";
            this.col시각.MinWidth = 27;
            this.col시각.Name = "col시각";
            this.col시각.Visible = true;
            this.col시각.VisibleIndex = 0;
            this.col시각.Width = 83;
            // 
            // col종목명
            // 
            this.col종목명.Caption = "종목명";
            this.col종목명.FieldName = "종목명";
            this.col종목명.MinWidth = 27;
            this.col종목명.Name = "col종목명";
            this.col종목명.Visible = true;
            this.col종목명.VisibleIndex = 1;
            this.col종목명.Width = 133;
            // 
            // col체결가
            // 
            this.col체결가.AppearanceCell.Options.UseTextOptions = true;
            this.col체결가.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col체결가.Caption = "체결가";
            this.col체결가.DisplayFormat.FormatString = "#,#";
            this.col체결가.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col체결가.FieldName = "체결가";
            this.col체결가.MinWidth = 27;
            this.col체결가.Name = "col체결가";
            this.col체결가.Visible = true;
            this.col체결가.VisibleIndex = 2;
            this.col체결가.Width = 85;
            // 
            // col수량
            // 
            this.col수량.AppearanceCell.Options.UseTextOptions = true;
            this.col수량.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col수량.Caption = "보유수량";
            this.col수량.DisplayFormat.FormatString = "N0";
            this.col수량.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col수량.FieldName = "수량";
            this.col수량.MinWidth = 27;
            this.col수량.Name = "col수량";
            this.col수량.Visible = true;
            this.col수량.VisibleIndex = 3;
            this.col수량.Width = 69;
            // 
            // col구분
            // 
            this.col구분.AppearanceCell.Options.UseTextOptions = true;
            this.col구분.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col구분.Caption = "구분";
            this.col구분.FieldName = "구분";
            this.col구분.MinWidth = 27;
            this.col구분.Name = "col구분";
            this.col구분.Visible = true;
            this.col구분.VisibleIndex = 4;
            this.col구분.Width = 72;
            // 
            // vGridSettingMd
            // 
            this.vGridSettingMd.Appearance.Category.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.Appearance.Category.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.vGridSettingMd.Appearance.Category.Options.UseFont = true;
            this.vGridSettingMd.Appearance.Category.Options.UseForeColor = true;
            this.vGridSettingMd.Appearance.ReadOnlyRecordValue.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.vGridSettingMd.Appearance.ReadOnlyRow.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.vGridSettingMd.Appearance.RecordValue.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.Appearance.RecordValue.Options.UseFont = true;
            this.vGridSettingMd.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridSettingMd.BandsInterval = 3;
            this.vGridSettingMd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGridSettingMd.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.vGridSettingMd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridSettingMd.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.vGridSettingMd.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridSettingMd.Location = new System.Drawing.Point(0, 152);
            this.vGridSettingMd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.vGridSettingMd.Name = "vGridSettingMd";
            this.vGridSettingMd.OptionsBehavior.SmartExpand = false;
            this.vGridSettingMd.OptionsFilter.AllowFilter = false;
            this.vGridSettingMd.OptionsFilter.AllowFilterEditor = false;
            this.vGridSettingMd.OptionsFind.ShowClearButton = false;
            this.vGridSettingMd.OptionsFind.ShowCloseButton = false;
            this.vGridSettingMd.OptionsFind.ShowFindButton = false;
            this.vGridSettingMd.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
            this.vGridSettingMd.OptionsSelectionAndFocus.EnableAppearanceFocusedRow = false;
            this.vGridSettingMd.OptionsSelectionAndFocus.MultiSelectMode = DevExpress.XtraVerticalGrid.MultiSelectMode.CellSelect;
            this.vGridSettingMd.OptionsView.FixedLineWidth = 3;
            this.vGridSettingMd.OptionsView.MinRowAutoHeight = 11;
            this.vGridSettingMd.OptionsView.ShowButtons = false;
            this.vGridSettingMd.RecordWidth = 71;
            this.vGridSettingMd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEditPrice,
            this.repositoryItemSpinEditRate,
            this.repositoryItemRadioGroup1});
            this.vGridSettingMd.RowHeaderWidth = 129;
            this.vGridSettingMd.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category5,
            this.category4});
            this.vGridSettingMd.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.vGridSettingMd.Size = new System.Drawing.Size(405, 554);
            this.vGridSettingMd.TabIndex = 1;
            this.vGridSettingMd.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vGridSettingMd_CellValueChanged);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // repositoryItemSpinEditPrice
            // 
            this.repositoryItemSpinEditPrice.AllowMouseWheel = false;
            this.repositoryItemSpinEditPrice.AutoHeight = false;
            this.repositoryItemSpinEditPrice.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPrice.EditFormat.FormatString = "#,#";
            this.repositoryItemSpinEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPrice.Mask.EditMask = "###,###,###";
            this.repositoryItemSpinEditPrice.Name = "repositoryItemSpinEditPrice";
            // 
            // repositoryItemSpinEditRate
            // 
            this.repositoryItemSpinEditRate.AllowMouseWheel = false;
            this.repositoryItemSpinEditRate.AutoHeight = false;
            this.repositoryItemSpinEditRate.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEditRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditRate.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEditRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditRate.Name = "repositoryItemSpinEditRate";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.AllowMouseWheel = false;
            this.repositoryItemRadioGroup1.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemRadioGroup1.Appearance.Options.UseFont = true;
            this.repositoryItemRadioGroup1.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemRadioGroup1.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(50, "50"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(100, "100"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(200, "200"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(300, "300")});
            this.repositoryItemRadioGroup1.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.repositoryItemRadioGroup1.EditValueChanged += new System.EventHandler(this.repositoryItemRadioGroup1_EditValueChanged);
            // 
            // category5
            // 
            this.category5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row17,
            this.row,
            this.row18,
            this.row19,
            this.row21,
            this.row3,
            this.row14,
            this.row26,
            this.row24});
            this.category5.Height = 30;
            this.category5.Name = "category5";
            this.category5.OptionsRow.AllowFocus = false;
            this.category5.OptionsRow.AllowMove = false;
            this.category5.OptionsRow.AllowSize = false;
            this.category5.OptionsRow.DblClickExpanding = false;
            this.category5.Properties.AllowEdit = false;
            this.category5.Properties.Caption = "청산설정";
            this.category5.Tag = "cate";
            // 
            // row17
            // 
            this.row17.Height = 27;
            this.row17.Name = "row17";
            this.row17.OptionsRow.AllowMove = false;
            this.row17.OptionsRow.AllowSize = false;
            this.row17.OptionsRow.DblClickExpanding = false;
            this.row17.Properties.Caption = "청산가능";
            this.row17.Properties.FieldName = "ranking.자동매도여부";
            this.row17.Properties.OptionsFilter.AllowFilter = false;
            this.row17.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row17.Tag = "Md";
            // 
            // row
            // 
            this.row.Height = 27;
            this.row.Name = "row";
            this.row.OptionsRow.AllowMove = false;
            this.row.OptionsRow.AllowSize = false;
            this.row.OptionsRow.DblClickExpanding = false;
            this.row.Properties.Caption = "홀딩비율";
            this.row.Properties.FieldName = "ranking.홀딩비율";
            this.row.Properties.OptionsFilter.AllowFilter = false;
            this.row.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row.Tag = "Md";
            // 
            // row18
            // 
            this.row18.Height = 54;
            this.row18.Name = "row18";
            this.row18.OptionsRow.AllowMove = false;
            this.row18.OptionsRow.AllowSize = false;
            this.row18.OptionsRow.DblClickExpanding = false;
            this.row18.Properties.Caption = "청산시간(초)";
            this.row18.Properties.FieldName = "ranking.매도시간";
            this.row18.Properties.OptionsFilter.AllowFilter = false;
            this.row18.Properties.RowEdit = this.repositoryItemRadioGroup1;
            this.row18.Tag = "Md";
            // 
            // row19
            // 
            this.row19.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row20});
            this.row19.Height = 27;
            this.row19.Name = "row19";
            this.row19.OptionsRow.AllowMove = false;
            this.row19.OptionsRow.AllowSize = false;
            this.row19.OptionsRow.DblClickExpanding = false;
            this.row19.Properties.Caption = "익절(+)";
            this.row19.Properties.FieldName = "ranking.여부_익절";
            this.row19.Properties.OptionsFilter.AllowFilter = false;
            this.row19.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row19.Tag = "Md";
            // 
            // row20
            // 
            this.row20.Height = 27;
            this.row20.Name = "row20";
            this.row20.OptionsRow.AllowMove = false;
            this.row20.OptionsRow.AllowSize = false;
            this.row20.OptionsRow.DblClickExpanding = false;
            this.row20.Properties.Caption = "익절률";
            this.row20.Properties.FieldName = "ranking.익절률";
            this.row20.Properties.OptionsFilter.AllowFilter = false;
            this.row20.Properties.RowEdit = this.repositoryItemSpinEditRate;
            this.row20.Tag = "Md";
            // 
            // row21
            // 
            this.row21.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row22});
            this.row21.Height = 27;
            this.row21.Name = "row21";
            this.row21.OptionsRow.AllowMove = false;
            this.row21.OptionsRow.AllowSize = false;
            this.row21.OptionsRow.DblClickExpanding = false;
            this.row21.Properties.Caption = "손절(-)";
            this.row21.Properties.FieldName = "ranking.여부_손절";
            this.row21.Properties.OptionsFilter.AllowFilter = false;
            this.row21.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row21.Tag = "Md";
            // 
            // row22
            // 
            this.row22.Height = 27;
            this.row22.Name = "row22";
            this.row22.OptionsRow.AllowMove = false;
            this.row22.OptionsRow.AllowSize = false;
            this.row22.OptionsRow.DblClickExpanding = false;
            this.row22.Properties.Caption = "손절률";
            this.row22.Properties.FieldName = "ranking.손절률";
            this.row22.Properties.OptionsFilter.AllowFilter = false;
            this.row22.Properties.RowEdit = this.repositoryItemSpinEditRate;
            this.row22.Tag = "Md";
            // 
            // row3
            // 
            this.row3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row4});
            this.row3.Height = 27;
            this.row3.Name = "row3";
            this.row3.OptionsRow.AllowMove = false;
            this.row3.OptionsRow.AllowSize = false;
            this.row3.OptionsRow.DblClickExpanding = false;
            this.row3.Properties.Caption = "특정호가 청산";
            this.row3.Properties.FieldName = "ranking.여부_특정호가청산";
            this.row3.Properties.OptionsFilter.AllowFilter = false;
            this.row3.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row3.Tag = "Md";
            // 
            // row4
            // 
            this.row4.Height = 27;
            this.row4.Name = "row4";
            this.row4.OptionsRow.AllowMove = false;
            this.row4.OptionsRow.AllowSize = false;
            this.row4.OptionsRow.DblClickExpanding = false;
            this.row4.Properties.Caption = "특정호가";
            this.row4.Properties.FieldName = "ranking.조건_특정호가청산";
            this.row4.Properties.OptionsFilter.AllowFilter = false;
            this.row4.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row4.Tag = "Md";
            // 
            // row14
            // 
            this.row14.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row15});
            this.row14.Height = 27;
            this.row14.Name = "row14";
            this.row14.OptionsRow.AllowMove = false;
            this.row14.OptionsRow.AllowSize = false;
            this.row14.OptionsRow.DblClickExpanding = false;
            this.row14.Properties.Caption = "체결 순위로 손절";
            this.row14.Properties.FieldName = "ranking.여부_체결순위로손절";
            this.row14.Properties.OptionsFilter.AllowFilter = false;
            this.row14.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row14.Tag = "Md";
            // 
            // row15
            // 
            this.row15.Height = 27;
            this.row15.Name = "row15";
            this.row15.OptionsRow.AllowMove = false;
            this.row15.OptionsRow.AllowSize = false;
            this.row15.OptionsRow.DblClickExpanding = false;
            this.row15.Properties.Caption = "체결순위";
            this.row15.Properties.FieldName = "ranking.조건_체결건수순위_손절";
            this.row15.Properties.OptionsFilter.AllowFilter = false;
            this.row15.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row15.Tag = "Md";
            // 
            // row26
            // 
            this.row26.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row13});
            this.row26.Height = 27;
            this.row26.Name = "row26";
            this.row26.OptionsRow.AllowMove = false;
            this.row26.OptionsRow.AllowSize = false;
            this.row26.OptionsRow.DblClickExpanding = false;
            this.row26.Properties.Caption = "고가따라가기 Ticks";
            this.row26.Properties.FieldName = "ranking.여부_고가따라가기틱수";
            this.row26.Properties.OptionsFilter.AllowFilter = false;
            this.row26.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row26.Tag = "Md";
            // 
            // row13
            // 
            this.row13.Height = 27;
            this.row13.Name = "row13";
            this.row13.OptionsRow.AllowMove = false;
            this.row13.OptionsRow.AllowSize = false;
            this.row13.OptionsRow.DblClickExpanding = false;
            this.row13.Properties.Caption = "고가이격틱수";
            this.row13.Properties.FieldName = "ranking.조건_틱수";
            this.row13.Properties.OptionsFilter.AllowFilter = false;
            this.row13.Properties.RowEdit = this.repositoryItemSpinEditPrice;
            this.row13.Tag = "Md";
            // 
            // row24
            // 
            this.row24.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row25});
            this.row24.Height = 27;
            this.row24.Name = "row24";
            this.row24.OptionsRow.AllowMove = false;
            this.row24.OptionsRow.AllowSize = false;
            this.row24.OptionsRow.DblClickExpanding = false;
            this.row24.Properties.Caption = "고가따라가기 %";
            this.row24.Properties.FieldName = "ranking.여부_고가따라가기";
            this.row24.Properties.OptionsFilter.AllowFilter = false;
            this.row24.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row24.Tag = "Md";
            // 
            // row25
            // 
            this.row25.Height = 27;
            this.row25.Name = "row25";
            this.row25.OptionsRow.AllowMove = false;
            this.row25.OptionsRow.AllowSize = false;
            this.row25.OptionsRow.DblClickExpanding = false;
            this.row25.Properties.Caption = "고가이격률";
            this.row25.Properties.FieldName = "ranking.조건_고가이격률";
            this.row25.Properties.OptionsFilter.AllowFilter = false;
            this.row25.Properties.RowEdit = this.repositoryItemSpinEditRate;
            this.row25.Tag = "Md";
            // 
            // category4
            // 
            this.category4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row27});
            this.category4.Height = 30;
            this.category4.Name = "category4";
            this.category4.OptionsRow.AllowFocus = false;
            this.category4.OptionsRow.AllowMove = false;
            this.category4.OptionsRow.AllowSize = false;
            this.category4.OptionsRow.DblClickExpanding = false;
            this.category4.Properties.AllowEdit = false;
            this.category4.Properties.Caption = "기타 청산";
            this.category4.Tag = "cate";
            // 
            // row27
            // 
            this.row27.Height = 27;
            this.row27.Name = "row27";
            this.row27.OptionsRow.AllowMove = false;
            this.row27.OptionsRow.AllowSize = false;
            this.row27.OptionsRow.DblClickExpanding = false;
            this.row27.Properties.Caption = "상한가 시 상한가 매도";
            this.row27.Properties.FieldName = "ranking.조건_상한가시상한가매도";
            this.row27.Properties.OptionsFilter.AllowFilter = false;
            this.row27.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.row27.Tag = "Md";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnDone);
            this.panelBottom.Controls.Add(this.btnApplyChungsan);
            this.panelBottom.Controls.Add(this.btnSetChungsan);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 706);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(405, 37);
            this.panelBottom.TabIndex = 2;
            // 
            // btnApplyChungsan
            // 
            this.btnApplyChungsan.Location = new System.Drawing.Point(109, 5);
            this.btnApplyChungsan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnApplyChungsan.Name = "btnApplyChungsan";
            this.btnApplyChungsan.Size = new System.Drawing.Size(173, 26);
            this.btnApplyChungsan.TabIndex = 1;
            this.btnApplyChungsan.Text = "청산 프리셋 적용";
            this.btnApplyChungsan.Click += new System.EventHandler(this.btnApplyChungsan_Click);
            // 
            // btnSetChungsan
            // 
            this.btnSetChungsan.Location = new System.Drawing.Point(8, 5);
            this.btnSetChungsan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSetChungsan.Name = "btnSetChungsan";
            this.btnSetChungsan.Size = new System.Drawing.Size(93, 26);
            this.btnSetChungsan.TabIndex = 0;
            this.btnSetChungsan.Text = "프리셋";
            this.btnSetChungsan.Click += new System.EventHandler(this.btnSetChungsan_Click);
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone.Location = new System.Drawing.Point(292, 5);
            this.btnDone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(105, 26);
            this.btnDone.TabIndex = 2;
            this.btnDone.Text = "설정완료";
            this.btnDone.ToolTip = "선택 행을 목록에서 제거 — 마지막 행이면 창이 닫힘";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // FrmNewBuyChungsan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 743);
            this.Controls.Add(this.vGridSettingMd);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.gridNewBuy);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewBuyChungsan";
            this.Text = "신규매수 청산설정";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.gridNewBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridSettingMd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
