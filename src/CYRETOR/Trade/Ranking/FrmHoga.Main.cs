/*
 * Shows one stock's order book as a price ladder and turns clicks on it, and on the surrounding
 * grids, into orders, cancels, amendments and per-stock buy and sell settings kept in OBVORO. The
 * constructor binds every grid to its list, loads the option checkboxes and buy amount, subscribes
 * to the static feeds and calls SetJm. SetJm is the one path that changes the shown stock: it
 * resets the book, rebuilds the ladder rows keyed by price and rebinds the holding and settings.
 * Feed events arrive off the UI thread: the order-book handler only swaps in a fresh HogaState,
 * and the OBVORO handlers marshal their work through BeginInvoke. Every order, cancel and setting
 * change goes through OBVORO, and changes to the current stock's settings also refresh the
 * ladder's price marks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Ranking.Xing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 순위선점 호가창: one stock's 10-level order book on a full price ladder (상한가 … 하한가) with the
    /// account's open orders and price marks, its holding and exit settings, buy settings, CD
    /// (timed split) orders, the 10-second buy-count rank, candidates, set stocks and a stock search.
    /// This part holds the controls, the state, the constructor and the event handlers the designer
    /// parts wire.
    /// </summary>
    public partial class FrmHoga
    {
        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rItemSpinRate;
        private DevExpress.XtraEditors.SimpleButton btnBottom;
        private DevExpress.XtraEditors.SimpleButton btnCenter;
        private DevExpress.XtraEditors.SimpleButton btnTop;
        private DevExpress.XtraEditors.LabelControl lblTotalMsCnt;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancelSettingMs;
        private DevExpress.XtraEditors.SimpleButton btnCancelMs;
        private DevExpress.XtraEditors.SimpleButton btnCancelAll;
        private DevExpress.XtraEditors.SimpleButton btnCancelMd;
        private DevExpress.XtraEditors.LabelControl lblTotalMdValue;
        private DevExpress.XtraEditors.CheckEdit chkSound;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinCntForMd;
        private DevExpress.XtraEditors.CheckEdit rdoCntChoiceFix;
        private DevExpress.XtraEditors.CheckEdit rdoCntChoice50;
        private DevExpress.XtraEditors.CheckEdit rdoCntChoice30;
        private DevExpress.XtraEditors.CheckEdit rdoCntChoice10;
        private DevExpress.XtraEditors.CheckEdit rdoCntChoice5;
        private DevExpress.XtraEditors.CheckEdit rdoCntChoice3;
        private DevExpress.XtraEditors.LabelControl lblCntMdAble;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblSang;
        private DevExpress.XtraEditors.LabelControl lblCheRanking;
        private DevExpress.XtraEditors.LabelControl lblBaeboon;
        private DevExpress.XtraEditors.PanelControl pnlHoga;
        private DevExpress.XtraGrid.GridControl gridControlHoga;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHoga;
        private DevExpress.XtraGrid.Columns.GridColumn gColHogaMd;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHoga;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gColHogaMs;
        private DevExpress.XtraGrid.Columns.GridColumn gColHogaCondition;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.SidePanel sidePanel6;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll_CD;
        private DevExpress.XtraGrid.GridControl gridControlCd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl lblValueProfit;
        private DevExpress.XtraEditors.CheckEdit rdoCntChoice100;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SidePanel sidePanel3;
        private DevExpress.XtraGrid.GridControl gridControlHave;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl panelChungsanSetting;
        private DevExpress.XtraVerticalGrid.VGridControl vGridSettingMd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row17;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row5;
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
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row23;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row27;
        private DevExpress.XtraEditors.PanelControl panelControl21;
        private DevExpress.XtraEditors.SimpleButton btnApplyChungsan;
        private DevExpress.XtraEditors.SimpleButton btnSetChungsan;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnAddCdMd;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit spinCdMdSec;
        private DevExpress.XtraEditors.SpinEdit spinCdCnt;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblRateProfit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl lblCntHave;
        private DevExpress.XtraEditors.LabelControl lblCntMax;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private DevExpress.XtraEditors.SimpleButton btnShowFrmMsSetted;
        private DevExpress.XtraEditors.SimpleButton btnShowChart;
        private DevExpress.XtraEditors.CheckEdit chkTopMost;
        private DevExpress.XtraGrid.GridControl gridControlFindJm;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvFindJm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkConnectionJm;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraGrid.GridControl gridCnt10sMs;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCnt10sMs;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblValueMsVarible2;
        private DevExpress.XtraEditors.SimpleButton btnAddCdMs;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblCash;
        private DevExpress.XtraEditors.CheckEdit chkCreditMs;
        private DevExpress.XtraEditors.SpinEdit spinMsChoice0;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinMsChoice1;
        private DevExpress.XtraEditors.SpinEdit spinCdMsSec;
        private DevExpress.XtraEditors.SpinEdit spinMsChoice2;
        private DevExpress.XtraEditors.SpinEdit spinMsVariable;
        private DevExpress.XtraEditors.SpinEdit spinMsChoice3;
        private DevExpress.XtraEditors.SidePanel sidePanel2;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAllMsSet;
        private DevExpress.XtraGrid.GridControl gridControlSetJm;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSetJm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit repositoryItemTokenEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        private DevExpress.XtraEditors.SidePanel sidePanelHoobo;
        private DevExpress.XtraGrid.GridControl gridControlHoobo;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHoobo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageJmSetting;
        private DevExpress.XtraVerticalGrid.VGridControl vGridSettingMs;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheck3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repSpinPrice3;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row28;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row16;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row10;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row11;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row12;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageGongtong;
        private DevExpress.XtraEditors.LabelControl lblVariableRate;
        private DevExpress.XtraEditors.LabelControl lblValueMsVarible1;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SimpleButton btnVariableRate;
        private DevExpress.XtraEditors.SimpleButton btnValueMsVarible;
        private DevExpress.XtraEditors.TextEdit txtVariableRate;
        private DevExpress.XtraEditors.TextEdit txtMax;
        private DevExpress.XtraEditors.TextEdit txtMin;
        private DevExpress.XtraEditors.CheckEdit chkAutoAcc;
        private DevExpress.XtraEditors.CheckEdit chkAutoLogin;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton btnAll_msValue;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit spinAll_msValue;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnJmSetting;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row2;
        #endregion

        /// <summary>Latest order book of the current stock (from GlobalSise.HogaReceived).</summary>
        private class HogaState
        {
            /// <summary>
            /// Index 0 of each array is the best level, as copied straight from the packet; the
            /// 상매도금액 and 상매수금액 checks below compare only index 0 with 상한가.
            /// </summary>
            public long[] 매도호가 = new long[10];
            public long[] 매수호가 = new long[10];
            public long[] 매도잔량 = new long[10];
            public long[] 매수잔량 = new long[10];
            /// <summary>
            /// Totals copied from the packet's krx totals, not summed from the ten levels.
            /// </summary>
            public long 총매도잔량;
            public long 총매수잔량;
            /// <summary>Ask quantity at the upper limit × upper limit (won).</summary>
            public long 상매도금액;
            /// <summary>Bid quantity at the upper limit × upper limit (won).</summary>
            public long 상매수금액;
            /// <summary>
            /// Never null: the feed handler maps a null packet value to "".
            /// </summary>
            public string 배분적용구분 = "";
        }

        #region State
        /// <summary>
        /// 300 ms UI timer, started at the end of the constructor.
        /// </summary>
        private readonly System.Windows.Forms.Timer Ti = new System.Windows.Forms.Timer();
        /// <summary>
        /// 2500 ms timer, started after Ti in the constructor.
        /// </summary>
        private readonly System.Windows.Forms.Timer TiCheRank = new System.Windows.Forms.Timer();

        /// <summary>
        /// Live views of OBVORO's shared arrays, not copies, so each read sees OBVORO's current
        /// contents.
        /// </summary>
        private HAVE[] haveArray => OBVORO.ArrayHave;
        private NONE[] noneArray => OBVORO.ArrayNone;
        /// <summary>
        /// The constructor and the candidate event both wrap this shared list in a new BindingList,
        /// so the grid shows the list as it stood when it was wrapped.
        /// </summary>
        private List<HOOBO> hooboList => OBVORO.candidateList;

        /// <summary>
        /// Bound to gridControlHave; its rows are HAVE objects shared with OBVORO, so edits made
        /// through the grid reach the live holdings.
        /// </summary>
        private readonly BindingList<HAVE> bindHaveList = new BindingList<HAVE>();
        /// <summary>The one holding shown in the sell-settings grid (vGridSettingMd).</summary>
        private readonly BindingList<HAVE> haveBindingList = new BindingList<HAVE>();
        /// <summary>The current stock's buy-settings HAVE shown in vGridSettingMs.</summary>
        private readonly BindingList<HAVE> msBindingList = new BindingList<HAVE>();
        /// <summary>
        /// Rebuilt from scratch by CD목록갱신; the rows are CD_DSP wrappers around OBVORO's CD
        /// registries.
        /// </summary>
        private readonly BindingList<CD_DSP> bindCdList = new BindingList<CD_DSP>();
        /// <summary>
        /// Starts as a copy of OBVORO.settedList and is then kept in step by 매수세팅된종목그리드입출 and
        /// btnRemoveAllMsSet_Click.
        /// </summary>
        private readonly BindingList<HAVE> setJmList = new BindingList<HAVE>();
        /// <summary>
        /// Filled once in the constructor with every listed stock, sorted by 종목명.
        /// </summary>
        private readonly BindingList<JMdsp> findJmList = new BindingList<JMdsp>();

        /// <summary>
        /// The stock shown in this window. It can differ from OBVORO.currentJm when chkConnectionJm
        /// is off.
        /// </summary>
        private JM currentJm;
        /// <summary>
        /// The holding used for sells and sell settings. SetJm clears it; 매도수량, the sell branch of
        /// the double-click and the sell-setting handlers read it and do nothing while it is null.
        /// </summary>
        private HAVE have;
        private HAVE selectedHave;
        /// <summary>
        /// The current stock's ranking.have. Buy settings, 특정호가 marks and the set-stock list all
        /// work on this object.
        /// </summary>
        private HAVE msHave;

        /// <summary>
        /// Maps a tick price to its ladder row, so a price such as 현재가, 시가 or a setting value finds
        /// its row in one lookup. Only prices that lie on the ladder are keys.
        /// </summary>
        private readonly Dictionary<long, HOGAUNITDISP> hogaDspDic = new Dictionary<long, HOGAUNITDISP>();
        private readonly BindingList<HOGAUNITDISP> hogaDspList = new BindingList<HOGAUNITDISP>();
        /// <summary>
        /// Swapped whole by the feed handler and never changed in place, so a reader on the UI
        /// thread always sees one consistent snapshot.
        /// </summary>
        private HogaState hoga = new HogaState();
        /// <summary>
        /// Set by SetJm to record that the ladder still needs scrolling to the current price.
        /// </summary>
        private bool 호가센터맞춤필요;

        private List<JM> listValueCnt;
        /// <summary>
        /// Sorted by the value column in descending order in the constructor, so the highest count
        /// is always the first row of gridCnt10sMs.
        /// </summary>
        private readonly DataSet2.RankDataTable rankDtCnt10s = new DataSet2.RankDataTable();

        /// <summary>Order move (drag from an order cell): 1 = sell orders, 2 = buy orders.</summary>
        private bool 이동;
        /// <summary>
        /// 1 means the drag started on sell orders; any other value is treated as buy by
        /// dgvHoga_MouseUp. 클릭했던거해제 sets it back to 0.
        /// </summary>
        private int 이동매도매수구분;
        private string 이동값 = "";
        /// <summary>
        /// Pixel positions kept for the order-drag and hot-track drawing.
        /// </summary>
        private Point pt1, p1, p2;
        private GridCell HotTrackedCell;
        private GridCell HogaTrackedCell;
        /// <summary>
        /// Readonly drawing resources created once per form rather than on every paint.
        /// </summary>
        private readonly int _BorderWidth = 2;
        private readonly StringFormat drawFormat = new StringFormat();
        private readonly Brush drawBrushWhite = Brushes.White;
        private readonly Brush drawBrushBlack = Brushes.Black;
        private readonly Brush drawBrushBlue = Brushes.Blue;
        private readonly Font ft = new Font("굴림", 9F, FontStyle.Bold);
        private readonly Pen penYellow = new Pen(Color.Yellow, 2);
        private readonly Pen penBlue = new Pen(Color.DodgerBlue, 2);
        private readonly Pen pen1 = new Pen(Color.Gray, 1);
        private readonly Pen pen2 = new Pen(Color.DimGray, 2);
        private readonly Pen pen3 = new Pen(Color.DarkGray, 1);

        /// <summary>Buy-amount spin chosen last (spinMsChoice0-3 or spinMsVariable).</summary>
        private SpinEdit 선택매수스핀;
        /// <summary>Set once the constructor has loaded the controls; option handlers save only after it.</summary>
        private bool _initload;
        /// <summary>Flashes the amounts of the automatic buys and sells of the shown stock on the setting grids.</summary>
        private MMBLINK mmblink;
        #endregion

        /// <summary>
        /// Builds the window for _jm, or for OBVORO.currentJm when _jm is null. The order matters:
        /// controls must exist before they are bound, mmblink must exist before SetJm calls
        /// mmblink.SetJm, and _initload becomes true only at the very end, so option handlers that
        /// fire while the checkboxes are being loaded do not save anything.
        /// </summary>
        public FrmHoga(JM _jm)
        {
            InitializeComponent();
            // Applies the module's rank font to the form and its controls.
            RankingValue.ApplyRankFont(this);
            drawFormat.Alignment = StringAlignment.Near;

            gridControlHoga.DataSource = hogaDspList;
            gridControlHave.DataSource = bindHaveList;
            gridControlCd.DataSource = bindCdList;
            // A snapshot wrapper. OBVORO_eventCandidate swaps in a fresh one whenever the
            // candidate list changes.
            gridControlHoobo.DataSource = new BindingList<HOOBO>(hooboList);
            gridControlSetJm.DataSource = setJmList;
            gridControlFindJm.DataSource = findJmList;
            rankDtCnt10s.DefaultView.Sort = "value Desc";
            gridCnt10sMs.DataSource = rankDtCnt10s;
            vGridSettingMd.DataSource = haveBindingList;
            vGridSettingMs.DataSource = msBindingList;

            // Null entries of the stock dictionary are skipped.
            foreach (JM jm in RankingValue.GetJMDic().Values.Where(x => x != null).OrderBy(x => x.종목명))
                findJmList.Add(new JMdsp(jm));
            foreach (HAVE h in OBVORO.settedList) setJmList.Add(h);
            CD목록갱신();
            // Taken once with ToList, so later changes to the rank source do not show here.
            listValueCnt = RankingValue.GetListRankBU().ToList();

            chkSound.Checked = RankingMmSetting.isSound;
            chkAutoLogin.Checked = GlobalLsLogin.AutoLogin;
            chkAutoAcc.Checked = GlobalLsLogin.AutoAssignAcc;
            // spinMsChoice0 starts as the chosen amount. The spins are in 만원, so a value of 50
            // becomes 500,000 won in OBVORO.사용자가선택한매수예정금액.
            선택매수스핀 = spinMsChoice0;
            OBVORO.사용자가선택한매수예정금액 = (long)spinMsChoice0.Value * 10000;
            가변매수금액범위써주기();

            // These are static events. The FormClosed handler below removes each one, so a closed
            // form is not kept alive or called back.
            GlobalSise.HogaReceived += GlobalSise_HogaReceived;
            OBVORO.JmChanged += OBVORO_JmChanged;
            OBVORO.eventCandidate += OBVORO_eventCandidate;
            OBVORO.eventTradeSetChanged += OBVORO_eventTradeSetChanged;
            mmblink = new MMBLINK(this, vGridSettingMs, vGridSettingMd);
            FormClosed += (s, e) =>
            {
                mmblink.해제();
                GlobalSise.HogaReceived -= GlobalSise_HogaReceived;
                OBVORO.JmChanged -= OBVORO_JmChanged;
                OBVORO.eventCandidate -= OBVORO_eventCandidate;
                OBVORO.eventTradeSetChanged -= OBVORO_eventTradeSetChanged;
            };

            // SetJm is reached only after the bindings and mmblink above exist.
            SetJm(_jm ?? OBVORO.currentJm);

            // Both timers start only after the first stock is set, so their first ticks already
            // have a ladder to work on.
            Ti.Interval = 300;
            Ti.Tick += Ti_Tick;
            Ti.Start();
            TiCheRank.Interval = 2500;
            TiCheRank.Tick += TiCheRank_Tick;
            TiCheRank.Start();
            _initload = true;
        }

        #region 종목 지정
        /// <summary>Shows _jm: rebuilds the price ladder and binds its holding and settings.</summary>
        public void SetJm(JM _jm)
        {
            // Resets the per-stock state before anything is rebuilt: sell holding, selected
            // holding, order book and both setting grids. Data from the previous stock is never
            // shown against the new ladder.
            currentJm = _jm;
            have = null;
            selectedHave = null;
            hoga = new HogaState();
            haveBindingList.Clear();
            msBindingList.Clear();
            // msHave is null when _jm is null, and then the buy-settings grid stays empty.
            msHave = _jm?.ranking.have;
            if (msHave != null) msBindingList.Add(msHave);
            // Must come after msHave is set, because mmblink flashes the amounts for the new
            // stock.
            mmblink.SetJm(_jm);
            // The ladder has to exist before 현재종목매수세팅확인 marks rows, because the marks are found
            // through hogaDspDic.
            호가리스트생성();
            현재종목매수세팅확인();
            호가센터맞춤필요 = true;
            // The title changes only for a real stock. With null it keeps the previous text.
            if (_jm != null) Text = "[A] " + _jm.종목명;
        }

        /// <summary>One row per tick price from the upper to the lower limit.</summary>
        private void 호가리스트생성()
        {
            // Events are paused while the rows are added, so the grid refreshes once through
            // ResetBindings instead of once per row.
            hogaDspDic.Clear();
            hogaDspList.RaiseListChangedEvents = false;
            hogaDspList.Clear();
            // The ladder is left empty unless 상한가, 하한가 and 기준가 are all positive, for example
            // before the stock's price data has arrived.
            if (currentJm != null && currentJm.상한가 > 0 && currentJm.하한가 > 0 && currentJm.기준가 > 0)
            {
                // The same 호가행번호 is passed by ref to every 호가행추가 call, starting from idx -1.
                호가행번호 state = new 호가행번호 { idx = -1 };
                // Walks downward from 상한가 snapped to a tick. Each step asks HOGASYS for the tick
                // just below p - 1, so the rows run from the top price down to 하한가 inclusive.
                long p = HOGASYS.HogaArrangeDown(currentJm.상한가);
                while (p >= currentJm.하한가 && p > 0)
                {
                    if (!hogaDspDic.ContainsKey(p)) 호가행추가(p, ref state);
                    long next = HOGASYS.HogaArrangeDown(p - 1);
                    // Stops if HogaArrangeDown ever fails to return a lower price, which would
                    // otherwise loop forever at the same price.
                    if (next >= p) break;
                    p = next;
                }
            }
            hogaDspList.RaiseListChangedEvents = true;
            hogaDspList.ResetBindings();
        }

        private void 센터맞추기()
        {
            if (currentJm == null) return;
            // Does nothing if 현재가 is not a ladder price, for example 0 before the first trade.
            if (!hogaDspDic.TryGetValue(currentJm.현재가, out HOGAUNITDISP h)) return;
            // Visible rows = grid height / row height, using 20 when RowHeight is not positive.
            // For example, 400 px / 20 px gives 20 rows; if the current price is row 50,
            // TopRowIndex becomes 40 and that row sits in the middle.
            int visible = Math.Max(1, gridControlHoga.Height / Math.Max(1, dgvHoga.RowHeight > 0 ? dgvHoga.RowHeight : 20));
            dgvHoga.TopRowIndex = Math.Max(0, h.indexOfGrid - visible / 2);
        }

        private void OBVORO_JmChanged(JM _jm)
        {
            // Ignores the change unless 종목연동 (chkConnectionJm) is checked, the stock is new to
            // this window and the form is still alive.
            if (!chkConnectionJm.Checked || _jm == null || _jm == currentJm || IsDisposed) return;
            // Posts itself back onto the UI thread and runs the guard again there. The catch
            // covers a handle destroyed between the check and the post.
            if (InvokeRequired) { try { BeginInvoke(new Action<JM>(OBVORO_JmChanged), _jm); } catch { } return; }
            SetJm(_jm);
        }

        private void OBVORO_eventCandidate(bool _isRoad)
        {
            if (IsDisposed || !IsHandleCreated) return;
            // Rebinds the candidate grid on the UI thread with a fresh wrapper of the shared list.
            // Exceptions from a closing form are swallowed.
            try { BeginInvoke(new MethodInvoker(() => gridControlHoobo.DataSource = new BindingList<HOOBO>(hooboList))); } catch { }
        }

        private void OBVORO_eventTradeSetChanged(HAVE _have, bool _isMsRegion, bool _isSendSocket)
        {
            // Only changes to the current stock's settings repaint this window; changes to other
            // stocks are ignored.
            if (IsDisposed || !IsHandleCreated || _have == null || currentJm == null || _have.jm != currentJm) return;
            // Refreshes both setting grids and redraws the 특정호가, 시가 and VI marks, because the
            // changed HAVE may have moved one of those prices.
            try { BeginInvoke(new MethodInvoker(() => { vGridSettingMs.Refresh(); vGridSettingMd.Refresh(); 현재종목매수세팅확인_호가창에서사용(); })); } catch { }
        }

        /// <summary>Keeps the current stock's order book (arrives on the feed thread).</summary>
        private void GlobalSise_HogaReceived(HogaPacket p)
        {
            // currentJm is read once into a local, so a SetJm running at the same moment cannot
            // mix two stocks within one packet.
            JM jm = currentJm;
            // Packets for any stock other than the shown one are dropped.
            if (p == null || jm == null || p.종목코드 != jm.종목코드) return;
            var s = new HogaState();
            for (int i = 0; i < 10; i++)
            {
                s.매도호가[i] = p.매도호가[i];
                s.매수호가[i] = p.매수호가[i];
                s.매도잔량[i] = p.krx매도잔량[i];
                s.매수잔량[i] = p.krx매수잔량[i];
            }
            s.총매도잔량 = p.krx총매도잔량;
            s.총매수잔량 = p.krx총매수잔량;
            // Ask amount at the upper limit is filled only when the best ask is exactly 상한가. For
            // example, 500 shares at a 13,000 limit gives 6,500,000 won; otherwise it is 0.
            s.상매도금액 = jm.상한가 > 0 && s.매도호가[0] == jm.상한가 ? s.매도잔량[0] * jm.상한가 : 0;
            s.상매수금액 = jm.상한가 > 0 && s.매수호가[0] == jm.상한가 ? s.매수잔량[0] * jm.상한가 : 0;
            s.배분적용구분 = p.배분적용구분 ?? "";
            // A single reference assignment publishes the whole snapshot at once.
            hoga = s;
        }
        #endregion

        #region 매수 설정 표시
        private void 가변매수금액범위써주기()
        {
            // Shows the variable-amount range and rate from RankingHave's shared values on both
            // labels.
            string s = "가변범위: " + RankingHave.가변매수최소금액.ToString("#,0") + "~" + RankingHave.가변매수최대금액.ToString("#,0");
            lblValueMsVarible1.Text = s;
            lblValueMsVarible2.Text = s;
            lblVariableRate.Text = RankingHave.가변매수비율.ToString("0.00");
        }

        /// <summary>Marks the ladder rows where the current stock would be bought (특정호가, 시가, 직전 VI).</summary>
        private void 현재종목매수세팅확인_호가창에서사용()
        {
            // Clears every mark first, so a disabled or moved condition never leaves an old mark
            // on the ladder.
            foreach (HOGAUNITDISP h in hogaDspList) h.valueSpecificHoga = "";
            // With auto-buy off, the ladder shows no buy marks at all.
            if (msHave == null || !msHave.ranking.자동매수여부) return;
            RankingHave r = msHave.ranking;
            // 매수_예정금액 is held in 만원, so the mark reads like "특 50" for a 500,000 won buy.
            string amt = r.매수_예정금액.ToString("#,0");
            // A mark is drawn only when the condition is on, its price is positive and that price
            // is a ladder row. The three checks run in order, so if two prices coincide the later
            // label replaces the earlier one on that row.
            if (r.여부_특정호가 && r.조건_특정호가 > 0 && hogaDspDic.TryGetValue(r.조건_특정호가, out HOGAUNITDISP a)) a.valueSpecificHoga = "특 " + amt;
            if (r.여부_매수_시초위 && msHave.jm.시가 > 0 && hogaDspDic.TryGetValue(msHave.jm.시가, out HOGAUNITDISP b)) b.valueSpecificHoga = "시 " + amt;
            if (r.여부_매수_직전Vi추월시 && msHave.jm.vi발동가격 > 0 && hogaDspDic.TryGetValue(msHave.jm.vi발동가격, out HOGAUNITDISP c)) c.valueSpecificHoga = "V " + amt;
        }

        private void 현재종목매수세팅확인()
        {
            // With no buy HAVE for the stock, the settings button shows "None" and no marks are
            // drawn.
            if (msHave == null)
            {
                btnJmSetting.Text = "None";
                return;
            }
            btnJmSetting.Text = msHave.jm.종목명;
            // Setting Checked here fires chkCreditMs_CheckedChanged, which returns at once because
            // the value already matches msHave.
            chkCreditMs.Checked = msHave.ranking.신용매수여부;
            현재종목매수세팅확인_호가창에서사용();
            vGridSettingMs.Refresh();
        }

        private static bool 매수설정있음(HAVE h)
        {
            RankingHave r = h.ranking;
            // A stock counts as "set" only if auto-buy is on and at least one buy condition is
            // enabled; auto-buy alone does not count.
            return r.자동매수여부 && (r.여부_특정호가 || r.여부_매수_시초위 || r.여부_매수_직전Vi추월시 || r.여부_매수_후보와체결건수순위이내);
        }

        /// <summary>Adds the current stock to (or removes it from) the set-stock list and OBVORO's auto-buy list.</summary>
        private void 매수세팅된종목그리드입출()
        {
            if (msHave == null) return;
            bool isIn = 매수설정있음(msHave);
            // Puts msHave into, or takes it out of, OBVORO's set list, then keeps OBVORO's MS
            // registry and this window's grid in the same state.
            OBVORO.InOutSettedList(isIn, msHave);
            if (isIn)
            {
                // Creates the MS entry only if the stock has none yet, so repeated setting changes
                // never register it twice.
                if (OBVORO.MS찾기(msHave.jm.종목코드) == null) OBVORO.MS생성(msHave.jm);
                if (!setJmList.Contains(msHave)) setJmList.Add(msHave);
            }
            else
            {
                // When no buy condition is left, the stock leaves the MS registry and the grid.
                OBVORO.MS제거(msHave.jm.종목코드);
                setJmList.Remove(msHave);
            }
            dgvSetJm.RefreshData();
        }

        private static void 매수설정해제(HAVE h)
        {
            RankingHave r = h.ranking;
            // Turns off auto-buy and every buy condition, and clears 매수된리스트, the stock's list of
            // buys.
            r.자동매수여부 = false;
            r.여부_특정호가 = false;
            r.여부_매수_시초위 = false;
            r.여부_매수_직전Vi추월시 = false;
            r.여부_매수_후보와체결건수순위이내 = false;
            // 매수된리스트 belongs to h.jm.ranking, not to h.ranking.
            h.jm.ranking.매수된리스트.Clear();
        }
        #endregion

        #region 주문
        private static bool 같은가격(NONE b, long price)
        {
            long p = b.주문가격;
            // An order with price 0 is treated as sitting at 하한가 when it is a sell and at 상한가 when
            // it is a buy, so it shows and cancels on that ladder row. For example, a 0-price sell
            // on a stock with 하한가 7,000 matches the 7,000 row.
            if (p == 0) p = b.매도수구분 == MDMSGB.매도 ? b.jm.하한가 : b.jm.상한가;
            return p == price;
        }

        /// <summary>Cancels the current stock's open orders of one side at the clicked price.</summary>
        private void 취소주문(HOGAUNITDISP _unit, MDMSGB _gb)
        {
            if (currentJm == null || _unit == null || noneArray == null) return;
            // Walks the open orders from the last one back to the first.
            for (int n = OBVORO.CntNone - 1; n >= 0; n--)
            {
                NONE b = noneArray[n];
                if (b == null || b.jm != currentJm || b.매도수구분 != _gb || !같은가격(b, _unit.HogaPrice)) continue;
                // Only the still-amendable quantity is cancelled. Orders with nothing left to
                // amend are skipped.
                long qty = b.수정가능수량;
                if (qty <= 0) continue;
                // The amendable quantity is taken down before the order is sent, so a second click
                // before the exchange replies cannot cancel the same shares twice.
                b.수정가능수량조정(-1, qty);
                // Side code "1" is sell and "2" is buy; the order's own price and 호가유형코드 are sent
                // back with 신정취.취소주문.
                OBVORO.SendOrder("", "", currentJm, 신정취.취소주문, qty, b.주문가격, _gb == MDMSGB.매도 ? "1" : "2", b.호가유형코드, b.주문번호, "000", "");
            }
        }

        /// <summary>Cancels every open order of the current stock on one side.</summary>
        private void 측면전체취소(MDMSGB _gb)
        {
            // Same walk as 취소주문, without the price filter.
            if (currentJm == null || noneArray == null) return;
            for (int n = OBVORO.CntNone - 1; n >= 0; n--)
            {
                NONE b = noneArray[n];
                if (b == null || b.jm != currentJm || b.매도수구분 != _gb) continue;
                long qty = b.수정가능수량;
                if (qty <= 0) continue;
                b.수정가능수량조정(-1, qty);
                OBVORO.SendOrder("", "", currentJm, 신정취.취소주문, qty, b.주문가격, _gb == MDMSGB.매도 ? "1" : "2", b.호가유형코드, b.주문번호, "000", "");
            }
        }

        /// <summary>Moves (정정) the open orders of one side from one price to another.</summary>
        private void 정정주문(long _from, long _to, MDMSGB _gb)
        {
            // Dropping a drag on the price it started from sends nothing.
            if (currentJm == null || noneArray == null || _from == _to) return;
            for (int n = OBVORO.CntNone - 1; n >= 0; n--)
            {
                NONE b = noneArray[n];
                if (b == null || b.jm != currentJm || b.매도수구분 != _gb || !같은가격(b, _from)) continue;
                long qty = b.수정가능수량;
                if (qty <= 0) continue;
                b.수정가능수량조정(-1, qty);
                // The amendment moves the full amendable quantity to _to and always sends 호가유형코드
                // "00", whatever type the order had.
                OBVORO.SendOrder("", "", currentJm, 신정취.정정주문, qty, _to, _gb == MDMSGB.매도 ? "1" : "2", "00", b.주문번호, "000", "");
            }
        }

        private void 클릭했던거해제()
        {
            // Ends any order drag and clears the clicked row, then repaints so the drag highlight
            // disappears.
            이동 = false;
            이동매도매수구분 = 0;
            이동값 = "";
            clickedHogaUnit = null;
            gridControlHoga.Invalidate();
        }

        /// <summary>Sell quantity from the % choice (of the sellable quantity) or the fixed spin.</summary>
        private long 매도수량()
        {
            HAVE h = have;
            // Fixed mode returns the spin value even when there is no holding. The double-click
            // sell path checks the holding separately.
            if (rdoCntChoiceFix.Checked) return (long)spinCntForMd.Value;
            if (h == null) return 0;
            // With no percentage box checked, pct is 0 and the result is 0.
            int pct = rdoCntChoice100.Checked ? 100 : rdoCntChoice50.Checked ? 50 : rdoCntChoice30.Checked ? 30
                : rdoCntChoice10.Checked ? 10 : rdoCntChoice5.Checked ? 5 : rdoCntChoice3.Checked ? 3 : 0;
            // The product is divided by 100 with integer division. For example, 250 sellable at
            // 30% gives 75, while 20 sellable at 3% gives 0, which the next line raises to 1.
            long q = h.매도가능수량 * pct / 100;
            if (q == 0 && pct > 0 && h.매도가능수량 > 0) q = 1;
            return q;
        }
        #endregion

        #region 호가 그리드
        private Rectangle GetCellBounds(GridCell _cell)
        {
            // Returns Rectangle.Empty when there is no cell or the grid has no layout info for it.
            if (_cell == null) return Rectangle.Empty;
            var info = dgvHoga.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            var cellInfo = info?.GetGridCellInfo(_cell.RowHandle, _cell.Column);
            return cellInfo != null ? cellInfo.Bounds : Rectangle.Empty;
        }

        private void UpdateHotTrackedCell(Point _pt)
        {
            var hit = dgvHoga.CalcHitInfo(_pt);
            // HogaTrackedCell is the price cell on the same row as the hovered cell, so the row's
            // price can be highlighted too.
            GridCell cell = hit.InRowCell ? new GridCell(hit.RowHandle, hit.Column) : null;
            GridCell hogaCell = hit.InRowCell ? new GridCell(hit.RowHandle, gridColumnHoga) : null;
            // Two cells count as the same when both are null, or when both have the same row
            // handle and column.
            bool same = (cell == null && HotTrackedCell == null) ||
                        (cell != null && HotTrackedCell != null && cell.RowHandle == HotTrackedCell.RowHandle && cell.Column == HotTrackedCell.Column);
            // Repaints only when the hovered cell changes, not on every mouse move.
            if (same) return;
            HotTrackedCell = cell;
            HogaTrackedCell = hogaCell;
            gridControlHoga.Invalidate();
        }

        private void dgvHoga_MouseUp(object sender, MouseEventArgs e)
        {
            // Ignored unless an order drag was started on a cell.
            if (!이동) return;
            var hit = dgvHoga.CalcHitInfo(e.Location);
            HOGAUNITDISP from = clickedHogaUnit;
            HOGAUNITDISP to = hit.InRowCell ? dgvHoga.GetRow(hit.RowHandle) as HOGAUNITDISP : null;
            // Dropping outside a row, or on the row the drag started from, sends nothing.
            if (from != null && to != null && to != from)
                정정주문(from.HogaPrice, to.HogaPrice, 이동매도매수구분 == 1 ? MDMSGB.매도 : MDMSGB.매수);
            // The drag state is cleared whether or not an amendment was sent.
            클릭했던거해제();
        }

        /// <summary>
        /// Double-click on the ladder: the sell columns send a sell of the chosen quantity at that
        /// price, the buy columns a buy of the chosen amount, and the 매수(만원) column sets the
        /// 특정호가 auto-buy at that price.
        /// </summary>
        private void dgvHoga_DoubleClick(object sender, EventArgs e)
        {
            if (currentJm == null) return;
            // The double-click event has no position, so the current cursor position is converted
            // into grid coordinates.
            Point pt = gridControlHoga.PointToClient(Control.MousePosition);
            var hit = dgvHoga.CalcHitInfo(pt);
            if (!hit.InRowCell) return;
            HOGAUNITDISP unit = dgvHoga.GetRow(hit.RowHandle) as HOGAUNITDISP;
            if (unit == null) return;
            int vi = hit.Column.VisibleIndex;
            // The field name is checked before the column positions, so the 특정호가 column is handled
            // by name wherever it sits.
            if (hit.Column.FieldName == "valueSpecificHoga")
            {
                if (msHave == null) return;
                msHave.ranking.자동매수여부 = true;
                msHave.ranking.여부_특정호가 = true;
                // Turns on auto-buy with the 특정호가 condition at this row's price. The amount is the
                // chosen amount converted to 만원, for example 500,000 won → 50.
                msHave.ranking.조건_특정호가 = (int)unit.HogaPrice;
                msHave.ranking.매수_예정금액 = OBVORO.사용자가선택한매수예정금액 / 10000;
                현재종목매수세팅확인();
                // The order is: redraw the marks, sync the set-stock list and OBVORO's MS
                // registry, then publish the change with the buy flag and send flag both true.
                매수세팅된종목그리드입출();
                OBVORO.매매설정변경함(msHave, true, true);
            }
            else if (vi <= 1)
            {
                long qty = 매도수량();
                if (qty <= 0 || have == null) return;
                // The quantity is capped at the sellable quantity, and that quantity is reserved
                // with 매도가능수량조정 before the order is sent, so quick double-clicks cannot oversell.
                if (qty > have.매도가능수량) qty = have.매도가능수량;
                have.매도가능수량조정(-qty);
                // Side "1" (sell) with 호가유형코드 "00" at the row price; the holding supplies its 신용
                // code and 대출일.
                OBVORO.SendOrder("", "", currentJm, 신정취.신규주문, qty, unit.HogaPrice, "1", "00", "", have.Get신용구분코드(), have.Get대출일());
            }
            else if (vi >= 5)
            {
                long won = OBVORO.사용자가선택한매수예정금액;
                // Shares = chosen won amount / row price, rounded down. For example, 500,000 won
                // at 13,050 gives 38 shares; an amount below one share's price sends nothing.
                long qty = unit.HogaPrice > 0 ? won / unit.HogaPrice : 0;
                if (qty <= 0) return;
                OBVORO.SendOrder("", "", currentJm, 신정취.신규주문, qty, unit.HogaPrice, "2", "00");
            }
        }

        private void dgvHoga_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            HOGAUNITDISP unit = dgvHoga.GetRow(e.RowHandle) as HOGAUNITDISP;
            if (unit == null || currentJm == null) return;
            if (e.Column.FieldName == "HogaPrice" || e.Column.FieldName == "HogaRate")
            {
                // Prices above 기준가 are red, prices below are blue, and 기준가 itself keeps the
                // default color.
                e.Appearance.ForeColor = unit.HogaPrice > currentJm.기준가 ? Color.Red : unit.HogaPrice < currentJm.기준가 ? Color.DodgerBlue : e.Appearance.ForeColor;
                // The current-price row is painted by hand (light yellow, black text), and Handled
                // stops the grid from drawing over it.
                if (unit.HogaPrice == currentJm.현재가)
                {
                    e.Cache.FillRectangle(Color.LightYellow, e.Bounds);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds);
                    e.Handled = true;
                }
            }
            else if (e.Column.FieldName == "valueSpecificHoga" && !string.IsNullOrEmpty(unit.valueSpecificHoga))
            {
                // Rows with a buy mark are also painted by hand, so the mark stands out from the
                // rest of the column.
                e.Cache.FillRectangle(Color.MistyRose, e.Bounds);
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds);
                e.Handled = true;
            }
            else if ((e.Column.FieldName == "cntMdOrd" && unit.cntMdOrd > 0) || (e.Column.FieldName == "cntMsOrd" && unit.cntMsOrd > 0))
            {
                e.Appearance.ForeColor = Color.Yellow;
            }
        }

        private void btnTop_Click(object sender, EventArgs e) { dgvHoga.TopRowIndex = 0; }
        private void btnCenter_Click(object sender, EventArgs e) { 센터맞추기(); }
        /// <summary>
        /// Scrolls so that the last row is the top visible row.
        /// </summary>
        private void btnBottom_Click(object sender, EventArgs e) { dgvHoga.TopRowIndex = Math.Max(0, dgvHoga.RowCount - 1); }
        #endregion

        #region 취소
        private void btnCancelAll_Click(object sender, EventArgs e)
        {
            // Cancels both sides at once through OBVORO for the shown stock.
            if (currentJm != null) OBVORO.특정종목전체취소주문하기(currentJm);
        }

        private void btnCnacelAll_Md_Click(object sender, EventArgs e) { 측면전체취소(MDMSGB.매도); }
        private void btnCnacelAll_Ms_Click(object sender, EventArgs e) { 측면전체취소(MDMSGB.매수); }

        private void btnCancelSettingMs_Click(object sender, EventArgs e)
        {
            // Clears every buy condition of the shown stock, then runs the same refresh, sync and
            // publish sequence as setting it.
            if (msHave == null) return;
            매수설정해제(msHave);
            현재종목매수세팅확인();
            매수세팅된종목그리드입출();
            OBVORO.매매설정변경함(msHave, true, true);
        }

        private void btnRemoveAllMsSet_Click(object sender, EventArgs e)
        {
            // The loop works on a ToList snapshot, because InOutSettedList removes entries from
            // settedList during the loop.
            foreach (HAVE h in OBVORO.settedList.ToList())
            {
                매수설정해제(h);
                OBVORO.InOutSettedList(false, h);
                OBVORO.MS제거(h.jm.종목코드);
                OBVORO.매매설정변경함(h, true, true);
            }
            // The grid list is cleared once afterwards instead of row by row, and the shown
            // stock's controls are refreshed.
            setJmList.Clear();
            현재종목매수세팅확인();
        }
        #endregion

        #region CD
        private void btnAddCd_Click(object sender, EventArgs e)
        {
            if (currentJm == null) return;
            // The CD buy is registered in 만원 over spinCdMsSec seconds; OBVORO decides if it is
            // allowed and returns the reason when it is not.
            long 만원 = OBVORO.사용자가선택한매수예정금액 / 10000;
            if (!OBVORO.TryCdMs등록(currentJm, 만원, (int)spinCdMsSec.Value, out string 사유))
            {
                XtraMessageBox.Show(사유, "CD매수");
                return;
            }
            // After a successful registration, the CD buy takes the stock's current credit-buy
            // setting.
            HAVE h = currentJm.ranking.have;
            h.ranking.CdMs_신용여부 = h.ranking.신용매수여부;
            CD목록갱신();
        }

        private void btnAddCdMd_Click(object sender, EventArgs e)
        {
            if (currentJm == null) return;
            // Takes OBVORO's active holding for the stock, not the window's own have field.
            HAVE h = OBVORO.Get활성Have(currentJm);
            long qty = (long)spinCdCnt.Value;
            int sec = (int)spinCdMdSec.Value;
            // Nothing is registered without a holding, a positive quantity and a positive time.
            if (h == null || qty <= 0 || sec <= 0) return;
            // The quantity is capped at what can be sold, for example 300 requested with 120
            // sellable gives 120; with nothing sellable a message is shown instead.
            if (qty > h.매도가능수량) qty = h.매도가능수량;
            if (qty <= 0)
            {
                XtraMessageBox.Show("매도가능수량이 없습니다.", "CD매도");
                return;
            }
            h.ranking.CdMd_예정수량 = qty;
            // The sent quantity restarts at 0 and the next send time is set to MinValue, so a
            // registration starts fresh even if an earlier CD sell existed.
            h.ranking.CdMd_전송수량 = 0;
            h.ranking.CdMd_시간 = sec;
            h.ranking.CdMd_비고 = "";
            h.ranking.CdMd_TimeNext = DateTime.MinValue;
            h.ranking.CdMd_여부 = true;
            // The registry entry is created only once per stock; a second registration just
            // overwrites the settings above.
            if (OBVORO.CdMd찾기(currentJm.종목코드) == null) OBVORO.CdMd생성(h);
            CD목록갱신();
        }

        /// <summary>Rebuilds the CD rows from OBVORO's CD buy and sell registries.</summary>
        private void CD목록갱신()
        {
            // Buy rows are added first, then sell rows, each in OBVORO's array order up to its
            // count.
            bindCdList.Clear();
            for (int i = 0; i < OBVORO.CntCdMs; i++) bindCdList.Add(new CD_DSP(OBVORO.ArrayCdMs[i], "매수"));
            for (int i = 0; i < OBVORO.CntCdMd; i++) bindCdList.Add(new CD_DSP(OBVORO.ArrayCdMd[i], "매도"));
        }

        private void btnRemoveAll_CD_Click(object sender, EventArgs e)
        {
            // Works on a snapshot of the rows. Each one is switched off on its HAVE and removed
            // from its OBVORO registry before the grid is cleared.
            foreach (CD_DSP t in bindCdList.ToList())
            {
                if (t.매매구분 == "매수") { t.have.ranking.CdMs_여부 = false; OBVORO.CdMs제거(t.have.jm.종목코드); }
                else { t.have.ranking.CdMd_여부 = false; OBVORO.CdMd제거(t.have.jm.종목코드); }
            }
            bindCdList.Clear();
        }

        private void dgvCd_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only the on/off column is acted on.
            if (e.Column.FieldName != "여부") return;
            CD_DSP t = dgvCd.GetRow(e.RowHandle) as CD_DSP;
            if (t == null) return;
            // A non-bool value is read as off.
            bool on = e.Value is bool b && b;
            t.여부 = on;
            // The toggle is written through to the matching CD flag on the stock's ranking,
            // without removing the registry entry.
            if (t.매매구분 == "매수") t.have.ranking.CdMs_여부 = on;
            else t.have.ranking.CdMd_여부 = on;
        }

        private void dgvCd_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo == null || !e.HitInfo.InRow) return;
            CD_DSP t = dgvCd.GetRow(e.HitInfo.RowHandle) as CD_DSP;
            if (t == null) return;
            // The menu item captures the right-clicked row. Deleting it switches the row off,
            // removes it from OBVORO and drops it from the grid.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("CD 삭제", (s, a) =>
            {
                if (t.매매구분 == "매수") { t.have.ranking.CdMs_여부 = false; OBVORO.CdMs제거(t.have.jm.종목코드); }
                else { t.have.ranking.CdMd_여부 = false; OBVORO.CdMd제거(t.have.jm.종목코드); }
                bindCdList.Remove(t);
            }));
        }

        private void dgvCd_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            CD_DSP t = dgvCd.GetRow(e.RowHandle) as CD_DSP;
            if (t == null || e.Column.FieldName != "매매구분") return;
            // Buy rows are red and sell rows blue in the 매매구분 column.
            e.Appearance.ForeColor = t.매매구분 == "매수" ? Color.Red : Color.DodgerBlue;
        }

        private void dgvCd_MouseDown(object sender, MouseEventArgs e)
        {
            var hit = dgvCd.CalcHitInfo(e.Location);
            if (!hit.InRow) return;
            // Clicking a CD row shows that stock.
            if (dgvCd.GetRow(hit.RowHandle) is CD_DSP t) 종목선택(t.have.jm);
        }
        #endregion

        #region 목록 그리드 (보유, 후보, 설정, 검색, 체결순위)
        /// <summary>Makes _jm the window's stock; also the module's current stock when 종목연동 is on.</summary>
        private void 종목선택(JM _jm)
        {
            if (_jm == null) return;
            // SetJm runs only for a different stock, so clicking the shown stock keeps the ladder
            // and its scroll position.
            if (_jm != currentJm) SetJm(_jm);
            // With 종목연동 on, the choice also becomes OBVORO's current stock, which fires
            // OBVORO.JmChanged.
            if (chkConnectionJm.Checked) OBVORO.SetCurrentJm(_jm);
            // The code is also sent to the HTS when that setting is on.
            if (MySetting.체크hts에게보내기) RankingHandlers.ToHts(_jm.종목코드);
        }

        private void dgvHave_MouseDown(object sender, MouseEventArgs e)
        {
            var hit = dgvHave.CalcHitInfo(e.Location);
            if (!hit.InRow) return;
            HAVE h = dgvHave.GetRow(hit.RowHandle) as HAVE;
            if (h == null) return;
            종목선택(h.jm);
            // selectedHave is set after 종목선택 because SetJm clears it; in the other order the click
            // would be lost.
            selectedHave = h;
        }

        private void dgvHave_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (!(dgvHave.GetRow(e.RowHandle) is HAVE h)) return;
            // The shown stock's holding row gets a dark background, and locked stocks are grayed
            // in the name column.
            if (h.jm == currentJm) e.Appearance.BackColor = Color.FromArgb(60, 60, 90);
            if (e.Column.FieldName == "종목명" && h.jm.ranking.IsLockingMsMd) e.Appearance.ForeColor = Color.Gray;
        }

        private void dgvHoobo_MouseDown(object sender, MouseEventArgs e)
        {
            var hit = dgvHoobo.CalcHitInfo(e.Location);
            if (!hit.InRow) return;
            if (dgvHoobo.GetRow(hit.RowHandle) is HOOBO h) 종목선택(h.jm);
        }

        private void dgvHoobo_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (!(dgvHoobo.GetRow(e.RowHandle) is HOOBO h)) return;
            // Rate is red when rising and blue when falling; the 캡션후보여부 column turns yellow for
            // real candidates.
            if (e.Column.FieldName == "rate") e.Appearance.ForeColor = h.rate > 0 ? Color.Red : h.rate < 0 ? Color.DodgerBlue : e.Appearance.ForeColor;
            if (e.Column.FieldName == "캡션후보여부" && h.isHoobo) e.Appearance.ForeColor = Color.Yellow;
        }

        private void dgvSetJm_MouseDown(object sender, MouseEventArgs e)
        {
            var hit = dgvSetJm.CalcHitInfo(e.Location);
            if (!hit.InRow) return;
            if (dgvSetJm.GetRow(hit.RowHandle) is HAVE h) 종목선택(h.jm);
        }

        private void dgvSetJm_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (dgvSetJm.GetRow(e.RowHandle) is HAVE h && h.jm == currentJm) e.Appearance.ForeColor = Color.Yellow;
        }

        private void repositoryItemTokenEdit1_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking the token editor selects the focused set-stock row, since the editor takes
            // the mouse event from the grid.
            if (dgvSetJm.GetFocusedRow() is HAVE h) 종목선택(h.jm);
        }

        private void dgvFindJm_MouseDown(object sender, MouseEventArgs e)
        {
            var hit = dgvFindJm.CalcHitInfo(e.Location);
            if (!hit.InRow) return;
            if (dgvFindJm.GetRow(hit.RowHandle) is JMdsp d) 종목선택(d.jm);
        }

        private void dgvFindJm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the search grid chooses the focused stock, the same as clicking it.
            if (e.KeyCode == Keys.Enter && dgvFindJm.GetFocusedRow() is JMdsp d) 종목선택(d.jm);
        }

        private void dgvFindJm_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (dgvFindJm.GetRow(e.RowHandle) is JMdsp d && d.jm == currentJm) e.Appearance.ForeColor = Color.Yellow;
        }

        private void dgvCnt10sMs_MouseDown(object sender, MouseEventArgs e)
        {
            var hit = dgvCnt10sMs.CalcHitInfo(e.Location);
            if (!hit.InRow) return;
            // Rank rows carry the stock object in the classJm column; a null row or value falls
            // through to 종목선택, which ignores it.
            JM jm = dgvCnt10sMs.GetDataRow(hit.RowHandle)?["classJm"] as JM;
            종목선택(jm);
        }

        private void dgvCnt10sMs_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            JM jm = dgvCnt10sMs.GetDataRow(e.RowHandle)?["classJm"] as JM;
            if (jm == null) return;
            if (jm == currentJm) e.Appearance.ForeColor = Color.Yellow;
            else if (e.Column.FieldName == "rate") e.Appearance.ForeColor = jm.현재등락률 > 0 ? Color.Red : Color.DodgerBlue;
        }

        private void dgvCnt10sMs_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The row header shows the 1-based rank.
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        #endregion

        #region 설정 / 옵션
        /// <summary>The press opens the stock's settings window (MouseDown); the click shows its settings page here.</summary>
        private void btnJmSetting_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPageJmSetting;
        }

        private void btnShowFrmMsSetted_Click(object sender, EventArgs e)
        {
            // Reuses an open FrmLineBoard if there is one instead of opening a second.
            foreach (Form f in Application.OpenForms)
                if (f is FrmLineBoard) { f.BringToFront(); f.Activate(); return; }
            ModuleWindow.Show(this, new FrmLineBoard());
        }

        private void btnShowChart_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
                if (f is FrmChart) { f.BringToFront(); f.Activate(); return; }
            ModuleWindow.Show(this, new FrmChart());
        }

        /// <summary>
        /// Opens or brings forward the preset editor; btnApplyChungsan_Click copies the preset onto
        /// the holding.
        /// </summary>
        private void btnSetChungsan_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
                if (f is FrmPresetChungsan) { f.BringToFront(); f.Activate(); return; }
            ModuleWindow.Show(this, new FrmPresetChungsan());
        }

        private void btnApplyChungsan_Click(object sender, EventArgs e)
        {
            // Copies every exit field of OBVORO.prechungsan onto the window's holding, then
            // publishes it as a sell-side change. Nothing happens without a holding.
            HAVE h = have;
            if (h == null) return;
            PresetChungsan p = OBVORO.prechungsan;
            h.ranking.자동매도여부 = p.자동매도여부;
            h.ranking.홀딩비율 = p.홀딩비율;
            h.ranking.매도시간 = p.매도시간;
            h.ranking.여부_익절 = p.여부_익절;
            h.ranking.익절률 = p.익절률;
            h.ranking.여부_손절 = p.여부_손절;
            h.ranking.손절률 = p.손절률;
            h.ranking.여부_특정호가청산 = p.여부_특정호가청산;
            h.ranking.조건_특정호가청산 = p.조건_특정호가청산;
            h.ranking.여부_체결순위로손절 = p.여부_체결순위로손절;
            h.ranking.조건_체결건수순위_손절 = p.조건_체결건수순위_손절;
            h.ranking.여부_고가따라가기틱수 = p.여부_고가따라가기틱수;
            h.ranking.조건_틱수 = p.조건_틱수;
            h.ranking.여부_고가따라가기 = p.여부_고가따라가기;
            h.ranking.조건_고가이격률 = p.조건_고가이격률;
            h.ranking.조건_상한가시상한가매도 = p.조건_상한가시상한가매도;
            vGridSettingMd.Refresh();
            OBVORO.매매설정변경함(h, false, true);
        }

        private void lblCntMax_DoubleClick(object sender, EventArgs e)
        {
            // Sets the maximum holding to the quantity held now. For example, holding 1,200 sets
            // the cap to 1,200.
            if (have == null) return;
            have.ranking.최대보유수량 = have.보유수량;
            lblCntMax.Text = have.ranking.최대보유수량.ToString("#,0");
            OBVORO.매매설정변경함(have, false, true);
        }

        private void chkConnectionJm_CheckedChanged(object sender, EventArgs e)
        {
            // Switching 종목연동 on jumps straight to OBVORO's current stock if it differs.
            if (chkConnectionJm.Checked && OBVORO.currentJm != null && OBVORO.currentJm != currentJm) SetJm(OBVORO.currentJm);
        }

        private void chkCreditMs_CheckedChanged(object sender, EventArgs e)
        {
            // Returns when the box already matches the setting, so programmatic updates from
            // 현재종목매수세팅확인 do not call OBVORO again.
            if (currentJm == null || msHave == null || chkCreditMs.Checked == msHave.ranking.신용매수여부) return;
            // When OBVORO refuses, the reason is shown if there is one; the box keeps the checked
            // state the user gave it.
            if (!OBVORO.Set신용매수(currentJm, chkCreditMs.Checked, out string 사유) && !string.IsNullOrEmpty(사유))
                XtraMessageBox.Show(사유, "신용매수");
        }

        private void chkSound_CheckedChanged(object sender, EventArgs e) { RankingMmSetting.isSound = chkSound.Checked; }
        private void chkTopMost_CheckedChanged(object sender, EventArgs e) { TopMost = chkTopMost.Checked; }

        private void rdoCntChoiceFix_CheckedChanged(object sender, EventArgs e)
        {
            // The fixed-quantity spin can be edited only while the fixed option is checked.
            spinCntForMd.Enabled = rdoCntChoiceFix.Checked;
        }

        /// <summary>The clicked buy-amount spin becomes the amount used by buy orders and CD buys.</summary>
        private void spinMsChoice0_Click(object sender, EventArgs e)
        {
            // One handler serves all five amount spins; sender tells which was clicked.
            SpinEdit sp = sender as SpinEdit;
            if (sp == null) return;
            sp.SelectAll();
            // Only the chosen spin is highlighted, and the others go back to the default color.
            foreach (SpinEdit x in new[] { spinMsChoice0, spinMsChoice1, spinMsChoice2, spinMsChoice3, spinMsVariable })
                x.BackColor = x == sp ? Color.LightSalmon : Color.Empty;
            선택매수스핀 = sp;
            // The spin is in 만원, so 30 becomes 300,000 won for every buy and CD buy that follows.
            OBVORO.사용자가선택한매수예정금액 = (long)sp.Value * 10000;
        }

        private void vGridSettingMs_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // One handler serves both setting grids: the buy grid edits msHave and the sell grid
            // edits have.
            bool isMs = sender == vGridSettingMs;
            HAVE h = isMs ? msHave : have;
            if (h == null) return;
            string f = e.Row?.Properties.FieldName;
            // Typed prices are snapped down with HogaArrangeDown, the same function that builds
            // the ladder, so the value always has a matching row in hogaDspDic.
            if (f == "ranking.조건_특정호가" && h.ranking.조건_특정호가 > 0)
                h.ranking.조건_특정호가 = (int)HOGASYS.HogaArrangeDown(h.ranking.조건_특정호가);
            else if (f == "ranking.조건_특정호가청산" && h.ranking.조건_특정호가청산 > 0)
                h.ranking.조건_특정호가청산 = (int)HOGASYS.HogaArrangeDown(h.ranking.조건_특정호가청산);
            // Only buy edits redraw the ladder marks and resync the set-stock list.
            if (isMs)
            {
                현재종목매수세팅확인_호가창에서사용();
                매수세팅된종목그리드입출();
            }
            // Every edit is published with the grid's side flag and the send flag set.
            OBVORO.매매설정변경함(h, isMs, true);
        }

        /// <summary>
        /// Check and radio editors are posted as soon as they change, so the value reaches the
        /// bound HAVE and CellValueChanged runs at once, without waiting for the cell to lose
        /// focus.
        /// </summary>
        private void repoCheck2_CheckedChanged(object sender, EventArgs e) { vGridSettingMd.PostEditor(); }
        private void repositoryItemCheckEdit1_CheckedChanged_1(object sender, EventArgs e) { vGridSettingMs.PostEditor(); }
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e) { dgvCd.PostEditor(); }
        private void repositoryItemRadioGroup1_EditValueChanged(object sender, EventArgs e) { vGridSettingMd.PostEditor(); }

        /// <summary>고가 다시 누름: the current price becomes the high the trailing sell follows.</summary>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            if (have == null) return;
            // The flag and the high are set together from 현재가, then the sell change is published
            // like any other setting edit.
            have.ranking.매도용_고가다시누름 = true;
            have.ranking.매도용_고가 = have.jm.현재가;
            vGridSettingMd.Refresh();
            OBVORO.매매설정변경함(have, false, true);
        }
        #endregion
    }
}
