/*
 * Sets the ranking form's grid columns, cell editors, theme lists and bottom panel layout.
 */
using DevExpress.Skins;
using DevExpress.UserSkins;

namespace CYRETOR.Trade.Ranking
{
    partial class FrmViewerRank
    {
        /// <summary>
        /// The memo and news columns share repositoryItemMemoEditRank, so editing it changes both.
        /// </summary>
        private void InitializeComponentPart3()
        {
            colUpRank.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            colUpRank.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            colUpRank.Visible = true;
            colUpRank.VisibleIndex = 8;
            colUpRank.Width = 60;

            this.colUpMemo.AppearanceCell.Options.UseTextOptions = true;
            this.colUpMemo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colUpMemo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUpMemo.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpMemo.Caption = "메모";
            this.colUpMemo.ColumnEdit = this.repositoryItemMemoEditRank;
            this.colUpMemo.FieldName = "memoRank";
            this.colUpMemo.MinWidth = 10;
            this.colUpMemo.Name = "colUpMemo";
            this.colUpMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colUpMemo.OptionsFilter.AllowFilter = false;
            this.colUpMemo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.colUpMemo.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            this.colUpMemo.Visible = true;
            this.colUpMemo.VisibleIndex = 9;
            this.colUpMemo.Width = 180;
            // 
            // repositoryItemMemoEditRank
            // 
            this.repositoryItemMemoEditRank.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEditRank.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEditRank.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEditRank.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEditRank.MaxLength = 100;
            this.repositoryItemMemoEditRank.Name = "repositoryItemMemoEditRank";
            this.repositoryItemMemoEditRank.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.repositoryItemMemoEditRank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEditRank_KeyDown);




            // 
            // repositoryItemCheckSangJaeryo
            // 
            this.repositoryItemCheckSangJaeryo.AutoHeight = false;
            this.repositoryItemCheckSangJaeryo.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckSangJaeryo.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemCheckSangJaeryo.Name = "repositoryItemCheckSangJaeryo";
            this.repositoryItemCheckSangJaeryo.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn7.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn7.Caption = "뉴스";
            this.gridColumn7.ColumnEdit = this.repositoryItemMemoEditRank;
            this.gridColumn7.FieldName = "nws";
            this.gridColumn7.MinWidth = 10;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 10;
            this.gridColumn7.Width = 180;

