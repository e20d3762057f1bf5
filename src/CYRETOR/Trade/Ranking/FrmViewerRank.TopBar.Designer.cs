namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// Viewer Rank - 순위분석기 클라이언트
    /// </summary>
    partial class FrmViewerRank
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewerRank));
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            barButtonItemViewLeft2.Caption = "barButtonItem2";
            barButtonItemViewLeft2.Id = 34;
            barButtonItemViewLeft2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemViewLeft2.ImageOptions.Image")));
            barButtonItemViewLeft2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemViewLeft2.ImageOptions.LargeImage")));
            barButtonItemViewLeft2.Name = "barButtonItemViewLeft2";
            toolTipItem17.Text = "좌측만 보기(+테마)";
            superToolTip17.Items.Add(toolTipItem17);
            barButtonItemViewLeft2.SuperTip = superToolTip17;
            barButtonItemViewLeft2.Tag = "2";
            barButtonItemViewLeft2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewLeft_ItemClick);
            // 
            // barButtonItemViewLeft0
            // 
            barButtonItemViewLeft0.Caption = "barButtonItem2";
            barButtonItemViewLeft0.Id = 35;
            barButtonItemViewLeft0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemViewLeft0.ImageOptions.Image")));
            barButtonItemViewLeft0.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemViewLeft0.ImageOptions.LargeImage")));
            barButtonItemViewLeft0.Name = "barButtonItemViewLeft0";
            toolTipTitleItem17.Text = "전체 보기";
            superToolTip18.Items.Add(toolTipTitleItem17);
            barButtonItemViewLeft0.SuperTip = superToolTip18;
            barButtonItemViewLeft0.Tag = "0";
            barButtonItemViewLeft0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewLeft_ItemClick);
            // 
            // barEditItemTop
            // 
            barEditItemTop.Caption = "최상단보기";
            barEditItemTop.Edit = repositoryItemCheckEdit5;
            barEditItemTop.EditValue = false;
            barEditItemTop.EditWidth = 15;
            barEditItemTop.Id = 26;
            barEditItemTop.Name = "barEditItemTop";
            barEditItemTop.EditValueChanged += new System.EventHandler(barEditItemTop_EditValueChanged);
            // 
            // repositoryItemCheckEdit5
            // 
            repositoryItemCheckEdit5.AutoHeight = false;
            repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // barCheckHoga
            // 
            barCheckHoga.BindableChecked = true;
            barCheckHoga.Caption = "호가기준";
            barCheckHoga.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            barCheckHoga.Checked = true;
            barCheckHoga.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            barCheckHoga.GroupIndex = 55;
            barCheckHoga.Id = 20;
            barCheckHoga.Name = "barCheckHoga";
            // 
            // barRdoChegyul
            // 
            barRdoChegyul.Caption = "체결가기준";
            barRdoChegyul.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            barRdoChegyul.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            barRdoChegyul.GroupIndex = 55;
            barRdoChegyul.Id = 19;
            barRdoChegyul.Name = "barRdoChegyul";
            barRdoChegyul.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barRdoChegyul_CheckedChanged);
            // 
            // barEditItemHtsTo
            // 
            barEditItemHtsTo.Caption = "Hts";
            barEditItemHtsTo.Edit = repositoryItemCheckEdit1;
            barEditItemHtsTo.EditValue = true;
            barEditItemHtsTo.EditWidth = 15;
            barEditItemHtsTo.Id = 4;
            barEditItemHtsTo.Name = "barEditItemHtsTo";
            barEditItemHtsTo.EditValueChanged += new System.EventHandler(this.barEditItemHts_EditValueChanged);
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            repositoryItemCheckEdit1.Appearance.Options.UseBackColor = true;
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Caption = "";
            repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barEditItemNaver
            // 
            barEditItemNaver.Caption = "Naver";
            barEditItemNaver.Edit = repositoryItemCheckEdit2;
            barEditItemNaver.EditValue = true;
            barEditItemNaver.EditWidth = 15;
            barEditItemNaver.Id = 7;
            barEditItemNaver.Name = "barEditItemNaver";
            barEditItemNaver.EditValueChanged += new System.EventHandler(barEditItemNaver_EditValueChanged);
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.Appearance.BackColor = System.Drawing.Color.Transparent;
            repositoryItemCheckEdit2.Appearance.Options.UseBackColor = true;
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Caption = "";
            repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // btnShowHighGab
            // 
            btnShowHighGab.Caption = "고";
            btnShowHighGab.Id = 13;
            btnShowHighGab.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShowHighGab.ImageOptions.Image")));
            btnShowHighGab.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnShowHighGab.ImageOptions.LargeImage")));
            btnShowHighGab.Name = "btnShowHighGab";
            btnShowHighGab.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem41.Text = "고점 대비 하락창 열기";
            superToolTip42.Items.Add(toolTipTitleItem41);
            btnShowHighGab.SuperTip = superToolTip42;
            btnShowHighGab.VisibleInSearchMenu = false;
            btnShowHighGab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowHighGab_ItemClick);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "테마편집창";
            barButtonItem1.Id = 23;
            barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            barButtonItem1.Name = "barButtonItem1";
            toolTipTitleItem42.Text = "테마편집창";
            superToolTip43.Items.Add(toolTipTitleItem42);
            barButtonItem1.SuperTip = superToolTip43;
            barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barEditItemToHealer
            // 
            barEditItemToHealer.Caption = "힐러로";
            barEditItemToHealer.Edit = repositoryItemCheckEdit6;
            barEditItemToHealer.EditValue = false;
            barEditItemToHealer.EditWidth = 15;
            barEditItemToHealer.Id = 30;
            barEditItemToHealer.Name = "barEditItemToHealer";
            barEditItemToHealer.EditValueChanged += new System.EventHandler(barEditItemToHealer_EditValueChanged);
            // 
            // repositoryItemCheckEdit6
            // 
            repositoryItemCheckEdit6.AutoHeight = false;
            repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // barCheckItem1
            // 
            barCheckItem1.Caption = "barCheckItem1";
            barCheckItem1.Id = 28;
            barCheckItem1.Name = "barCheckItem1";
            // 
            // barEditItem2
            // 
            barEditItem2.Caption = "barEditItem2";
            barEditItem2.Edit = repositoryItemCalcEdit3;
            barEditItem2.Id = 29;
            barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemCalcEdit3
            // 
            repositoryItemCalcEdit3.AutoHeight = false;
            repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit1
            // 
            repositoryItemCalcEdit1.AutoHeight = false;
            repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemCheckEdit3
            // 
            repositoryItemCheckEdit3.AutoHeight = false;
            repositoryItemCheckEdit3.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            repositoryItemCheckEdit4.AutoHeight = false;
            repositoryItemCheckEdit4.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // repositoryItemCalcEdit2
            // 
            repositoryItemCalcEdit2.AutoHeight = false;
            repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemButtonEdit2
            // 
            repositoryItemButtonEdit2.AutoHeight = false;
            repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemCheckEdit7
            // 
            repositoryItemCheckEdit7.AutoHeight = false;
            repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl1.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(12, 11);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(51, 16);
            labelControl1.TabIndex = 132;
            labelControl1.Text = "하락률";
            // 
            // _swapLabel
            // 
            _swapLabel.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            _swapLabel.Appearance.ForeColor = System.Drawing.Color.Gainsboro;
            _swapLabel.Appearance.Options.UseFont = true;
            _swapLabel.Appearance.Options.UseForeColor = true;
            _swapLabel.Appearance.Options.UseTextOptions = true;
            _swapLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            _swapLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            _swapLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            _swapLabel.Dock = System.Windows.Forms.DockStyle.Top;
            _swapLabel.Location = new System.Drawing.Point(0, 56);
            _swapLabel.Name = "_swapLabel";
            _swapLabel.Size = new System.Drawing.Size(2446, 22);
            _swapLabel.TabIndex = 91;
            _swapLabel.Text = "교체지표";
            _swapLabel.Visible = false;
            // 
            // lblServerState
            // 
            lblServerState.Appearance.BackColor = System.Drawing.Color.Red;
            lblServerState.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lblServerState.Appearance.ForeColor = System.Drawing.Color.White;
            lblServerState.Appearance.Options.UseBackColor = true;
            lblServerState.Appearance.Options.UseFont = true;
            lblServerState.Appearance.Options.UseForeColor = true;
            lblServerState.Appearance.Options.UseTextOptions = true;
            lblServerState.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblServerState.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblServerState.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblServerState.Dock = System.Windows.Forms.DockStyle.Top;
            lblServerState.Location = new System.Drawing.Point(0, 32);
            lblServerState.Name = "lblServerState";
            lblServerState.Size = new System.Drawing.Size(2446, 24);
            lblServerState.TabIndex = 92;
            lblServerState.Text = "● 서버 연결 끊김 — 자동 재접속 중";
            lblServerState.Visible = false;
            // 
            // labelX2
            // 
            labelX2.Appearance.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelX2.Appearance.ForeColor = System.Drawing.Color.LightGreen;
            labelX2.Appearance.Options.UseFont = true;
            labelX2.Appearance.Options.UseForeColor = true;
            labelX2.Location = new System.Drawing.Point(12, 11);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(51, 16);
            labelX2.TabIndex = 132;
            labelX2.Text = "상승률";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(lblFilterSichong);
            panelControl1.Controls.Add(spinFilterSichong);
            panelControl1.Controls.Add(spinSecTerm);
            panelControl1.Controls.Add(chkTele);
            panelControl1.Controls.Add(dropDownButton1);
            panelControl1.Controls.Add(chkPopupTrade);
            panelControl1.Controls.Add(chkPopupBreakout);
            panelControl1.Controls.Add(chkPopupNewBuy);
            panelControl1.Controls.Add(chkExtFocus);
            panelControl1.Controls.Add(btnFilterSichong);
            panelControl1.Controls.Add(btnActivateChoojong);
            panelControl1.Controls.Add(btnSecTerm);
            panelControl1.Controls.Add(chkOpenMsFrm);
            panelControl1.Controls.Add(chkSound);
            panelControl1.Controls.Add(btnScrollTop);
            panelControl1.Controls.Add(chkTeleSendMaemae);
            panelControl1.Controls.Add(labelX2);
            panelControl1.Controls.Add(lblNotice);
            panelControl1.Controls.Add(txtNotice);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1676, 72);
            panelControl1.TabIndex = 89;
            // 
            // lblFilterSichong
            // 
            lblFilterSichong.Location = new System.Drawing.Point(179, 11);
            lblFilterSichong.Name = "lblFilterSichong";
            lblFilterSichong.Size = new System.Drawing.Size(82, 13);
            lblFilterSichong.TabIndex = 146;
            lblFilterSichong.Text = "시총필터:없음";
            // 
            // spinFilterSichong
            // 
            spinFilterSichong.EditValue = new decimal(new int[] { 10000, 0, 0, 0 });
            spinFilterSichong.Location = new System.Drawing.Point(88, 7);
            spinFilterSichong.Name = "spinFilterSichong";
            spinFilterSichong.Properties.Appearance.BackColor = System.Drawing.Color.White;
            spinFilterSichong.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            spinFilterSichong.Properties.Appearance.Options.UseBackColor = true;
            spinFilterSichong.Properties.Appearance.Options.UseForeColor = true;
            spinFilterSichong.Properties.Appearance.Options.UseTextOptions = true;
            spinFilterSichong.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spinFilterSichong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            spinFilterSichong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, serializableAppearanceObject25, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            spinFilterSichong.Properties.IsFloatValue = false;
            spinFilterSichong.Properties.Mask.EditMask = "N00";
            spinFilterSichong.Size = new System.Drawing.Size(59, 22);
            spinFilterSichong.TabIndex = 140;
            spinFilterSichong.ToolTip = "단위:억단위 \r\n엔터 시 적용됨";
            spinFilterSichong.KeyDown += new System.Windows.Forms.KeyEventHandler(spinFilterSichong_KeyDown);
            // 
            // spinSecTerm
            // 
            spinSecTerm.EditValue = new decimal(new int[] { 20, 0, 0, 0 });
            spinSecTerm.Location = new System.Drawing.Point(867, 8);
            spinSecTerm.Name = "spinSecTerm";
            spinSecTerm.Properties.Appearance.BackColor = System.Drawing.Color.White;
            spinSecTerm.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            spinSecTerm.Properties.Appearance.Options.UseBackColor = true;
            spinSecTerm.Properties.Appearance.Options.UseForeColor = true;
            spinSecTerm.Properties.Appearance.Options.UseTextOptions = true;
            spinSecTerm.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spinSecTerm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            spinSecTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, serializableAppearanceObject29, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            spinSecTerm.Properties.IsFloatValue = false;
            spinSecTerm.Properties.Mask.EditMask = "N00";
            spinSecTerm.Properties.MaxValue = new decimal(new int[] { 600, 0, 0, 0 });
            spinSecTerm.Properties.MinValue = new decimal(new int[] { 5, 0, 0, 0 });
            spinSecTerm.Size = new System.Drawing.Size(36, 22);
            spinSecTerm.TabIndex = 140;
            // 
            // chkTele
            // 
            chkTele.Location = new System.Drawing.Point(988, 9);
            chkTele.Name = "chkTele";
            chkTele.Properties.Caption = "Tele스샷";
            chkTele.Size = new System.Drawing.Size(84, 19);
            chkTele.TabIndex = 134;
            chkTele.TabStop = false;
            chkTele.CheckedChanged += new System.EventHandler(chkTele_CheckedChanged);
            // 
            // dropDownButton1
            // 
            dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            dropDownButton1.Location = new System.Drawing.Point(617, 9);
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.Size = new System.Drawing.Size(88, 24);
            dropDownButton1.TabIndex = 145;
            dropDownButton1.Text = "창오픈";
            // 
            // chkPopupTrade
            // 
            chkPopupTrade.EditValue = true;
            chkPopupTrade.Location = new System.Drawing.Point(375, 35);
            chkPopupTrade.Name = "chkPopupTrade";
            chkPopupTrade.Properties.Caption = "매매팝업";
            chkPopupTrade.Size = new System.Drawing.Size(84, 19);
            chkPopupTrade.TabIndex = 146;
            chkPopupTrade.TabStop = false;
            chkPopupTrade.ToolTip = "체크 해제 시 매매 알림 팝업만 안 뜸 (이력은 계속 쌓임 — 창오픈 > 매매알림 이력)";
            chkPopupTrade.CheckedChanged += new System.EventHandler(chkPopupTrade_CheckedChanged);
            // 
            // chkPopupBreakout
            // 
            chkPopupBreakout.EditValue = true;
            chkPopupBreakout.Location = new System.Drawing.Point(462, 35);
            chkPopupBreakout.Name = "chkPopupBreakout";
            chkPopupBreakout.Properties.Caption = "돌파팝업";
            chkPopupBreakout.Size = new System.Drawing.Size(84, 19);
            chkPopupBreakout.TabIndex = 147;
            chkPopupBreakout.TabStop = false;
            chkPopupBreakout.ToolTip = "체크 해제 시 추출 돌파 알림 팝업만 안 뜸 (이력은 계속 쌓임 — 창오픈 > 라인돌파추출 이력)";
            chkPopupBreakout.CheckedChanged += new System.EventHandler(chkPopupBreakout_CheckedChanged);
            // 
            // chkPopupNewBuy
            // 
            chkPopupNewBuy.EditValue = true;
            chkPopupNewBuy.Location = new System.Drawing.Point(549, 35);
            chkPopupNewBuy.Name = "chkPopupNewBuy";
            chkPopupNewBuy.Properties.Caption = "신규매수팝업";
            chkPopupNewBuy.Size = new System.Drawing.Size(110, 19);
            chkPopupNewBuy.TabIndex = 148;
            chkPopupNewBuy.TabStop = false;
            chkPopupNewBuy.ToolTip = "체크 해제 시 신규매수(HTS/API) 시 종목별 청산설정 팝업만 안 뜸 (청산조건은 호가창/보유설정에서 편집 가능)";
            chkPopupNewBuy.CheckedChanged += new System.EventHandler(chkPopupNewBuy_CheckedChanged);
            // 
            // chkExtFocus
            // 
            chkExtFocus.EditValue = true;
            chkExtFocus.Location = new System.Drawing.Point(662, 35);
            chkExtFocus.Name = "chkExtFocus";
            chkExtFocus.Properties.Caption = "외부연동포커스";
            chkExtFocus.Size = new System.Drawing.Size(124, 19);
            chkExtFocus.TabIndex = 150;
            chkExtFocus.TabStop = false;
            chkExtFocus.ToolTip = "체크 해제 시 healer/외부 프로그램 종목연동 때 랭킹 상승그리드 행 이동만 안 함 (HTS 연동은 그대로)";
            chkExtFocus.CheckedChanged += new System.EventHandler(chkExtFocus_CheckedChanged);
            // 
            // btnFilterSichong
            // 
            btnFilterSichong.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnFilterSichong.Location = new System.Drawing.Point(149, 8);
            btnFilterSichong.Name = "btnFilterSichong";
            btnFilterSichong.Size = new System.Drawing.Size(27, 24);
            btnFilterSichong.TabIndex = 138;
            btnFilterSichong.Text = "=>";
            btnFilterSichong.Click += new System.EventHandler(btnFilterSichong_Click);
            // 
            // btnActivateChoojong
            // 
            btnActivateChoojong.Location = new System.Drawing.Point(1318, 8);
            btnActivateChoojong.Name = "btnActivateChoojong";
            btnActivateChoojong.Size = new System.Drawing.Size(138, 24);
            btnActivateChoojong.TabIndex = 138;
            btnActivateChoojong.Text = "추종매매수동발동";
            btnActivateChoojong.Click += new System.EventHandler(btnActivateChoojong_Click);
            // 
            // btnSecTerm
            // 
            btnSecTerm.Location = new System.Drawing.Point(906, 8);
            btnSecTerm.Name = "btnSecTerm";
            btnSecTerm.Size = new System.Drawing.Size(76, 24);
            btnSecTerm.TabIndex = 138;
            btnSecTerm.Text = "주기30s:";
            btnSecTerm.Click += new System.EventHandler(btnSecTerm_Click);
            // 
            // chkOpenMsFrm
            // 
            chkOpenMsFrm.Location = new System.Drawing.Point(462, 9);
            chkOpenMsFrm.Name = "chkOpenMsFrm";
            chkOpenMsFrm.Properties.Caption = "매수창";
            chkOpenMsFrm.Size = new System.Drawing.Size(68, 19);
            chkOpenMsFrm.TabIndex = 141;
            chkOpenMsFrm.TabStop = false;
            chkOpenMsFrm.CheckedChanged += new System.EventHandler(chkOpenMsFrm_CheckedChanged);
            // 
            // chkSound
            // 
            chkSound.EditValue = true;
            chkSound.Location = new System.Drawing.Point(374, 9);
            chkSound.Name = "chkSound";
            chkSound.Properties.Caption = "소리";
            chkSound.Size = new System.Drawing.Size(53, 19);
            chkSound.TabIndex = 141;
            chkSound.TabStop = false;
            chkSound.CheckedChanged += new System.EventHandler(chkSound_CheckedChanged);
            // 
            // btnScrollTop
            // 
            btnScrollTop.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnScrollTop.ImageOptions.Image");
            btnScrollTop.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnScrollTop.Location = new System.Drawing.Point(322, 8);
            btnScrollTop.Name = "btnScrollTop";
            btnScrollTop.Size = new System.Drawing.Size(42, 24);
            btnScrollTop.TabIndex = 1;
            btnScrollTop.TabStop = false;
            btnScrollTop.ToolTip = "등락률 상위 스크롤을 상단으로";
            btnScrollTop.Click += new System.EventHandler(btnScrollTop_Click);
            // 
            // chkTeleSendMaemae
            // 
            chkTeleSendMaemae.Location = new System.Drawing.Point(1082, 9);
            chkTeleSendMaemae.Name = "chkTeleSendMaemae";
            chkTeleSendMaemae.Properties.Caption = "Tele매매";
            chkTeleSendMaemae.Size = new System.Drawing.Size(84, 19);
            chkTeleSendMaemae.TabIndex = 134;
            chkTeleSendMaemae.TabStop = false;
            chkTeleSendMaemae.CheckedChanged += new System.EventHandler(chkTeleSendMaemae_CheckedChanged);
            // 
            // lblNotice
            // 
            lblNotice.Appearance.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lblNotice.Appearance.ForeColor = System.Drawing.Color.Yellow;
            lblNotice.Appearance.Options.UseFont = true;
            lblNotice.Appearance.Options.UseForeColor = true;
            lblNotice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblNotice.Location = new System.Drawing.Point(12, 38);
            lblNotice.Name = "lblNotice";
            lblNotice.Size = new System.Drawing.Size(1159, 28);
            lblNotice.TabIndex = 137;
            lblNotice.Text = "공지: 없음";
            lblNotice.DoubleClick += new System.EventHandler(lblNotice_DoubleClick);
            // 
            // txtNotice
            // 
            txtNotice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            txtNotice.EnterMoveNextControl = true;
            txtNotice.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            txtNotice.Location = new System.Drawing.Point(9, 41);
            txtNotice.MenuManager = ribbon;
            txtNotice.Name = "txtNotice";
            txtNotice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtNotice.Properties.Appearance.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            txtNotice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            txtNotice.Properties.Appearance.Options.UseBackColor = true;
            txtNotice.Properties.Appearance.Options.UseFont = true;
            txtNotice.Properties.Appearance.Options.UseForeColor = true;
            txtNotice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            txtNotice.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            txtNotice.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            txtNotice.Properties.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            txtNotice.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtNotice.Size = new System.Drawing.Size(1645, 26);
            txtNotice.TabIndex = 1;
            txtNotice.Visible = false;
            txtNotice.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNotice_KeyDown);
            // 
            // splitContainerControlThema
            // 
            splitContainerControlThema.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControlThema.Location = new System.Drawing.Point(0, 78);
            splitContainerControlThema.Name = "splitContainerControlThema";
            // 
            // splitContainerControlThema.Panel1
            // 
            splitContainerControlThema.Panel1.Controls.Add(splitContainerControlLeft);
            splitContainerControlThema.Panel1.MinSize = 1024;
            splitContainerControlThema.Panel1.Text = "Panel1";
            // 
            // splitContainerControlThema.Panel2
            // 
            splitContainerControlThema.Panel2.Controls.Add(splitContainerControlRight);
            splitContainerControlThema.Panel2.Text = "Panel2";
            splitContainerControlThema.Size = new System.Drawing.Size(2446, 1275);
            splitContainerControlThema.SplitterPosition = 1880;
            splitContainerControlThema.TabIndex = 89;
            // 
            // splitContainerControlLeft
            // 
            splitContainerControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControlLeft.Horizontal = false;
            splitContainerControlLeft.Location = new System.Drawing.Point(0, 0);
            splitContainerControlLeft.Name = "splitContainerControlLeft";
            // 
            // splitContainerControlLeft.Panel1
            // 
            splitContainerControlLeft.Panel1.Controls.Add(panelControl3);
            splitContainerControlLeft.Panel1.Controls.Add(splitContainerControl2);
            splitContainerControlLeft.Panel1.Controls.Add(sidePanel1);
            splitContainerControlLeft.Panel1.Text = "Panel1";
            // 
            // splitContainerControlLeft.Panel2
            // 
            splitContainerControlLeft.Panel2.Controls.Add(panelControl6);
            splitContainerControlLeft.Panel2.Text = "Panel2";
            splitContainerControlLeft.Size = new System.Drawing.Size(1880, 1275);
            splitContainerControlLeft.SplitterPosition = 1021;
            splitContainerControlLeft.TabIndex = 92;
            // 
            // panelControl3
            // 
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(gridUp);
            panelControl3.Controls.Add(panelControl1);
            panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl3.Location = new System.Drawing.Point(0, 0);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(1676, 765);
            panelControl3.TabIndex = 90;
            // 
            // gridUp
            // 
            gridUp.Dock = System.Windows.Forms.DockStyle.Fill;
            gridUp.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            gridUp.Location = new System.Drawing.Point(0, 72);
            gridUp.MainView = dgvUp;
            gridUp.Name = "gridUp";
            gridUp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemSpinRate, repositoryItemMemoEdit1, repositoryItemHypertextLabel1, repositoryItemMemoEditJan, repositoryItemMemoEditRank, repositoryItemCheckSangJaeryo, repositoryItemHypertextLabel2 });
            gridUp.Size = new System.Drawing.Size(1676, 693);
            gridUp.TabIndex = 86;
            gridUp.TabStop = false;
            gridUp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvUp });
            // 
            // dgvUp
            // 
            dgvUp.ActiveFilterEnabled = false;
            dgvUp.Appearance.ColumnFilterButton.Options.UseTextOptions = true;
            dgvUp.Appearance.ColumnFilterButton.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            dgvUp.Appearance.HeaderPanel.Options.UseTextOptions = true;
            dgvUp.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgvUp.Appearance.Row.Options.UseTextOptions = true;
            dgvUp.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            dgvUp.ColumnPanelRowHeight = 26;
            dgvUp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colUpJm, colUpRate, colUpSichong, colUpRank, colUpMemo, gridColumn7, colUpSup, colUpSdwn, colUpJanMd, colUpJanMs, colRankValue, gridColumn46, colSupplyFrgnInst, colPmSupply, colThemaPeer, colNobuy, colSangJaeryo, colVolRank, colKiwoomRank, colChoochool, colHold, dgvUpJanThema, dgvUpScode, gridColumn9 });
            dgvUp.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            dgvUp.GridControl = gridUp;
            dgvUp.IndicatorWidth = 43;
            dgvUp.Name = "dgvUp";
            dgvUp.OptionsBehavior.ImmediateUpdateRowPosition = false;
            dgvUp.OptionsCustomization.AllowSort = false;
            dgvUp.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            dgvUp.OptionsMenu.EnableColumnMenu = false;
            dgvUp.OptionsSelection.EnableAppearanceFocusedRow = false;
            dgvUp.OptionsSelection.EnableAppearanceHideSelection = false;
            dgvUp.OptionsView.RowAutoHeight = true;
            dgvUp.OptionsView.ShowAutoFilterRow = true;
            dgvUp.OptionsView.ShowGroupPanel = false;
            dgvUp.RowHeight = 26;
            dgvUp.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colUpRate, DevExpress.Data.ColumnSortOrder.Descending) });
            dgvUp.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            dgvUp.CustomDrawRowIndicator += dgv_CustomDrawRowIndicator;
            dgvUp.CustomDrawCell += dgvUp_CustomDrawCell;
            dgvUp.RowCellStyle += dgvUp_RowCellStyle;
            dgvUp.ShowingEditor += dgvUp_ShowingEditor;
            dgvUp.HiddenEditor += dgvUp_HiddenEditor;
            dgvUp.FocusedRowObjectChanged += dgv_FocusedRowObjectChanged;
            dgvUp.CellValueChanged += dgvUp_CellValueChanged;
            dgvUp.CustomUnboundColumnData += dgvUp_CustomUnboundColumnData;
            dgvUp.KeyDown += dgv_KeyDown;
            dgvUp.MouseDown += dgv_MouseDown;
            dgvUp.DoubleClick += dgv_DoubleClick;
            dgvUp.GotFocus += dgv_GotFocus;
            // 
            // colUpJm
            // 
            colUpJm.AppearanceCell.Options.UseTextOptions = true;
            colUpJm.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colUpJm.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colUpJm.AppearanceHeader.Options.UseTextOptions = true;
            colUpJm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUpJm.Caption = "종목";
            colUpJm.ColumnEdit = repositoryItemMemoEdit1;
            colUpJm.FieldName = "jmName";
            colUpJm.MinWidth = 10;
            colUpJm.Name = "colUpJm";
            colUpJm.OptionsColumn.AllowEdit = false;
            colUpJm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpJm.OptionsColumn.ReadOnly = true;
            colUpJm.OptionsFilter.AllowFilter = false;
            colUpJm.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            colUpJm.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            colUpJm.Visible = true;
            colUpJm.VisibleIndex = 0;
            colUpJm.Width = 160;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit1.AppearanceDisabled.Options.UseTextOptions = true;
            repositoryItemMemoEdit1.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit1.AppearanceFocused.Options.UseTextOptions = true;
            repositoryItemMemoEdit1.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit1.AppearanceReadOnly.Options.UseTextOptions = true;
            repositoryItemMemoEdit1.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit1.MaxLength = 50;
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            repositoryItemMemoEdit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // colUpRate
            // 
            colUpRate.AppearanceCell.Options.UseTextOptions = true;
            colUpRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colUpRate.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colUpRate.AppearanceHeader.Options.UseTextOptions = true;
            colUpRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUpRate.Caption = "%";
            colUpRate.ColumnEdit = repositoryItemSpinRate;
            colUpRate.FieldName = "rate";
            colUpRate.MinWidth = 10;
            colUpRate.Name = "colUpRate";
            colUpRate.OptionsColumn.AllowEdit = false;
            colUpRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpRate.OptionsColumn.ReadOnly = true;
            colUpRate.OptionsFilter.AllowAutoFilter = false;
            colUpRate.OptionsFilter.AllowFilter = false;
            colUpRate.Visible = true;
            colUpRate.VisibleIndex = 6;
            colUpRate.Width = 60;
            // 
            // repositoryItemSpinRate
            // 
            repositoryItemSpinRate.Appearance.Options.UseTextOptions = true;
            repositoryItemSpinRate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemSpinRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSpinRate.DisplayFormat.FormatString = "0.0";
            repositoryItemSpinRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinRate.EditFormat.FormatString = "0.0";
            repositoryItemSpinRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemSpinRate.Name = "repositoryItemSpinRate";
            repositoryItemSpinRate.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            // 
            // colUpSichong
            // 
            colUpSichong.AppearanceCell.Options.UseTextOptions = true;
            colUpSichong.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colUpSichong.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colUpSichong.AppearanceHeader.Options.UseTextOptions = true;
            colUpSichong.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUpSichong.Caption = "시총/회전";
            colUpSichong.ColumnEdit = repositoryItemMemoEditJan;
            colUpSichong.FieldName = "sichongTurn";
            colUpSichong.MinWidth = 10;
            colUpSichong.Name = "colUpSichong";
            colUpSichong.OptionsColumn.AllowEdit = false;
            colUpSichong.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpSichong.OptionsColumn.ReadOnly = true;
            colUpSichong.OptionsFilter.AllowAutoFilter = false;
            colUpSichong.OptionsFilter.AllowFilter = false;
            colUpSichong.Visible = true;
            colUpSichong.VisibleIndex = 7;
            colUpSichong.Width = 90;
            // 
            // repositoryItemMemoEditJan
            // 
            repositoryItemMemoEditJan.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEditJan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            repositoryItemMemoEditJan.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEditJan.Name = "repositoryItemMemoEditJan";
            // 
            // colUpRank
            // 
            colUpRank.AppearanceCell.Options.UseTextOptions = true;
            colUpRank.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUpRank.Caption = "등급";
            colUpRank.FieldName = "rank";
            colUpRank.MinWidth = 10;
            colUpRank.Name = "colUpRank";
            colUpRank.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colUpRank.OptionsFilter.AllowFilter = false;
        }
    }
}
