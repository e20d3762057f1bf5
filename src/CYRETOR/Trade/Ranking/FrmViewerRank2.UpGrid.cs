/*
 * Lays out part of the ranking form: a filter spin box and button, a split container, and the main
 * read-only grid sorted by rate descending with its event handlers. Below it sit a theme-summary
 * grid and a second grid.
 */
#nullable enable
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Text.Json;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraVerticalGrid.Rows;
using Microsoft.Web.WebView2.Core;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Helpers;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraBars.Ribbon.Drawing;
using Microsoft.Win32;
using System.ComponentModel;
using System.Security.Policy;
using Telegram.Bot;
using static CYRETOR.Trade.Ranking.FrmViewerRank2;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank2
    {
        /// <summary>
        /// Every control used here must already be constructed, because this method only sets
        /// properties on existing fields and never creates them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewerRank2));
            //
            // spinFilterSichong
            //
            this.spinFilterSichong.TabIndex = 140;
            this.spinFilterSichong.ToolTip = "단위:억단위 \r\n엔터 시 적용됨";
            this.spinFilterSichong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinFilterSichong_KeyDown);
            //
            // lblMsValueAlramSnd
            //
            this.lblMsValueAlramSnd.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMsValueAlramSnd.Appearance.Options.UseFont = true;
            this.lblMsValueAlramSnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblMsValueAlramSnd.Location = new System.Drawing.Point(398, 12);
            this.lblMsValueAlramSnd.Name = "lblMsValueAlramSnd";
            this.lblMsValueAlramSnd.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblMsValueAlramSnd.Size = new System.Drawing.Size(82, 13);
            this.lblMsValueAlramSnd.TabIndex = 96;
            this.lblMsValueAlramSnd.Text = "체결 1억 이상";
            // 
            // btnFilterSichong
            //
            this.btnFilterSichong.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFilterSichong.Location = new System.Drawing.Point(149, 7);
            this.btnFilterSichong.Name = "btnFilterSichong";
            this.btnFilterSichong.Size = new System.Drawing.Size(27, 24);
            this.btnFilterSichong.TabIndex = 138;
            this.btnFilterSichong.Text = "=>";
            this.btnFilterSichong.Click += new System.EventHandler(this.btnFilterSichong_Click);
            // 
            // btnScrollTop
            //
            this.btnScrollTop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnScrollTop.ImageOptions.Image")));
            this.btnScrollTop.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnScrollTop.Location = new System.Drawing.Point(1133, 6);
            this.btnScrollTop.Name = "btnScrollTop";
            this.btnScrollTop.Size = new System.Drawing.Size(42, 24);
            this.btnScrollTop.TabIndex = 1;
            this.btnScrollTop.TabStop = false;
            this.btnScrollTop.ToolTip = "스크롤을 상단으로";
            this.btnScrollTop.Click += new System.EventHandler(this.btnScrollTop_Click);
            // 
            // splitContainerControlLeft
            //
            this.splitContainerControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlLeft.Horizontal = false;
            this.splitContainerControlLeft.Location = new System.Drawing.Point(0, 78);
            this.splitContainerControlLeft.Name = "splitContainerControlLeft";
            // 
            // splitContainerControlLeft.Panel1
            // 
            this.splitContainerControlLeft.Panel1.Controls.Add(this.panelControl3);
            this.splitContainerControlLeft.Panel1.Controls.Add(this.sidePanel1);
            this.splitContainerControlLeft.Panel1.Text = "Panel1";
            // 
            // splitContainerControlLeft.Panel2
            // 
            this.splitContainerControlLeft.Panel2.Controls.Add(this.panelControl6);
            this.splitContainerControlLeft.Panel2.Text = "Panel2";
            this.splitContainerControlLeft.Size = new System.Drawing.Size(1262, 1103);
            this.splitContainerControlLeft.SplitterPosition = 913;
            this.splitContainerControlLeft.TabIndex = 92;
            //
            // panelControl3
            //
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.gridUp);
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1262, 657);
            this.panelControl3.TabIndex = 90;
            // 
            // gridUp
            //
            this.gridUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUp.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridUp.Location = new System.Drawing.Point(0, 39);
            this.gridUp.MainView = this.dgvUp;
            this.gridUp.Name = "gridUp";
            this.gridUp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinRate,
            this.repositoryItemMemoEdit1,
            this.repositoryItemHypertextLabel1,
            this.repositoryItemMemoEditJan,
            this.repositoryItemMemoEditRank,
            this.repositoryItemCheckSangJaeryo,
            this.repositoryItemHypertextLabel2});
            this.gridUp.Size = new System.Drawing.Size(1262, 618);
            this.gridUp.TabIndex = 86;
            this.gridUp.TabStop = false;
            this.gridUp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvUp});
            //
            // dgvUp
            //
            this.dgvUp.ActiveFilterEnabled = false;
            this.dgvUp.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvUp.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvUp.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvUp.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvUp.Appearance.Row.Options.UseTextOptions = true;
            this.dgvUp.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvUp.ColumnPanelRowHeight = 26;
            this.dgvUp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUpJm,
            this.colUpRate,
            this.colUpSichong,
            this.colUpRank,
            this.colUpMemo,
            this.gridColumn7,
            this.colUpSup,
            this.colUpSdwn,
            this.colUpJanMd,
            this.colUpJanMs,
            this.colRankValue,
            this.gridColumn46,
            this.colSupplyFrgnInst,
            this.colPmSupply,
            this.colThemaPeer,
            this.colNobuy,
            this.colSangJaeryo,
            this.colVolRank,
            this.colKiwoomRank,
            this.colChoochool,
            this.colHold,
            this.dgvUpJanThema,
            this.dgvUpScode,
            this.gridColumn9});
            this.dgvUp.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvUp.GridControl = this.gridUp;
            this.dgvUp.IndicatorWidth = 43;
            this.dgvUp.Name = "dgvUp";
            this.dgvUp.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvUp.OptionsCustomization.AllowSort = false;
            this.dgvUp.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvUp.OptionsMenu.EnableColumnMenu = false;
            this.dgvUp.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvUp.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvUp.OptionsView.RowAutoHeight = true;
            this.dgvUp.OptionsView.ShowAutoFilterRow = true;
            this.dgvUp.OptionsView.ShowGroupPanel = false;
            this.dgvUp.RowHeight = 26;
            this.dgvUp.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUpRate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.dgvUp.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvUp.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_CustomDrawRowIndicator);
            this.dgvUp.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvUp_CustomDrawCell);
            this.dgvUp.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgvUp_RowCellStyle);
            this.dgvUp.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgvUp_ShowingEditor);
            this.dgvUp.HiddenEditor += new System.EventHandler(this.dgvUp_HiddenEditor);
            this.dgvUp.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.dgv_FocusedRowObjectChanged);
            this.dgvUp.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvUp_CellValueChanged);
            this.dgvUp.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.dgvUp_CustomUnboundColumnData);
            this.dgvUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            this.dgvUp.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgvUp.GotFocus += new System.EventHandler(this.dgv_GotFocus);
            //
            // colUpJm
            //
            this.colUpJm.AppearanceCell.Options.UseTextOptions = true;
            this.colUpJm.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUpJm.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpJm.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpJm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpJm.Caption = "종목";
            this.colUpJm.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colUpJm.FieldName = "jmName";
            this.colUpJm.MinWidth = 10;
            this.colUpJm.Name = "colUpJm";
            this.colUpJm.OptionsColumn.AllowEdit = false;
            this.colUpJm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpJm.OptionsColumn.ReadOnly = true;
            this.colUpJm.OptionsFilter.AllowFilter = false;
            this.colUpJm.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colUpJm.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colUpJm.Visible = true;
            this.colUpJm.VisibleIndex = 0;
            this.colUpJm.Width = 160;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.MaxLength = 50;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            //
            // colUpRate
            //
            this.colUpRate.AppearanceCell.Options.UseTextOptions = true;
            this.colUpRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpRate.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpRate.Caption = "%";
            this.colUpRate.ColumnEdit = this.repositoryItemSpinRate;
            this.colUpRate.FieldName = "rate";
            this.colUpRate.MinWidth = 10;
            this.colUpRate.Name = "colUpRate";
            this.colUpRate.OptionsColumn.AllowEdit = false;
            this.colUpRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpRate.OptionsColumn.ReadOnly = true;
            this.colUpRate.OptionsFilter.AllowAutoFilter = false;
            this.colUpRate.OptionsFilter.AllowFilter = false;
            this.colUpRate.Visible = true;
            this.colUpRate.VisibleIndex = 6;
            this.colUpRate.Width = 60;
            // 
            // repositoryItemSpinRate
            // 
            this.repositoryItemSpinRate.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSpinRate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemSpinRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinRate.DisplayFormat.FormatString = "0.0";
            this.repositoryItemSpinRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinRate.EditFormat.FormatString = "0.0";
            this.repositoryItemSpinRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinRate.Name = "repositoryItemSpinRate";
            this.repositoryItemSpinRate.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            //
            // colUpSichong
            //
            this.colUpSichong.AppearanceCell.Options.UseTextOptions = true;
            this.colUpSichong.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUpSichong.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpSichong.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpSichong.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpSichong.Caption = "시총/회전";
            this.colUpSichong.ColumnEdit = this.repositoryItemMemoEditJan;
            this.colUpSichong.FieldName = "sichongTurn";
            this.colUpSichong.MinWidth = 10;
            this.colUpSichong.Name = "colUpSichong";
            this.colUpSichong.OptionsColumn.AllowEdit = false;
            this.colUpSichong.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpSichong.OptionsColumn.ReadOnly = true;
            this.colUpSichong.OptionsFilter.AllowAutoFilter = false;
            this.colUpSichong.OptionsFilter.AllowFilter = false;
            this.colUpSichong.Visible = true;
            this.colUpSichong.VisibleIndex = 7;
            this.colUpSichong.Width = 90;
            // 
            // repositoryItemMemoEditJan
            // 
            this.repositoryItemMemoEditJan.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEditJan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemMemoEditJan.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEditJan.Name = "repositoryItemMemoEditJan";
            //
            // colUpRank
            //
            this.colUpRank.AppearanceCell.Options.UseTextOptions = true;
            this.colUpRank.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpRank.Caption = "등급";
            this.colUpRank.FieldName = "rank";
            this.colUpRank.MinWidth = 10;
            this.colUpRank.Name = "colUpRank";
            this.colUpRank.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpRank.OptionsFilter.AllowFilter = false;
            this.colUpRank.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colUpRank.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colUpRank.Visible = true;
            this.colUpRank.VisibleIndex = 8;
            this.colUpRank.Width = 60;
            //
            // colUpMemo
            //
            this.colUpMemo.AppearanceCell.Options.UseTextOptions = true;
            this.colUpMemo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colUpMemo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUpMemo.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpMemo.Caption = "메모";
            this.colUpMemo.ColumnEdit = this.repositoryItemMemoEditRank;
            this.colUpMemo.FieldName = "memoRank";
            this.colUpMemo.MinWidth = 10;
            this.colUpMemo.Name = "colUpMemo";
            this.colUpMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUpMemo.OptionsFilter.AllowFilter = false;
            this.colUpMemo.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.colUpMemo.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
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
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colUpSup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colUpSdwn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colUpJanMd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colUpJanMs.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colRankValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colSupplyFrgnInst.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colPmSupply.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colThemaPeer.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colThemaPeer.OptionsColumn.ReadOnly = true;
            this.colThemaPeer.OptionsFilter.AllowAutoFilter = false;
            this.colThemaPeer.OptionsFilter.AllowFilter = false;
            this.colThemaPeer.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colThemaPeer.Visible = true;
            this.colThemaPeer.VisibleIndex = 20;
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
            this.colNobuy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colSangJaeryo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSangJaeryo.OptionsFilter.AllowAutoFilter = false;
            this.colSangJaeryo.OptionsFilter.AllowFilter = false;
            this.colSangJaeryo.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colSangJaeryo.Visible = true;
            this.colSangJaeryo.VisibleIndex = 19;
            this.colSangJaeryo.Width = 60;
            // 
            // repositoryItemCheckSangJaeryo
            // 
            this.repositoryItemCheckSangJaeryo.AutoHeight = false;
            this.repositoryItemCheckSangJaeryo.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.repositoryItemCheckSangJaeryo.Name = "repositoryItemCheckSangJaeryo";
            this.repositoryItemCheckSangJaeryo.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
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
            this.colVolRank.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVolRank.OptionsColumn.ReadOnly = true;
            this.colVolRank.OptionsFilter.AllowAutoFilter = false;
            this.colVolRank.OptionsFilter.AllowFilter = false;
            this.colVolRank.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colVolRank.Visible = true;
            this.colVolRank.VisibleIndex = 21;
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
            this.colKiwoomRank.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colChoochool.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.colHold.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.dgvUpJanThema.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.dgvUpJanThema.OptionsColumn.ReadOnly = true;
            this.dgvUpJanThema.OptionsFilter.AllowFilter = false;
            this.dgvUpJanThema.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.dgvUpJanThema.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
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
            this.dgvUpScode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            this.gridColumn9.Width = 71;
            //
            // repositoryItemHypertextLabel2
            //
            this.repositoryItemHypertextLabel2.Name = "repositoryItemHypertextLabel2";
            //
            // sidePanel1
            //
            this.sidePanel1.Controls.Add(this.sidePanel6);
            this.sidePanel1.Controls.Add(this.sidePanel2);
            this.sidePanel1.Controls.Add(this.sidePanel4);
            this.sidePanel1.Controls.Add(this.sidePanel5);
            this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanel1.Location = new System.Drawing.Point(0, 657);
            this.sidePanel1.Name = "sidePanel1";
            this.sidePanel1.Size = new System.Drawing.Size(1262, 256);
            this.sidePanel1.TabIndex = 92;
            this.sidePanel1.Text = "sidePanel1";
            //
            // sidePanel6
            //
            this.sidePanel6.BorderThickness = 3;
            this.sidePanel6.Controls.Add(this.gridControlThemaSum);
            this.sidePanel6.Controls.Add(this.panelControl18);
            this.sidePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanel6.Location = new System.Drawing.Point(960, 1);
            this.sidePanel6.Name = "sidePanel6";
            this.sidePanel6.Size = new System.Drawing.Size(302, 255);
            this.sidePanel6.TabIndex = 145;
            this.sidePanel6.Text = "sidePanel6";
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
            this.gridControlThemaSum.Size = new System.Drawing.Size(302, 225);
            this.gridControlThemaSum.TabIndex = 91;
            this.gridControlThemaSum.TabStop = false;
            this.gridControlThemaSum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvThemaSum,
            this.gridView5});
            //
            // dgvThemaSum
            //
            this.dgvThemaSum.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvThemaSum.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvThemaSum.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvThemaSum.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvThemaSum.Appearance.Row.Options.UseTextOptions = true;
            this.dgvThemaSum.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.gridColumn12.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.gridColumn14.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.repositoryItemSpinEdit6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.repositoryItemSpinEdit5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            // panelControl18
            //
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.labelControl2);
            this.panelControl18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl18.Location = new System.Drawing.Point(0, 0);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(302, 30);
            this.panelControl18.TabIndex = 90;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(7, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 16);
            this.labelControl2.TabIndex = 132;
            this.labelControl2.Text = "테마순위";
            //
            // sidePanel2
            //
            this.sidePanel2.BorderThickness = 3;
            this.sidePanel2.Controls.Add(this.gridHeavenHave);
            this.sidePanel2.Controls.Add(this.panelControl17);
            this.sidePanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel2.Location = new System.Drawing.Point(640, 1);
            this.sidePanel2.Name = "sidePanel2";
            this.sidePanel2.Size = new System.Drawing.Size(320, 255);
            this.sidePanel2.TabIndex = 97;
            this.sidePanel2.Text = "sidePanel2";
            //
            // gridHeavenHave
            //
            this.gridHeavenHave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHeavenHave.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.gridHeavenHave.Location = new System.Drawing.Point(0, 30);
            this.gridHeavenHave.MainView = this.dgvHeavenHave;
            this.gridHeavenHave.Name = "gridHeavenHave";
            this.gridHeavenHave.Size = new System.Drawing.Size(317, 225);
            this.gridHeavenHave.TabIndex = 91;
            this.gridHeavenHave.TabStop = false;
            this.gridHeavenHave.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvHeavenHave});
            //
            // dgvHeavenHave
            //
            this.dgvHeavenHave.ActiveFilterEnabled = false;
            this.dgvHeavenHave.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            this.dgvHeavenHave.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvHeavenHave.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dgvHeavenHave.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvHeavenHave.Appearance.Row.Options.UseTextOptions = true;
            this.dgvHeavenHave.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dgvHeavenHave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvHeavenHave.ColumnPanelRowHeight = 26;
            this.dgvHeavenHave.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.dgvHeavenHave.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.dgvHeavenHave.GridControl = this.gridHeavenHave;
            this.dgvHeavenHave.IndicatorWidth = 30;
            this.dgvHeavenHave.Name = "dgvHeavenHave";
            this.dgvHeavenHave.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dgvHeavenHave.OptionsCustomization.AllowSort = false;
            this.dgvHeavenHave.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.dgvHeavenHave.OptionsMenu.EnableColumnMenu = false;
            this.dgvHeavenHave.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgvHeavenHave.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvHeavenHave.OptionsView.RowAutoHeight = true;
            this.dgvHeavenHave.OptionsView.ShowGroupPanel = false;
            this.dgvHeavenHave.RowHeight = 24;
            this.dgvHeavenHave.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            //
            // gridColumn1
            //
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "종목";
            this.gridColumn1.ColumnEdit = this.repositoryItemMemoEdit12;
            this.gridColumn1.FieldName = "종목명";
        }
    }
}
