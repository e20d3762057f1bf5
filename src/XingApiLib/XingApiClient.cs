/*
 * Wraps a native trading library, reached through NativeMethods, behind hidden message windows:
 * the library posts results to these windows, and each window's WndProc copies the native data and
 * raises a .NET event. The constructor creates MsgWindow and LinkWindow, each on its own STA
 * thread with its own message loop, or on the calling thread under Mono. Calls that pass
 * MsgWindow's handle mostly go through SafeInvoke, so they run on that window's thread; buffered
 * requests copy input into unmanaged memory that is freed once the call returns. Decompress
 * retries with larger buffers, PingPump and PumpLagMs measure message-loop delay, and Dispose
 * unregisters, disconnects and ends both loops.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace XingApiLib
{
    /// <summary>
    /// eBest XingAPI 고수준 래퍼 클래스
    /// Windows Message 수신 윈도우를 백그라운드 스레드에서 생성
    /// </summary>
    public class XingApiClient : IDisposable
    {
        // ── 내부 메시지 수신용 윈도우 ────────────────────────────
        private MsgWindow _window;
        /// <summary>
        /// Thread that owns MsgWindow. SafeInvoke runs actions inline when called from it. Under
        /// Mono it is the thread that constructed the client.
        /// </summary>
        private Thread _uiThread;

        // ── 실시간 링크 수신 전용 윈도우/스레드 ─────────────────
        // RequestLinkToHTS의 완료 피드백(msg1032)을 이 전용 창에서도 받는다.
        private LinkWindow _linkWindow;
        /// <summary>
        /// Stays null under Mono, so Dispose's join on it is skipped.
        /// </summary>
        private Thread _linkThread;

        // ── 이벤트 선언 ──────────────────────────────────────────
        public event EventHandler<LoginEventArgs> OnLogin;
        /// <summary>
        /// Every event is raised synchronously on the thread of the window that got the message. A
        /// slow handler delays all later messages, pings and SafeInvoke calls queued to that
        /// window. OnReceiveLinkData can come from either window.
        /// </summary>
        public event EventHandler<ReceiveDataEventArgs> OnReceiveData;
        public event EventHandler<ReceiveRealDataEventArgs> OnReceiveRealData;
        public event EventHandler<MessageEventArgs> OnMessage;
        public event EventHandler OnDisconnected;
        public event EventHandler<int> OnTimeout;
        public event EventHandler<int> OnReleaseData;
        public event EventHandler<LINKDATA_RECV_MSG> OnReceiveLinkData;

        // ── 윈도우 핸들 ─────────────────────────────────────────
        public IntPtr MainWndHandle => _window?.Handle ?? IntPtr.Zero;
        /// <summary>
        /// Used by AdviseLinkFromHTS and UnAdviseLinkFromHTS to pick the target window; it is Zero
        /// only while the link window or its handle is missing.
        /// </summary>
        public IntPtr LinkWndHandle => _linkWindow?.Handle ?? IntPtr.Zero;

        // Mono: 두 수신 창이 이 클라이언트를 만든 스레드(UI 스레드)의 메시지 루프에 있다.
        private readonly bool _onCallerThread;

        /// <summary>
        /// Returns only after both windows exist, so every method may dereference _window right
        /// away.
        /// </summary>
        public XingApiClient()
        {
            // Mono's X11 driver has one X connection: a second message loop takes the events the UI thread waits
            // for. Under Mono both windows are therefore created on this (the UI) thread and use its loop.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // No loop is started here: the caller's own message loop must pump both windows.
                _onCallerThread = true;
                _uiThread = Thread.CurrentThread;
                _window = new MsgWindow(this);
                _linkWindow = new LinkWindow(this);
                return;
            }

            // 메시지 윈도우를 STA 스레드에서 생성
            var ready = new ManualResetEventSlim(false);
            _uiThread = new Thread(() =>
            {
                _window = new MsgWindow(this);
                ready.Set();
                // Runs until Application.ExitThread is called on this thread, which Dispose does
                // through SafeInvoke.
                Application.Run(); // 메시지 루프 유지
            });
            // The apartment state must be set before Start; it cannot be changed once the thread
            // runs.
            _uiThread.SetApartmentState(ApartmentState.STA);
            // Background threads do not keep the process alive if Dispose is never called.
            _uiThread.IsBackground = true;
            _uiThread.Start();
            ready.Wait();

            // 실시간 링크 수신 전용 창/스레드 생성 (별도 윈도우 핸들, 별도 메시지 루프)
            var linkReady = new ManualResetEventSlim(false);
            // Same pattern as the main window, but with a separate thread and loop. A long handler
            // on one window therefore does not stall the other.
            _linkThread = new Thread(() =>
            {
                _linkWindow = new LinkWindow(this);
                linkReady.Set();
                Application.Run();
            });
            _linkThread.SetApartmentState(ApartmentState.STA);
            _linkThread.IsBackground = true;
            _linkThread.Name = "XingLinkRecv";
            _linkThread.Start();
            linkReady.Wait();
        }

        // ── 연결 / 로그인 ───────────────────────────────────────
        // 아래 메서드들은 수신 창을 소유한 스레드 위에서 실행되도록 SafeInvoke로 넘긴다.
        public bool Connect(string ip = "demo.ebestsec.co.kr", int port = 20001, int timeoutMs = 10000)
            => _window.SafeInvoke(() =>
            {
                // Both calls run on the window thread. If SafeInvoke times out, neither runs and
                // the generic overload returns false.
                NativeMethods.ETK_SetMainWnd(_window.Handle);
                return NativeMethods.ETK_Connect(_window.Handle, ip, port, 1024, timeoutMs, -1);
            });

        /// <summary>
        /// Called directly on the caller's thread, without SafeInvoke.
        /// </summary>
        public bool IsConnected() => NativeMethods.ETK_IsConnected();

        public void Disconnect() => _window.SafeInvoke(() => NativeMethods.ETK_Disconnect());

        /// <summary>
        /// The return value comes from the call itself. The server's answer arrives later as
        /// WM_XM_LOGIN and is raised as OnLogin.
        /// </summary>
        public bool Login(string id, string pwd, string certPwd = "", int type = 0, bool showCertErrDlg = false)
            => _window.SafeInvoke(() => NativeMethods.ETK_Login(_window.Handle, id, pwd, certPwd, type, showCertErrDlg));

        // ── TR 요청 ─────────────────────────────────────────────
        /// <summary>
        /// TR 요청. inBlock은 TR별 InBlock 구조체
        /// </summary>
        public int Request<TIn>(string trCode, TIn inBlock, bool next = false,
                                string continueKey = "", int timeoutSec = 30)
            where TIn : struct
        {
            // The buffer is sized from TIn's marshalled layout. It is freed in finally only after
            // SafeInvoke returns. By then the native call has either finished or been cancelled
            // before it started, so it never reads freed memory.
            int size = Marshal.SizeOf<TIn>();
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                // fDeleteOld is false because the freshly allocated memory holds no old structure
                // to free.
                Marshal.StructureToPtr(inBlock, ptr, false);
                // On a SafeInvoke timeout the request is never sent and this returns 0, the
                // default int.
                return _window.SafeInvoke(() =>
                    NativeMethods.ETK_Request(_window.Handle, trCode, ptr, size, next, continueKey, timeoutSec));
            }
            finally { Marshal.FreeHGlobal(ptr); }
        }

        /// <summary>
        /// TR 요청 (바이너리 입력 버퍼 버전). onReqId는 수신 창 스레드 위에서
        /// 요청 ID가 발급되는 즉시(0 이상일 때) 호출된다.
        /// </summary>
        public int Request(string trCode, byte[] inData, bool next = false,
                           string continueKey = "", int timeoutSec = 30, Action<int> onReqId = null)
        {
            // Null or empty input becomes a single zero byte, so the allocation is non-empty and
            // the length passed is 1.
            if (inData == null || inData.Length == 0) inData = new byte[1];

            IntPtr ptr = Marshal.AllocHGlobal(inData.Length);
            try
            {
                Marshal.Copy(inData, 0, ptr, inData.Length);
                return _window.SafeInvoke(() =>
                {
                    int reqId = NativeMethods.ETK_Request(_window.Handle, trCode, ptr,
                        inData.Length, next, continueKey ?? "", timeoutSec);
                    // The callback runs on the window thread before control returns to its message
                    // loop. The caller can therefore record the id before that loop dispatches
                    // anything else. If the call is cancelled by a timeout, the callback never
                    // runs and the method returns 0.
                    if (reqId >= 0) onReqId?.Invoke(reqId);
                    return reqId;
                });
            }
            finally { Marshal.FreeHGlobal(ptr); }
        }

        /// <summary>
        /// Null code or data is sent as an empty string.
        /// </summary>
        public int RequestService(string trCode, string data)
            => _window.SafeInvoke(() => NativeMethods.ETK_RequestService(_window.Handle, trCode ?? "", data ?? ""));

        /// <summary>
        /// body block이 바이너리(문자열화하면 바이트가 깨지는) 서비스 TR용 — 바이트 버퍼를
        /// 그대로 넘긴다.
        /// </summary>
        public int RequestServiceRaw(string trCode, byte[] data)
        {
            // Null or empty bytes fall back to the string overload with empty data, and no
            // unmanaged memory is allocated.
            if (data == null || data.Length == 0) return RequestService(trCode, "");
            IntPtr ptr = Marshal.AllocHGlobal(data.Length);
            try
            {
                Marshal.Copy(data, 0, ptr, data.Length);
                return _window.SafeInvoke(() => NativeMethods.ETK_RequestServiceRaw(_window.Handle, trCode ?? "", ptr));
            }
            finally { Marshal.FreeHGlobal(ptr); }
        }

        /// <summary>
        /// Null arguments become empty strings before the call.
        /// </summary>
        public int RequestLinkToHTS(string linkKey, string data, string filler = null)
            => _window.SafeInvoke(() => NativeMethods.ETK_RequestLinkToHTS(_window.Handle, linkKey ?? "", data ?? "", filler ?? ""));

        // ── 압축 해제 (static) ──────────────────────────────────
        /// <summary>
        /// 라이브러리의 압축 해제 함수로 주어진 바이트를 풀어낸다.
        /// 기본 버퍼 크기로 실패하면 4MB, 16MB 버퍼로 단계적으로 재시도한다.
        /// 실패하면 null을 돌려준다.
        /// </summary>
        [System.Security.SecurityCritical]
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public byte[] Decompress(byte[] src, int srcLen)
        {
            // Returns null at once for a null array or a non-positive length.
            if (src == null || srcLen <= 0) return null;
            // Clamps the length to the array, so the native call never reads past it.
            if (srcLen > src.Length) srcLen = src.Length; // 방어
            // 소스의 20배 + 8KB (최소 1MB)를 1차 기본 버퍼 크기로 삼는다.
            int baseCap = Math.Max(srcLen * 20 + 8192, 1048576);
            byte[] tiled = TryDecompress(src, srcLen, baseCap);
            if (tiled != null) return tiled;
            tiled = TryDecompress(src, srcLen, 4 * 1024 * 1024);
            if (tiled != null) return tiled;
            return TryDecompress(src, srcLen, 16 * 1024 * 1024);
        }

        // 소스/목표 배열을 GCHandle로 고정한 뒤 네이티브 압축 해제를 호출한다.
        // 네이티브 쪽 접근 위반은 HandleProcessCorruptedStateExceptions로 잡아 null로 돌려준다.
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        [System.Security.SecurityCritical]
        private byte[] TryDecompress(byte[] src, int srcLen, int destCap)
        {
            // A new zeroed buffer of destCap bytes for each attempt.
            byte[] dest = new byte[destCap];
            GCHandle srcHandle = default, destHandle = default;
            try
            {
                // Pinning keeps both arrays at fixed addresses for the length of the native call.
                srcHandle = GCHandle.Alloc(src, GCHandleType.Pinned);
                destHandle = GCHandle.Alloc(dest, GCHandleType.Pinned);
                int outLen;
                try
                {
                    outLen = NativeMethods.ETK_Decompress(
                        srcHandle.AddrOfPinnedObject(),
                        destHandle.AddrOfPinnedObject(),
                        srcLen);
                }
                catch (AccessViolationException)
                {
                    return null;
                }
                catch (Exception)
                {
                    return null;
                }
                // A non-positive length counts as failure.
                if (outLen <= 0) return null;
                // Output that fills the whole buffer may have been cut off. Returning null makes
                // Decompress retry with a larger buffer, or give up after 16 MiB.
                if (outLen >= destCap) return null; // 버퍼가 가득 찼다면 결과가 잘렸을 수 있음
                if (outLen > dest.Length) outLen = dest.Length;
                // Copies only the produced bytes into an array of exact size.
                byte[] result = new byte[outLen];
                Buffer.BlockCopy(dest, 0, result, 0, outLen);
                return result;
            }
            finally
            {
                // Runs on every exit path, including the early null returns, so handles never stay
                // pinned.
                if (srcHandle.IsAllocated) srcHandle.Free();
                if (destHandle.IsAllocated) destHandle.Free();
            }
        }

        // ── 실시간 등록/해제 ────────────────────────────────────
        public bool AdviseReal(string trCode, string key)
        {
            // The key length is counted in code page 949 bytes, so a Korean character counts two
            // and an ASCII digit one; "005930" gives 6. This call uses the handle directly on the
            // caller's thread, not through SafeInvoke.
            int keyLen = Encoding.GetEncoding(949).GetByteCount(key);
            return NativeMethods.ETK_AdviseRealData(_window.Handle, trCode, key, keyLen);
        }

        public bool UnadviseReal(string trCode, string key)
        {
            // Length counted the same way as in AdviseReal.
            int keyLen = Encoding.GetEncoding(949).GetByteCount(key);
            return NativeMethods.ETK_UnadviseRealData(_window.Handle, trCode, key, keyLen);
        }

        // ── 계좌 조회 ───────────────────────────────────────────
        public List<string> GetAccountList()
        {
            // A count of 0 gives an empty list. Each index is read into the same 20-character
            // builder, which is cleared first, so no earlier text leaks into the next entry.
            int count = NativeMethods.ETK_GetAccountListCount();
            var list = new List<string>(count);
            var sb = new StringBuilder(20);
            for (int i = 0; i < count; i++)
            {
                sb.Clear();
                NativeMethods.ETK_GetAccountList(i, sb, sb.Capacity);
                list.Add(sb.ToString());
            }
            return list;
        }

        public string GetAccountName(string accNo)
        {
            // The native call fills up to the builder's capacity; surrounding whitespace is
            // trimmed off the result.
            var sb = new StringBuilder(100);
            NativeMethods.ETK_GetAccountName(accNo, sb, sb.Capacity);
            return sb.ToString().Trim();
        }

        public string GetAcctDetailName(string accNo)
        {
            var sb = new StringBuilder(100);
            NativeMethods.ETK_GetAcctDetailName(accNo, sb, sb.Capacity);
            return sb.ToString().Trim();
        }

        /// <summary>계좌 별칭</summary>
        public string GetAcctNickname(string accNo)
        {
            var sb = new StringBuilder(100);
            NativeMethods.ETK_GetAcctNickname(accNo, sb, sb.Capacity);
            return sb.ToString().Trim();
        }

        public string GetETKMedia()
        {
            var sb = new StringBuilder(32);
            NativeMethods.ETK_GetETKMedia(sb);
            return sb.ToString().Trim();
        }

        // ── 오류 메시지 ─────────────────────────────────
        public string GetLastErrorMessage()
        {
            // Reads the last error code, then looks up its text. Code 5 with text "x" gives "[5]
            // x".
            int errCode = NativeMethods.ETK_GetLastError();
            var sb = new StringBuilder(256);
            NativeMethods.ETK_GetErrorMessage(errCode, sb, sb.Capacity);
            return $"[{errCode}] {sb}";
        }

        /// <summary>
        /// Same format as GetLastErrorMessage, for a code the caller supplies.
        /// </summary>
        public string GetErrorMessage(int code)
        {
            var sb = new StringBuilder(256);
            NativeMethods.ETK_GetErrorMessage(code, sb, sb.Capacity);
            return $"[{code}] {sb}";
        }

        // ── 이벤트 메서드 (수신 스레드에서 호출) ────────────────
        internal void RaiseLogin(string code, string msg)
            => OnLogin?.Invoke(this, new LoginEventArgs(code, msg));

        /// <summary>
        /// These Raise methods are called from the windows' WndProc. With no subscriber, the
        /// null-conditional call skips the invoke.
        /// </summary>
        internal void RaiseReceiveData(RECV_PACKET pkt)
            => OnReceiveData?.Invoke(this, new ReceiveDataEventArgs(pkt));

        internal void RaiseReceiveRealData(RECV_REAL_PACKET pkt)
            => OnReceiveRealData?.Invoke(this, new ReceiveRealDataEventArgs(pkt));

        internal void RaiseMessage(MSG_PACKET pkt, bool isError)
            => OnMessage?.Invoke(this, new MessageEventArgs(pkt, isError));

        internal void RaiseDisconnected()
            => OnDisconnected?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Both events carry only the request id taken from LParam.
        /// </summary>
        internal void RaiseTimeout(int reqId) => OnTimeout?.Invoke(this, reqId);
        internal void RaiseReleaseData(int reqId) => OnReleaseData?.Invoke(this, reqId);

        internal void RaiseReceiveLinkData(LINKDATA_RECV_MSG linkMsg)
            => OnReceiveLinkData?.Invoke(this, linkMsg);

        /// <summary>
        /// "HTS화면 연동" 수신 창을 링크 엔진에 등록한다.
        /// </summary>
        public void AdviseLinkFromHTS() => _window.SafeInvoke(() =>
        {
            // 링크 창 핸들이 아직 없으면 메인 수신 창으로 폴백한다.
            IntPtr target = LinkWndHandle != IntPtr.Zero ? LinkWndHandle : _window.Handle;
            // Runs on MsgWindow's thread even though the registered handle usually belongs to the
            // link thread. The native library then posts link messages to that window.
            NativeMethods.ETK_AdviseLinkFromHTS(target);
        });

        public void UnAdviseLinkFromHTS() => _window.SafeInvoke(() =>
        {
            IntPtr target = LinkWndHandle != IntPtr.Zero ? LinkWndHandle : _window.Handle;
            // Chooses the target the same way as AdviseLinkFromHTS, so it unregisters the handle
            // that was registered.
            NativeMethods.ETK_UnAdviseLinkFromHTS(target);
        });

        // ── 수신 펌프 진단 ──────────────────────────────────────
        // 수신 창에 핑 메시지를 보내고 돌아오는 시간으로 메시지 루프의 지연을 잰다.
        private int _pingSeq;      // 보낸 핑 일련번호
        /// <summary>
        /// Written by the window thread in OnPingEcho, while _pingSeq and _pingSentTick are written
        /// by the PingPump caller, without a lock.
        /// </summary>
        private int _pingEchoSeq;  // window가 마지막으로 돌려준 번호
        /// <summary>
        /// Environment.TickCount in milliseconds at the moment the ping was posted.
        /// </summary>
        private int _pingSentTick;
        private int _pingEchoTick;

        /// <summary>
        /// At most one ping is outstanding. The first call, with _pingSeq 0, always posts; later
        /// calls post only after the previous sequence number has come back.
        /// </summary>
        public void PingPump()
        {
            if (_window == null) return;
            // 직전 핑이 돌아왔을 때만 다음 핑을 보낸다.
            if (_pingSeq != 0 && _pingEchoSeq != _pingSeq) return;
            _pingSeq++;
            _pingSentTick = Environment.TickCount;
            // The sequence number travels in WParam, and WndProc passes it back through
            // OnPingEcho.
            _window.PostPing(_pingSeq);
        }

        /// <summary>
        /// -1 before any ping. Sent at tick 1000 and echoed at 1040 gives 40. If no echo has come
        /// yet and TickCount is now 1500, it gives 500, which keeps growing while the loop is
        /// stalled.
        /// </summary>
        public int PumpLagMs
        {
            get
            {
                if (_pingSeq == 0) return -1;
                if (_pingEchoSeq == _pingSeq) return _pingEchoTick - _pingSentTick;
                return Environment.TickCount - _pingSentTick; // 아직 안 돌아옴 = 현재 대기 중
            }
        }

        /// <summary>
        /// Runs on the window thread when WM_PING is finally dispatched, so the gap shows how long
        /// messages wait in that queue.
        /// </summary>
        internal void OnPingEcho(int seq)
        {
            _pingEchoTick = Environment.TickCount;
            _pingEchoSeq = seq;
        }

        // ── 리소스 해제 ─────────────────────────────────────────
        private bool _disposed;
        public void Dispose()
        {
            // Repeated calls, such as an explicit Dispose followed by a finalizer call, do
            // nothing.
            if (_disposed) return;
            _disposed = true;

            try
            {
                // Unregisters, disconnects and destroys the handle on the window's own thread,
                // then ends its loop so _uiThread can finish. Under Mono the loop belongs to the
                // caller and is left running. If SafeInvoke times out, these steps are skipped;
                // any exception is swallowed.
                _window?.SafeInvoke(() =>
                {
                    NativeMethods.ETK_UnadviseWindow(_window.Handle);
                    NativeMethods.ETK_Disconnect();
                    _window.DestroyHandle();
                    if (!_onCallerThread) Application.ExitThread();
                });
            }
            catch { }

            // 링크 수신 창은 자신의 스레드에서 핸들을 정리하고 메시지 루프를 끝낸다.
            try
            {
                // Under Mono the caller's thread owns the link window, so it destroys it directly.
                // Otherwise Quit posts WM_LINKQUIT, letting the link thread destroy its own handle
                // and leave its loop.
                if (_onCallerThread) _linkWindow?.DestroyHandle(); else _linkWindow?.Quit();
            }
            catch { }

            // 양쪽 스레드의 종료를 기다린다.
            if (!_onCallerThread && _uiThread != null && _uiThread.IsAlive) _uiThread.Join(3000);
            // Joins are bounded at 3 s and 1 s. Under Mono _uiThread is the calling thread, which
            // must not join itself, and _linkThread is null.
            if (_linkThread != null && _linkThread.IsAlive) _linkThread.Join(1000);

            // 정적 RawQuery에 남은 로그 콜백 참조를 끊는다.
            RawQuery.DebugLog = null;

            // Called only after cleanup has run, so the finalizer will not call Dispose again.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs Dispose on the finalizer thread; there SafeInvoke posts to the window and may wait
        /// up to 10 s.
        /// </summary>
        ~XingApiClient() => Dispose();

        // ── 실시간 링크 수신 전용 메시지 윈도우 ────────────────
        // 별도 스레드/핸들의 창으로, ETK_AdviseLinkFromHTS로 이 창의 핸들을 등록해
        // 링크 데이터 메시지를 받는다.
        private sealed class LinkWindow : NativeWindow
        {
            /// <summary>
            /// Raises OnReceiveLinkData on this client.
            /// </summary>
            private readonly XingApiClient _owner;
            /// <summary>
            /// Values from WM_APP (0x8000) upward are free for private window messages; this one is
            /// handled only by LinkWindow.
            /// </summary>
            private const int WM_LINKQUIT = 0x8003;

            /// <summary>
            /// Posting queues the message and returns without waiting for the window thread.
            /// </summary>
            [DllImport("user32.dll")]
            private static extern bool PostMessage(IntPtr h, int msg, IntPtr w, IntPtr l);

            /// <summary>
            /// A window belongs to the thread that creates it. This constructor must therefore run
            /// on the thread whose loop will pump it.
            /// </summary>
            public LinkWindow(XingApiClient owner)
            {
                _owner = owner;
                CreateHandle(new CreateParams { Caption = "XingLinkRecvWnd" });
            }

            /// <summary>
            /// The message is posted rather than acting here, so the handle is destroyed on its
            /// owning thread; errors are ignored.
            /// </summary>
            public void Quit()
            {
                try { PostMessage(Handle, WM_LINKQUIT, IntPtr.Zero, IntPtr.Zero); } catch { }
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_LINKQUIT)
                {
                    // Destroys the handle, then ends Application.Run on the link thread, which
                    // lets Dispose's Join return.
                    try { DestroyHandle(); } catch { }
                    Application.ExitThread();
                }
                else if (m.Msg == XingApiConstants.WM_XM_RECEIVE_LINK_DATA)
                {
                    try
                    {
                        // Copies the structure that LParam points to. Any failure is swallowed so
                        // it cannot escape WndProc.
                        var linkMsg = Marshal.PtrToStructure<LINKDATA_RECV_MSG>(m.LParam);
                        _owner.RaiseReceiveLinkData(linkMsg);
                    }
                    catch { }
                }
                else base.WndProc(ref m);
            }
        }

        // ── 내부 메시지 수신 창 ─────────────────────────────────
        private sealed class MsgWindow : NativeWindow
        {
            private readonly XingApiClient _owner;
            /// <summary>
            /// One slot shared between SafeInvoke and WndProc. _invokeLock keeps a second caller
            /// from overwriting it while a call is outstanding.
            /// </summary>
            private Action _pending; // SafeInvoke 전달값
            private const int WM_INVOKE = 0x8001;
            private const int WM_PING = 0x8002;
            [DllImport("user32.dll")]
            private static extern bool PostMessage(IntPtr h, int msg, IntPtr w, IntPtr l);
            /// <summary>
            /// Posts without waiting; the sequence number goes in WParam.
            /// </summary>
            public void PostPing(int seq)
            {
                try { PostMessage(Handle, WM_PING, new IntPtr(seq), IntPtr.Zero); } catch { }
            }
            private readonly object _invokeLock = new object();

            public MsgWindow(XingApiClient owner)
            {
                _owner = owner;
                // 윈도우 핸들 생성 (이 스레드의 메시지 큐에)
                CreateHandle(new CreateParams { Caption = "XingApiMsgWnd" });
            }

            // 창 스레드에서 실행한다. 10초 안에 시작되지 않으면 실행을 취소하고 돌아온다.
            public void SafeInvoke(Action a)
            {
                // 데드락 방지: 이미 창 스레드 위에서 실행 중이면 marshal 없이 인라인 실행
                if (Thread.CurrentThread == _owner._uiThread)
                {
                    // Running inline avoids a caller waiting on its own message loop. Exceptions
                    // then propagate directly, and no timeout applies.
                    a();
                    return;
                }
                // Serialises callers, since there is only one _pending slot.
                lock (_invokeLock)
                using (var ev = new ManualResetEventSlim(false))
                {
                    Exception ex = null;
                    int state = 0; // 0: 대기, 1: 실행 중, 2: 취소됨
                    // The window thread (0 to 1) and a timed-out caller (0 to 2) race on one
                    // compare-exchange. If cancelled, the wrapper returns without running a and
                    // without touching ev, so disposing ev afterwards is harmless.
                    _pending = () => { if (Interlocked.CompareExchange(ref state, 1, 0) != 0) return; try { a(); } catch (Exception e) { ex = e; } finally { ev.Set(); } };
                    PostMessage(Handle, WM_INVOKE, IntPtr.Zero, IntPtr.Zero);
                    if (!ev.Wait(10000))
                    {
                        // Cancelled before it started: a never runs, and the generic overload
                        // returns default.
                        if (Interlocked.CompareExchange(ref state, 2, 0) == 0)
                        {
                            System.Diagnostics.Debug.WriteLine("[SafeInvoke] 10초 타임아웃! 데드락 의심");
                            return; // 타임아웃 상황에서는 ex 검사를 건너뜀 (예외 전파 방지)
                        }
                        // The action has already started, so the caller waits without a limit; ex
                        // and ev are still in use by it.
                        ev.Wait();
                    }
                    // An exception thrown by the action on the window thread is rethrown on the
                    // caller's thread.
                    if (ex != null) throw ex;
                }
            }

            /// <summary>
            /// r stays default if the call is cancelled; Connect then returns false and Request
            /// returns 0.
            /// </summary>
            public T SafeInvoke<T>(Func<T> f)
            {
                T r = default;
                SafeInvoke(() => { r = f(); });
                return r;
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_INVOKE)
                {
                    // Takes the action out of the slot, then runs it: the slot is empty by the time
                    // the action releases its caller, and a stray WM_INVOKE finds nothing to run.
                    Interlocked.Exchange(ref _pending, null)?.Invoke();
                    return;
                }

                // WParam holds the sequence number posted by PostPing.
                if (m.Msg == WM_PING) { _owner.OnPingEcho(m.WParam.ToInt32()); return; }
                switch (m.Msg)
                {
                    case XingApiConstants.WM_XM_LOGIN:
                    {
                        // WParam and LParam point to ANSI strings; null pointers become empty
                        // strings.
                        string code = Marshal.PtrToStringAnsi(m.WParam) ?? "";
                        string msg = Marshal.PtrToStringAnsi(m.LParam) ?? "";
                        _owner.RaiseLogin(code, msg);
                        break;
                    }

                    case XingApiConstants.WM_XM_RECEIVE_DATA:
                        HandleReceiveData(m);
                        break;

                    case XingApiConstants.WM_XM_RECEIVE_REAL_DATA:
                    {
                        // Copies the packet that LParam points to; no release call follows for
                        // real-time data.
                        var pkt = Marshal.PtrToStructure<RECV_REAL_PACKET>(m.LParam);
                        _owner.RaiseReceiveRealData(pkt);
                        break;
                    }

                    // Real-time search data is raised through the same OnReceiveRealData event.
                    case XingApiConstants.WM_XM_RECEIVE_REAL_DATA_SEARCH:
                    {
                        var pkt = Marshal.PtrToStructure<RECV_REAL_PACKET>(m.LParam);
                        _owner.RaiseReceiveRealData(pkt);
                        break;
                    }

                    case XingApiConstants.WM_XM_DISCONNECT:
                        _owner.RaiseDisconnected();
                        break;

                    // Reached when link advising fell back to this window because LinkWndHandle
                    // was Zero.
                    case XingApiConstants.WM_XM_RECEIVE_LINK_DATA:
                    {
                        // LParam에 LINKDATA_RECV_MSG 구조체 전체가 들어 있다.
                        var linkMsg = Marshal.PtrToStructure<LINKDATA_RECV_MSG>(m.LParam);
                        _owner.RaiseReceiveLinkData(linkMsg);
                        break;
                    }

                    case XingApiConstants.WM_XM_TIMEOUT_DATA:
                    {
                        // Frees the request's native data first, then notifies RawQuery, and
                        // raises OnTimeout last.
                        int reqId = m.LParam.ToInt32();
                        NativeMethods.ETK_ReleaseRequestData(reqId);
                        RawQuery.DispatchTimeout(reqId);
                        _owner.RaiseTimeout(reqId);
                        break;
                    }

                    default:
                        base.WndProc(ref m);
                        break;
                }
            }

            private void HandleReceiveData(Message m)
            {
                // WParam selects the kind of data; values matching none of the four cases are
                // ignored.
                int dataId = m.WParam.ToInt32();
                switch (dataId)
                {
                    case XingApiConstants.RECEIVE_DATA_RECEIVE:      // 1 - 수신 데이터
                        // This packet is not released here; release comes with a separate
                        // RECEIVE_DATA_RELEASE message for the request.
                        var pkt = Marshal.PtrToStructure<RECV_PACKET>(m.LParam);
                        _owner.RaiseReceiveData(pkt);
                        break;

                    case XingApiConstants.RECEIVE_DATA_MESSAGE:      // 2 - 서버 메시지(정상)
                        var msgPkt = Marshal.PtrToStructure<MSG_PACKET>(m.LParam);
                        // The packet's own error flag decides isError, and handlers run before
                        // ETK_ReleaseMessageData frees the native message.
                        _owner.RaiseMessage(msgPkt, msgPkt.nIsSystemError != 0);
                        NativeMethods.ETK_ReleaseMessageData(m.LParam);
                        break;

                    case XingApiConstants.RECEIVE_DATA_SYSTEM_ERR:   // 3 - 서버 메시지(에러)
                        var errPkt = Marshal.PtrToStructure<MSG_PACKET>(m.LParam);
                        // Always raised as an error, whatever the packet's flag says.
                        _owner.RaiseMessage(errPkt, true);
                        NativeMethods.ETK_ReleaseMessageData(m.LParam);
                        break;

                    case XingApiConstants.RECEIVE_DATA_RELEASE:      // 4 - 리소스 해제
                        // LParam holds the request id; its data is freed before OnReleaseData
                        // handlers run.
                        int reqId = m.LParam.ToInt32();
                        NativeMethods.ETK_ReleaseRequestData(reqId);
                        _owner.RaiseReleaseData(reqId);
                        break;
                }
            }
        }
    }
}
