/*
 * Declares the fields of one part of the partial UcMaemae control, an XtraUserControl: DevExpress
 * and WinForms controls for a split layout, a top bar of three CheckEdits and a button, a grid
 * with its GridView, bottom cancel buttons with total labels, grouped OneClickBtn rows, several
 * panels of labels, TextEdits and a button, and a drag popup, plus a view model, a timer and
 * flags. As class fields without initializers, the references start null and the flags false or
 * zero.
 */
using System.ClientModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using CYRETOR.Trade.Hogameme.Models;
using CYRETOR.Trade.Hogameme.ViewModels;
using OpenAI;
using OpenAI.Audio;
using OpenAI.Chat;
using System.Threading;
using System.Text.Json;

using CYRETOR.Trade.Hogameme.Services;

namespace CYRETOR.Trade.Hogameme.UC
{
    public partial class UcMaemae : XtraUserControl
    {
        private SplitContainerControl splitMain;
        private TableLayoutPanel hogaLayout;
        private PanelControl panelHogaTop;
        private CheckEdit rbKRX;
        private CheckEdit rbNXT;
        private CheckEdit rb통합;
        private SimpleButton btnCurPrice;
        private TableLayoutPanel hogaBodyLayout;
        private CandleBar candleBar;
        /// <summary>
        /// Fully qualified because only DevExpress.XtraGrid.Columns is imported, not the namespaces
        /// that hold GridControl and GridView.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridHoga;
        private DevExpress.XtraGrid.Views.Grid.GridView hogaView;

        private PanelControl panelHogaBottom;
        private TableLayoutPanel tableHogaBottom;
        private SimpleButton btnCancelSell;
        private LabelControl lblTotalSell;
        private SimpleButton btnCancelAll;
        private LabelControl lblTotalBuy;
        private SimpleButton btnCancelBuy;

        // ── 1클릭 패널 ────────────────────────────────────────
        private PanelControl panelOneClick;
        private TableLayoutPanel tblOneClick;
        private LabelControl lblActiveMode;

        // 이름 지정 라벨
        private LabelControl lblCashBuy;
        /// <summary>
        /// Each OneClickBtn row follows its own LabelControl heading; several buttons share one
        /// declaration per row, and none is assigned here.
        /// </summary>
        private OneClickBtn btnCash50, btnCash60, btnCash70, btnCash80, btnCash90, btnCash100;
        private LabelControl lblCreditBuy;
        private OneClickBtn btnCredit50, btnCredit60, btnCredit70, btnCredit80, btnCredit90, btnCredit100;
        private LabelControl lblQtyBuy;
        private OneClickBtn btnQty100, btnQty1000, btnQty10000, btnQty100000, btnQty1000000;
        private LabelControl lblAmtBuy;
        private OneClickBtn btnAmt1M, btnAmt10M;
        private OneClickBtn btnAmt1A, btnAmt3A, btnAmt5A, btnAmt10A;
        private LabelControl lblHogaBuy;
        private OneClickBtn btnHoga1, btnHoga2, btnHoga3, btnHoga4;

        private LabelControl lblSell;
        private OneClickBtn btnSellAll, btnSell50, btnSell60, btnSell70, btnSell80, btnSell90;

        // 콜드재매도 UC (신용주문상세처럼 별도 패널)
        private PanelControl panelCdSell;
        /// <summary>
        /// Every embedded panel below follows one pattern of a title label, an action SimpleButton,
        /// paired caption and value controls, and a status label.
        /// </summary>
        private LabelControl lblCdSellTitle;
        private SimpleButton btnCdSell;
        private LabelControl lblCdSellStockLbl;
        private LabelControl lblCdSellStock;
        private LabelControl lblCdSellQtyLbl;
        private TextEdit txtCdSellQty;
        private LabelControl lblCdSellSecLbl;
        private TextEdit txtCdSellSec;
        private LabelControl lblCdSellStatus;

        // 호가창 하단 빠른 신용재시도 UC (신용주문상세와 동일, 호가창에 임베드)
        private PanelControl panelCreditRetry;
        private LabelControl lblCreditRetryTitle;
        private SimpleButton btnCreditRetry;
        private LabelControl lblCreditRetryStockLbl;
        private LabelControl lblCreditRetryStock;
        private LabelControl lblCreditRetryTotalLbl;
        private TextEdit txtCreditRetryTotal;
        private LabelControl lblCreditRetryPriceLbl;
        private TextEdit txtCreditRetryPrice;
        private LabelControl lblCreditRetryStatus;
        private LabelControl lblCreditRetryReject;

        // 호가창 하단 빠른 신용재시도 UC2 (btnCreditRetry 의 완전 복제)
        private PanelControl panelCreditRetry2;
        /// <summary>
        /// Declares the same set of members as the panelCreditRetry group, with a 2 in each name,
        /// so each panel holds its own TextEdit values and labels.
        /// </summary>
        private LabelControl lblCreditRetry2Title;
        private SimpleButton btnCreditRetry2;
        private LabelControl lblCreditRetry2StockLbl;
        private LabelControl lblCreditRetry2Stock;
        private LabelControl lblCreditRetry2TotalLbl;
        private TextEdit txtCreditRetry2Total;
        private LabelControl lblCreditRetry2PriceLbl;
        private TextEdit txtCreditRetry2Price;
        private LabelControl lblCreditRetry2Status;
        private LabelControl lblCreditRetry2Reject;

        // 호가창 하단 빠른 로테이션 매수 UC (신용주문상세와 동일, 호가창에 임베드)
        private PanelControl panelRotation;
        private LabelControl lblRotationTitle;
        private SimpleButton btnRotation;
        private LabelControl lblRotationGapLbl;
        private TextEdit txtRotationGap;
        private LabelControl lblRotationSecLbl;
        private TextEdit txtRotationSec;
        private LabelControl lblRotationCooldownLbl;
        private TextEdit txtRotationCooldown;
        private CheckEdit chkRotationContinuous;
        private LabelControl lblRotationRates;
        private LabelControl lblRotationStatus;

        // ── 드래그 팝업 UI ─────────────────────────────────────
        private PanelControl dragPopup;
        private LabelControl dragPopupText;

        /// <summary>
        /// Qualified through the ViewModels namespace; with no initializer it stays null until
        /// assigned.
        /// </summary>
        private ViewModels.MainViewModel _vm;
        /// <summary>
        /// The full name is needed because System.Windows.Forms and System.Threading are both
        /// imported and both define Timer, so a bare Timer would not compile; the WinForms Timer
        /// raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer _refreshTimer;
        private bool _oneClickBuilt = false;

        private bool _hogaBurstPending = false;

        // ── 드래그 상태 ────────────────────────────────────────
        private bool _dragReady = false;
        private bool _isDragging = false;
        private long _dragSrcPrice = 0;
        private Point _dragStartPt;
        /// <summary>
        /// A const, so 8 is inlined wherever it is read and cannot change at run time.
        /// </summary>
        private const int DRAG_THRESHOLD = 8;

        /// <summary>
        /// Starts false by default, like the neighboring flags that state false explicitly.
        /// </summary>
        private bool _extraBoxEventsWired;
    }
}