            // 
            // colUpSup
            // 
            this.colUpSup.AppearanceCell.Options.UseTextOptions = true;
            this.colUpSup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpSup.Caption = "sUp";
            this.colUpSup.ColumnEdit = this.repositoryItemMemoEditJan;
            this.colUpSup.FieldName = "scaleUp";
            this.colUpSup.MinWidth = 10;
            this.colUpSup.Name = "colUpSup";
            this.colUpSup.OptionsColumn.AllowEdit = false;
            this.colUpSup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colUpSup.OptionsColumn.ReadOnly = true;
            this.colUpSup.OptionsFilter.AllowAutoFilter = false;
            this.colUpSup.OptionsFilter.AllowFilter = false;
            this.colUpSup.Visible = true;
            this.colUpSup.VisibleIndex = 11;
            this.colUpSup.Width = 50;
            // 
            // colUpSdwn
            // 
            this.colUpSdwn.AppearanceCell.Options.UseTextOptions = true;
            this.colUpSdwn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpSdwn.Caption = "sDwn";
            this.colUpSdwn.ColumnEdit = this.repositoryItemMemoEditJan;
            this.colUpSdwn.FieldName = "scaleDwn";
            this.colUpSdwn.MinWidth = 10;
            this.colUpSdwn.Name = "colUpSdwn";
            this.colUpSdwn.OptionsColumn.AllowEdit = false;
            this.colUpSdwn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colUpSdwn.OptionsColumn.ReadOnly = true;
            this.colUpSdwn.OptionsFilter.AllowAutoFilter = false;
            this.colUpSdwn.OptionsFilter.AllowFilter = false;
            this.colUpSdwn.Visible = true;
            this.colUpSdwn.VisibleIndex = 12;
            this.colUpSdwn.Width = 50;
            // 
            // colUpJanMd
            // 
            this.colUpJanMd.AppearanceCell.Options.UseTextOptions = true;
            this.colUpJanMd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpJanMd.Caption = "매도상잔량";
            this.colUpJanMd.ColumnEdit = this.repositoryItemMemoEditJan;
            this.colUpJanMd.FieldName = "remainMd";
            this.colUpJanMd.MinWidth = 10;
            this.colUpJanMd.Name = "colUpJanMd";
            this.colUpJanMd.OptionsColumn.AllowEdit = false;
            this.colUpJanMd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colUpJanMd.OptionsColumn.ReadOnly = true;
            this.colUpJanMd.OptionsFilter.AllowAutoFilter = false;
            this.colUpJanMd.OptionsFilter.AllowFilter = false;
            this.colUpJanMd.Visible = true;
            this.colUpJanMd.VisibleIndex = 13;
            this.colUpJanMd.Width = 100;
            // 
            // colUpJanMs
            // 
            this.colUpJanMs.AppearanceCell.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colUpJanMs.AppearanceCell.Options.UseFont = true;
            this.colUpJanMs.AppearanceCell.Options.UseTextOptions = true;
            this.colUpJanMs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpJanMs.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpJanMs.Caption = "매수상잔량";
            this.colUpJanMs.ColumnEdit = this.repositoryItemMemoEditJan;
            this.colUpJanMs.FieldName = "remainMs";
            this.colUpJanMs.MinWidth = 10;
            this.colUpJanMs.Name = "colUpJanMs";
            this.colUpJanMs.OptionsColumn.AllowEdit = false;
            this.colUpJanMs.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colUpJanMs.OptionsColumn.ReadOnly = true;
            this.colUpJanMs.OptionsFilter.AllowAutoFilter = false;
            this.colUpJanMs.OptionsFilter.AllowFilter = false;
            this.colUpJanMs.Visible = true;
            this.colUpJanMs.VisibleIndex = 14;
            this.colUpJanMs.Width = 100;



