/*
 * Declares the StdCall entry points of the native xingAPI library and, in a static constructor,
 * adds a fixed folder to the DLL search path before the first call. HtsLinkWorker builds on one of
 * these entry points. Callers on any thread enqueue stock codes through Send or SendFromExternal.
 * A single background STA thread, started when the worker class is first touched, drains the queue
 * and keeps only the newest code. It skips repeats of the last sent code within one second, and
 * skips sending when the expected process isn't running or no window handle is supplied. It then
 * calls ETK_RequestLinkToHTS and pauses before the next send.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace XingApiLib
{
    /// <summary>
    /// Because the class has an explicit static constructor, it runs before any of these externs is
    /// first called, so the search folder is set before the library is resolved.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// The library is named without a path, so Windows resolves it through its search order,
        /// which SetDllDirectory extends.
        /// </summary>
        private const string DLL = "xingAPI.dll";

        /// <summary>
        /// The return value is ignored, so if the call fails, lookup falls back to the default
        /// search locations.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool SetDllDirectory(string lpPathName);

        // 정적 생성자 — NativeMethods 클래스 첫 사용 시 딱 1회 실행되어 dll 경로를 확보.
        static NativeMethods()
        {
            // LS_SEC 경로가 있으면 dll 로드 경로를 거기로 설정
            if (System.IO.Directory.Exists(@"C:\LS_SEC\xingAPI"))
                SetDllDirectory(@"C:\LS_SEC\xingAPI");
        }

        // ─── 연결/로그인 ──────────────────────────────────
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_Connect(IntPtr hWnd, string szIP, int nPort,
                                               int nStartMsgID, int nTimeOut, int nSendMaxPacket);
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_IsConnected();
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_Disconnect();
        /// <summary>
        /// Strings go to the library as ANSI char pointers, and the two bools are marshalled as
        /// 4-byte Win32 BOOL values by default.
        /// </summary>
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_Login(IntPtr hWnd, string szID, string szPwd,
                                             string szCertPwd, int nType, bool bShowErrDlg);

        // ─── TR 요청 ──────────────────────────────────────
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int ETK_Request(IntPtr hWnd, string szTrCode, IntPtr pData,
                                              int nDataSize, bool bNext, string szContinueKey, int nTimeOut);
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern void ETK_ReleaseRequestData(int nRequestID);
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern void ETK_ReleaseMessageData(IntPtr lpData);

        // ─── 실시간 시세 ──────────────────────────────────
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_AdviseRealData(IntPtr hWnd, string szTrCode,
                                                      string szData, int nDataLen);
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_UnadviseRealData(IntPtr hWnd, string szTrCode,
                                                        string szData, int nDataLen);
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_UnadviseWindow(IntPtr hWnd);

        // ─── 계좌 ────────────────────────────────────────
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ETK_GetAccountListCount();
        /// <summary>
        /// For a StringBuilder argument the marshaller passes a writable ANSI buffer sized from the
        /// builder's capacity and copies the text back, so nSize should not exceed that capacity.
        /// </summary>
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_GetAccountList(int nIndex, StringBuilder szAcc, int nSize);

        // ─── 에러 ────────────────────────────────────────
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ETK_GetLastError();
        /// <summary>
        /// Follows the same buffer rule as ETK_GetAccountList, with szMsg sized by the caller and
        /// nSize matching its capacity.
        /// </summary>
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int ETK_GetErrorMessage(int nErrCode, StringBuilder szMsg, int nSize);

        // ─── 계좌 정보 ───
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_GetAccountName(string szAccNo, StringBuilder szName, int nSize);
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_GetAcctDetailName(string szAccNo, StringBuilder szDetailName, int nSize);
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ETK_GetAcctNickname(string szAccNo, StringBuilder szNickname, int nSize);

        // ─── 기타 ────────────────────────────────────────
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern void ETK_GetETKMedia(StringBuilder szMedia);

        // _ETK_SetMainWnd@4 : DLL이 export하는 decorated name을 명시적으로 지정 (__stdcall 4바이트)
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "_ETK_SetMainWnd@4")]
        public static extern void ETK_SetMainWnd(IntPtr hWnd);

        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int ETK_RequestService(IntPtr hWnd, string szCode, string szData);
        /// <summary>
        /// This binds the same native export as ETK_RequestService but passes the data as a raw
        /// pointer, so the caller supplies and owns the memory and no ANSI string conversion
        /// happens.
        /// </summary>
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETK_RequestService")]
        public static extern int ETK_RequestServiceRaw(IntPtr hWnd, string szCode, IntPtr pData);
        [DllImport(DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int ETK_RequestLinkToHTS(IntPtr hWnd, string szLinkKey, string szData, string szFiller);
        /// <summary>
        /// Both pointers belong to the caller, and the library is given no destination size, so
        /// pszDest must be allocated large enough beforehand.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ETK_Decompress(IntPtr pszSrc, IntPtr pszDest, int nSrcLen);
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern void ETK_AdviseLinkFromHTS(IntPtr hWnd);
        /// <summary>
        /// This counterpart to ETK_AdviseLinkFromHTS takes the same window handle.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern void ETK_UnAdviseLinkFromHTS(IntPtr hWnd);
    }

    /// <summary>
    /// HTS 종목 연동 전용 전역 직렬 워커 (Form 무관).
    /// 발행처는 HtsLinkWorker.Send()만 호출하고, 전용 STA 스레드가 큐를 소비해
    /// 전송 결과를 [HTS링크] 로그로 남긴다. 전송창 핸들은 TargetWndProvider로 주입한다.
    /// </summary>
    public static class HtsLinkWorker
    {
        /// <summary>
        /// The queue is unbounded and FIFO, so draining it with TryTake ends on the most recently
        /// added code.
        /// </summary>
        private static readonly System.Collections.Concurrent.BlockingCollection<string> _queue =
            new System.Collections.Concurrent.BlockingCollection<string>(new System.Collections.Concurrent.ConcurrentQueue<string>());
        /// <summary>
        /// _lastSent and _lastSentAt are read and written only on the worker thread, which is why
        /// they need no lock.
        /// </summary>
        private static string _lastSent = "";
        private static DateTime _lastSentAt = DateTime.MinValue;
        private const int SEND_INTERVAL_MS = 333;   // HTS 폭주 방지 전송 간격 (≤3/s)

        /// <summary>HTS 전송창 핸들 공급자 — 호스트가 연결.
        /// 미연결 시(또는 공급자가 0 반환) 전송을 건너뛴다.</summary>
        public static Func<IntPtr> TargetWndProvider { get; set; }

        /// <summary>[HTS링크] 계측 라인 싱크 — 호스트가 연결(파일 로깅 등).</summary>
        public static Action<string> LogSink { get; set; }
        /// <summary>
        /// Exceptions thrown by the sink are swallowed, so a failing logger cannot stop the worker
        /// loop.
        /// </summary>
        private static void Log(string msg)
        {
            try { LogSink?.Invoke(msg); } catch { }
        }

        // 전용 STA 백그라운드 스레드에서 큐를 소비한다.
        static HtsLinkWorker()
        {
            // Because the thread is a background thread, it does not keep the process alive at
            // shutdown.
            var th = new System.Threading.Thread(Run) { IsBackground = true, Name = "HtsLinkWorker" };
            th.SetApartmentState(System.Threading.ApartmentState.STA);
            th.Start();
        }

        /// <summary>
        /// This call returns immediately; null or empty codes are dropped, and any exception from
        /// Add is swallowed.
        /// </summary>
        public static void Send(string code)
        {
            if (string.IsNullOrEmpty(code)) return;
            // HTS 링크 — 코드 길이와 무관하게 그대로 전달. 줄임 금지.
            try { _queue.Add(code); } catch { }
        }

        /// <summary>외부/healer 수신 전용 진입점 — 반사 드랍과 수락을 [HTS링크] 로그에 남긴다.
        /// sourceId==0 = healer, !=0 = 외부창 bridge.</summary>
        public static bool SendFromExternal(string code, long sourceId)
        {
            if (string.IsNullOrEmpty(code)) return false;
            // HealerLink.ConsumeReflection is consulted only for sourceId 0; when it returns true
            // the code is logged as a reflection, not queued, and false is returned.
            if (sourceId == 0 && CYRETOR.HealerLink.ConsumeReflection(code))
            {
                Log($"[HTS링크←healer] {code} 반사 드랍(JL→healer 전달분의 되쏨)");
                return false;
            }
            Log($"[HTS링크←{(sourceId == 0 ? "healer" : "ext" + sourceId)}] {code} 수락");
            Send(code);
            return true;
        }

        private static void Run()
        {
            while (true)
            {
                string code;
                // Take blocks until a code arrives, and if it throws, the thread ends for good. If
                // A, B and C are waiting, only C is sent.
                try { code = _queue.Take(); } catch { return; }
                // 코얼레스 — 밀린 큐는 최신값만
                while (_queue.TryTake(out var newer)) code = newer;

                // The sent flag stays false on every skip path, so the throttling sleep happens
                // only after a real native call.
                var sent = false;
                try
                {
                    if (string.IsNullOrEmpty(code)) continue;
                    // This suppresses repeats of the same code: if code X is sent at 0 ms, X again
                    // at 600 ms is skipped, while X at 1200 ms is sent.
                    if (code == _lastSent && (DateTime.Now - _lastSentAt).TotalMilliseconds < 1000) continue;

                    // The process list is checked on every send and each Process object is
                    // disposed right away. If no matching process is running, the code is
                    // discarded.
                    var hts = System.Diagnostics.Process.GetProcessesByName("XingQSmartMain");
                    bool hasXing = hts.Length > 0;
                    foreach (var p in hts) p.Dispose();
                    if (!hasXing) continue;

                    IntPtr hwnd = IntPtr.Zero;
                    // A provider that is unset, throws or returns zero all lead to the same logged
                    // skip.
                    try { hwnd = TargetWndProvider?.Invoke() ?? IntPtr.Zero; } catch { }
                    if (hwnd == IntPtr.Zero) { Log($"[HTS링크X] {code} 메인창 핸들 미확보(미로그인?) — 전송 스킵"); continue; }

                    // The dedupe state is recorded before the native call, so a call that throws
                    // still blocks a repeat of that code for one second.
                    _lastSent = code;
                    _lastSentAt = DateTime.Now;
                    // The code is passed unchanged under the "&STOCK_CODE" link key with an empty
                    // filler, and the integer result is only logged.
                    int res = NativeMethods.ETK_RequestLinkToHTS(hwnd, "&STOCK_CODE", code, "");
                    Log($"[HTS링크] {code} res={res}");   // 단일 계측 지점
                    sent = true;
                }
                catch { }

                // HTS 과부하 방지 — 실제 전송 후에만 대기.
                if (sent) { try { System.Threading.Thread.Sleep(SEND_INTERVAL_MS); } catch { } }
            }
        }
    }
}
