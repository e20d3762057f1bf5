/*
 * Declares the instance state of a DevExpress ribbon form that shows ranking data, with no methods
 * of its own. The state includes a string-keyed dictionary of JM entries, typed data tables from
 * RANKDataSet and DataSet2, two sets of four overseas lists with a version counter, two timers,
 * several flags, a lock object, a pen and a font. The controls region then lists grids, grid
 * views, columns, repository editors, panels, tabs and ribbon items. Field initializers create the
 * dictionary, the lists, the lock object, the pen and the font when the form object is built.
 * Every other reference field here has no initializer or is set to null, so readers must handle
 * null until it is assigned.
 */
using DevExpress.XtraGrid.Columns;
using CYRETOR.Trade.Ranking.Choochool;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created empty with the form, so the dictionary reference itself is never null. Its
        /// default string comparer is ordinal and case-sensitive, so keys that differ only in case
        /// are separate entries. The indexer throws KeyNotFoundException for a missing key, while
        /// TryGetValue and ContainsKey do not; the indexer setter overwrites a duplicate key, while
        /// Add throws on one.
        /// </summary>
        private Dictionary<string, JM> JMDic = new Dictionary<string, JM>();

        /// <summary>
        /// Starts null, like every typed table from here to viHighDt and sangApproachDt. Each one
        /// has to be assigned before any row is read, and code that can run first must test for
        /// null.
        /// </summary>
        RANKDataSet.viewRankDataTable downDt = null;
        /// <summary>
        /// Its type is viewThemaSumDataTable, a different RANKDataSet table type from downDt, so
        /// rows from the two tables cannot be swapped for one another.
        /// </summary>
        RANKDataSet.viewThemaSumDataTable themaSumDt = null;
        RANKDataSet.viewHiddenDataTable hiddenDt = null; //숨은거래대금 상승
        RANKDataSet.viDataTable viDt = null; //VI발동
        RANKDataSet.viTopDataTable viHighDt = null; //VI최상위
        RANKDataSet.sangApproachDataTable sangApproachDt = null; //상한가근접

        /// <summary>
        /// Starts false for each new form instance. Being a plain bool with no lock, it only
        /// signals state; it gives no ordering guarantee between threads.
        /// </summary>
        bool isReady = false;

        // ==================================================
        // [추가] 해외탭용 데이터/버전 캐시
        // ==================================================
        private readonly BindingList<OverseasRow> _ovsCN = new BindingList<OverseasRow>();
        /// <summary>
        /// Declared readonly like the other seven overseas lists, so the reference can never be
        /// replaced and anything bound to it keeps the same instance. Contents can still change
        /// through Clear, Add or Remove. BindingList raises a ListChanged event for each such
        /// change unless RaiseListChangedEvents is turned off.
        /// </summary>
        private readonly BindingList<OverseasRow> _ovsHK = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsJP = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsTW = new BindingList<OverseasRow>();

        /// <summary>
        /// The second set of four lists holds the same OverseasRow type as the first set. They are
        /// separate instances, so clearing or refilling one list never touches its counterpart in
        /// the other set.
        /// </summary>
        private readonly BindingList<OverseasRow> _ovsCN2 = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsHK2 = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsJP2 = new BindingList<OverseasRow>();
        private readonly BindingList<OverseasRow> _ovsTW2 = new BindingList<OverseasRow>();

        /// <summary>
        /// Starts at 0. As an int in the default unchecked context, incrementing past int.MaxValue
        /// wraps to int.MinValue, so code that compares versions should test for equality rather
        /// than for a larger value.
        /// </summary>
        private int _ovsVer = 0;
        /// <summary>
        /// Null until a ucHigGap instance is assigned. The field belongs to this form, so each form
        /// instance holds at most one such reference at a time.
        /// </summary>
        ucHigGap tmpUcHiGap = null;
        /// <summary>
        /// A private object used only as a lock target, so outside code cannot take the same lock.
        /// Each form instance has its own object, which means the lock serializes work within one
        /// form, not across forms. The field is not readonly, so assigning a new object while a
        /// thread holds the old one would let a second thread enter.
        /// </summary>
        object objLockInitializeThema = new object();
        /// <summary>
        /// Null until a UcThemaEdit is assigned, so any use must test for null first.
        /// </summary>
        UcThemaEdit ucThemaEdit = null;
        /// <summary>
        /// A GridColumn reference that starts null. Code that reads it must handle the case where
        /// no column has been stored.
        /// </summary>
        GridColumn 헤더우클릭컬럼 = null;

        /// <summary>
        /// Starts as "---" (as in FrmViewerRank2): SortUp replaces it inside memos, and an empty
        /// string cannot be replaced.
        /// </summary>
        string seletedThemaName = "---";
        /// <summary>
        /// A 2-pixel DeepPink pen created once with the form, so drawing code does not have to
        /// build a new pen on each call. Pen holds a GDI+ handle and implements IDisposable.
        /// </summary>
        System.Drawing.Pen deepPinkPen = new System.Drawing.Pen(System.Drawing.Color.DeepPink, 2);
        /// <summary>
        /// An underlined 8.25-point Arial font created once with the form. If Arial is not
        /// installed, GDI+ substitutes a fallback family instead of throwing. Font implements
        /// IDisposable.
        /// </summary>
        System.Drawing.Font font = new System.Drawing.Font("Arial", (float)8.25, System.Drawing.FontStyle.Underline);

        // [추가] 이벤트로 선정된 항목으로 포커스 이동 중인지
        private bool _extFocusing = false;
        #region S : 동시호가 적중 5조건
        /// <summary>
        /// Null until an FrmChoochoolCompare from the Choochool namespace, imported at the top, is
        /// assigned. Since it is a form reference, a stored instance may already be closed or
        /// disposed when it is read.
        /// </summary>
        private FrmChoochoolCompare _frmChooCompare;
        #endregion
        #region Telegram
        /// <summary>
        /// A Windows Forms timer, which raises Tick on the UI thread, so its handler can touch
        /// controls directly. It starts null and must be created before it is started.
        /// </summary>
        System.Windows.Forms.Timer tiTele = null;
        /// <summary>
        /// The end of the screenshot sends: set to today's market close (15:30) each time chkTele
        /// is switched on; TiTele_Tick unchecks chkTele once the clock passes it.
        /// </summary>
        DateTime timeLimitTele_E = DateTime.Now;
        /// <summary>
        /// These six RankDataTable fields start null. They share one DataSet2 table type, so rows
        /// from any of them can go to the same routines.
        /// </summary>
        private DataSet2.RankDataTable rankDtCnt10sAll; //10초(All)
        private DataSet2.RankDataTable rankDtCnt5sAll; //5초(All)
        private DataSet2.RankDataTable rankDtCnt10s; //10초
        private DataSet2.RankDataTable rankDtCnt5s; //5초
        private DataSet2.RankDataTable rankDtCnt10sMd; //10초_매도
        private DataSet2.RankDataTable rankDtCnt5sMd; //5초_매도

        /// <summary>
        /// Uses Rank1DataTable, a different DataSet2 table type from the six RankDataTable fields
        /// above, so code written for those tables does not accept this one.
        /// </summary>
        private DataSet2.Rank1DataTable rankDtValue10sMs; // 잔량_VALUE_10초_매수
        /// <summary>
        /// Starts false for each new form instance. Its name is used as it stands.
        /// </summary>
        private bool _알림팝업로드중 = false;

        /// <summary>
        /// A second Windows Forms timer, separate from tiTele. It also starts null, and its Tick
        /// runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer tiHave = null;
        /// <summary>
        /// This flag and the two below it start true, so all three count as pending from the moment
        /// the form is built. Each is an independent bool with no shared lock.
        /// </summary>
        private bool 보유텔레전송예정08 = true;
        private bool 보유텔레전송예정11 = true;
        private bool 보유텔레전송예정14 = true;
        #endregion

        /// <summary>
        /// Another Rank1DataTable, the same type as rankDtValue10sMs, that starts null.
        /// </summary>
        private DataSet2.Rank1DataTable rankDtValueHogaSum10sMd; // 잔량_VALUE_10초_매도_합계 : 2025-11-18
        /// <summary>
        /// Has the same viewHiddenDataTable type as hiddenDt but is a separate field that starts
        /// null. Filling one of the two does not fill the other.
        /// </summary>
        private RANKDataSet.viewHiddenDataTable hiddenHogaRankDt; // : 2025-11-25

        #region Controls
        /// <summary>
        /// Typed as IContainer and has no initializer, so it is null until a container is assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A context menu strip. Its items are the three menu items and one separator declared just
        /// below it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsUpHeader;
        private System.Windows.Forms.ToolStripMenuItem miHideCol;
        private System.Windows.Forms.ToolStripMenuItem miShowAllCols;
        /// <summary>
        /// A ToolStripSeparator; it only draws a dividing line between menu items and takes no
        /// clicks.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator sepUpHeader;
        private System.Windows.Forms.ToolStripMenuItem miResetOrder;
        /// <summary>
        /// The form's ribbon control; the ribbon items are the BarEditItem, BarButtonItem and
        /// BarCheckItem fields in this list.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarEditItem barEditItemHtsTo;
        /// <summary>
        /// Repository items such as this one define the in-place editor that a grid column or bar
        /// item uses for its values. A single repository item can be shared by several columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl _swapLabel;
        private DevExpress.XtraEditors.LabelControl lblServerState;
        private DevExpress.XtraEditors.LabelControl labelX2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlThema;
        /// <summary>
        /// The main grid control. Its view, dgvUp, is declared next, and its columns follow from
        /// dgvUpScode onward.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridUp;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvUp;
        /// <summary>
        /// Despite the dgv prefix, this field and dgvUpJanThema are GridColumn objects, not grid
        /// views; code must treat them as columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn dgvUpScode;
        private DevExpress.XtraGrid.Columns.GridColumn colUpJm;
        private DevExpress.XtraGrid.Columns.GridColumn colUpRate;
        private DevExpress.XtraGrid.Columns.GridColumn colUpSichong;
        private DevExpress.XtraGrid.Columns.GridColumn dgvUpJanThema;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinRate;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarEditItem barEditItemNaver;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.GridControl gridDown;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvDown;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoRefleshDwn;
        private DevExpress.XtraEditors.CheckEdit checkEditSpacDwn;
        private DevExpress.XtraEditors.CheckEdit checkEditPreshareDwn;
        /// <summary>
        /// A DevExpress DefaultLookAndFeel component, which sets the default skin used by
        /// DevExpress controls that do not set their own look and feel.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// The four rdoDwnSec fields are CheckEdit controls, not a RadioGroup, so any single-choice
        /// behaviour among them depends on the settings of each CheckEdit.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit rdoDwnSec10;
        private DevExpress.XtraEditors.CheckEdit rdoDwnSec5;
        private DevExpress.XtraEditors.CheckEdit rdoDwnSec1;
        private DevExpress.XtraEditors.CheckEdit rdoDwnSec3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblThema;
        private DevExpress.XtraGrid.GridControl gridThema;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvThema;
        private DevExpress.XtraGrid.GridControl gridThemaJm;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvThemaJm;
        private DevExpress.XtraGrid.Columns.GridColumn gCThemaTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gCbelongJm;
        private DevExpress.XtraEditors.MemoEdit memoThemaJm;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.LabelControl lblThemaJmTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.PanelControl pnlHighCurGap;
        /// <summary>
        /// The only control field here that is public, so code outside this form can reach this
        /// split container and change its panels or layout.
        /// </summary>
        public DevExpress.XtraEditors.SplitContainerControl splitContainerControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarButtonItem btnShowHighGab;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        /// <summary>
        /// A BarCheckItem in the ribbon. Unlike a button, it keeps a checked state between clicks.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barRdoChegyul;
        private DevExpress.XtraBars.BarCheckItem barCheckHoga;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colUpMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditRank;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckSangJaeryo;
        private DevExpress.XtraGrid.Columns.GridColumn colUpRank;
        /// <summary>
        /// A MemoEdit, which allows multi-line text, unlike the single-line TextEdit fields
        /// elsewhere in this list.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtNotice;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel2;
        private DevExpress.XtraEditors.SimpleButton btnShowFrmDwn;
        private DevExpress.XtraEditors.SimpleButton btnScrollTop;
        /// <summary>
        /// chkTele and the four CheckEdit fields after it are separate controls, so each holds its
        /// own on or off state.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTele;
        private DevExpress.XtraEditors.CheckEdit chkPopupTrade;
        private DevExpress.XtraEditors.CheckEdit chkPopupBreakout;
        private DevExpress.XtraEditors.CheckEdit chkPopupNewBuy;
        private DevExpress.XtraEditors.CheckEdit chkExtFocus;
        /// <summary>
        /// A SpinEdit holds a numeric value, and btnSecTerm on the next line is a separate button,
        /// so the number and the action are two controls.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinSecTerm;
        private DevExpress.XtraEditors.SimpleButton btnSecTerm;
        /// <summary>
        /// The columns suffixed with 2, from here to colUpJanMs2, have the same names as the first
        /// set of colUp columns apart from the suffix. They are separate GridColumn objects, so a
        /// setting on one column does not carry over to its pair.
        /// </summary>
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
        private DevExpress.XtraEditors.CheckEdit chkSound;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarEditItem barEditItemToHealer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        /// <summary>
        /// A DevExpress SidePanel. It and the other SidePanel fields in this list are separate
        /// containers.
        /// </summary>
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        /// <summary>
        /// The first of seven count and value grid controls declared from here to
        /// gridHogaScale10sMd. Each has its own GridView field.
        /// </summary>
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
        private DevExpress.XtraGrid.GridControl gridCnt5sMs;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCnt5sMs;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit20;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.GridControl gridCnt10sMs;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCnt10sMs;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit17;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl9;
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
        private DevExpress.XtraEditors.SidePanel sidePanel3;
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
        /// <summary>
        /// The label, button, text box and check box from here to chkCntAlramSnd are separate
        /// controls, so the text box value and the check state are read independently.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblCntAlramSnd;
        private DevExpress.XtraEditors.SimpleButton btnCntAlramSnd;
        private DevExpress.XtraEditors.TextEdit txtCntAlramSnd;
        private DevExpress.XtraEditors.CheckEdit chkCntAlramSnd;
        private DevExpress.XtraEditors.LabelControl lblExclusion;
        /// <summary>
        /// Named with a txt prefix but typed as SimpleButton; the editable text box beside it is
        /// txtCntExclusion, a TextEdit.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton txtExclusion;
        private DevExpress.XtraEditors.TextEdit txtCntExclusion;
        private DevExpress.XtraEditors.SidePanel sidePanel7;
        private DevExpress.XtraGrid.GridControl gridValue10sMs;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvValue10sMs;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit23;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit24;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SidePanel sidePanel6;
        private DevExpress.XtraGrid.GridControl gridCnt10sMd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCnt10sMd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit21;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// A tab control; the tab pages are xTabPageNormal, xtraTabPage1 and xTabPageOverseas,
        /// declared as separate fields.
        /// </summary>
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
        private DevExpress.XtraGrid.GridControl gridControlSangApproach;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSangApproach;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkSnd10Approach;
        private DevExpress.XtraEditors.CheckEdit chkSndSangApproach;
        private DevExpress.XtraGrid.GridControl gridControlHidden;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvJmHidden;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Five GridView fields, gridView1 to gridView5, with no matching grid control named in
        /// their own field names.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        /// <summary>
        /// A DropDownButton, which combines a button click with a drop-down part.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        /// <summary>
        /// A DevExpress AlertControl, the component that shows small alert windows.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraEditors.CheckEdit chkTeleSendMaemae;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewLeft2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewLeft0;
        private DevExpress.XtraEditors.PanelControl panelControl20;
        private DevExpress.XtraEditors.CheckEdit chkOpenMsFrm;
        private DevExpress.XtraGrid.GridControl gridHogaScale10sMd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvHogaScale10sMd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraEditors.PanelControl panelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// A NavigationFrame shows one NavigationPage at a time. Two pages are declared next, and
        /// btnChangeNavigationPageHogaRank1 and btnChangeNavigationPageHogaRank2 are separate
        /// buttons.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraEditors.SimpleButton btnChangeNavigationPageHogaRank1;
        private DevExpress.XtraEditors.SidePanel sPnl_HogaValueRank;
        /// <summary>
        /// The grid control is named gridHiddenHogaRank while the view declared next is named
        /// dgvExepHogaRank; the names do not match.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridHiddenHogaRank;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvExepHogaRank;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraEditors.PanelControl panelControl22;
        private DevExpress.XtraEditors.SimpleButton btnChangeNavigationPageHogaRank2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SidePanel sPnl_SangApproch;
        private DevExpress.XtraEditors.SidePanel sidePanel11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// The overseas page area has four labels (CN, HK, JP, TW) and eight grids, and each grid
        /// has its own view with two columns, suffixed _Nm and _Rt.
        /// </summary>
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
        /// <summary>
        /// The grids suffixed with 2 from here onward are the second grid of each country pair.
        /// They have the same country codes as the _ovs lists suffixed with 2.
        /// </summary>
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
        /// <summary>
        /// The TW label and grids are declared after the other three countries but follow the same
        /// layout: one label and two grids, each with a view and two columns.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblOvsTW;
        private DevExpress.XtraGrid.GridControl gridOvsTW;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOvsTW;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsTW_Nm;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsTW_Rt;
        private DevExpress.XtraGrid.GridControl gridOvsTW2;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvOvsTW2;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsTW2_Nm;
        private DevExpress.XtraGrid.Columns.GridColumn colOvsTW2_Rt;
        /// <summary>
        /// This field and the next two are named with an sPnl_ prefix and are SidePanel containers
        /// like sPnl_HogaValueRank and sPnl_SangApproch.
        /// </summary>
        private DevExpress.XtraEditors.SidePanel sPnl_Vi;
        private DevExpress.XtraEditors.SidePanel sPnl_ViExpectHighFire;
        private DevExpress.XtraEditors.SidePanel sPnl_Thema;
        /// <summary>
        /// A SimpleButton. The spin editor, label and button after it form one more set of separate
        /// controls: a numeric value, its caption and an action button.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnActivateChoojong;
        private DevExpress.XtraEditors.SpinEdit spinFilterSichong;
        private DevExpress.XtraEditors.LabelControl lblFilterSichong;
        private DevExpress.XtraEditors.SimpleButton btnFilterSichong;
        /// <summary>
        /// Another RepositoryItemCheckEdit, which shows a value as a check box wherever it is
        /// assigned as an editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        /// <summary>
        /// A LabelControl, separate from the txtNotice MemoEdit, so it shows read-only text rather
        /// than an editable memo.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblNotice;
        #endregion
    }
}
