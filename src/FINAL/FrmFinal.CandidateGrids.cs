using System.Windows.Forms;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace FINAL
{
    public partial class FrmFinal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponentPart6()
        {
            // 
            // sidePanel8
            // 
            this.sidePanel8.Dock = DockStyle.Fill;
            this.sidePanel8.Location = new System.Drawing.Point(0, 36);
            this.sidePanel8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sidePanel8.Name = "sidePanel8";
            this.sidePanel8.Size = new System.Drawing.Size(2030, 408);
            this.sidePanel8.TabIndex = 1;
            this.sidePanel8.Text = "sidePanel9";

            // 
            // GridControlCandidate
            // 
            this.GridControlCandidate.Dock = DockStyle.Fill;
            this.GridControlCandidate.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.GridControlCandidate.Location = new System.Drawing.Point(0, 0);
            this.GridControlCandidate.MainView = this.dgvCandidate;
            this.GridControlCandidate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GridControlCandidate.Name = "GridControlCandidate";
            this.GridControlCandidate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                                                                        this.chkJmAuto,
                                                                                                        this.SpinJmMsAmount,
                                                                                                        this.SpinStopLossRate,
                                                                                                        this.SpinManualBuy,
                                                                                                        this.ChkJmMarketBuy,
                                                                                                        this.BtnManualJmBuy,
                                                                                                        this.btnFrmCandExShow
                                                                                                    });
            this.GridControlCandidate.Size = new System.Drawing.Size(2030, 408);
            this.GridControlCandidate.TabIndex = 2;
            this.GridControlCandidate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                this.dgvCandidate});
            // 
            // dgvCandidate
            // 
            this.dgvCandidate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvCandidate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                    this.gridJmCode,
                                                                                                    this.gridColumn19,
                                                                                                    this.gridColumn20,
                                                                                                    this.gridColumn54,
                                                                                                    this.gridColumn58,
                                                                                                    this.gridColumn26,
                                                                                                    this.gridColumn42,
                                                                                                    this.gridColumn25,
                                                                                                    this.gridColumn57,
                                                                                                    this.gridColumn41,
                                                                                                    this.gridColumn21,
                                                                                                    this.gridColumn33,
                                                                                                    this.gridColumn34,
                                                                                                    this.gridColumn35,
                                                                                                    this.gridColumn22,
                                                                                                    this.gridColumn36,
                                                                                                    this.gridColumn37,
                                                                                                    this.gridColumn38,
                                                                                                    this.gridColumn39,
                                                                                                    this.gridColumn40,
                                                                                                    this.gridColumn46,
                                                                                                    this.gridColumn47,                                                                                                                                                                                        
                                                                                                    this.gridColumn67,
                                                                                                    this.gridColumn63});
            this.dgvCandidate.GridControl = this.GridControlCandidate;
            this.dgvCandidate.Name = "dgvCandidate";
            this.dgvCandidate.OptionsCustomization.AllowFilter = false;
            this.dgvCandidate.OptionsFilter.AllowFilterEditor = false;
            this.dgvCandidate.OptionsView.ShowGroupPanel = false;
            this.dgvCandidate.OptionsView.ShowIndicator = false;
            this.dgvCandidate.RowHeight = 22;
            this.dgvCandidate.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(dgvCandidate_RowCellStyle);
            this.dgvCandidate.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvCandidate_CellValueChanged);
            this.dgvCandidate.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgv_CustomColumnDisplayText);
            this.dgvCandidate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyUp);
            this.dgvCandidate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // 
            // gridJmCode
            // 
            this.gridJmCode.AppearanceCell.Options.UseTextOptions = true;
            this.gridJmCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridJmCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gridJmCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridJmCode.Caption = "종목코드";
            this.gridJmCode.FieldName = "종목코드";
            this.gridJmCode.MinWidth = 17;
            this.gridJmCode.Name = "gridJmCode";
            this.gridJmCode.OptionsColumn.AllowEdit = false;
            this.gridJmCode.OptionsColumn.AllowFocus = false;
            this.gridJmCode.OptionsColumn.ReadOnly = true;
            this.gridJmCode.Width = 63;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.Caption = "종목명";
            this.gridColumn19.FieldName = "종목명";
            this.gridColumn19.MinWidth = 17;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.AllowFocus = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 109;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.Caption = "시각";
            this.gridColumn20.DisplayFormat.FormatString = "HH:mm:ss";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn20.FieldName = "게시시각";
            this.gridColumn20.MinWidth = 17;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.AllowFocus = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 70;
            // 
            // gridColumn54
            // 
            this.gridColumn54.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn54.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn54.Caption = "상장일";
            this.gridColumn54.FieldName = "상장일자";
            this.gridColumn54.MinWidth = 17;
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.OptionsColumn.AllowFocus = false;
            this.gridColumn54.OptionsColumn.ReadOnly = true;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 4;
            this.gridColumn54.Width = 98;
            // 
            // gridColumn58
            // 
            this.gridColumn58.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn58.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn58.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn58.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn58.Caption = "현재가";
            this.gridColumn58.DisplayFormat.FormatString = "#,##0";
            this.gridColumn58.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn58.FieldName = "현재가";
            this.gridColumn58.MinWidth = 17;
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowEdit = false;
            this.gridColumn58.OptionsColumn.AllowFocus = false;
            this.gridColumn58.OptionsColumn.ReadOnly = true;
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 6;
            this.gridColumn58.Width = 83;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn26.Caption = "등락률";
            this.gridColumn26.DisplayFormat.FormatString = "0.00";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn26.FieldName = "등락률";
            this.gridColumn26.MinWidth = 17;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.AllowFocus = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 7;
            this.gridColumn26.Width = 73;
            // 
            // gridColumn42
            // 
            this.gridColumn42.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn42.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.Caption = "고가 이격률";
            this.gridColumn42.DisplayFormat.FormatString = "0.00";
            this.gridColumn42.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn42.FieldName = "고가이격률";
            this.gridColumn42.MinWidth = 17;           
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowFocus = false;
            this.gridColumn42.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn42.OptionsColumn.ReadOnly = true;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 9;
            this.gridColumn42.Width = 101;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.Caption = "시가총액";
            this.gridColumn25.DisplayFormat.FormatString = "#,##0";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn25.FieldName = "시가총액";
            this.gridColumn25.MinWidth = 17;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.AllowFocus = false;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 3;
            this.gridColumn25.Width = 95;
            // 
            // gridColumn57
            // 
            this.gridColumn57.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn57.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn57.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn57.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn57.Caption = "후보제외";
            this.gridColumn57.ColumnEdit = this.btnFrmCandExShow;
            this.gridColumn57.FieldName = "후보제외";
            this.gridColumn57.MinWidth = 17;
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn57.OptionsColumn.ReadOnly = true;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 8;
            this.gridColumn57.Width = 95;
            // 
            // btnFrmCandExShow
            // 
            this.btnFrmCandExShow.AutoHeight = false;
            this.btnFrmCandExShow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnFrmCandExShow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.btnFrmCandExShow.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnFrmCandExShow.Name = "btnFrmCandExShow";
            this.btnFrmCandExShow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnFrmCandExShow.Click += new System.EventHandler(this.btnFrmCandExShow_Click);
            // 
            // gridColumn41
            // 
            this.gridColumn41.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn41.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn41.Caption = "거래대금";
            this.gridColumn41.FieldName = "거래대금";
            this.gridColumn41.MinWidth = 17;
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.OptionsColumn.AllowFocus = false;
            this.gridColumn41.OptionsColumn.ReadOnly = true;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 5;
            this.gridColumn41.Width = 76;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.Caption = "선정상태";
            this.gridColumn21.CustomizationCaption = "선정상태";
            this.gridColumn21.FieldName = "선정상태";
            this.gridColumn21.MinWidth = 17;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.AllowFocus = false;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            this.gridColumn21.Width = 74;
            // 
            // gridColumn33
            // 
            this.gridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn33.Caption = "자동매수";
            this.gridColumn33.ColumnEdit = this.chkJmAuto;
            this.gridColumn33.FieldName = "자동매수";
            this.gridColumn33.MinWidth = 17;
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 13;
            this.gridColumn33.Width = 70;
            // 
            // gridColumn34
            // 
            this.gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn34.Caption = "자동매도";
            this.gridColumn34.ColumnEdit = this.chkJmAuto;
            this.gridColumn34.FieldName = "자동매도";
            this.gridColumn34.MinWidth = 17;
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 14;
            this.gridColumn34.Width = 64;
            // 
            // gridColumn35
            // 
            this.gridColumn35.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn35.Caption = "매수금액(만)";
            this.gridColumn35.ColumnEdit = this.SpinJmMsAmount;
            this.gridColumn35.FieldName = "매수금액";
            this.gridColumn35.MinWidth = 17;
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 12;
            this.gridColumn35.Width = 82;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn22.Caption = "메모";
            this.gridColumn22.FieldName = "메모";
            this.gridColumn22.MinWidth = 17;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 21;
            this.gridColumn22.Width = 160;
            // 
            // gridColumn36
            // 
            this.gridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn36.Caption = "손절허용치";
            this.gridColumn36.ColumnEdit = this.SpinStopLossRate;
            this.gridColumn36.DisplayFormat.FormatString = "0.0";
            this.gridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn36.FieldName = "손절허용치";
            this.gridColumn36.MinWidth = 17;
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Width = 80;
            // 
            // gridColumn37
            // 
            this.gridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn37.Caption = "시장가";
            this.gridColumn37.ColumnEdit = this.ChkJmMarketBuy;
            this.gridColumn37.FieldName = "시장가여부";
            this.gridColumn37.MinWidth = 17;
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 17;
            this.gridColumn37.Width = 54;
            // 
            // gridColumn38
            // 
            this.gridColumn38.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn38.Caption = "주문단가";
            this.gridColumn38.ColumnEdit = this.SpinManualBuy;
            this.gridColumn38.FieldName = "주문단가";
            this.gridColumn38.MinWidth = 17;
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 15;
            this.gridColumn38.Width = 94;
            // 
            // gridColumn39
            // 
            this.gridColumn39.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn39.Caption = "주문수량";
            this.gridColumn39.ColumnEdit = this.SpinManualBuy;
            this.gridColumn39.FieldName = "주문수량";
            this.gridColumn39.MinWidth = 17;
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 16;
            this.gridColumn39.Width = 93;
            // 
            // gridColumn40
            // 
            this.gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn40.Caption = "매수";
            this.gridColumn40.ColumnEdit = this.BtnManualJmBuy;
            this.gridColumn40.MinWidth = 17;
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 18;
            this.gridColumn40.Width = 114;
            // 
            // gridColumn46
            // 
            this.gridColumn46.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn46.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn46.Caption = "60봉시가";
            this.gridColumn46.DisplayFormat.FormatString = "#,###";
            this.gridColumn46.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn46.FieldName = "봉시가";
            this.gridColumn46.MinWidth = 17;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.OptionsColumn.AllowFocus = false;
            this.gridColumn46.OptionsColumn.ReadOnly = true;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 11;
            this.gridColumn46.Width = 71;
            // 
            // gridColumn47
            // 
            this.gridColumn47.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn47.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn47.Caption = "테마";
            this.gridColumn47.FieldName = "테마";
            this.gridColumn47.MinWidth = 17;
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn47.OptionsColumn.ReadOnly = true;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 20;
            this.gridColumn47.Width = 154;
            // 
            // gridColumn67
            // 
            this.gridColumn67.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn67.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.Caption = "이동평균이격률";
            this.gridColumn67.DisplayFormat.FormatString = "0.00";
            this.gridColumn67.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn67.FieldName = "이동평균이격률";
            this.gridColumn67.MinWidth = 17;
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowEdit = false;
            this.gridColumn67.OptionsColumn.AllowFocus = false;
            this.gridColumn67.OptionsColumn.ReadOnly = true;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 10;
            this.gridColumn67.Width = 97;
            // 
            // gridColumn63
            // 
            this.gridColumn63.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn63.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn63.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn63.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn63.Caption = "선정횟수";
            this.gridColumn63.FieldName = "선정횟수";
            this.gridColumn63.MinWidth = 17;
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.OptionsColumn.AllowFocus = false;
            this.gridColumn63.OptionsColumn.ReadOnly = true;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 19;
            this.gridColumn63.Width = 101;

            // 
            // panelCandidateHeader
            // 
            this.panelCandidateHeader.Controls.Add(this.ChkVolume);
            this.panelCandidateHeader.Controls.Add(this.ChkSigaChong);
            this.panelCandidateHeader.Controls.Add(this.ChkRate);
            this.panelCandidateHeader.Controls.Add(this.labelControl18);            
            this.panelCandidateHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCandidateHeader.Location = new System.Drawing.Point(0, 0);
            this.panelCandidateHeader.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelCandidateHeader.Name = "panelCandidateHeader";
            this.panelCandidateHeader.Size = new System.Drawing.Size(2030, 36);
            this.panelCandidateHeader.TabIndex = 0;
            this.panelCandidateHeader.Text = "sidePanel9";
            // 
            // ChkVolume
            // 
            this.ChkVolume.Location = new System.Drawing.Point(128, 9);
            this.ChkVolume.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkVolume.Name = "ChkVolume";
            this.ChkVolume.Properties.Caption = "거래대금";
            this.ChkVolume.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;            
            this.ChkVolume.Properties.RadioGroupIndex = 40;
            this.ChkVolume.Size = new System.Drawing.Size(66, 19);
            this.ChkVolume.TabIndex = 74;
            this.ChkVolume.TabStop = false;
            this.ChkVolume.Visible = false;
            this.ChkVolume.CheckedChanged += new System.EventHandler(this.ChkSort_CheckedChanged);
            // 
            // ChkSigaChong
            // 
            this.ChkSigaChong.Location = new System.Drawing.Point(196, 9);
            this.ChkSigaChong.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkSigaChong.Name = "ChkSigaChong";
            this.ChkSigaChong.Properties.Caption = "시가총액";
            this.ChkSigaChong.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;            
            this.ChkSigaChong.Properties.RadioGroupIndex = 40;
            this.ChkSigaChong.Size = new System.Drawing.Size(63, 19);
            this.ChkSigaChong.TabIndex = 73;
            this.ChkSigaChong.TabStop = false;
            this.ChkSigaChong.Visible = false;
            this.ChkSigaChong.CheckedChanged += new System.EventHandler(this.ChkSort_CheckedChanged);
            // 
            // ChkRate
            // 
            this.ChkRate.Location = new System.Drawing.Point(73, 9);
            this.ChkRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ChkRate.Name = "ChkRate";
            this.ChkRate.Properties.Caption = "등락률";
            this.ChkRate.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;            
            this.ChkRate.Properties.RadioGroupIndex = 40;
            this.ChkRate.Size = new System.Drawing.Size(54, 19);
            this.ChkRate.TabIndex = 72;
            this.ChkRate.TabStop = false;
            this.ChkRate.Visible = false;
            this.ChkRate.CheckedChanged += new System.EventHandler(this.ChkSort_CheckedChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.labelControl18.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl18.Appearance.Options.UseBackColor = true;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl18.Location = new System.Drawing.Point(2, 7);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(65, 24);
            this.labelControl18.TabIndex = 7;
            this.labelControl18.Text = "후보";

            /* 후보 제외 종목 */
            // 
            // panelListExcept
            // 
            this.panelListExcept.Controls.Add(this.GridControlCandidateFail);
            this.panelListExcept.Controls.Add(this.panelListExceptHeader);
            this.panelListExcept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListExcept.Location = new System.Drawing.Point(0, 445);
            this.panelListExcept.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelListExcept.Name = "panelListExcept";
            this.panelListExcept.Size = new System.Drawing.Size(2030, 407);
            this.panelListExcept.TabIndex = 1;
            this.panelListExcept.Text = "sidePanel9";
            // 
            // GridControlCandidateFail
            // 
            this.GridControlCandidateFail.Dock = DockStyle.Fill;
            this.GridControlCandidateFail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.GridControlCandidateFail.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Bold);
            this.GridControlCandidateFail.Location = new System.Drawing.Point(0, 36);
            this.GridControlCandidateFail.MainView = this.dgvCandidateFail;
            this.GridControlCandidateFail.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GridControlCandidateFail.Name = "GridControlCandidateFail";
            this.GridControlCandidateFail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1});
            this.GridControlCandidateFail.Size = new System.Drawing.Size(2030, 371);
            this.GridControlCandidateFail.TabIndex = 3;
            this.GridControlCandidateFail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCandidateFail});
            // 
            // dgvCandidateFail
            // 
            this.dgvCandidateFail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvCandidateFail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                        this.gridColumn17,
                                                                                                        this.gridColumn18,
                                                                                                        this.gridColumn27,
                                                                                                        this.gridColumn66,
                                                                                                        this.gridColumn44,
                                                                                                        this.gridColumn59, 
                                                                                                        this.gridColumn43,
                                                                                                        this.gridColumn48,
                                                                                                        this.gridColumn28, 
                                                                                                        this.gridColumn29, 
                                                                                                        this.gridColumn30,
                                                                                                        this.gridColumn56, 
                                                                                                        this.gridColumn31, 
                                                                                                        this.gridColumn55, 
                                                                                                        this.gridColumn64});
            this.dgvCandidateFail.GridControl = this.GridControlCandidateFail;
            this.dgvCandidateFail.Name = "dgvCandidateFail";
            this.dgvCandidateFail.OptionsCustomization.AllowFilter = false;
            this.dgvCandidateFail.OptionsCustomization.AllowSort = false;
            this.dgvCandidateFail.OptionsFilter.AllowFilterEditor = false;
            this.dgvCandidateFail.OptionsView.ShowGroupPanel = false;
            this.dgvCandidateFail.OptionsView.ShowIndicator = false;
            this.dgvCandidateFail.RowHeight = 22;
            this.dgvCandidateFail.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(dgvCandidate_RowCellStyle);
            this.dgvCandidateFail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgv_CustomColumnDisplayText);
            this.dgvCandidateFail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyUp);
            this.dgvCandidateFail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);            
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.Caption = "종목명";
            this.gridColumn17.FieldName = "종목명";
            this.gridColumn17.MinWidth = 17;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.AllowFocus = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn17.Width = 136;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.Caption = "시각";
            this.gridColumn18.DisplayFormat.FormatString = "HH:mm:ss";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn18.FieldName = "게시시각";
            this.gridColumn18.MinWidth = 17;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.AllowFocus = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn18.Width = 95;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.Caption = "등락률";
            this.gridColumn27.DisplayFormat.FormatString = "0.00";
            this.gridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn27.FieldName = "등락률";
            this.gridColumn27.MinWidth = 17;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.AllowFocus = false;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 8;
            this.gridColumn27.Width = 66;
            // 
            // gridColumn66
            // 
            this.gridColumn66.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn66.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn66.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn66.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn66.Caption = "이동평균이격률";
            this.gridColumn66.DisplayFormat.FormatString = "0.00";
            this.gridColumn66.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn66.FieldName = "이동평균이격률";
            this.gridColumn66.MinWidth = 17;
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowEdit = false;
            this.gridColumn66.OptionsColumn.AllowFocus = false;
            this.gridColumn66.OptionsColumn.ReadOnly = true;
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 9;
            this.gridColumn66.Width = 66;
            // 
            // gridColumn44
            // 
            this.gridColumn44.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn44.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn44.Caption = "고가이격률";
            this.gridColumn44.DisplayFormat.FormatString = "0.00";
            this.gridColumn44.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn44.FieldName = "고가이격률";
            this.gridColumn44.MinWidth = 17;
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            this.gridColumn44.OptionsColumn.AllowFocus = false;
            this.gridColumn44.OptionsColumn.ReadOnly = true;
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 6;
            // 
            // gridColumn59
            // 
            this.gridColumn59.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn59.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn59.Caption = "현재가";
            this.gridColumn59.FieldName = "현재가";
            this.gridColumn59.MinWidth = 17;
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowEdit = false;
            this.gridColumn59.OptionsColumn.AllowFocus = false;
            this.gridColumn59.OptionsColumn.ReadOnly = true;
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 4;
            this.gridColumn59.Width = 66;
            // 
            // gridColumn43
            // 
            this.gridColumn43.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn43.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn43.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn43.Caption = "거래대금";
            this.gridColumn43.FieldName = "거래대금";
            this.gridColumn43.MinWidth = 17;
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.OptionsColumn.AllowFocus = false;
            this.gridColumn43.OptionsColumn.ReadOnly = true;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 7;
            this.gridColumn43.Width = 73;
            // 
            // gridColumn48
            // 
            this.gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn48.Caption = "테마";
            this.gridColumn48.FieldName = "테마";
            this.gridColumn48.MinWidth = 17;
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.OptionsColumn.AllowFocus = false;
            this.gridColumn48.OptionsColumn.ReadOnly = true;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 12;
            this.gridColumn48.Width = 106;
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.Caption = "메모";
            this.gridColumn28.FieldName = "메모";
            this.gridColumn28.MinWidth = 17;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 13;
            this.gridColumn28.Width = 125;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.Caption = "시가총액";
            this.gridColumn29.DisplayFormat.FormatString = "#,##0";
            this.gridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn29.FieldName = "시가총액";
            this.gridColumn29.MinWidth = 17;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.AllowFocus = false;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 3;
            this.gridColumn29.Width = 106;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn30.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn30.Caption = "선정상태";
            this.gridColumn30.CustomizationCaption = "선정상태";
            this.gridColumn30.FieldName = "선정상태";
            this.gridColumn30.MinWidth = 17;
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.AllowFocus = false;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 2;
            this.gridColumn30.Width = 110;
            // 
            // gridColumn56
            // 
            this.gridColumn56.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn56.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn56.Caption = "제외사유";
            this.gridColumn56.FieldName = "제외사유";
            this.gridColumn56.MinWidth = 17;
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.OptionsColumn.AllowFocus = false;
            this.gridColumn56.OptionsColumn.ReadOnly = true;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 10;
            this.gridColumn56.Width = 125;
            // 
            // gridColumn31
            // 
            this.gridColumn31.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn31.Caption = "종목코드";
            this.gridColumn31.FieldName = "종목코드";
            this.gridColumn31.MinWidth = 17;
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.AllowFocus = false;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.Width = 63;
            // 
            // gridColumn55
            // 
            this.gridColumn55.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn55.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn55.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn55.Caption = "상장일";
            this.gridColumn55.FieldName = "상장일자";
            this.gridColumn55.MinWidth = 17;
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.AllowEdit = false;
            this.gridColumn55.OptionsColumn.AllowFocus = false;
            this.gridColumn55.OptionsColumn.ReadOnly = true;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 5;
            this.gridColumn55.Width = 48;
            // 
            // gridColumn64
            // 
            this.gridColumn64.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn64.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn64.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn64.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn64.Caption = "선정횟수";
            this.gridColumn64.FieldName = "선정횟수";
            this.gridColumn64.MinWidth = 17;
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.AllowEdit = false;
            this.gridColumn64.OptionsColumn.AllowFocus = false;
            this.gridColumn64.OptionsColumn.ReadOnly = true;
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 11;
            this.gridColumn64.Width = 66;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // panelListExceptHeader
            // 
            this.panelListExceptHeader.Controls.Add(this.labelControl26);
            this.panelListExceptHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelListExceptHeader.Location = new System.Drawing.Point(0, 0);
            this.panelListExceptHeader.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelListExceptHeader.Name = "panelListExceptHeader";
            this.panelListExceptHeader.Size = new System.Drawing.Size(2030, 36);
            this.panelListExceptHeader.TabIndex = 0;
            this.panelListExceptHeader.Text = "sidePanel9";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.labelControl26.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl26.Appearance.Options.UseBackColor = true;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl26.Location = new System.Drawing.Point(2, 6);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(65, 24);
            this.labelControl26.TabIndex = 8;
            this.labelControl26.Text = "후보 제외";
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
        }
    }
}
