using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Columns;

namespace FINAL
{
    public partial class FrmFinal
    {

        private void InitializeComponentPart2()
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dgvNone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyUp);
            this.dgvNone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);


            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "주문번호";
            this.gridColumn9.FieldName = "주문번호";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 66;

            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "매매구분";
            this.gridColumn10.FieldName = "매매구분";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 67;

            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "종목명";
            this.gridColumn11.FieldName = "종목명";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 86;

            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "종목코드";
            this.gridColumn12.FieldName = "종목코드";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowFocus = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Width = 66;

            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            this.gridColumn13.Caption = "주문수량";
            this.gridColumn13.DisplayFormat.FormatString = "#,##0";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "주문수량";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowFocus = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            this.gridColumn13.Width = 69;

            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.Caption = "체결수량";
            this.gridColumn14.DisplayFormat.FormatString = "#,##0";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "체결수량";
            this.gridColumn14.MinWidth = 17;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.AllowFocus = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 77;

            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.Caption = "미체결수량";
            this.gridColumn15.DisplayFormat.FormatString = "#,##0";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "미체결수량";
            this.gridColumn15.MinWidth = 17;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.AllowFocus = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            this.gridColumn15.Width = 114;

            this.gridColSujungCnt.AppearanceCell.Options.UseTextOptions = true;
            this.gridColSujungCnt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColSujungCnt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColSujungCnt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColSujungCnt.Caption = "수정가능수량";
            this.gridColSujungCnt.DisplayFormat.FormatString = "#,##0";
            this.gridColSujungCnt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColSujungCnt.FieldName = "수정가능수량";
            this.gridColSujungCnt.MinWidth = 17;
            this.gridColSujungCnt.Name = "gridColSujungCnt";
            this.gridColSujungCnt.OptionsColumn.AllowEdit = false;
            this.gridColSujungCnt.OptionsColumn.AllowFocus = false;
            this.gridColSujungCnt.OptionsColumn.ReadOnly = true;
            this.gridColSujungCnt.Width = 66;

            this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.Caption = "주문가격";
            this.gridColumn16.DisplayFormat.FormatString = "#,###";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "주문가격";
            this.gridColumn16.MinWidth = 17;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowFocus = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            this.gridColumn16.Width = 137;




            // 
            // sidePanel6
            // 
            this.sidePanel6.AllowResize = false;
            this.sidePanel6.BorderThickness = 0;
            this.sidePanel6.Controls.Add(this.txtPriceFix_JJ);
            this.sidePanel6.Controls.Add(this.labelControl6);
            this.sidePanel6.Controls.Add(this.txtCntJJ);
            this.sidePanel6.Controls.Add(this.labelControl5);
            this.sidePanel6.Controls.Add(this.txtCntCancel);
            this.sidePanel6.Controls.Add(this.rdoJJFix);
            this.sidePanel6.Controls.Add(this.rdoJJSijangga);
            this.sidePanel6.Controls.Add(this.btnJJ);
            this.sidePanel6.Controls.Add(this.btnCancel);
            this.sidePanel6.Controls.Add(this.labelControl2);
            this.sidePanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel6.Location = new System.Drawing.Point(0, 0);
            this.sidePanel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sidePanel6.Name = "sidePanel6";
            this.sidePanel6.Size = new System.Drawing.Size(1361, 65);
            this.sidePanel6.TabIndex = 0;
            this.sidePanel6.Text = "sidePanel6";
            // 
            // txtPriceFix_JJ
            // 
            this.txtPriceFix_JJ.Location = new System.Drawing.Point(372, 33);
            this.txtPriceFix_JJ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtPriceFix_JJ.Name = "txtPriceFix_JJ";
            this.txtPriceFix_JJ.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPriceFix_JJ.Properties.Appearance.Options.UseFont = true;
            this.txtPriceFix_JJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPriceFix_JJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPriceFix_JJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtPriceFix_JJ.Properties.MaxLength = 10;
            this.txtPriceFix_JJ.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtPriceFix_JJ.Size = new System.Drawing.Size(63, 26);
            this.txtPriceFix_JJ.TabIndex = 46;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(144, 41);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 29;
            this.labelControl6.Text = "정정수량:";
            // 
            // txtCntJJ
            // 
            this.txtCntJJ.Location = new System.Drawing.Point(196, 33);
            this.txtCntJJ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCntJJ.Name = "txtCntJJ";
            this.txtCntJJ.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCntJJ.Properties.Appearance.Options.UseFont = true;
            this.txtCntJJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCntJJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCntJJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCntJJ.Properties.MaxLength = 10;
            this.txtCntJJ.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtCntJJ.Size = new System.Drawing.Size(63, 26);
            this.txtCntJJ.TabIndex = 46;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(144, 12);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 13);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "취소수량:";
            // 
            // txtCntCancel
            // 
            this.txtCntCancel.Location = new System.Drawing.Point(196, 4);
            this.txtCntCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCntCancel.Name = "txtCntCancel";
            this.txtCntCancel.Properties.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCntCancel.Properties.Appearance.Options.UseFont = true;
            this.txtCntCancel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCntCancel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCntCancel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCntCancel.Properties.MaxLength = 10;
            this.txtCntCancel.Properties.Padding = new System.Windows.Forms.Padding(1);
            this.txtCntCancel.Size = new System.Drawing.Size(63, 26);
            this.txtCntCancel.TabIndex = 46;
            // 
            // rdoJJFix
            // 
            this.rdoJJFix.Location = new System.Drawing.Point(318, 37);
            this.rdoJJFix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rdoJJFix.Name = "rdoJJFix";
            this.rdoJJFix.Properties.Caption = "지정가:";
            this.rdoJJFix.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton2;
            this.rdoJJFix.Properties.RadioGroupIndex = 3;
            this.rdoJJFix.Size = new System.Drawing.Size(54, 19);
            this.rdoJJFix.TabIndex = 26;
            this.rdoJJFix.TabStop = false;
            // 
            // rdoJJSijangga
            // 
            this.rdoJJSijangga.EditValue = true;
            this.rdoJJSijangga.Location = new System.Drawing.Point(264, 37);
            this.rdoJJSijangga.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rdoJJSijangga.Name = "rdoJJSijangga";
            this.rdoJJSijangga.Properties.Caption = "시장가";
            this.rdoJJSijangga.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton2;
            this.rdoJJSijangga.Properties.RadioGroupIndex = 3;
            this.rdoJJSijangga.Size = new System.Drawing.Size(54, 19);
            this.rdoJJSijangga.TabIndex = 25;
            // 
            // btnJJ
            // 
            this.btnJJ.Location = new System.Drawing.Point(75, 35);
            this.btnJJ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnJJ.Name = "btnJJ";
            this.btnJJ.Size = new System.Drawing.Size(65, 23);
            this.btnJJ.TabIndex = 22;
            this.btnJJ.Text = "정정";
            this.btnJJ.ToolTip = "전량 정정만 가능";
            this.btnJJ.Click += new System.EventHandler(this.btnJJ_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(75, 6);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "취소";
            this.btnCancel.ToolTip = "전량 취소만 가능";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(4, 6);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 24);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "미체결";
            // 
            // sidePanel11
            // 
            this.sidePanel11.Controls.Add(this.sidePanel2);
            this.sidePanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel11.Location = new System.Drawing.Point(0, 0);
            this.sidePanel11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sidePanel11.Name = "sidePanel11";
            this.sidePanel11.Size = new System.Drawing.Size(1361, 317);
            this.sidePanel11.TabIndex = 1;
            this.sidePanel11.Text = "sidePanel11";
            // 
            // sidePanel2
            // 
            this.sidePanel2.Controls.Add(this.GridControlHave);
            this.sidePanel2.Controls.Add(this.sidePanel5);
            this.sidePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanel2.Location = new System.Drawing.Point(0, 0);
            this.sidePanel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sidePanel2.Name = "sidePanel2";
            this.sidePanel2.Size = new System.Drawing.Size(1361, 316);
            this.sidePanel2.TabIndex = 0;
            this.sidePanel2.Text = "sidePanel2";
            // 
            // GridControlHave
            // 
            this.GridControlHave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlHave.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.GridControlHave.Location = new System.Drawing.Point(0, 36);
            this.GridControlHave.MainView = this.dgvHave;
            this.GridControlHave.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GridControlHave.Name = "GridControlHave";
            this.GridControlHave.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.BtnSell10Per,
                this.SpinCdSellPeriod,
                this.SpinHighSepPrcnt,
                this.SpinHighSepQuote,
                this.spinNDayMa});
            this.GridControlHave.Size = new System.Drawing.Size(1361, 280);
            this.GridControlHave.TabIndex = 1;
            this.GridControlHave.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvHave});
            // 
            // dgvHave
            // 
            this.dgvHave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvHave.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn2,
                this.gridColumn53,
                this.gridColumn52,
                this.gridColumn51,
                this.gridColumn50,
                this.gridColumn60,
                this.gridColumn62,
                this.gridColumn61,
                this.gridColumn1,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn32,
                this.gridColumn45,
                this.gridColumn69,
                this.gridColumn68,
                this.gridColumn65,
                this.gridColumn5,
                this.gridColumn6,
                this.gridColumn7,
                this.gridColumn8,
                this.gridColumn49,
                this.gridColumn70,
                this.gridColumn71});
            this.dgvHave.GridControl = this.GridControlHave;
            this.dgvHave.Name = "dgvHave";
            this.dgvHave.OptionsCustomization.AllowFilter = false;
            this.dgvHave.OptionsFilter.AllowFilterEditor = false;
            this.dgvHave.OptionsView.ShowGroupPanel = false;
            this.dgvHave.OptionsView.ShowIndicator = false;
            this.dgvHave.RowHeight = 22;
            this.dgvHave.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgvHave_RowCellStyle);
            this.dgvHave.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvHave_CellValueChanged);
            this.dgvHave.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgvHave_CustomColumnDisplayText);
            this.dgvHave.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyUp);
            this.dgvHave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "종목명";
            this.gridColumn2.FieldName = "종목명";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 88;
            // 
            // gridColumn53
            // 
            this.gridColumn53.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn53.Caption = "100매도";
            this.gridColumn53.ColumnEdit = this.BtnSell10Per;
            this.gridColumn53.FieldName = "100매도";
            this.gridColumn53.MinWidth = 17;
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 3;
            this.gridColumn53.Width = 55;
            // 
            // BtnSell10Per
            // 
            this.BtnSell10Per.AutoHeight = false;
            this.BtnSell10Per.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtnSell10Per.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.BtnSell10Per.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.BtnSell10Per.Name = "BtnSell10Per";
            this.BtnSell10Per.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.BtnSell10Per.Click += new System.EventHandler(this.BtnSell10Per_Click);
            // 
            // gridColumn52
            // 
            this.gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.Caption = "50매도";
            this.gridColumn52.ColumnEdit = this.BtnSell10Per;
            this.gridColumn52.FieldName = "50매도";
            this.gridColumn52.MinWidth = 17;
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 2;
            this.gridColumn52.Width = 55;
            // 
            // gridColumn51
            // 
            this.gridColumn51.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.Caption = "20매도";
            this.gridColumn51.ColumnEdit = this.BtnSell10Per;
            this.gridColumn51.FieldName = "20매도";
            this.gridColumn51.MinWidth = 17;
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 1;
            this.gridColumn51.Width = 55;
            // 
            // gridColumn50
            // 
            this.gridColumn50.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn50.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn50.Caption = "10매도";
            this.gridColumn50.ColumnEdit = this.BtnSell10Per;
            this.gridColumn50.FieldName = "10매도";
            this.gridColumn50.MinWidth = 17;
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 0;
            this.gridColumn50.Width = 55;
            // 
            // gridColumn60
            // 
            this.gridColumn60.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn60.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.Caption = "CD매도(초)";
            this.gridColumn60.ColumnEdit = this.SpinCdSellPeriod;
            this.gridColumn60.FieldName = "CD매도_초";
            this.gridColumn60.MinWidth = 17;
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 4;
            this.gridColumn60.Width = 71;
            // 
            // SpinCdSellPeriod
            // 
            this.SpinCdSellPeriod.AutoHeight = false;
            this.SpinCdSellPeriod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.SpinCdSellPeriod.IsFloatValue = false;
            this.SpinCdSellPeriod.Mask.EditMask = "N00";
            this.SpinCdSellPeriod.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.SpinCdSellPeriod.Name = "SpinCdSellPeriod";
            // 
            // gridColumn62
            // 
            this.gridColumn62.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn62.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn62.Caption = "고가이격(%)";
            this.gridColumn62.ColumnEdit = this.SpinHighSepPrcnt;
            this.gridColumn62.DisplayFormat.FormatString = "0.0";
            this.gridColumn62.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn62.FieldName = "고가이격_퍼센트";
            this.gridColumn62.MinWidth = 17;
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn62.ToolTip = "고가 대비 입력값 만큼 하락하면 CD매도를 시작합니다. ";
            this.gridColumn62.Width = 98;
            // 
            // SpinHighSepPrcnt
            // 
            this.SpinHighSepPrcnt.AutoHeight = false;
            this.SpinHighSepPrcnt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.SpinHighSepPrcnt.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpinHighSepPrcnt.Name = "SpinHighSepPrcnt";
            // 
            // gridColumn61
            // 
            this.gridColumn61.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn61.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn61.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn61.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn61.Caption = "고가이격(호가)";
            this.gridColumn61.ColumnEdit = this.SpinHighSepQuote;
            this.gridColumn61.FieldName = "고가이격_호가";
            this.gridColumn61.MinWidth = 17;
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn61.ToolTip = "고가 대비 N호가 하락하면 CD매도를 시작합니다";
            this.gridColumn61.Width = 108;
            // 
            // SpinHighSepQuote
            // 
            this.SpinHighSepQuote.AutoHeight = false;
            this.SpinHighSepQuote.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.SpinHighSepQuote.IsFloatValue = false;
            this.SpinHighSepQuote.Mask.EditMask = "N00";
            this.SpinHighSepQuote.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpinHighSepQuote.Name = "SpinHighSepQuote";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "종목코드";
            this.gridColumn1.FieldName = "종목코드";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 66;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "보유수량";
            this.gridColumn3.FieldName = "보유수량";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "매도가능";
            this.gridColumn4.DisplayFormat.FormatString = "#,###";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "매도가능수량";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            this.gridColumn4.Width = 60;
            // 
            // gridColumn32
            // 
            this.gridColumn32.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn32.Caption = "등락률";
            this.gridColumn32.DisplayFormat.FormatString = "0.00";
            this.gridColumn32.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn32.FieldName = "등락률";
            this.gridColumn32.MinWidth = 17;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.OptionsColumn.AllowFocus = false;
            this.gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn32.OptionsColumn.ReadOnly = true;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 9;
            this.gridColumn32.Width = 57;
            // 
            // gridColumn45
            // 
            this.gridColumn45.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn45.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.Caption = "고가이격률";
            this.gridColumn45.DisplayFormat.FormatString = "0.00";
            this.gridColumn45.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn45.FieldName = "고가이격률";
            this.gridColumn45.MinWidth = 17;
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.OptionsColumn.AllowFocus = false;
            this.gridColumn45.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn45.OptionsColumn.ReadOnly = true;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 13;
            this.gridColumn45.Width = 84;
            // 
            // gridColumn69
            // 
            this.gridColumn69.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn69.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn69.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn69.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn69.Caption = "N일이평";
            this.gridColumn69.DisplayFormat.FormatString = "#,##0";
            this.gridColumn69.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn69.FieldName = "N일이동평균가";
            this.gridColumn69.MinWidth = 17;
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsColumn.AllowEdit = false;
            this.gridColumn69.OptionsColumn.AllowFocus = false;
            this.gridColumn69.OptionsColumn.ReadOnly = true;
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 15;
            // 
            // gridColumn68
            // 
            this.gridColumn68.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn68.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn68.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn68.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn68.Caption = "N일이평(손절)";
            this.gridColumn68.ColumnEdit = this.spinNDayMa;
            this.gridColumn68.DisplayFormat.FormatString = "#,##0";
            this.gridColumn68.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn68.FieldName = "N일이평손절";
            this.gridColumn68.MinWidth = 17;
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 14;
            this.gridColumn68.Width = 85;
            // 
            // spinNDayMa
            // 
            this.spinNDayMa.AutoHeight = false;
            this.spinNDayMa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinNDayMa.IsFloatValue = false;
            this.spinNDayMa.Mask.EditMask = "N00";
            this.spinNDayMa.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinNDayMa.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinNDayMa.Name = "spinNDayMa";
            // 
            // gridColumn65
            // 
            this.gridColumn65.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn65.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn65.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn65.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn65.Caption = "이평이격";
            this.gridColumn65.DisplayFormat.FormatString = "0.00";
            this.gridColumn65.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn65.FieldName = "이동평균이격률";
            this.gridColumn65.MinWidth = 17;
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.OptionsColumn.AllowEdit = false;
            this.gridColumn65.OptionsColumn.AllowFocus = false;
            this.gridColumn65.OptionsColumn.ReadOnly = true;
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 16;
            this.gridColumn65.Width = 67;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "매수단가";
            this.gridColumn5.DisplayFormat.FormatString = "#,###";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "평균매수가격";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            this.gridColumn5.Width = 63;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "평가금액";
            this.gridColumn6.DisplayFormat.FormatString = "#,###";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "평가금액";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 11;
            this.gridColumn6.Width = 63;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "평가손익";
            this.gridColumn7.DisplayFormat.FormatString = "#,##0";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "평가손익";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 12;
            this.gridColumn7.Width = 63;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "수익률";
            this.gridColumn8.DisplayFormat.FormatString = "0.00";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "수익률";
            this.gridColumn8.MinWidth = 17;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 19;
            this.gridColumn8.Width = 58;
            // 
            // gridColumn49
            // 
            this.gridColumn49.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn49.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn49.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn49.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn49.Caption = "테마";
            this.gridColumn49.FieldName = "테마";
            this.gridColumn49.MinWidth = 17;
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            this.gridColumn49.OptionsColumn.AllowFocus = false;
            this.gridColumn49.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn49.OptionsColumn.ReadOnly = true;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 17;
            this.gridColumn49.Width = 89;
            // 
            // gridColumn70
            // 
            this.gridColumn70.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn70.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn70.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn70.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn70.Caption = "매입일자";
            this.gridColumn70.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn70.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn70.FieldName = "매입일자";
            this.gridColumn70.MinWidth = 17;
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowEdit = false;
            this.gridColumn70.OptionsColumn.AllowFocus = false;
            this.gridColumn70.OptionsColumn.ReadOnly = true;
            this.gridColumn70.OptionsFilter.AllowFilter = false;
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 8;
            this.gridColumn70.Width = 88;
            // 
            // gridColumn71
            // 
            this.gridColumn71.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn71.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn71.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn71.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn71.Caption = "최고수익률";
            this.gridColumn71.DisplayFormat.FormatString = "0.00";
            this.gridColumn71.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn71.FieldName = "최고수익률";
            this.gridColumn71.MinWidth = 17;
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.AllowEdit = false;
            this.gridColumn71.OptionsColumn.AllowFocus = false;
            this.gridColumn71.OptionsColumn.ReadOnly = true;
            this.gridColumn71.OptionsFilter.AllowFilter = false;
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 18;
            this.gridColumn71.Width = 68;
            // 
            // sidePanel5
            // 
            this.sidePanel5.AllowResize = false;
            this.sidePanel5.BorderThickness = 0;
            this.sidePanel5.Controls.Add(this.lblPnL);
            this.sidePanel5.Controls.Add(this.simpleButton5);
            this.sidePanel5.Controls.Add(this.rdoMdFix);
            this.sidePanel5.Controls.Add(this.rdoMdSijangga);
            this.sidePanel5.Controls.Add(this.labelControl3);
            this.sidePanel5.Controls.Add(this.btnMd);
            this.sidePanel5.Controls.Add(this.labelControl1);
            this.sidePanel5.Controls.Add(this.txtCntMd);
            this.sidePanel5.Controls.Add(this.txtPriceMdFix);
            this.sidePanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel5.Location = new System.Drawing.Point(0, 0);
            this.sidePanel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sidePanel5.Name = "sidePanel5";
            this.sidePanel5.Size = new System.Drawing.Size(1361, 36);
            this.sidePanel5.TabIndex = 0;
            this.sidePanel5.Text = "sidePanel5";
            // 
            // lblPnL
            // 
            this.lblPnL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPnL.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.lblPnL.Appearance.Options.UseFont = true;
            this.lblPnL.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPnL.Location = new System.Drawing.Point(1178, 7);
            this.lblPnL.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblPnL.Name = "lblPnL";
            this.lblPnL.Size = new System.Drawing.Size(177, 21);
            this.lblPnL.TabIndex = 28;
            this.lblPnL.Text = "예상수익: ###,###,###";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(623, 5);
            this.simpleButton5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(65, 23);
            this.simpleButton5.TabIndex = 47;
            this.simpleButton5.Text = "CD매도";
            this.simpleButton5.Visible = false;
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // rdoMdFix
            // 
            this.rdoMdFix.Location = new System.Drawing.Point(349, 8);
            this.rdoMdFix.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rdoMdFix.Name = "rdoMdFix";
            this.rdoMdFix.Properties.Caption = "지정가:";
            this.rdoMdFix.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton2;
            this.rdoMdFix.Properties.RadioGroupIndex = 2;
            this.rdoMdFix.Size = new System.Drawing.Size(54, 19);
            this.rdoMdFix.TabIndex = 24;
            this.rdoMdFix.TabStop = false;
            // 
            // rdoMdSijangga
            // 
            this.rdoMdSijangga.EditValue = true;
            this.rdoMdSijangga.Location = new System.Drawing.Point(288, 8);
            this.rdoMdSijangga.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rdoMdSijangga.Name = "rdoMdSijangga";
            this.rdoMdSijangga.Properties.Caption = "시장가";
            this.rdoMdSijangga.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton2;
            this.rdoMdSijangga.Properties.RadioGroupIndex = 2;
            this.rdoMdSijangga.Size = new System.Drawing.Size(54, 19);
            this.rdoMdSijangga.TabIndex = 23;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(165, 12);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        }


    }
}