            // 
            // colRankValue
            // 
            this.colRankValue.AppearanceCell.Options.UseTextOptions = true;
            this.colRankValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRankValue.Caption = "체순A";
            this.colRankValue.ColumnEdit = this.repositoryItemMemoEditJan;
            this.colRankValue.FieldName = "captionRankValue";
            this.colRankValue.Name = "colRankValue";
            this.colRankValue.OptionsColumn.AllowEdit = false;
            this.colRankValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRankValue.OptionsColumn.ReadOnly = true;
            this.colRankValue.OptionsFilter.AllowAutoFilter = false;
            this.colRankValue.OptionsFilter.AllowFilter = false;
            this.colRankValue.Visible = true;
            this.colRankValue.VisibleIndex = 1;
            this.colRankValue.Width = 50;
            // 
            // gridColumn46
            // 
            this.gridColumn46.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn46.Caption = "체순";
            this.gridColumn46.ColumnEdit = this.repositoryItemMemoEditJan;
            this.gridColumn46.FieldName = "captionRankCnt";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.OptionsColumn.ReadOnly = true;
            this.gridColumn46.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn46.OptionsFilter.AllowFilter = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 2;
            this.gridColumn46.Width = 50;
            // 
            // colSupplyFrgnInst
            // 
            this.colSupplyFrgnInst.AppearanceCell.Options.UseTextOptions = true;
            this.colSupplyFrgnInst.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSupplyFrgnInst.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplyFrgnInst.Caption = "외/기/합";
            this.colSupplyFrgnInst.FieldName = "supplyFrgnInst";
            this.colSupplyFrgnInst.Name = "colSupplyFrgnInst";
            this.colSupplyFrgnInst.OptionsColumn.AllowEdit = false;
            this.colSupplyFrgnInst.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSupplyFrgnInst.OptionsColumn.ReadOnly = true;
            this.colSupplyFrgnInst.OptionsFilter.AllowAutoFilter = false;
            this.colSupplyFrgnInst.OptionsFilter.AllowFilter = false;
            this.colSupplyFrgnInst.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSupplyFrgnInst.Visible = true;
            this.colSupplyFrgnInst.VisibleIndex = 15;
            this.colSupplyFrgnInst.Width = 140;
            // 
            // colPmSupply
            // 
            this.colPmSupply.AppearanceCell.Options.UseTextOptions = true;
            this.colPmSupply.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPmSupply.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPmSupply.Caption = "(파)외/기/합";
            this.colPmSupply.FieldName = "pmSupply";
            this.colPmSupply.Name = "colPmSupply";
            this.colPmSupply.OptionsColumn.AllowEdit = false;
            this.colPmSupply.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPmSupply.OptionsColumn.ReadOnly = true;
            this.colPmSupply.OptionsFilter.AllowAutoFilter = false;
            this.colPmSupply.OptionsFilter.AllowFilter = false;
            this.colPmSupply.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colPmSupply.Visible = true;
            this.colPmSupply.VisibleIndex = 16;
            this.colPmSupply.Width = 74;
            // 
            // colThemaPeer
            // 
            this.colThemaPeer.AppearanceCell.Options.UseTextOptions = true;
            this.colThemaPeer.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colThemaPeer.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colThemaPeer.Caption = "테마종목";
            this.colThemaPeer.FieldName = "themaPeer";
            this.colThemaPeer.Name = "colThemaPeer";
            this.colThemaPeer.OptionsColumn.AllowEdit = false;
            this.colThemaPeer.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colThemaPeer.OptionsColumn.ReadOnly = true;
            this.colThemaPeer.OptionsFilter.AllowAutoFilter = false;
            this.colThemaPeer.OptionsFilter.AllowFilter = false;
            this.colThemaPeer.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colThemaPeer.Visible = true;
            this.colThemaPeer.VisibleIndex = 19;
            this.colThemaPeer.Width = 120;
            // 
            // colNobuy
            // 
            this.colNobuy.AppearanceCell.Options.UseTextOptions = true;
            this.colNobuy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNobuy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colNobuy.Caption = "금지";
            this.colNobuy.FieldName = "nobuy";
            this.colNobuy.Name = "colNobuy";
            this.colNobuy.OptionsColumn.AllowEdit = false;
            this.colNobuy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNobuy.OptionsColumn.ReadOnly = true;
            this.colNobuy.OptionsFilter.AllowAutoFilter = false;
            this.colNobuy.OptionsFilter.AllowFilter = false;
            this.colNobuy.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colNobuy.Visible = true;
            this.colNobuy.VisibleIndex = 17;
            this.colNobuy.Width = 48;
            // 
            // colSangJaeryo
            // 
            this.colSangJaeryo.Caption = "상재료";
            this.colSangJaeryo.ColumnEdit = this.repositoryItemCheckSangJaeryo;
            this.colSangJaeryo.FieldName = "sangjaeryo";
            this.colSangJaeryo.MinWidth = 56;
            this.colSangJaeryo.Name = "colSangJaeryo";
            this.colSangJaeryo.OptionsColumn.AllowEdit = false;
            this.colSangJaeryo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSangJaeryo.OptionsFilter.AllowAutoFilter = false;
            this.colSangJaeryo.OptionsFilter.AllowFilter = false;
            this.colSangJaeryo.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colSangJaeryo.Visible = true;
            this.colSangJaeryo.VisibleIndex = 18;
            this.colSangJaeryo.Width = 60;
            // 
            // colVolRank
            // 
            this.colVolRank.AppearanceCell.Options.UseTextOptions = true;
            this.colVolRank.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVolRank.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colVolRank.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colVolRank.Caption = "역대급";
            this.colVolRank.FieldName = "volrank";
            this.colVolRank.Name = "colVolRank";
            this.colVolRank.OptionsColumn.AllowEdit = false;
            this.colVolRank.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVolRank.OptionsColumn.ReadOnly = true;
            this.colVolRank.OptionsFilter.AllowAutoFilter = false;
            this.colVolRank.OptionsFilter.AllowFilter = false;
            this.colVolRank.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colVolRank.Visible = true;
            this.colVolRank.VisibleIndex = 20;
            this.colVolRank.Width = 64;
            // 
            // colKiwoomRank
            // 
            this.colKiwoomRank.AppearanceCell.Options.UseTextOptions = true;
            this.colKiwoomRank.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKiwoomRank.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colKiwoomRank.Caption = "키움";
            this.colKiwoomRank.FieldName = "kiwoomRank";
            this.colKiwoomRank.Name = "colKiwoomRank";
            this.colKiwoomRank.OptionsColumn.AllowEdit = false;
            this.colKiwoomRank.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colKiwoomRank.OptionsColumn.ReadOnly = true;
            this.colKiwoomRank.OptionsFilter.AllowAutoFilter = false;
            this.colKiwoomRank.OptionsFilter.AllowFilter = false;
            this.colKiwoomRank.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colKiwoomRank.Visible = true;
            this.colKiwoomRank.VisibleIndex = 3;
            this.colKiwoomRank.Width = 40;
            // 
            // colChoochool
            // 
            this.colChoochool.AppearanceCell.Options.UseTextOptions = true;
            this.colChoochool.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChoochool.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colChoochool.Caption = "추출";
            this.colChoochool.FieldName = "choochool";
            this.colChoochool.Name = "colChoochool";
            this.colChoochool.OptionsColumn.AllowEdit = false;
            this.colChoochool.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colChoochool.OptionsColumn.ReadOnly = true;
            this.colChoochool.OptionsFilter.AllowAutoFilter = false;
            this.colChoochool.OptionsFilter.AllowFilter = false;
            this.colChoochool.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colChoochool.Visible = true;
            this.colChoochool.VisibleIndex = 4;
            this.colChoochool.Width = 72;
            // 
            // colHold
            // 
            this.colHold.AppearanceCell.Options.UseTextOptions = true;
            this.colHold.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHold.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colHold.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colHold.Caption = "보유";
            this.colHold.FieldName = "hold";
            this.colHold.Name = "colHold";
            this.colHold.OptionsColumn.AllowEdit = false;
            this.colHold.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colHold.OptionsColumn.ReadOnly = true;
            this.colHold.OptionsFilter.AllowAutoFilter = false;
            this.colHold.OptionsFilter.AllowFilter = false;
            this.colHold.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colHold.Visible = true;
            this.colHold.VisibleIndex = 5;
            this.colHold.Width = 40;



