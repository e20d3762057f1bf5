/*
 * Runs a ranking viewer window that binds typed DataTables and overseas index lists to DevExpress
 * grids and refreshes them from shared stores. The constructor builds the controls, attaches the
 * layout-memory helpers and subscribes to shared events; FormClosed detaches them and drops the
 * "R2" Top100 registration. On load the grids are bound, theme and auxiliary data are initialised,
 * and a 600 ms timer starts driving Ti_TickCore inside a RankingGridRefresh Begin/End pair. A user
 * close only hides the window, so the form, its subscriptions and the bound tables survive until a
 * real close. PushTop100Snapshot publishes the codes in upDt while the window is visible, and
 * PollOverseas rebuilds the overseas grids only when OverseasStore reports a new version.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Ranking.Choochool;
using CYRETOR.Trade.Ranking.Xing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using static CYRETOR.Global.Value.GlobalValues;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Code-to-JM lookup, filled from RankingValue.GetJMDic at the start of FrmViewerRank_Load;
        /// it stays null until the form has loaded.
        /// </summary>
        Dictionary<string, JM> JMDic;
        DevExpress.XtraGrid.Columns.GridColumn 헤더우클릭컬럼;
        bool _extFocusing = false;

        /// <summary>
        /// Declared static, so one value is shared by every open instance of this form.
        /// </summary>
        private static int _수급LineH;

        // 헤더 우클릭 메뉴 (컬럼 숨김/표시/원위치)
        private System.Windows.Forms.ContextMenuStrip cmsUpHeader;
        private System.Windows.Forms.ToolStripMenuItem miHideCol;
        private System.Windows.Forms.ToolStripMenuItem miShowAllCols;
        private System.Windows.Forms.ToolStripSeparator sepUpHeader;
        private System.Windows.Forms.ToolStripMenuItem miResetOrder;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarEditItem barEditItemHts;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl labelX2;
        private DevExpress.XtraEditors.LabelControl _swapLabel;
        private DevExpress.XtraEditors.LabelControl lblServerState;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridUp;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvUp;
        private DevExpress.XtraGrid.Columns.GridColumn dgvUpScode;
        private DevExpress.XtraGrid.Columns.GridColumn colUpJm;
        private DevExpress.XtraGrid.Columns.GridColumn colUpRate;
        private DevExpress.XtraGrid.Columns.GridColumn colUpSichong;
        private DevExpress.XtraGrid.Columns.GridColumn dgvUpJanThema;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinRate;
        private DevExpress.XtraBars.BarEditItem barEditItemNaver;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private DevExpress.XtraGrid.Columns.GridColumn colUpSup;
        private DevExpress.XtraBars.BarEditItem barEditItemTop;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colUpJanMd;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditJan;
        private DevExpress.XtraGrid.Columns.GridColumn colUpSdwn;
        private DevExpress.XtraGrid.Columns.GridColumn colUpJanMs;
        private DevExpress.XtraGrid.Columns.GridColumn colUpMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditRank;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckSangJaeryo;
        private DevExpress.XtraGrid.Columns.GridColumn colUpRank;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel2;
        private DevExpress.XtraEditors.SimpleButton btnScrollTop;
        private DevExpress.XtraGrid.Columns.GridColumn colUpJm2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colUpRate2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn colUpSichong2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colUpRank2;
        private DevExpress.XtraGrid.Columns.GridColumn colUpMemo2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colUpSup2;
        private DevExpress.XtraGrid.Columns.GridColumn colUpSdwn2;
        private DevExpress.XtraGrid.Columns.GridColumn colUpJanMd2;
        private DevExpress.XtraGrid.Columns.GridColumn colUpJanMs2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarEditItem barEditItemToHealer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraGrid.GridControl gridCnt10sAll;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCnt10sAll;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit11;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraGrid.GridControl gridCnt5sAll;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCnt5sAll;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit15;
        private DevExpress.XtraEditors.SidePanel sidePanel2;
        private DevExpress.XtraEditors.SidePanel sidePanel4;
        private DevExpress.XtraEditors.SidePanel sidePanel5;
        private DevExpress.XtraGrid.Columns.GridColumn colRankValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplyFrgnInst;
        private DevExpress.XtraGrid.Columns.GridColumn colPmSupply;
        private DevExpress.XtraGrid.Columns.GridColumn colThemaPeer;
        private DevExpress.XtraGrid.Columns.GridColumn colKiwoomRank;
        private DevExpress.XtraGrid.Columns.GridColumn colNobuy;
        private DevExpress.XtraGrid.Columns.GridColumn colSangJaeryo;
        private DevExpress.XtraGrid.Columns.GridColumn colVolRank;
        private DevExpress.XtraGrid.Columns.GridColumn colChoochool;
        private DevExpress.XtraGrid.Columns.GridColumn colHold;
        private DevExpress.XtraEditors.LabelControl lblMsValueAlramSnd;
        private DevExpress.XtraEditors.SimpleButton btnMsValueAlramSnd;
        private DevExpress.XtraEditors.TextEdit txtMsValueAlramSnd;
        private DevExpress.XtraEditors.CheckEdit chkMsValueAlramSnd;
        private DevExpress.XtraEditors.SidePanel sidePanel6;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xTabPageNormal;
        private DevExpress.XtraGrid.GridControl gridControlThemaSum;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvThemaSum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gridControlViHighExp;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvViHighExp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditPrice;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit chkSndViHighExp;
        private DevExpress.XtraGrid.GridControl gridControlVi;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvVI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkSndVi;
        private DevExpress.XtraGrid.GridControl gridControlHidden;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvJmHidden;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SidePanel sidePanel11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xTabPageOverseas;
        private DevExpress.XtraEditors.LabelControl lblOvsCN;
        private DevExpress.XtraEditors.LabelControl lblOvsHK;
        private DevExpress.XtraEditors.LabelControl lblOvsJP;
        private DevExpress.XtraGrid.GridControl gridOvsCN;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOvsCN;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsCN_Nm;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsCN_Rt;
        private DevExpress.XtraGrid.GridControl gridOvsHK;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOvsHK;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsHK_Nm;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsHK_Rt;
        private DevExpress.XtraGrid.GridControl gridOvsJP;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOvsJP;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsJP_Nm;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsJP_Rt;
        private DevExpress.XtraGrid.GridControl gridOvsCN2;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOvsCN2;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsCN2_Nm;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsCN2_Rt;
        private DevExpress.XtraGrid.GridControl gridOvsHK2;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOvsHK2;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsHK2_Nm;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsHK2_Rt;
        private DevExpress.XtraGrid.GridControl gridOvsJP2;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOvsJP2;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsJP2_Nm;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsJP2_Rt;
        private DevExpress.XtraEditors.LabelControl lblOvsTW;
        private DevExpress.XtraGrid.GridControl gridOvsTW;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOvsTW;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsTW_Nm;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsTW_Rt;
        private DevExpress.XtraGrid.GridControl gridOvsTW2;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOvsTW2;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsTW2_Nm;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsTW2_Rt;
        private DevExpress.XtraEditors.SidePanel sPnl_Vi;
        private DevExpress.XtraEditors.SidePanel sPnl_ViExpectHighFire;
        private DevExpress.XtraEditors.SidePanel sPnl_Thema;
        private DevExpress.XtraEditors.SpinEdit spinFilterSichong;
        private DevExpress.XtraEditors.LabelControl lblFilterSichong;
        private DevExpress.XtraEditors.SimpleButton btnFilterSichong;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridHeavenHave;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHeavenHave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.CheckEdit chkMsEtfAlramSnd;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraEditors.CheckEdit chkBlink;
        private DevExpress.XtraEditors.SimpleButton btnGetEtfHave;

        /// <summary>
        /// Bound to gridUp on load; PushTop100Snapshot reads its rows to build the Top100 code set.
        /// </summary>
        RANKDataSet.viewRankDataTable upDt { get; set; } = new RANKDataSet.viewRankDataTable();
        RANKDataSet.viewThemaSumDataTable themaSumDt { get; set; } = new RANKDataSet.viewThemaSumDataTable();
        RANKDataSet.viewHiddenDataTable hiddenDt { get; set; } = new RANKDataSet.viewHiddenDataTable();
        RANKDataSet.viDataTable viDt { get; set; } = new RANKDataSet.viDataTable();
        RANKDataSet.viTopDataTable viHighDt { get; set; } = new RANKDataSet.viTopDataTable();
        RANKDataSet.sangApproachDataTable sangApproachDt { get; set; } = new RANKDataSet.sangApproachDataTable();


        /// <summary>
        /// Windows Forms timer configured and started in FrmViewerRank_Load. Its Tick runs on the
        /// UI thread, so handlers can touch the grids directly.
        /// </summary>
        System.Windows.Forms.Timer ti { get; set; } = new System.Windows.Forms.Timer();
        DateTime timeGridSortUp { get; set; } = DateTime.Now;
        int secSortUp { get; set; } = 5;
        private bool isSortUp { get; set; } = true;

        /// <summary>
        /// Becomes true only after FrmViewerRank_Load has run every initialisation step. It goes
        /// back to false when a real close gets past the hide branch of FrmViewerRank_FormClosing.
        /// </summary>
        private bool isReady = false;

        // 해외지수 그리드 — 국가별 상위/하위 2단으로 보여준다.
        private readonly BindingList<OverseasRow> _ovsCN = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsHK = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsJP = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsTW = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsCN2 = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsHK2 = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsJP2 = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsTW2 = new BindingList<OverseasRow>();
        /// <summary>
        /// Last OverseasStore.Version copied into the grids. Starting at -1 makes the first
        /// PollOverseas call fill the lists unless the store itself reports -1.
        /// </summary>
        private int _ovsVer = -1;

        private bool 솔트업가능 { get; set; } = true;
        private bool 최초솔트 { get; set; } = true;
        private int 뉴스디스피 { get; set; } = 0;

        private string cThemaID { get; set; } = "";
        private string cShcode { get; set; } = "";

        private object objLockInitializeThema = new object();

        String seletedThemaName = "---";

        System.Drawing.Font font = new System.Drawing.Font("굴림", 14, FontStyle.Bold);

        private DataSet2.RankDataTable rankDtCnt10sAll { get; set; } = new DataSet2.RankDataTable();
        private DataSet2.RankDataTable rankDtCnt5sAll = new DataSet2.RankDataTable();

        List<JM> listValueCnt { get; set; } = null;
        System.Windows.Forms.Timer tiValueCnt { get; set; } = new System.Windows.Forms.Timer();

        int cntDispRankCalueCnt { get; set; } = 10;
        int cntCalcRankCalueCnt { get; set; } = 100;

        List<HeavenHave> listHeavenHave = new List<HeavenHave>();
        System.Windows.Forms.Timer tiHeaven = new System.Windows.Forms.Timer() { };
        string 깜박임shcode { get; set; } = "";

        System.Drawing.Pen deepPinkPen = new System.Drawing.Pen(System.Drawing.Brushes.DeepPink);

        private System.ComponentModel.IContainer components = null;

        public FrmViewerRank2()
        {
            // Must come first: the later calls and lambdas refer to controls such as dgvUp, gridUp
            // and colUpJm, which exist only after InitializeComponent.
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true);
            // ★ 첫 페인트 전에 행 높이 고정
            Load += (s, e) => RankingValue.FixThreeLineRowHeight(dgvUp);
            GridLayoutMemory.Attach(this);
            PanelLayoutMemory.Attach(this);   // 패널 크기/접힘 복원 (기본값 = 디자이너 값)
            // These three placement handlers run in the order they were added, and each positions
            // a column relative to colUpJm. Only the sangjaeryo placement passes a key string,
            // which suggests it is meant to be applied once.
            Load += (s2, e2) => GridLayoutMemory.PlaceNewColumnAfter(this, gridUp, dgvUp, colThemaPeer, colUpJm);
            Load += (s2, e2) => GridLayoutMemory.PlaceNewColumnAfter(this, gridUp, dgvUp, colVolRank, colUpJm);
            Load += (s2, e2) => GridLayoutMemory.PlaceColumnAfterOnce(this, gridUp, dgvUp, colSangJaeryo, colUpJm, "sangjaeryo_after_jm_v1");
            GlobalValues.Sound.모듈열림 = true;
            // Makes sure the shared worker is running before this window starts consuming its
            // results.
            Ranking.Choochool.ChoochoolWorker.EnsureStarted();
            // These handlers are attached to shared objects that outlive the form. Because a user
            // close only hides the window, they stay attached until the FormClosed handler below
            // detaches them.
            GlobalSise.상재료Received += On상재료Received;
            GlobalSise.외부종목선택Received += On외부종목선택;
            RankingHandlers.ViewerSetViExp += new RankingHandlers.EHandlerViExp(SetViExp);
            RankingHandlers.ViewerAddViFire += new RankingHandlers.EHandlerViFire(AddViFire);
            FormClosed += (s, e) =>
            {
                // 창이 닫히면 이 창의 Top100 등록도 해제한다
                ChoochoolBreakout.RemoveTop100("R2");
                GlobalSise.상재료Received -= On상재료Received;
                GlobalSise.외부종목선택Received -= On외부종목선택;
                // Detaching with a new delegate works because delegate equality compares target
                // and method, so it removes the handler added in the constructor.
                RankingHandlers.ViewerSetViExp -= new RankingHandlers.EHandlerViExp(SetViExp);
                RankingHandlers.ViewerAddViFire -= new RankingHandlers.EHandlerViFire(AddViFire);
            };
        }

        /// <summary>
        /// Registers the set of codes currently shown in upDt under the key "R2". The same key is
        /// removed on hide and on FormClosed.
        /// </summary>
        private void PushTop100Snapshot()
        {
            try
            {
                // A hidden window, which is what a user close produces, drops its registration
                // instead of publishing stale codes.
                if (!Visible) { ChoochoolBreakout.RemoveTop100("R2"); return; }
                var set = new HashSet<string>();
                // Deleted rows are skipped because reading fields of a deleted DataRow throws. The
                // HashSet collapses duplicate codes, so two rows with the same code give one
                // entry.
                foreach (RANKDataSet.viewRankRow r in upDt.Rows) if (r.RowState != DataRowState.Deleted && r.shcode != null) set.Add(r.shcode);
                ChoochoolBreakout.SetTop100("R2", set);
            }
            catch { }
        }

        /// <summary>
        /// Does nothing while the store version matches the last one applied. For example, with
        /// Version 7 and _ovsVer 7 it returns at once; when Version becomes 8, all four countries
        /// are rebuilt from one OverseasStore.Get snapshot.
        /// </summary>
        private void PollOverseas()
        {
            if (OverseasStore.Version == _ovsVer) return;
            // The version is recorded before filling. If a fill throws, the same version is not
            // retried on the next poll.
            _ovsVer = OverseasStore.Version;
            OverseasStore.Get(out var cn, out var hk, out var jp, out var tw);
            FillOvsCountry(_ovsJP, _ovsJP2, jp, lblOvsJP, "일본");
            FillOvsCountry(_ovsCN, _ovsCN2, cn, lblOvsCN, "중국");
            FillOvsCountry(_ovsHK, _ovsHK2, hk, lblOvsHK, "홍콩");
            FillOvsCountry(_ovsTW, _ovsTW2, tw, lblOvsTW, "대만");
        }

        // 한 국가: 라벨(지수 있으면 표기) + 상위/하위 2단 수집 + 그리드 갱신
        private void FillOvsCountry(BindingList<OverseasRow> dstTop, BindingList<OverseasRow> dstBottom,
                                    List<OverseasRow> src, DevExpress.XtraEditors.LabelControl lbl, string country)
        {
            // The label uses the first row whose Gb is "지수". Any later rows with that Gb are
            // ignored, and none of them are added to either grid.
            OverseasRow idx = null;
            if (src != null)
            {
                foreach (var r in src)
                    if (r.Gb == "지수") { idx = r; break; }
            }
            // The format has separate positive, negative and zero sections. Rate 1.234 shows
            // "+1.23", -0.5 shows "-0.50" and 0 shows "0.00". Without an index row, or with a null
            // Rate, only "[country]" is shown.
            lbl.Text = idx != null && idx.Rate.HasValue
                ? "[" + country + "]  " + idx.Name + "  " + idx.Rate.Value.ToString("+0.00;-0.00;0.00") + "%"
                : "[" + country + "]";

            // List-change notifications are suspended while the lists are cleared and refilled, so
            // the bound grid does not redraw for every single add.
            dstTop.RaiseListChangedEvents = false;
            dstBottom.RaiseListChangedEvents = false;
            dstTop.Clear();
            dstBottom.Clear();
            // A null source leaves both lists empty. Rows whose Gb is neither "상위" nor "하위" go to
            // neither list.
            if (src != null)
            {
                foreach (var r in src)
                {
                    if (r.Gb == "상위") dstTop.Add(r);
                    else if (r.Gb == "하위") dstBottom.Add(r);
                }
            }
            dstTop.RaiseListChangedEvents = true;
            dstBottom.RaiseListChangedEvents = true;
            // A single reset notification per list, sent after re-enabling events, tells each grid
            // to reload the whole list at once.
            dstTop.ResetBindings();
            dstBottom.ResetBindings();
        }

        /// <summary>
        /// Each country has two grids: the first bound to its "상위" list and the second, suffixed 2,
        /// to its "하위" list.
        /// </summary>
        private void BindOverseasGrids()
        {
            gridOvsCN.DataSource = _ovsCN;
            gridOvsHK.DataSource = _ovsHK;
            gridOvsJP.DataSource = _ovsJP;
            gridOvsTW.DataSource = _ovsTW;
            gridOvsCN2.DataSource = _ovsCN2;
            gridOvsHK2.DataSource = _ovsHK2;
            gridOvsJP2.DataSource = _ovsJP2;
            gridOvsTW2.DataSource = _ovsTW2;
        }

        private void FrmViewerRank_Load(object sender, EventArgs e)
        {
            // Loaded before any grid is bound or the timer is started, so code running later in
            // Load can rely on it.
            JMDic = RankingValue.GetJMDic();
            gridUp.DataSource = upDt;
            // The column snapshot for "R2" is taken right after gridUp receives its data source.
            GridColumnHide.Snapshot("R2", dgvUp);
            gridControlThemaSum.DataSource = themaSumDt;
            gridControlHidden.DataSource = hiddenDt;
            gridControlVi.DataSource = viDt;
            gridControlViHighExp.DataSource = viHighDt;
            BindOverseasGrids();


            // The theme grid is initialised from the table returned by MYSQL.GetViewThemaDt().
            InitializeThema(true, MYSQL.GetViewThemaDt());


            // Starting the timer here does not let a tick interrupt the rest of Load. A Windows
            // Forms timer raises Tick through the message loop on this same thread, so the first
            // Ti_Tick runs only after this method returns, by which time isReady is true.
            ti.Interval = 600;
            ti.Tick += Ti_Tick;
            ti.Start();

            InitializeRankValueCnt();
            // Both seeding calls run before Heaven보유종목초기화, which sets up the holdings display that
            // FrmViewerRank_FormClosing later releases through Heaven보유종목해제.
            RankingHeaven.SeedFromCopyTrade();
            RankingDrivers.SeedFromCopyTrade();
            Heaven보유종목초기화();
            교체지표라벨초기화();

            // Set only after every initialisation call above has returned without throwing.
            isReady = true;

            시총제한적용(10000);     // 10000 이상 노출

            깜박임타이머();
        }
        /// <summary>
        /// The cleanup below runs only on a real close. Afterwards, FormClosed detaches the events
        /// and removes the "R2" Top100 entry.
        /// </summary>
        private void FrmViewerRank_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user clicking close during normal running is cancelled and the window is merely
            // hidden, so reopening it reuses the same instance and data. During application
            // shutdown, or for any other close reason, the close goes ahead.
            if (!CYRETOR.Global.Value.Bootstrap.IsShuttingDown &&
                e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling prevents FormClosed from firing, so the subscriptions made in the
                // constructor stay active while the window is hidden.
                e.Cancel = true;
                Hide();
                return;
            }
            // The timer is stopped before isReady is cleared, so no further Ti_Tick runs on the
            // closing form.
            ti.Stop();
            Heaven보유종목해제();

            isReady = false;
        }

        /// <summary>
        /// The core tick work is bracketed by RankingGridRefresh.Begin and End. The finally block
        /// guarantees End is called even when Ti_TickCore throws, so every Begin is always matched
        /// by an End.
        /// </summary>
        private void Ti_Tick(object sender, EventArgs e)
        {
            RankingGridRefresh.Begin();
            try { Ti_TickCore(sender, e); }
            finally { RankingGridRefresh.End(); }
        }
    }
}
