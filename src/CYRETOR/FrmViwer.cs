/*
 * Hosts the trading modules as MDI children of one main window and holds them back until startup
 * has loaded the accounts. The constructor disables the module buttons, subscribes to Bootstrap
 * events and starts two timers: one reveals and titles the window after two seconds, the other
 * forces the account gate open after twelve. OnAccountsLoaded then runs once on the UI thread,
 * closes the splash, enables the buttons and starts background services. Each module button either
 * reuses that module's live form or initializes the module's account and creates one. Ctrl+D moves
 * a child between the MDI host and a top-level window, and WndProc accepts stock codes from
 * another process through WM_COPYDATA.
 */
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace CYRETOR
{
    /// <summary>
    /// Main MDI container. Instance points at the most recently constructed form, and each module
    /// field holds at most one live child, cleared by that child's FormClosed handler.
    /// </summary>
    public class FrmViwer : DevExpress.XtraEditors.XtraForm
    {
        // ★ 모듈 인스턴스 참조 필드 (단일 인스턴스 관리용)
        private CYRETOR.Trade.Ranking.FrmViewerRank _frmRanking;
        private COPYTRADE.FrmCopyTrade _frmCopy;
        private FINAL.FrmFinal _frmFinal;
        private CYRETOR.Trade.Hogameme.FrmHogaMain _frmHoga;

        // 현재 MDI 자식창 상태 추적 — 활성 child 의 Resize 를 감시
        private System.Windows.Forms.Form _maxWatchChild;

        // 계좌 조회 게이트 안전장치 — 일부 TR 이 실패해도 강제 해제
        private System.Windows.Forms.Timer _acctGateFallback;
        /// <summary>
        /// Set once by OnAccountsLoaded on the UI thread. After that, bootstrap notifications stop
        /// updating the splash and repeated loaded events return early.
        /// </summary>
        private bool _acctGateHandled;

        // Healer 에서 종목코드를 받기 위한 WM_COPYDATA 수신 —
        // UIPI 로 막히지 않도록 ChangeWindowMessageFilterEx 로 명시 허용한다.
        private const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// Incoming text must start with this prefix, compared case-insensitively, or the message
        /// falls through to the default handler.
        /// </summary>
        private const string HEALER_PREFIX = "fromhealer_";
        /// <summary>
        /// Action value passed to ChangeWindowMessageFilterEx that allows the given message through
        /// the filter.
        /// </summary>
        private const uint MSGFLT_ALLOW = 1;

        /// <summary>
        /// Toolbar and items are built in InitializeComponent; alertServer shows the popups raised
        /// through 서버알림.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnFinal;
        private DevExpress.XtraBars.BarButtonItem btnHogaMaemae;
        private DevExpress.XtraBars.BarButtonItem btnRanking;
        private DevExpress.XtraBars.BarButtonItem btnSettings;
        private DevExpress.XtraBars.BarButtonItem btnEnvSetting;
        private DevExpress.XtraBars.BarButtonItem btnRestoreMax;
        private DevExpress.XtraBars.BarButtonItem btnCopyTrade;
        private DevExpress.XtraBars.Alerter.AlertControl alertServer;

        /// <summary>
        /// Changes the UIPI message filter for this one window handle only; OnHandleCreated ignores
        /// any failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        private static extern bool ChangeWindowMessageFilterEx(IntPtr hWnd, uint msg, uint action, IntPtr pChangeFilterStruct);

        /// <summary>
        /// Sequential layout matching the Win32 COPYDATASTRUCT, so PtrToStructure can read it from
        /// the message's LParam.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            /// <summary>
            /// Sender-defined value; WndProc passes it on to the link worker as a 64-bit number.
            /// </summary>
            public IntPtr dwData;
            /// <summary>
            /// Byte count of the payload; WndProc reads lpData as a null-terminated UTF-16 string
            /// rather than by this length.
            /// </summary>
            public int cbData;
            public IntPtr lpData;
        }

        // ★ 싱글톤 인스턴스 — 다른 Form에서 FrmViwer.Instance 로 접근
        public static FrmViwer Instance { get; private set; }

        // Instance 없이도 호출 가능한 정적 래퍼 — FrmViwer.서버알림("제목", "내용");
        // 스레드 안전: 다른 스레드에서 호출해도 UI 스레드로 마샬링하여 AlertControl.Show 실행
        public static void 서버알림(string _제목, string _내용, int _지속ms = 8000)
        {
            // Instance is read once so a later change cannot swap hosts midway; a missing or
            // disposed host drops the alert.
            var host = Instance;
            if (host == null || host.IsDisposed) return;

            // AutoFormDelay is a property of the shared alerter, so each call sets the delay
            // again; the 8000 ms default replaces the designer's 3500.
            Action show = () =>
            {
                try
                {
                    host.alertServer.AutoFormDelay = _지속ms;
                    host.alertServer.Show(host, _제목, _내용);
                }
                catch { }
            };

            try
            {
                // Before the handle exists neither branch runs, so alerts raised that early are
                // dropped. Calls from other threads are queued without waiting.
                if (host.IsHandleCreated && host.InvokeRequired) host.BeginInvoke(show);
                else if (host.IsHandleCreated) show();
            }
            catch { }
        }

        // ★ 부트스트랩 진행 상태를 붙여 타이틀 전환하려면 원본 보관
        private string _baseTitle = "";

        private System.ComponentModel.IContainer components = null;

        public FrmViwer()
        {
            InitializeComponent();
            // Set after InitializeComponent, so static callers only ever see a fully built form.
            Instance = this;

            // btnRanking is wired in InitializeComponent, so it is not subscribed again here.
            this.btnSettings.ItemClick += btnSettings_ItemClick;
            this.btnEnvSetting.ItemClick += btnEnvSetting_ItemClick;
            this.btnCopyTrade.ItemClick += btnCopyTrade_ItemClick;
            this.btnFinal.ItemClick += btnFinal_ItemClick;
            this.btnHogaMaemae.ItemClick += btnHogaMaemae_ItemClick;
            this.btnRestoreMax.ItemClick += btnRestoreMax_ItemClick;

            // 전환될 때마다 감시 교체 + 버튼 표시는 단일 경로로만 결정 (정합성)
            this.MdiChildActivate += (s, e) => WatchActiveMdiChildMax();

            // These stay disabled until OnAccountsLoaded runs; btnEnvSetting remains usable
            // throughout startup.
            btnRanking.Enabled = btnCopyTrade.Enabled = btnFinal.Enabled = btnHogaMaemae.Enabled = btnSettings.Enabled = false;

            // ★ 부트스트랩 계좌 조회 완료 이벤트 구독
            CYRETOR.Global.Value.Bootstrap.AccountsLoadedChanged += OnAccountsLoaded;
            // Both events may fire off the UI thread, and their handlers marshal back with
            // BeginInvoke.
            CYRETOR.Global.Value.Bootstrap.StateChanged += OnBootstrapStateChanged;

            // ★ 계좌 조회가 진행 중이면 스플래시에 계좌진행률 표시.
            UpdateAcctGateSplash();

            // 12초 안에 계좌가 모두 안 오면 강제 해제(일부 TR 실패 대비)
            _acctGateFallback = new System.Windows.Forms.Timer() { Interval = 12000 };
            // One-shot: the timer stops itself first and acts only if the accounts are still not
            // loaded at that moment.
            _acctGateFallback.Tick += (s, ev) =>
            {
                _acctGateFallback.Stop();
                if (!CYRETOR.Global.Value.Bootstrap.AccountsLoaded)
                {
                    MyLog.WriteLoginLog("[FrmViwer] ★ 계좌게이트 타임아웃(12s) — 강제 해제 (일부 계좌 조회 미완)");
                    // Forces the loaded flag. This tick does not call OnAccountsLoaded itself;
                    // enabling the buttons is left to that handler.
                    CYRETOR.Global.Value.Bootstrap.MarkAccountsLoaded();
                }
            };
            _acctGateFallback.Start();

            // 화면에 표시된 후 지연 실행 — 타이틀 설정 및 창 표시
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            // The designer sets Opacity to 0, so the form stays invisible until this tick.
            timer.Interval = 2000;
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                timer = null;
                // Appends the server kind once. _baseTitle is empty before this point, which makes
                // UpdateBootstrapTitle do nothing earlier.
                _baseTitle = this.Text + (GlobalLsLogin.실서버여부 ? " 실서버" : " 모의서버");
                this.Text = _baseTitle;
                this.Opacity = 100;

                // ★ 앱 전체 그리드 컬럼 메뉴 한글화
                GlobalSetting.ApplyGridColumnMenuAll(this);

                // Covers accounts that finished loading before this tick; the guard in
                // OnAccountsLoaded keeps it from running its body twice.
                UpdateBootstrapTitle();
                // 초기 시점에 이미 로딩 완료된 경우
                if (CYRETOR.Global.Value.Bootstrap.AccountsLoaded)
                    OnAccountsLoaded();
                else
                    UpdateAcctGateSplash();
            };
            timer.Start();
        }

        // ────────────────────────────────────────────────────────────────
        // 최대화 창 추적 + "창 복원" 버튼
        // ────────────────────────────────────────────────────────────────
        //   • 활성 child 가 최대화 상태일 때만 "창 복원" 버튼 표시
        //   • "창 복원" 클릭 → 자식창 WindowState = Normal → 원복
        // ────────────────────────────────────────────────────────────────

        private void WatchActiveMdiChildMax()
        {
            // The previous child is unhooked first, so at most one Resize handler is attached and
            // a closed child is not kept referenced.
            if (_maxWatchChild is not null)
            {
                _maxWatchChild.Resize -= MaxWatchChild_Resize;
                _maxWatchChild = null;
            }

            // ActiveMdiChild is null after the last child closes, and the button is then hidden.
            var child = this.ActiveMdiChild;
            if (child is not null)
            {
                _maxWatchChild = child;
                child.Resize += MaxWatchChild_Resize;
            }

            UpdateRestoreMaxButton();
        }

        private void MaxWatchChild_Resize(object sender, EventArgs e) => UpdateRestoreMaxButton();

        // ★ 단일 경로: 버튼 표시 여부는 활성 자식창의 최대화 상태로만 결정한다.
        private void UpdateRestoreMaxButton()
        {
            var child = this.ActiveMdiChild;
            bool visible = child != null && !child.IsDisposed && child.WindowState == FormWindowState.Maximized;
            btnRestoreMax.Visibility = visible
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Re-checks the state because the child may have changed between the button being shown
        /// and the click.
        /// </summary>
        private void btnRestoreMax_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var child = this.ActiveMdiChild;
            if (child != null && !child.IsDisposed && child.WindowState == FormWindowState.Maximized)
                child.WindowState = FormWindowState.Normal;
        }

        private void OnBootstrapStateChanged()
        {
            if (this.InvokeRequired)
            {
                // If BeginInvoke throws, for example because the handle is gone, the update is
                // skipped silently.
                try { this.BeginInvoke(new System.Action(OnBootstrapStateChangedUI)); } catch { }
                return;
            }
            OnBootstrapStateChangedUI();
        }

        private void OnBootstrapStateChangedUI()
        {
            UpdateBootstrapTitle();
            // Once the gate is handled the splash is closed, so progress text is no longer pushed
            // to it.
            if (!_acctGateHandled) UpdateAcctGateSplash();
        }

        // ★ 단계가 완료될 때마다 타이틀 갱신
        private void UpdateBootstrapTitle()
        {
            // Empty until the reveal timer sets it, so bootstrap events before that leave the
            // title unchanged.
            if (string.IsNullOrEmpty(_baseTitle)) return;
            if (CYRETOR.Global.Value.Bootstrap.IsReady)
            {
                this.Text = _baseTitle + "  [Ready]";
            }
            else
            {
                string login   = CYRETOR.Global.Value.Bootstrap.LoginDone        ? "Login✓" : "Login…";
                string srv     = CYRETOR.Global.Value.Bootstrap.ServerDumpDone   ? "Dump✓"  : "Dump…";
                string jm      = CYRETOR.Global.Value.Bootstrap.JmMasterDone     ? "JM✓"    : "JM…";
                // The denominators 5 and 17 are fixed here. Example: LoginDone true, the other two
                // flags false, Cascade8Count 2 and FinalDump17Count 9 give "[부트스트랩 — Login✓ ·
                // Dump… · JM… · Cascade 2/5 · Final 9/17]".
                string casc    = $"Cascade {CYRETOR.Global.Value.Bootstrap.Cascade8Count}/5 · ";
                string accCnt  = $"Final {CYRETOR.Global.Value.Bootstrap.FinalDump17Count}/17";
                this.Text = _baseTitle + $"  [부트스트랩 — {login} · {srv} · {jm} · {casc}{accCnt}]";
            }
        }

        // ★ 계좌 조회 완료(AccountsLoaded) 시 메뉴 버튼 활성화 + 스플래시 닫기.
        //   Bootstrap.AccountsLoadedChanged 이벤트는 다른 스레드에서 호출될 수 있으므로 InvokeRequired 확인.
        //   모듈 진입은 IsBootstrapReadyOrWarn 으로 별도 차단.
        private void OnAccountsLoaded()
        {
            // Re-posts itself to the UI thread, so _acctGateHandled is only read and written
            // there.
            if (this.InvokeRequired)
            {
                try { this.BeginInvoke(new System.Action(OnAccountsLoaded)); } catch { }
                return;
            }
            // The guard makes the body run once even though both the event and the reveal timer
            // can call it.
            if (_acctGateHandled) return;
            _acctGateHandled = true;

            // 안전 타이머 중지
            try { _acctGateFallback?.Stop(); } catch { }

            // 스플래시 닫기
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null &&
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible)
            {
                // Closes the splash only if one is visible; otherwise there is nothing to close.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }

            // ★ 메뉴 버튼 활성. 모듈 진입 자체는 IsBootstrapReadyOrWarn 이 차단.
            btnRanking.Enabled = btnCopyTrade.Enabled = btnFinal.Enabled = btnHogaMaemae.Enabled = btnSettings.Enabled = true;

            // If this runs before the reveal timer, _baseTitle is still empty and the title is
            // left for that timer to set.
            UpdateBootstrapTitle();
            MyLog.WriteLoginLog("[FrmViwer] 계좌게이트 해제 — 모듈 진입 버튼 활성");

            // Each startup step below is isolated: a failure is logged and does not stop the steps
            // after it.
            TryPrewarmCopyTradeDriver();

            // F 드라이버 지연 push 타이머 기동
            try { GlobalSocket.StartFDriverPushTimer(); }
            catch (System.Exception ex) { MyLog.WriteLoginLog("[FrmViwer] F push 타이머 기동 예외: " + ex.Message); }

            // 뉴스 레이어 기동
            try { Trade.Hogameme.NewsLayer.EnsureStarted(); }
            catch (System.Exception ex) { MyLog.WriteLoginLog("[FrmViwer] NewsLayer 기동 예외: " + ex.Message); }
        }

        // ★ CopyTrade 에 지정된 계좌가 있으면 드라이버(CopyTradeHandler 정적 생성자)를 미리 빌드.
        internal void TryPrewarmCopyTradeDriver()
        {
            try
            {
                // Returns without error when no account is assigned to CopyTrade; the driver is
                // then built later, when its button is clicked.
                ACCOUNT a = GlobaObvoro.GetModuleAcc("CopyTrade");
                if (a == null) return; // 아직 계좌 지정 안 됨
                // Init comes before the class constructor is forced, the same order
                // btnCopyTrade_ItemClick uses.
                COPYTRADE.OBVORO.Init(a);
                // The runtime runs a static constructor at most once per type, so the later call
                // in btnCopyTrade_ItemClick returns at once.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(COPYTRADE.Xing.CopyTradeHandler).TypeHandle);
            }
            catch (Exception ex) { MyLog.WriteLoginLog("[FrmViwer] TryPrewarmCopyTradeDriver 예외: " + ex.Message); }
        }

        // 계좌게이트 대기 중 스플래시 문구: "계좌 조회중 N/M"
        private void UpdateAcctGateSplash()
        {
            try
            {
                // Updates only a visible splash, and any exception from the splash manager is
                // ignored.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null &&
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible)
                {
                    // For example, AccountsDone 3 and AccountsExpected 5 show "계좌 조회중 3/5".
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(
                        $"계좌 조회중 {CYRETOR.Global.Value.Bootstrap.AccountsDone}/{CYRETOR.Global.Value.Bootstrap.AccountsExpected}");
                }
            }
            catch { }
        }

        // ★ 게이트 미해제 시 차단. 진행률도 함께 안내
        private bool IsBootstrapReadyOrWarn()
        {
            // Buttons can be enabled while IsReady is still false, so modules are refused here
            // until both flags hold.
            if (CYRETOR.Global.Value.Bootstrap.IsReady && CYRETOR.Global.Value.Bootstrap.AccountsLoaded) return true;
            DevExpress.XtraEditors.XtraMessageBox.Show(
                $"데이터 로딩 중입니다. 잠시 후 다시 시도하세요.\n\n" +
                $"현재 진행: {CYRETOR.Global.Value.Bootstrap.GetProgressText()}\n" +
                $"계좌 조회: {CYRETOR.Global.Value.Bootstrap.AccountsDone}/{CYRETOR.Global.Value.Bootstrap.AccountsExpected}",
                "부트스트랩 진행 중");
            return false;
        }

        private void FrmViwer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(" 프로그램을 종료 하시겠습니까? ", "JL STUDIO", System.Windows.Forms.MessageBoxButtons.YesNo)
                       == System.Windows.Forms.DialogResult.Yes)
            {
                // ★ 스레드 안전 종료: 가장 먼저 플래그를 세우고, 정리 실패가 Kill 을 막지 않게 분리 처리.
                Global.Value.Bootstrap.IsShuttingDown = true;
                // Each child close is isolated, so one that throws skips neither the others nor
                // the kill below.
                try { _frmRanking?.Close(); } catch { }
                try { _frmCopy?.Close(); } catch { }
                try { _frmFinal?.Close(); } catch { }
                try { _frmHoga?.Close(); } catch { }

                // 연결 정리 — 실패해도 종료는 계속 (좀비 프로세스 방지)
                try { GlobalSocket.연결정상해제(); } catch { }
                try { CYRETOR.Trade.Ranking.Xing.RankingHandlers.Shutdown(); } catch { }
                // Killing the process ends the close here, so Dispose and any later teardown never
                // run; anything that must finish belongs above this line.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            else
            {
                // Any answer other than Yes cancels the close and keeps the application running.
                e.Cancel = true;
            }
        }

        private void btnRanking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!IsBootstrapReadyOrWarn()) return;
            // A live form is shown, moved back on screen and activated instead of opening a second
            // instance.
            if (_frmRanking is not null && !_frmRanking.IsDisposed)
            {
                _frmRanking.Show();
                ModuleWindow.EnsureOnScreen(_frmRanking);
                _frmRanking.Activate();
                return;
            }

            // The account comes from the Setting dialog; without one, nothing is initialized and
            // no form is created.
            var acc = GlobaObvoro.GetModuleAcc("Ranking");
            if (acc == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Setting 에서 Ranking 에 사용할 계좌를 먼저 지정하세요.", "계좌 미지정");
                return;
            }
            CYRETOR.Trade.Ranking.OBVORO.Init(acc);
            // A failure of the full quote request is ignored, so the window still opens.
            try { GlobalSocket.전체매매호가요청(false); } catch { }

            // Opens in Normal state at (20,20) in MDI client coordinates;
            // ChildWindowMemory.ApplyModule runs after these defaults and before Show.
            _frmRanking = new CYRETOR.Trade.Ranking.FrmViewerRank
            {
                MdiParent = this,
                WindowState = FormWindowState.Normal,
                StartPosition = FormStartPosition.Manual,
                Location = new System.Drawing.Point(20, 20)
            };
            // Clearing the field on close lets the next click create a fresh form.
            _frmRanking.FormClosed += (s, args) => _frmRanking = null;
            ChildWindowMemory.ApplyModule(_frmRanking);
            _frmRanking.Show();
        }

        private void btnCopyTrade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!IsBootstrapReadyOrWarn()) return;
            // Same reuse path as Ranking: a live form is brought forward instead of creating
            // another.
            if (_frmCopy is not null && !_frmCopy.IsDisposed)
            {
                _frmCopy.Show();
                ModuleWindow.EnsureOnScreen(_frmCopy);
                _frmCopy.Activate();
                return;
            }

            var acc = GlobaObvoro.GetModuleAcc("CopyTrade");
            if (acc == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Setting 에서 CopyTrade 에 사용할 계좌를 먼저 지정하세요.", "계좌 미지정");
                return;
            }
            // The account is set before the handler's static constructor is forced below.
            COPYTRADE.OBVORO.Init(acc);

            // 정적 생성자를 명시적으로 실행해 CopyTrade 드라이버를 빌드. (이미 prewarm 됐으면 즉시 반환)
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(COPYTRADE.Xing.CopyTradeHandler).TypeHandle);

            _frmCopy = new COPYTRADE.FrmCopyTrade
            {
                MdiParent = this,
                WindowState = FormWindowState.Normal,
                StartPosition = FormStartPosition.Manual,
                Location = new System.Drawing.Point(20, 20)
            };
            _frmCopy.FormClosed += (s, args) => _frmCopy = null;
            ChildWindowMemory.ApplyModule(_frmCopy);
            _frmCopy.Show();
        }

        private void btnFinal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!IsBootstrapReadyOrWarn()) return;
            if (_frmFinal is not null && !_frmFinal.IsDisposed)
            {
                _frmFinal.Show();
                ModuleWindow.EnsureOnScreen(_frmFinal);
                _frmFinal.Activate();
                return;
            }

            var acc = GlobaObvoro.GetModuleAcc("Final");
            if (acc == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Setting 에서 Final 에 사용할 계좌를 먼저 지정하세요.", "계좌 미지정");
                return;
            }
            FINAL.OBVORO.Init(acc);
            // The account number is also stored in the module's global before its handler is
            // built.
            FINAL.MyGlobal.현재계좌번호 = acc.계좌번호;

            // 정적 생성자를 명시적으로 실행해 Final 드라이버를 빌드.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(FINAL.Xing.FinalHandler).TypeHandle);

            _frmFinal = new FINAL.FrmFinal
            {
                MdiParent = this,
                WindowState = FormWindowState.Normal,
                StartPosition = FormStartPosition.Manual,
                Location = new System.Drawing.Point(20, 20)
            };
            _frmFinal.FormClosed += (s, args) => _frmFinal = null;
            ChildWindowMemory.ApplyModule(_frmFinal);
            _frmFinal.Show();
        }

        private void btnHogaMaemae_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!IsBootstrapReadyOrWarn()) return;
            if (_frmHoga is not null && !_frmHoga.IsDisposed)
            {
                _frmHoga.Show();
                ModuleWindow.EnsureOnScreen(_frmHoga);
                _frmHoga.Activate();
                return;
            }

            // Unlike the other modules, this falls back to the first account in 계좌딕션 when none is
            // assigned; dictionary enumeration order decides which one.
            var acc = GlobaObvoro.GetModuleAcc("HogaMaemae");
            if (acc == null)
            {
                foreach (var v in GlobaObvoro.계좌딕션.Values)
                {
                    acc = v;
                    break;
                }
            }
            if (acc == null)
            {
                MyLog.WriteHogaLog("[btnHogaMaemae] 로그인된 계좌 없음 → return");
                DevExpress.XtraEditors.XtraMessageBox.Show("로그인된 계좌가 없습니다.", "계좌 없음");
                return;
            }

            // Logs the chosen account and its counts before the module is initialized with it.
            MyLog.WriteHogaLog($"[btnHogaMaemae] assigned={acc.계좌번호} CntHave={acc.CntHave} CntNone={acc.CntNone} IsLoaded0424={GlobaObvoro.IsLoaded0424(acc.계좌번호)}");
            CYRETOR.Trade.Hogameme.Obvoro.Init(acc);
            // Opens at a fixed 1600x900 and without ChildWindowMemory.ApplyModule, unlike the
            // other modules.
            _frmHoga = new CYRETOR.Trade.Hogameme.FrmHogaMain
            {
                MdiParent = this,
                WindowState = FormWindowState.Normal,
                StartPosition = FormStartPosition.Manual,
                Location = new System.Drawing.Point(20, 20),
                Size = new System.Drawing.Size(1600, 900)
            };
            _frmHoga.FormClosed += (s, args) => _frmHoga = null;
            _frmHoga.Show();
        }
        private void btnSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!IsBootstrapReadyOrWarn()) return;
            // Modal dialog, disposed when it closes; it is blocked until startup is done.
            using (var dlg = new FrmSetting())
            {
                dlg.ShowDialog(this);
            }
        }
        private void btnEnvSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Skips the bootstrap gate, so environment settings stay reachable during startup.
            using (var dlg = new FrmEnvSetting())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>메인메뉴 토글 상태/다중 인스턴스 방지용 — 모듈이 열려 있으면 true.</summary>
        public bool IsModuleOpen(string moduleKey) => moduleKey switch
        {
            "Ranking"    => _frmRanking  is not null && !_frmRanking.IsDisposed,
            "CopyTrade"  => _frmCopy     is not null && !_frmCopy.IsDisposed,
            "Final"      => _frmFinal    is not null && !_frmFinal.IsDisposed,
            "HogaMaemae" => _frmHoga     is not null && !_frmHoga.IsDisposed,
            _ => false
        };


        /// <summary>MDI 자식창 ↔ 독립 창 토글.</summary>
        public void ToggleDetach(Form target)
        {
            // Null or disposed targets are ignored.
            if (target == null || target.IsDisposed) return;

            // Detach path: the child's Location is converted to screen coordinates through this
            // form before it leaves the MDI host, so it reappears near the same spot.
            if (target.MdiParent == this)
            {
                System.Drawing.Point clientPt = this.PointToScreen(target.Location);
                // Hidden first so the changes to MdiParent and TopLevel are not shown
                // half-applied.
                target.Hide();
                // Must run while the child is still in the MDI host, before MdiParent is cleared.
                Mono창관리자처리기해제(target);
                target.MdiParent = null;
                target.TopLevel = true;
                target.StartPosition = FormStartPosition.Manual;
                target.Show();
                target.Location = clientPt;
                
                // Once the form is top-level, this form's ProcessCmdKey no longer sees its keys;
                // KeyPreview lets the floating form catch Ctrl+D itself.
                target.KeyPreview = true;
                // Remove-then-add keeps exactly one subscription however often the form is
                // toggled.
                target.KeyDown -= FloatingForm_KeyDown; // 중복 방지
                target.KeyDown += FloatingForm_KeyDown;
            }
            else
            {
                target.Hide();
                target.TopLevel = false;
                target.MdiParent = this;
                target.Show();
                target.Location = new System.Drawing.Point(0, 0); // 부모 창 좌측 상단 0,0으로 이동
                
                // Back in the MDI host, ProcessCmdKey handles Ctrl+D, so the floating handler is
                // removed; KeyPreview stays true.
                target.KeyDown -= FloatingForm_KeyDown;
            }
        }

        /// <summary>
        /// Mono's MDI window manager leaves its handlers on a child that leaves the MDI host and then throws from them
        /// (NullReferenceException in FormLocationChangedHandler as the form is shown on its own): they go before the
        /// child is detached. Nothing to do on .NET.
        /// </summary>
        private static void Mono창관리자처리기해제(Form f)
        {
            // Type.GetType("Mono.Runtime") is non-null only under Mono, so on .NET this returns at
            // once.
            if (Type.GetType("Mono.Runtime") == null) return;
            const System.Reflection.BindingFlags bf = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // Reads the protected Events list through reflection and walks its private linked
            // entries by field name; a missing _head field ends the loop immediately.
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", bf).GetValue(f);
            for (object e = typeof(System.ComponentModel.EventHandlerList).GetField("_head", bf)?.GetValue(events); e != null; e = e.GetType().GetField("_next", bf).GetValue(e))
            {
                // Only delegates whose target type name ends with "WindowManager" are removed;
                // other handlers under the same key stay attached.
                if (!(e.GetType().GetField("_handler", bf).GetValue(e) is Delegate h)) continue;
                foreach (Delegate d in h.GetInvocationList())
                    if (d.Target != null && d.Target.GetType().Name.EndsWith("WindowManager"))
                        events.RemoveHandler(e.GetType().GetField("_key", bf).GetValue(e), d);
            }
        }

        private void FloatingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D on a floating form re-attaches it, and the key is consumed so the focused
            // control does not also handle it.
            if (e.Control && e.KeyCode == Keys.D)
            {
                if (sender is Form frm)
                {
                    ToggleDetach(frm);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Intercepts Ctrl+D for the active MDI child before the child's controls see it.
            if (keyData == (Keys.Control | Keys.D))
            {
                // ProcessCmdKey 는 가장 먼저 호출되므로, 자식 폼의 FormKeyDown보다 먼저 가로챌 수 있습니다.
                Form target = this.ActiveMdiChild;
                // With no active child, Ctrl+D falls through to the base handling.
                if (target != null)
                {
                    ToggleDetach(target);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // ════════════════════════════════════════════════════════════════
        // Healer → 종목코드 수신 (WM_COPYDATA)
        // ────────────────────────────────────────────────────────────────
        // 이 창이 Healer 보다 높은 권한(UAC 관리자)이면 메시지가 UIPI 에 의해 차단되므로,
        // ChangeWindowMessageFilterEx 로 WM_COPYDATA 차단을 해제해 정상 수신한다.
        // ════════════════════════════════════════════════════════════════
        protected override void OnHandleCreated(EventArgs e)
        {
            // Runs on every handle creation, so the filter is applied again if the handle is
            // recreated.
            base.OnHandleCreated(e);
            try { ChangeWindowMessageFilterEx(this.Handle, WM_COPYDATA, MSGFLT_ALLOW, IntPtr.Zero); } catch { }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COPYDATA)
            {
                bool handled = false;
                try
                {
                    // LParam points at the sender's structure, which is valid only during this
                    // call, so the string is copied out here.
                    var cds = (COPYDATASTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
                    string text = cds.lpData != IntPtr.Zero
                        ? System.Runtime.InteropServices.Marshal.PtrToStringUni(cds.lpData)
                        : null;

                    // Example: "FROMHEALER_ ABC " matches the prefix, and trimming leaves "ABC" as
                    // the code.
                    if (!string.IsNullOrEmpty(text) && text.StartsWith(HEALER_PREFIX, StringComparison.OrdinalIgnoreCase))
                    {
                        // 접두사 "fromhealer_" 뒤의 종목코드만 사용한다.
                        string extCode = text.Substring(HEALER_PREFIX.Length).Trim();

                        if (!string.IsNullOrEmpty(extCode))
                        {
                            // HTS Link 워커로 전달
                            if (XingApiLib.HtsLinkWorker.SendFromExternal(extCode, cds.dwData.ToInt64()))
                            {
                                // ★ 전달에 성공하면 외부 종목선택 이벤트를 UI 스레드에서 발생시킨다.
                                this.BeginInvoke(new Action(() => GlobalSise.Raise외부종목선택(extCode)));
                            }
                            // The message counts as handled whenever a code was present, whether
                            // or not the worker accepted it.
                            handled = true;
                        }
                    }
                }
                catch { }

                // Messages that were unhandled or threw go to the base WndProc, which returns the
                // default result.
                if (handled)
                {
                    // A non-zero result tells the sender the data was received.
                    m.Result = (IntPtr)1; // 수신 확인
                    return;
                }
            }
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components, including barManager1 and alertServer, are disposed together
            // with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: a single top toolbar with the module buttons on the left and 계좌지정, 환경설정
        /// and 창 복원 aligned right. The form starts fully transparent as an MDI container, and the
        /// constructor's reveal timer makes it visible.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViwer));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.alertServer = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.btnRanking = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyTrade = new DevExpress.XtraBars.BarButtonItem();
            this.btnHogaMaemae = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinal = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnEnvSetting = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestoreMax = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = (System.Windows.Forms.Control)this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFinal,
            this.btnHogaMaemae,
            this.btnRanking,
            this.btnSettings,
            this.btnCopyTrade,
            this.btnEnvSetting,
            this.btnRestoreMax});
            this.barManager1.MaxItemId = 11;
            //
            // mainBar
            //
            this.mainBar.BarName = "Main";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRanking),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopyTrade),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHogaMaemae),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEnvSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRestoreMax)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Main";
            //
            // btnRanking
            //
            this.btnRanking.Caption = "Ranking";
            this.btnRanking.Id = 3;
            this.btnRanking.Name = "btnRanking";
            this.btnRanking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRanking_ItemClick);
            //
            // btnCopyTrade
            //
            this.btnCopyTrade.Caption = "CopyTrade";
            this.btnCopyTrade.Id = 8;
            this.btnCopyTrade.Name = "btnCopyTrade";
            //
            // btnHogaMaemae
            //
            this.btnHogaMaemae.Caption = "호가매매";
            this.btnHogaMaemae.Id = 2;
            this.btnHogaMaemae.Name = "btnHogaMaemae";
            //
            // btnFinal
            //
            this.btnFinal.Caption = "Final";
            this.btnFinal.Id = 0;
            this.btnFinal.Name = "btnFinal";
            //
            // btnSettings
            //
            this.btnSettings.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnSettings.Caption = "계좌지정";
            this.btnSettings.Id = 4;
            this.btnSettings.Name = "btnSettings";
            //
            // btnEnvSetting — 계좌 오른쪽에 붙도록 Alignment.Right
            //
            this.btnEnvSetting.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnEnvSetting.Caption = "환경설정";
            this.btnEnvSetting.Id = 9;
            this.btnEnvSetting.Name = "btnEnvSetting";
            //
            // btnRestoreMax — 환경설정 오른쪽에 붙도록 Alignment.Right
            //
            this.btnRestoreMax.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnRestoreMax.Caption = "창 복원";
            this.btnRestoreMax.Id = 10;
            this.btnRestoreMax.Name = "btnRestoreMax";
            this.btnRestoreMax.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barDockControlTop
            //
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1509, 23);
            //
            // barDockControlBottom
            //
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 926);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1509, 0);
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 23);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 903);
            //
            // barDockControlRight
            //
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1509, 23);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 903);
            //
            // alertServer — 서버 → 클라 푸시 알림 (화면 우측 하단 팝업)
            //
            this.alertServer.AppearanceCaption.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.alertServer.AppearanceCaption.Options.UseFont = true;
            this.alertServer.AppearanceText.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.alertServer.AppearanceText.Options.UseFont = true;
            this.alertServer.AutoFormDelay = 3500;
            this.alertServer.AutoHeight = true;
            this.alertServer.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight;
            this.alertServer.ShowPinButton = false;
            this.alertServer.ShowToolTips = false;
            //
            // FrmViwer
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1509, 926);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FrmViwer.IconOptions.Image")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "FrmViwer";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JL Studio 1.09";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmViwer_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