            // 
            // dgvUpJanThema
            // 
            this.dgvUpJanThema.AppearanceCell.Options.UseTextOptions = true;
            this.dgvUpJanThema.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dgvUpJanThema.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvUpJanThema.Caption = "테마";
            this.dgvUpJanThema.ColumnEdit = this.repositoryItemHypertextLabel1;
            this.dgvUpJanThema.FieldName = "themaMemo";
            this.dgvUpJanThema.MinWidth = 10;
            this.dgvUpJanThema.Name = "dgvUpJanThema";
            this.dgvUpJanThema.OptionsColumn.AllowEdit = false;
            this.dgvUpJanThema.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.dgvUpJanThema.OptionsColumn.ReadOnly = true;
            this.dgvUpJanThema.OptionsFilter.AllowFilter = false;
            this.dgvUpJanThema.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.dgvUpJanThema.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            this.dgvUpJanThema.Visible = true;
            this.dgvUpJanThema.VisibleIndex = 18;
            this.dgvUpJanThema.Width = 209;
            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // dgvUpScode
            // 
            this.dgvUpScode.AppearanceCell.Options.UseTextOptions = true;
            this.dgvUpScode.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvUpScode.AppearanceHeader.Options.UseTextOptions = true;
            this.dgvUpScode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvUpScode.Caption = "sCode";
            this.dgvUpScode.FieldName = "sCode";
            this.dgvUpScode.Name = "dgvUpScode";
            this.dgvUpScode.OptionsColumn.AllowEdit = false;
            this.dgvUpScode.OptionsColumn.AllowFocus = false;
            this.dgvUpScode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.dgvUpScode.OptionsColumn.ReadOnly = true;
            this.dgvUpScode.OptionsFilter.AllowAutoFilter = false;
            this.dgvUpScode.OptionsFilter.AllowFilter = false;
            this.dgvUpScode.Width = 71;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "classJm";
            this.gridColumn9.FieldName = "classJm";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowSize = false;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.Width = 71;




            // 
            // repositoryItemHypertextLabel2
            // 
            this.repositoryItemHypertextLabel2.Name = "repositoryItemHypertextLabel2";

            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(1676, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridThema);
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControl4);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.gridThemaJm);
            this.splitContainerControl2.Panel2.Controls.Add(this.lblThemaJmTitle);
            this.splitContainerControl2.Panel2.Controls.Add(this.panelControl5);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(204, 765);
            this.splitContainerControl2.SplitterPosition = 361;
            this.splitContainerControl2.TabIndex = 91;

            // 
            // gridThema
            // 
            this.gridThema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridThema.Location = new System.Drawing.Point(0, 38);
            this.gridThema.MainView = this.dgvThema;
            this.gridThema.MenuManager = this.ribbon;
            this.gridThema.Name = "gridThema";
            this.gridThema.Size = new System.Drawing.Size(204, 323);
            this.gridThema.TabIndex = 1;
            this.gridThema.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvThema});
            // 
            // dgvThema
            // 
            this.dgvThema.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.dgvThema.Appearance.Empty.Options.UseBackColor = true;
            this.dgvThema.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvThema.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvThema.ColumnPanelRowHeight = 26;
            this.dgvThema.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gCThemaTitle});
            this.dgvThema.GridControl = this.gridThema;
            this.dgvThema.Name = "dgvThema";
            this.dgvThema.OptionsCustomization.AllowSort = false;
            this.dgvThema.OptionsMenu.EnableColumnMenu = false;
            this.dgvThema.OptionsNavigation.UseOfficePageNavigation = false;
            this.dgvThema.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvThema.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvThema.OptionsView.ShowGroupPanel = false;
            this.dgvThema.OptionsView.ShowIndicator = false;
            this.dgvThema.RowHeight = 26;
            this.dgvThema.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.dgv_FocusedRowObjectChanged);
            this.dgvThema.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvThema.MouseDown += new System.Windows.Forms.MouseEventHandler(dgvThema_themaJm_MouseDown);
            this.dgvThema.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgvThema.GotFocus += new System.EventHandler(this.dgv_GotFocus);
            // 
            // gCThemaTitle
            // 
            this.gCThemaTitle.Caption = "테마리스트";
            this.gCThemaTitle.FieldName = "themaName";
            this.gCThemaTitle.Name = "gCThemaTitle";
            this.gCThemaTitle.OptionsColumn.AllowEdit = false;
            this.gCThemaTitle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gCThemaTitle.OptionsFilter.AllowAutoFilter = false;
            this.gCThemaTitle.OptionsFilter.AllowFilter = false;
            this.gCThemaTitle.Visible = true;
            this.gCThemaTitle.VisibleIndex = 0;

            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblThema);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(204, 38);
            this.panelControl4.TabIndex = 0;
            // 
            // lblThema
            // 
            this.lblThema.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblThema.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.lblThema.Appearance.Options.UseFont = true;
            this.lblThema.Appearance.Options.UseForeColor = true;
            this.lblThema.Location = new System.Drawing.Point(112, 11);
            this.lblThema.Name = "lblThema";
            this.lblThema.Size = new System.Drawing.Size(40, 16);
            this.lblThema.TabIndex = 132;
            this.lblThema.Text = "테 마";

            // 
            // gridThemaJm
            // 
            this.gridThemaJm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridThemaJm.Location = new System.Drawing.Point(0, 26);
            this.gridThemaJm.MainView = this.dgvThemaJm;
            this.gridThemaJm.Name = "gridThemaJm";
            this.gridThemaJm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4});
            this.gridThemaJm.Size = new System.Drawing.Size(204, 252);
            this.gridThemaJm.TabIndex = 1;
            this.gridThemaJm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvThemaJm});
            // 
            // dgvThemaJm
            // 
            this.dgvThemaJm.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.dgvThemaJm.Appearance.Empty.Options.UseBackColor = true;
            this.dgvThemaJm.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvThemaJm.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvThemaJm.ColumnPanelRowHeight = 26;
            this.dgvThemaJm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gCbelongJm,
            this.gridColumn1,
            this.gridColumn10,
            this.gridColumn24});
            this.dgvThemaJm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgvThemaJm.GridControl = this.gridThemaJm;
            this.dgvThemaJm.Name = "dgvThemaJm";
            this.dgvThemaJm.OptionsCustomization.AllowSort = false;
            this.dgvThemaJm.OptionsMenu.EnableColumnMenu = false;
            this.dgvThemaJm.OptionsScrollAnnotations.ShowFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.dgvThemaJm.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvThemaJm.OptionsView.ShowColumnHeaders = false;
            this.dgvThemaJm.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.dgvThemaJm.OptionsView.ShowGroupPanel = false;
            this.dgvThemaJm.OptionsView.ShowIndicator = false;
            this.dgvThemaJm.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.dgvThemaJm.RowHeight = 26;
            this.dgvThemaJm.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.dgv_FocusedRowObjectChanged);
            this.dgvThemaJm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvThemaJm.MouseDown += new System.Windows.Forms.MouseEventHandler(dgvThema_themaJm_MouseDown);
            this.dgvThemaJm.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgvThemaJm.GotFocus += new System.EventHandler(this.dgv_GotFocus);
            // 
            // gCbelongJm
            // 
            this.gCbelongJm.Caption = "속한 종목들";
            this.gCbelongJm.FieldName = "jmName";
            this.gCbelongJm.MaxWidth = 120;
            this.gCbelongJm.MinWidth = 120;
            this.gCbelongJm.Name = "gCbelongJm";
            this.gCbelongJm.OptionsColumn.AllowEdit = false;
            this.gCbelongJm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gCbelongJm.OptionsColumn.ReadOnly = true;
            this.gCbelongJm.OptionsFilter.AllowAutoFilter = false;
            this.gCbelongJm.OptionsFilter.AllowFilter = false;
            this.gCbelongJm.Visible = true;
            this.gCbelongJm.VisibleIndex = 0;
            this.gCbelongJm.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "등락률";
            this.gridColumn1.ColumnEdit = this.repositoryItemSpinEdit3;
            this.gridColumn1.FieldName = "rate";
            this.gridColumn1.MaxWidth = 70;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 70;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            this.repositoryItemSpinEdit3.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "시총";
            this.gridColumn10.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumn10.FieldName = "sichong";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn10.OptionsFilter.AllowFilter = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 72;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit4.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.EditFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            this.repositoryItemSpinEdit4.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "themaid";
            this.gridColumn24.FieldName = "themaid";
            this.gridColumn24.Name = "gridColumn24";

            // 
            // lblThemaJmTitle
            // 
            this.lblThemaJmTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.lblThemaJmTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(70)))));
            this.lblThemaJmTitle.Appearance.Options.UseBackColor = true;
            this.lblThemaJmTitle.Appearance.Options.UseBorderColor = true;
            this.lblThemaJmTitle.Appearance.Options.UseTextOptions = true;
            this.lblThemaJmTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblThemaJmTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblThemaJmTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblThemaJmTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblThemaJmTitle.Location = new System.Drawing.Point(0, 0);
            this.lblThemaJmTitle.Name = "lblThemaJmTitle";
            this.lblThemaJmTitle.Size = new System.Drawing.Size(204, 26);
            this.lblThemaJmTitle.TabIndex = 5;
            this.lblThemaJmTitle.Text = "테마에 속한 종목들";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.panelControl5.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(70)))));
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.Options.UseBorderColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl5.Controls.Add(this.memoThemaJm);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 278);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Padding = new System.Windows.Forms.Padding(2, 5, 0, 0);
            this.panelControl5.Size = new System.Drawing.Size(204, 114);
            this.panelControl5.TabIndex = 4;
            // 
            // memoThemaJm
            // 
            this.memoThemaJm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoThemaJm.Location = new System.Drawing.Point(4, 7);
            this.memoThemaJm.MenuManager = this.ribbon;
            this.memoThemaJm.Name = "memoThemaJm";
            this.memoThemaJm.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.memoThemaJm.Properties.Appearance.ForeColor = System.Drawing.SystemColors.Info;
            this.memoThemaJm.Properties.Appearance.Options.UseBackColor = true;
            this.memoThemaJm.Properties.Appearance.Options.UseForeColor = true;
            this.memoThemaJm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoThemaJm.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoThemaJm.Size = new System.Drawing.Size(198, 105);
            this.memoThemaJm.TabIndex = 2;

            // 
            // sidePanel1
            // 
            this.sidePanel1.Controls.Add(this.sidePanel6);
            this.sidePanel1.Controls.Add(this.sidePanel7);
            this.sidePanel1.Controls.Add(this.sidePanel2);
            this.sidePanel1.Controls.Add(this.sidePanel3);
            this.sidePanel1.Controls.Add(this.sidePanel4);
            this.sidePanel1.Controls.Add(this.sidePanel5);
            this.sidePanel1.Controls.Add(this.panelControl20);
            this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanel1.Location = new System.Drawing.Point(0, 765);
            this.sidePanel1.Name = "sidePanel1";
            this.sidePanel1.Size = new System.Drawing.Size(1880, 256);
            this.sidePanel1.TabIndex = 92;
            this.sidePanel1.Text = "sidePanel1";
            // 
            // sidePanel6
            // 
            this.sidePanel6.BorderThickness = 3;
            this.sidePanel6.Controls.Add(this.gridCnt10sMd);
            this.sidePanel6.Controls.Add(this.panelControl18);
            this.sidePanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel6.Location = new System.Drawing.Point(1155, 1);
            this.sidePanel6.Name = "sidePanel6";
            this.sidePanel6.Size = new System.Drawing.Size(231, 255);
            this.sidePanel6.TabIndex = 145;
            this.sidePanel6.Text = "sidePanel6";
            // 
            // gridCnt10sMd
            // 
            this.gridCnt10sMd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCnt10sMd.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridCnt10sMd.Location = new System.Drawing.Point(0, 30);
            this.gridCnt10sMd.MainView = this.dgvCnt10sMd;
            this.gridCnt10sMd.Name = "gridCnt10sMd";
            this.gridCnt10sMd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit20,
            this.repositoryItemMemoEdit13,
            this.repositoryItemHypertextLabel6,
            this.repositoryItemMemoEdit14,
            this.repositoryItemMemoEdit21,
            this.repositoryItemSpinEdit21});
            this.gridCnt10sMd.Size = new System.Drawing.Size(228, 225);
            this.gridCnt10sMd.TabIndex = 89;
            this.gridCnt10sMd.TabStop = false;
            this.gridCnt10sMd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCnt10sMd});
            // 
            // dgvCnt10sMd
            // 
            this.dgvCnt10sMd.ActiveFilterEnabled = false;
            this.dgvCnt10sMd.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvCnt10sMd.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvCnt10sMd.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvCnt10sMd.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvCnt10sMd.Appearance.Row.Options.UseTextOptions = true;
            this.dgvCnt10sMd.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvCnt10sMd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvCnt10sMd.ColumnPanelRowHeight = 26;
            this.dgvCnt10sMd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51});
            this.dgvCnt10sMd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.dgvCnt10sMd.GridControl = this.gridCnt10sMd;
            this.dgvCnt10sMd.IndicatorWidth = 26;
            this.dgvCnt10sMd.Name = "dgvCnt10sMd";
            this.dgvCnt10sMd.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvCnt10sMd.OptionsCustomization.AllowSort = false;
            this.dgvCnt10sMd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            this.dgvCnt10sMd.OptionsMenu.EnableColumnMenu = false;
            this.dgvCnt10sMd.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvCnt10sMd.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCnt10sMd.OptionsView.RowAutoHeight = true;
            this.dgvCnt10sMd.OptionsView.ShowGroupPanel = false;
            this.dgvCnt10sMd.RowHeight = 24;
            this.dgvCnt10sMd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.dgvCnt10sMd.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvCnt_RowCellClick);
            this.dgvCnt10sMd.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgvValueCnt_CustomDrawRowIndicator);
            // 
            // gridColumn47
            // 
            this.gridColumn47.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn47.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn47.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn47.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn47.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn47.Caption = "종목";
            this.gridColumn47.ColumnEdit = this.repositoryItemMemoEdit13;
            this.gridColumn47.FieldName = "jmName";
            this.gridColumn47.MinWidth = 10;
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn47.OptionsColumn.ReadOnly = true;
            this.gridColumn47.OptionsFilter.AllowFilter = false;
            this.gridColumn47.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn47.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 0;
            this.gridColumn47.Width = 162;
            // 
            // repositoryItemMemoEdit13
            // 
            this.repositoryItemMemoEdit13.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit13.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit13.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit13.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit13.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit13.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit13.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit13.MaxLength = 50;
            this.repositoryItemMemoEdit13.Name = "repositoryItemMemoEdit13";
            this.repositoryItemMemoEdit13.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // gridColumn48
            // 
            this.gridColumn48.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn48.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn48.Caption = "%";
            this.gridColumn48.ColumnEdit = this.repositoryItemSpinEdit20;
            this.gridColumn48.FieldName = "rate";
            this.gridColumn48.MinWidth = 10;
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn48.OptionsColumn.ReadOnly = true;
            this.gridColumn48.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn48.OptionsFilter.AllowFilter = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 1;
            this.gridColumn48.Width = 65;
            // 
            // repositoryItemSpinEdit20
            // 
            this.repositoryItemSpinEdit20.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinEdit20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit20.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit20.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinEdit20.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit20.Name = "repositoryItemSpinEdit20";
            this.repositoryItemSpinEdit20.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "건수";
            this.gridColumn49.ColumnEdit = this.repositoryItemSpinEdit21;
            this.gridColumn49.FieldName = "value";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            this.gridColumn49.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn49.OptionsColumn.ReadOnly = true;
            this.gridColumn49.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn49.OptionsFilter.AllowFilter = false;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 2;
            // 
            // repositoryItemSpinEdit21
            // 
            this.repositoryItemSpinEdit21.AutoHeight = false;
            this.repositoryItemSpinEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit21.DisplayFormat.FormatString = "#,#";
            this.repositoryItemSpinEdit21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit21.IsFloatValue = false;
            this.repositoryItemSpinEdit21.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit21.Name = "repositoryItemSpinEdit21";
            this.repositoryItemSpinEdit21.ReadOnly = true;
            // 
            // gridColumn50
            // 
            this.gridColumn50.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn50.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn50.Caption = "shcode";
            this.gridColumn50.FieldName = "shcode";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowEdit = false;
            this.gridColumn50.OptionsColumn.AllowFocus = false;
            this.gridColumn50.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn50.OptionsColumn.ReadOnly = true;
            this.gridColumn50.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn50.OptionsFilter.AllowFilter = false;
            this.gridColumn50.Width = 71;
            // 
            // gridColumn51
            // 
            this.gridColumn51.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn51.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.Caption = "classJm";
            this.gridColumn51.FieldName = "classJm";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.OptionsColumn.AllowSize = false;
            this.gridColumn51.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn51.OptionsColumn.ReadOnly = true;
            this.gridColumn51.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn51.OptionsFilter.AllowFilter = false;
            this.gridColumn51.Width = 71;
            // 
            // repositoryItemHypertextLabel6
            // 
            this.repositoryItemHypertextLabel6.Name = "repositoryItemHypertextLabel6";
            // 
            // repositoryItemMemoEdit14
            // 
            this.repositoryItemMemoEdit14.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemMemoEdit14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit14.Name = "repositoryItemMemoEdit14";
            // 
            // repositoryItemMemoEdit21
            // 
            this.repositoryItemMemoEdit21.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEdit21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }
    }
}
