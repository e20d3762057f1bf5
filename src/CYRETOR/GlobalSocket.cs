/*
 * Runs the client side of the TCP link to the ranking server: it connects, logs in, builds request
 * frames and parses replies on a background thread. Each frame is "@#" in UTF-16 (4 bytes), then a
 * 4-byte little-endian body length, then a body that starts with a four-character UTF-16 tag (8
 * bytes). 메세지수신 reads frames, and 메세지수신세부 switches on the tag to update JM objects, global
 * settings and events. 서버접속성공 is set only by the 접속요청 reply and gates most senders. After a first
 * accepted login, a lost link starts one retry thread, and the next accepted login triggers a
 * partial resync and Reconnected.
 */
using COPYTRADE;
using FINAL;
using CYRETOR.Global.Value;
using CYRETOR.Trade;
using CYRETOR.Trade.Ranking;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CYRETOR
{
    /// <summary>
    /// All state in this class is static. It is touched from the UI thread, the receive thread, the
    /// reconnect thread, the polling timer's pool thread and Task.Run workers, and only frame
    /// writes are serialized, by _sendLock.
    /// </summary>
    public static class GlobalSocket
    {
        // 키움 조회순위 직전 보유분 — 다음 수신 때 0 리셋
        private static readonly List<JM> _kiwoomPrevRanked = new List<JM>();
        // 노바이존 등급 직전 보유분 — 다음 수신 때 0 리셋
        private static readonly List<JM> _nobuyPrev = new List<JM>();
        // 테마 태그 직전 보유분 — 다음 수신 때 null 리셋
        private static readonly List<JM> _themePrev = new List<JM>();

        // 접속끊김 알림 — true일 때만 표시. 알림 직후 false로 바꿔 중복 알림 방지.
        // 재로그인 성공 시 다시 true로 복구.
        public static bool 접속끊김팝업 = true;

        // 명시적 종료(정상 해제) 시 true — 재접속 데몬이 기동하지 않도록 차단
        private static volatile bool 재접속중지 = false;

        // 재접속 데몬 단일 가동 보장 — 끊김 신호가 연쇄로 와도 데몬은 1개만 돈다
        private static int _재접속데몬가동중 = 0;

        // 서버 로그인에 최소 1회 성공 — 재접속 시에는 메모/공지 등만 차등 재동기화한다.
        private static bool 최초로그인완료 = false;

        // 거래이력 기준일(yyyyMMdd) — 보유 중인 이력의 기준일. 거래알림의 기준일이 이와 다르면 재요청.
        // 0 = 미수신
        public static int 거래이력기준일 = 0;

        // F 보유분 1시간 주기 송신 타이머
        private static System.Windows.Forms.Timer _fPushTimer;

        // 송신 직렬화 — 프레임이 섞이지 않도록 한 번에 하나만 쓴다
        private static readonly object _sendLock = new object();

        /// <summary>
        /// Copied into the login frame as exactly 4 bytes at offset 16, which is two UTF-16
        /// characters. A longer value would be cut off and a shorter one would throw in Array.Copy.
        /// </summary>
        public const string 클라식별자 = "JL";

        /// <summary>
        /// A 0/1 guard for Final초기데이터요청보내기, changed only with Interlocked. It goes back to 0 only
        /// when that method finds the link not logged in, so once the 14 requests have gone out,
        /// later reconnects do not repeat them.
        /// </summary>
        private static int _finalInitOnce;

        /// <summary>
        /// Handler signature for a full line reload. Each key maps to { v1, v2 }, the two hoga
        /// integers from one 전체호가 record.
        /// </summary>
        public delegate void EHandlerReceivedLines(Dictionary<JM, int[]> _DicLines);
        /// <summary>
        /// Set from the bool in the 접속요청 reply and cleared by 서버와접속끊김. While it is false, the
        /// request senders below return without queuing anything.
        /// </summary>
        static bool 서버접속성공;
        public static bool 서버사용가능 => 서버접속성공;
        /// <summary>
        /// Chooses what the next 전체호가 reply does. When false, values go straight into each JM's
        /// ranking; when true, they are collected into 다시받은라인딕션 and handed to ReceivedLines.
        /// </summary>
        static bool 라인전체다시받기여부;
        /// <summary>
        /// Raised on the receive thread with 다시받은라인딕션 itself, not a copy, so a later 전체매매호가요청
        /// clears what subscribers hold.
        /// </summary>
        public static event EHandlerReceivedLines ReceivedLines;

        /// <summary>
        /// Handler signature for the 추목회신 reply list.
        /// </summary>
        public delegate void EHandlerReceivedHeavenHave(List<HeavenHave> _listHavenHave);
        /// <summary>
        /// Raised on the receive thread, and only when the reply's count is positive; an empty
        /// reply raises nothing.
        /// </summary>
        public static event EHandlerReceivedHeavenHave ReceivedHeavenHave;

        /// <summary>테마동료(동반자): 동료 6자리 코드 풀 중 앞에서부터 최대 3개 JM</summary>
        static JM[] 테마동료만들기(string[] _codes, string _selfCode)
        {
            // A null pool yields null, the same result as a pool with no usable codes.
            if (_codes == null) return null;
            // Capacity 3 matches the cap enforced in the loop.
            var list = new List<JM>(3);
            foreach (var code in _codes)
            {
                // Stops after three peers are found, however many codes follow.
                if (list.Count >= 3) break;
                // Drops slots that are not exactly six characters, such as all-zero slots that the
                // 테마순위 parser trimmed to "".
                if (string.IsNullOrEmpty(code) || code.Length != 6) continue;
                // The tagged stock itself is never listed as its own peer.
                if (code == _selfCode) continue;
                // Codes not present in jmDic are skipped without using a slot. For example, with a
                // pool of {"", self, X (unknown), B, C, D, E}, the result is B, C, D.
                if (jmDic.TryGetValue(code, out var j)) list.Add(j);
            }
            // Empty becomes null, so callers test for null; the 테마순위 case adds to its peer count
            // only for non-null results.
            return list.Count > 0 ? list.ToArray() : null;
        }


        /// <summary>
        /// Filled once in the static constructor and never reloaded here. The 이티에프, 홀딩종목 and 추종
        /// cases resolve ETF codes only against it.
        /// </summary>
        static Dictionary<string, JM> ETFDic = null;
        /// <summary>
        /// An alias for GlobalSise.jmDic, the same dictionary object, so stocks added or removed
        /// elsewhere are seen here at once.
        /// </summary>
        static ConcurrentDictionary<string, JM> jmDic => GlobalSise.jmDic;

        /// <summary>
        /// Read once at type initialization from the ServerHost app setting. IPAddress.Parse
        /// accepts only a literal address, so a host name here throws during type initialization.
        /// </summary>
        private static System.Net.IPAddress ipAddress = System.Net.IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["ServerHost"] ?? "203.0.113.10");
        /// <summary>
        /// Internal and mutable; any new value must be set before 서버연결 builds its endpoint.
        /// </summary>
        internal static int port = 39175;
        /// <summary>
        /// Replaced by a new TcpClient on every 서버연결 call. The previous one is closed in 서버와접속끊김.
        /// </summary>
        private static TcpClient client = null;
        /// <summary>
        /// The receive loop runs only while this is true. 서버연결 sets it before starting that loop.
        /// </summary>
        public static bool isConnect { set; get; } = false;
        /// <summary>
        /// Stamped with the local time each time a frame is dispatched.
        /// </summary>
        static DateTime timeReceivedPoll = DateTime.Now;

        /// <summary>
        /// Filled by a reload-mode 전체호가 reply, with the first value kept for each JM, and cleared
        /// by each 전체매매호가요청.
        /// </summary>
        static Dictionary<JM, int[]> 다시받은라인딕션 = new Dictionary<JM, int[]>();

        /// <summary>
        /// Runs before the first member access. It loads the ETF map used by the reply parsers and
        /// subscribes to ranking trade-set changes, so local changes can be pushed to the server.
        /// </summary>
        static GlobalSocket()
        {
            ETFDic = RankingValue.GetETFDic();
            // This subscription is removed only in the connected branch of 연결정상해제.
            CYRETOR.Trade.Ranking.OBVORO.eventTradeSetChanged += OBVORO_eventTradeSetChanged;
        }

        /// <summary>
        /// Handles a lost link from any cause: a read failure or FIN on the receive thread, a
        /// failed write in 메세지송신, or the server's 접속해제 frame. One outage can call this more than
        /// once, for example when a write fails and then the blocked read fails. The popup flag and
        /// the reconnect guard keep that to one alert and one retry thread.
        /// </summary>
        private static void 서버와접속끊김(string _txt)
        {
            // Clearing isConnect first makes the receive loop stop at its next check.
            isConnect = false;

            // 끊긴 소켓 정리 — 재접속은 재접속 데몬이 맡는다
            try { client?.Close(); } catch { }

            // From here on, every gated sender returns silently until a new 접속요청 reply says true.
            서버접속성공 = false;
            // Goes to the network log even when no alert is shown.
            MyLog.WriteNetLog("[끊김] " + _txt);

            // One alert per outage. The flag becomes true again only in the reconnect branch of
            // the 접속요청 handler.
            if (접속끊김팝업)
            {
                접속끊김팝업 = false; // 중복 알림 방지
                // The spoken alert depends on the ranking sound setting, while the on-screen
                // notice below is always shown when this block runs.
                if (RankingMmSetting.isSound)
                    Sound.AddTtsUnit(44, "랭킹서버와의 접속이 끊겼습니다. 자동 재접속을 시도합니다");
                // 모달 대신 비파괴 알림
                FrmViwer.서버알림("CYRETOR — 서버 연결 끊김",
                                   "자동 재접속 중", 15000);
            }

            // This call does nothing before the first accepted login or after an explicit close,
            // because of the guards at the top of 재접속데몬시작.
            재접속데몬시작();
        }

        /// <summary>서버가 접속해제를 보내면 즉시 끊김 처리, 재접속 데몬이 복구 시점을 잡아 재접속한다.</summary>
        public static void 서버닫음메세지수신()
        {
            // Follows the same path as a network loss, so the notice and the reconnect behaviour
            // are the same.
            서버와접속끊김("서버 종료 통지(접속해제) 수신");
        }

        /// <summary>
        /// 재접속 데몬 — 끊기자마자 시간 한도 없이 5초 간격으로 재시도.
        /// TCP 연결 + 로그인 송신 성공 시 종료.
        /// </summary>
        private static void 재접속데몬시작()
        {
            // 재접속중지 is set only by 연결정상해제 and is never cleared, so after an explicit close no
            // retry thread starts again.
            if (재접속중지) return;
            // Before the first accepted login there is no retry loop; a failed first connect is
            // reported by 서버연결's own alert instead.
            if (!최초로그인완료) return; // 첫 로그인 실패는 기존 경로가 담당

            // Exchange returns the previous value. A result of 1 means a retry thread already
            // runs, and writing 1 again leaves it unchanged.
            if (System.Threading.Interlocked.Exchange(ref _재접속데몬가동중, 1) == 1) return; // 이미 데몬 가동 중

            // A dedicated thread, because each attempt blocks in a synchronous TcpClient.Connect.
            var th = new System.Threading.Thread(() =>
            {
                // Counts attempts only for the log lines below.
                int attempt = 0;
                try
                {
                // The stop flag is checked before each sleep and again after it, so an explicit
                // close stops the loop within one interval.
                while (!재접속중지)
                {
                    // Sleeps first, so the first attempt comes five seconds after the loss and not
                    // at once.
                    System.Threading.Thread.Sleep(5000);
                    if (재접속중지) return;

                    attempt++;
                    // Logs attempt 1 and then every twelfth one (12, 24, 36 …); at five seconds
                    // each, that is about once a minute.
                    if (attempt == 1 || attempt % 12 == 0) // 매분 1회 꼴로 로그 (폭주 방지)
                        MyLog.WriteNetLog($"[재접속] 시도 {attempt}회차");

                    // Any exception in an attempt is logged and the loop keeps going.
                    try
                    {
                        // True means the socket connected and the login write was tried; it does
                        // not mean the server accepted. The thread exits here, so if the reply
                        // refuses the login, nothing retries.
                        if (서버연결(접속실패알림: false))
                        {
                            MyLog.WriteNetLog($"[재접속] TCP 연결 + 로그인 송신 성공 (시도 {attempt}회) — 응답 대기");
                            // 성공 처리는 메세지수신세부 → 접속요청 응답 핸들러가 한다
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the message is logged, with no alert, which keeps repeated failures
                        // quiet.
                        MyLog.WriteNetLog("[재접속] 예외: " + ex.Message);
                    }
                }
                }
                finally
                {
                    // 데몬 가드 항상 해제
                    System.Threading.Interlocked.Exchange(ref _재접속데몬가동중, 0);
                }
            });
            // A background thread, so it does not keep the process alive at exit.
            th.IsBackground = true;
            // The name makes the thread easy to find in a debugger.
            th.Name = "MainSockReconnect";
            th.Start();
        }

        /// <summary>
        /// Opens a new TcpClient, starts the receive thread and then sends the login frame. It
        /// returns true once those steps run without throwing. The connect is synchronous and
        /// blocks the caller, which is why the retry path calls it from its own thread.
        /// </summary>
        public static bool 서버연결(bool 접속실패알림 = true)
        {
            try
            {
                MyLog.WriteNetLog($"[서버연결] 시작 → {ipAddress}:{port}");

                // The endpoint uses the address and port fields as they are at this call.
                System.Net.IPEndPoint endPoint = new System.Net.IPEndPoint(ipAddress, port);
                // A fresh client on each call; the old instance is not reused.
                client = new TcpClient();
                // 10 * 1024 * 1024 = 10,485,760 bytes, for both the receive and the send buffer.
                client.ReceiveBufferSize = 10 * 1024 * 1024;
                client.SendBufferSize = 10 * 1024 * 1024;
                // Throws on refusal or timeout; the catch below turns that into false.
                client.Connect(endPoint);
                // Must be true before 메세지수신 starts, because its loop exits at once when isConnect
                // is false.
                isConnect = true;
                MyLog.WriteNetLog($"[서버연결] TcpClient.Connect OK. client.Connected={client.Connected}");

                // The reader starts before the login is written, so it is already running when the
                // 접속요청 reply arrives.
                메세지수신();
                MyLog.WriteNetLog("[서버연결] 메세지수신 thread 시작");

                MyLog.WriteNetLog("[서버연결] 서버에로그인하기 호출. ebestId='" + MySetting.이베스트아이디 + "'");
                // Write errors are handled inside 메세지송신, which runs the disconnect path instead of
                // throwing, so the true below does not prove the frame left.
                서버에로그인하기(MySetting.이베스트아이디);
                MyLog.WriteNetLog("[서버연결] 서버에로그인하기 송신 완료 → return true");

                return true;
            }
            catch (Exception ex)
            {
                MyLog.WriteNetLog("[서버연결] 예외: " + ex.Message);
                // The retry thread passes false, so repeated failed attempts never open dialogs;
                // only the first user-driven connect shows the fatal alert.
                if (접속실패알림)
                {
                    // 조용한 실패 대신 치명 알림
                    FatalAlert.Show("랭킹서버 접속 실패",
                                 "주소: " + ipAddress?.ToString() + ":" + port + Environment.NewLine + "방화벽/백신/네트워크 또는 서버 가동 상태를 확인하세요.",
                                 ex);
                }
                // Any failure, from the endpoint through the login send, ends here with false.
                return false;
            }
        }




        /// <summary>
        /// Closes the link on purpose. It returns 1 if a connection was open and closed, or 0 if
        /// there was none. Both paths permanently stop reconnects and silence the disconnect alert.
        /// </summary>
        public static int 연결정상해제()
        {
            // Set before anything else, so the disconnect path that the close below triggers
            // cannot start a retry thread.
            재접속중지 = true; // 재접속 데몬도 봉인
            // Also set on both paths, so closing the socket shows no "connection lost" notice.
            접속끊김팝업 = false;
            // The branch depends on isConnect, not on 서버접속성공, so a socket that connected but was
            // never accepted is still closed here.
            if (isConnect)
            {
                // The disconnect notice is sent after isConnect is cleared. It is written to the
                // stream synchronously, so it has gone out before the socket is closed below.
                isConnect = false;
                // 명시적 접속해제 패킷 송신 — 서버가 즉시 소켓을 제거하도록
                try
                {
                    // A fixed 16-byte frame with only the tag; it asks the server to drop this
                    // socket at once.
                    byte[] bye = GenBytes접속해제();
                    // Written to the stream directly, outside 메세지송신, so a failure here is
                    // swallowed and does not run the disconnect path.
                    client.GetStream().Write(bye, 0, bye.Length);
                }
                catch { }

                // Closing the socket makes the receive thread's blocked Read fail. It then calls
                // 서버와접속끊김, which shows no alert and starts no retry thread because of the two
                // flags set above.
                client.Close();
                // Stops pushing local trade-set changes after an explicit close.
                Trade.Ranking.OBVORO.eventTradeSetChanged -= OBVORO_eventTradeSetChanged;

                // 1 tells the caller that a live connection was closed.
                return 1;
            }
            else
                return 0;

        }

        /// <summary>
        /// Not gated on 서버접속성공, because that flag is set only by the reply to this frame.
        /// </summary>
        public static void 서버에로그인하기(string _ebestID)
        {
            // Sent through 메세지송신, so it goes out only while the TcpClient reports Connected.
            메세지송신(GenBytes로그인(_ebestID));
        }


        /// <summary>
        /// 이 함수를 호출하면 이 뒤로 바로 전체호가 다시받기 처리가 일어난다.
        /// </summary>
        public static void 전체매매호가요청(bool _라인전체다시받기여부)
        {
            // Does nothing while not logged in, and the reload flag is left as it was.
            if (!서버접속성공)
                return;

            // Cleared before the flag is set and the request is sent, so a reload collects only
            // this reply's records.
            다시받은라인딕션.Clear();
            // Read by the 전체호가 case on the receive thread; false means apply in place, true means
            // collect and raise ReceivedLines.
            라인전체다시받기여부 = _라인전체다시받기여부;
            // The reply is handled by the 전체호가 case.
            메세지송신(GenBytes전체매매호가요청());
        }

        /// <summary>
        /// Raised in the reconnect branch of the 접속요청 handler on the receive thread; subscriber
        /// exceptions are swallowed there.
        /// </summary>
        public static event EHandlerReconnected Reconnected;
        /// <summary>
        /// Stamped before every write attempt in 메세지송신. 폴링 reads it to skip keepalives when
        /// something was sent within the last 8 seconds.
        /// </summary>
        static DateTime 서버전송시각 { set; get; } = DateTime.Now;
        /// <summary>
        /// Settable from outside; nothing in this class reads it.
        /// </summary>
        public static FrmViewerRank fViewer { set; get; } = null; // 랭킹 본 화면
        /// <summary>
        /// Pushes one stock's ranking flags when a trade setting changes. It sends only when the
        /// event asks for a socket send and real-time line sending is on; _isMsRegion does not
        /// affect the result.
        /// </summary>
        private static void OBVORO_eventTradeSetChanged(HAVE have, bool _isMsRegion, bool _isSendSocket)
        {
            if (_isSendSocket)
            {
                if (SettingNetwork.라인값실시간발신)
                {
                    // The stock code comes from have.jm, while the six flag and value fields come
                    // from the trade's HAVE when there is one, or else from have itself.
                    HAVE haveGocha = have?.trade?.have ?? have; // 고차랭킹은 having으로만 연산됨.
                    매매호가보내기(have.jm.종목코드, haveGocha.ranking.자동매수여부, haveGocha.ranking.자동매도여부, haveGocha.ranking.여부_특정호가, haveGocha.ranking.여부_특정호가청산, haveGocha.ranking.조건_특정호가, haveGocha.ranking.조건_특정호가청산);
                }
            }
        }
        /// <summary>
        /// Sends one 개별호가 record. The same 32-byte body layout is read back by the 개별호가 case on
        /// other clients.
        /// </summary>
        public static void 매매호가보내기(string _shcode, bool _isMsAll, bool _isMdAll, bool _isMsSpecific, bool _isMdSpecific, int _hogaValueMs, int _hogaValueMd)
        {
            // The gate shared by the request senders: while not logged in, the call returns
            // silently and the data is not queued, so changes made during an outage are not sent
            // later.
            if (!서버접속성공)
                return;

            // The code is encoded as 12 UTF-16 bytes, so _shcode must be at least six characters
            // long.
            메세지송신(GenBytes개별매매호가보내기(_shcode, _isMsAll, _isMdAll, _isMsSpecific, _isMdSpecific, _hogaValueMs, _hogaValueMd));
        }


        public static void ETF요청()
        {
            // Same gate: nothing is sent or queued while not logged in.
            if (!서버접속성공)
                return;

            // The reply is handled by the 이티에프 case, which renames ETF JMs.
            메세지송신(GenBytesEtf요청());
        }
        public static void 홀딩종목요청()
        {
            if (!서버접속성공)
                return;
            // The reply is handled by the 홀딩종목 case, which links stocks to the ETFs that hold
            // them.
            메세지송신(GenBytes홀딩종목요청());
        }


        public static void 전체추종요청()
        {
            if (!서버접속성공)
                return;

            // Uses RankingValue's JM map, not jmDic, to reset assignments before asking again.
            var dic = RankingValue.GetJMDic();
            foreach (var item in dic.Values)
            {
                // Every stock's followed ETF is cleared first, so a stock left out of the reply
                // ends with none.
                item.ranking.추종etf할당(null);
            }
            // The reply is handled by the 전체추종 case.
            메세지송신(GenBytes전체추종요청());
        }

        public static void 개별추종보내기(string _shcodeOwner, string _shcodeEtf)
        {
            if (!서버접속성공)
                return;

            // A second gate: the pair is sent only when real-time ETF sending is enabled in the
            // network settings.
            if (SettingNetwork.추종etf실시간발신)
            {
                // Both codes are copied as exactly 6 UTF-8 bytes, so shorter codes throw in the
                // frame builder.
                메세지송신(GenBytes개별추종보내기(_shcodeOwner, _shcodeEtf));
            }
        }

        public static void 전체종목메모요청()
        {
            if (!서버접속성공)
                return;

            // The reply arrives as 종목메모 frames, one per stock.
            메세지송신(GenBytes전체종목메모요청());
        }
        public static void 종목메모보내기(string _shcode, string _memo)
        {
            if (!서버접속성공)
                return;

            // _memo goes through Encoding.Unicode.GetBytes in the builder, so a null memo throws.
            메세지송신(GenBytes종목메모(_shcode, _memo));
        }

        public static void 공지요청보내기()
        {
            if (!서버접속성공)
                return;

            // The reply is handled by the 메인공지 case.
            메세지송신(GenBytes공지요청());
        }
        public static void 공지변경보내기(string _notice)
        {
            if (!서버접속성공)
                return;

            // Sends the full notice text; the server's echo is handled by the same 메인공지 case.
            메세지송신(GenBytes공지변경(_notice));
        }
        public static void 전체랭크메모요청보내기()
        {
            if (!서버접속성공)
                return;

            // The reply arrives as 메모랭크 frames.
            메세지송신(GenBytes전체랭크메모요청());
        }
        public static void 뉴스필터요청보내기()
        {
            if (!서버접속성공)
                return;

            // The reply arrives as 뉴스필터 frames, one word each.
            메세지송신(GenBytes뉴스필터요청());
        }
        public static void 메모랭크보내기(string _shcode, string _rank, string _memoRank)
        {
            if (!서버접속성공)
                return;

            // Empty or null rank and memo strings are sent with a length of 0.
            메세지송신(GenBytes메모랭크(_shcode, _rank, _memoRank));
        }

        public static void 랭크메모전체삭제요청보내기()
        {
            if (!서버접속성공)
                return;

            // Asks the server to clear all rank memos.
            메세지송신(GenBytes전체삭제메모랭크());
        }

        public static void 상재료보내기(string _shcode, bool _checked)
        {
            if (!서버접속성공)
                return;

            // The body is tag + 6-byte code + one flag byte, the same shape that the 상재료체 case
            // parses.
            메세지송신(GenBytes상재료(_shcode, _checked));
        }

        public static void 전체상재료요청보내기()
        {
            if (!서버접속성공)
                return;

            // The reply is handled by the 상재료전 case, which resets every stock before applying the
            // list.
            메세지송신(GenBytes전체상재료요청());
        }


        /// <summary>
        /// 전체 테마와 테마 종목들 쫙다 받아오기
        /// </summary>
        public static void 테마와테마종목요청보내기()
        {
            // Besides direct calls, this is also sent when the 종목저장 dump reaches its end marker,
            // which chains the stock dump into the theme dump.
            if (!서버접속성공)
                return;

            // The reply comes as 테마신규 and 테종신규 frames; the 테종신규 end marker runs ViewThemaDt재구성검사.
            메세지송신(GenBytes전체테마와테마종목요청());
        }

        /// <summary>종목 데이터 DB 에서 받아오기</summary>
        public static void 종목요청보내기()
        {
            // Sent on the first accepted login. Its 종목저장 replies fill the stock table, and the end
            // marker sends 테마와테마종목요청보내기.
            if (!서버접속성공)
                return;

            메세지송신(GenBytes_종목요청());
        }

        public static void 분봉이평요청보내기()
        {
            // Gated like the others, even though it builds its frame inline instead of through a
            // GenBytes helper.
            if (!서버접속성공)
                return;
            // 16 bytes: header 8 + tag 8, with a body length of 8.
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("이평요청"), 0, message, 8, 8);
            메세지송신(message);
        }

        /// <summary>거래이력 재요청 — 거래알림이 기준일 변경을 알렸을 때</summary>
        public static void 거래이력요청보내기()
        {
            // Without a login nothing is requested, and the next 거래알림 after reconnecting asks
            // again.
            if (!서버접속성공)
                return;
            // 보유 기준일을 같이 보낸다
            byte[] message = new byte[20];
            // Body 12 = tag 8 + 4-byte date; the frame is 20 bytes.
            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(12), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("거래요청"), 0, message, 8, 8);
            // Sends the held base date, which is 0 before any history was applied.
            Array.Copy(BitConverter.GetBytes(거래이력기준일), 0, message, 16, 4);
            메세지송신(message);
        }

        /// <summary>거래이력 수신 본문 압축해제 (구분자 + 원본길이 + GZip)</summary>
        private static byte[] 거래이력압축해제(byte[] _body)
        {
            // Body layout: 8-byte tag, a 4-byte uncompressed length at offset 8, then GZip data
            // from offset 12. It returns null on any inconsistency or exception, so the caller
            // applies either a whole history or nothing.
            try
            {
                // Throws when the body has fewer than 12 bytes; the catch turns that into null.
                int 원본길이 = BitConverter.ToInt32(_body, 8);
                // Rejects lengths of 0 or less and lengths over 200,000,000 bytes before
                // allocating.
                if (원본길이 <= 0 || 원본길이 > 200 * 1000 * 1000)
                {
                    MyLog.WriteNetLog($"[수신/거래이력] 원본길이 이상 {원본길이}");
                    return null;
                }
                // Sized from the declared length, so the data must inflate to exactly this many
                // bytes.
                byte[] 원본 = new byte[원본길이];
                // The MemoryStream wraps the body from offset 12 without copying it.
                using (var ms = new MemoryStream(_body, 12, _body.Length - 12))
                using (var gz = new GZipStream(ms, CompressionMode.Decompress))
                {
                    int 누적 = 0;
                    // GZipStream.Read can return fewer bytes than asked, so reading continues
                    // until the buffer is full or the stream ends.
                    while (누적 < 원본길이)
                    {
                        int 읽음 = gz.Read(원본, 누적, 원본길이 - 누적);
                        // A read of 0 means the compressed data ended early.
                        if (읽음 <= 0) break;
                        누적 += 읽음;
                    }
                    // Short output is rejected instead of handing back a partly zero-filled
                    // buffer.
                    if (누적 != 원본길이)
                    {
                        MyLog.WriteNetLog($"[수신/거래이력] 압축해제 길이 불일치 {누적}/{원본길이}");
                        return null;
                    }
                }
                // The raw history layout that 거래이력적용 expects.
                return 원본;
            }
            catch (Exception ex)
            {
                // Bad GZip data ends here as well.
                MyLog.WriteNetLog("[수신/거래이력] 압축해제 예외 " + ex.Message);
                return null;
            }
        }

        /// <summary>거래이력 본문 → 종목별 정렬배열 구성. 매칭된 종목이 없으면 기준일을 갱신하지 않는다.</summary>
        private static void 거래이력적용(byte[] _raw)
        {
            // Layout: base date, day count D, D dates (skipped), index where the 52-week window
            // starts, record count, then records of a 6-byte code + D uint32 volumes. For each
            // known code, zero days are dropped, and two sorted arrays are stored: all days, and
            // days from the 52-week index on.
            try
            {
                // Timed only for the log line at the end.
                var sw = System.Diagnostics.Stopwatch.StartNew();
                // o is the running read offset into _raw.
                int o = 0;
                int 기준일 = BitConverter.ToInt32(_raw, o); o += 4;
                int D = BitConverter.ToInt32(_raw, o); o += 4;
                // Checks that the dates and the next two ints fit; D * 4L avoids int overflow when
                // D is large.
                if (D <= 0 || o + D * 4L + 8 > _raw.Length) { MyLog.WriteNetLog($"[수신/거래이력] 헤더 이상 D={D} len={_raw.Length}"); return; }
                // The date values themselves are not read.
                o += D * 4; // 날짜 배열 생략
                int 기준52 = BitConverter.ToInt32(_raw, o); o += 4;
                int cnt = BitConverter.ToInt32(_raw, o); o += 4;
                // An out-of-range start index is clamped to D, which leaves the 52-week array
                // empty.
                if (기준52 < 0 || 기준52 > D) 기준52 = D;
                int 적용 = 0, 미매칭 = 0;
                // A scratch buffer reused for every code; only its first 유효 slots are valid each
                // time.
                var tmp = new int[D];
                for (int i = 0; i < cnt; i++)
                {
                    // A truncated final record stops the loop, and records already applied stay.
                    if (o + 6 + D * 4L > _raw.Length) break;
                    string 종목 = Encoding.UTF8.GetString(_raw, o, 6).TrimEnd('\0');
                    o += 6;
                    // voff marks this record's volumes; o moves past them before the lookup, so an
                    // unknown code does not break the offsets of later records.
                    int voff = o;
                    o += D * 4;
                    // Unknown codes are counted and skipped.
                    if (!jmDic.TryGetValue(종목, out var jm)) { 미매칭++; continue; }
                    // 0 = 미거래/미집계 제외, int 범위 초과는 상한으로
                    int 유효 = 0, mapN = 0;
                    // Keeps day order in tmp, so the last mapN entries are exactly the nonzero
                    // days at or after 기준52.
                    for (int k = 0; k < D; k++)
                    {
                        // Volumes are read as uint32.
                        uint v = BitConverter.ToUInt32(_raw, voff + k * 4);
                        if (v == 0) continue;
                        // Values above int.MaxValue are clamped to it.
                        tmp[유효++] = (int)(v > int.MaxValue ? (uint)int.MaxValue : v);
                        // For example, with D=5, 기준52=3 and volumes [0,10,30,20,0], tmp becomes
                        // [10,30,20] and only k=3 is counted, so 매물=[20] and 전체 sorted is
                        // [10,20,30].
                        if (k >= 기준52) mapN++;
                    }
                    // Copies only the valid prefix of tmp.
                    int[] 전체 = new int[유효]; System.Array.Copy(tmp, 전체, 유효);
                    // Takes the tail of the valid prefix, which are the 52-week days.
                    int[] 매물 = new int[mapN]; System.Array.Copy(tmp, 유효 - mapN, 매물, 0, mapN);
                    // Both arrays are sorted ascending after slicing, so slicing must come first.
                    System.Array.Sort(전체); System.Array.Sort(매물);
                    // New arrays replace the references, so readers see either the old arrays or
                    // the new ones.
                    jm.거래량정렬전체 = 전체;
                    jm.거래량정렬52 = 매물;
                    적용++;
                }
                // When nothing matched, the held date stays as it was, so the next 거래알림 still
                // differs and asks again.
                if (적용 > 0) 거래이력기준일 = 기준일;
                // The log flags the no-match case.
                MyLog.WriteNetLog($"[수신/거래이력] 기준일={기준일} 일수={D} 52주시작={기준52} 종목={cnt} 적용={적용} 미매칭={미매칭} {sw.ElapsedMilliseconds}ms" + (적용 == 0 ? " — ★전량 미매칭(jmDic 미준비?) 기준일 미갱신, 다음 알림에 재요청" : ""));
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and the base date is not updated.
                MyLog.WriteNetLog("[수신/거래이력] 적용 예외 " + ex.Message);
            }
        }

        // 서버 파맵차트 수신 행
        public sealed class PmChartRow
        {
            /// <summary>
            /// Minute value widened from the int16 read in the 파맵차트 case.
            /// </summary>
            public int 분;
            public int 주가;
            public int 외인백만;
            public int 기관백만;
            /// <summary>
            /// Filled from the fifth int of each 18-byte row.
            /// </summary>
            public int 대량백만;
        }
        // 파맵차트 수신 팬아웃
        public static event Action<string, List<PmChartRow>> 파워맵차트수신;

        /// <summary>서버에 파맵차트 요청 (서버가 단건 조회 후 파맵차트 회신)</summary>
        public static void 파워맵차트요청보내기(string _shcode)
        {
            // Checks the login first, then the code.
            if (!서버접속성공) return;
            // An empty code sends nothing.
            if (string.IsNullOrEmpty(_shcode)) return;
            // [구분8][shcode6(UTF8)] = 14바이트 본문
            byte[] message = new byte[22];
            // Frame is 22 bytes: header 8 + tag 8 + code 6, with a body length of 14.
            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(14), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("파맵차트"), 0, message, 8, 8);
            byte[] codeBytes = Encoding.UTF8.GetBytes(_shcode);
            // At most six UTF-8 bytes are copied; shorter codes leave zero padding.
            Array.Copy(codeBytes, 0, message, 16, Math.Min(6, codeBytes.Length));
            // The reply is handled by the 파맵차트 case, which raises 파워맵차트수신.
            메세지송신(message);
        }

        /// <summary>
        /// 거래소 구성 1405 완료 후 호출되어야 하는 모든 요청 일괄 송출.
        /// </summary>
        public static void Cascade_After1405()
        {
            // Logs the gate state, because nothing below is sent when the gate is closed.
            MyLog.WriteLoginLog($"[Cascade_After1405] 진입 서버접속성공={서버접속성공} isConnect={isConnect}");
            // A single early return covers all the requests below; each sender also checks the
            // same flag itself.
            if (!서버접속성공)
            {
                MyLog.WriteLoginLog("[Cascade_After1405] 서버접속성공=false → return (모든 요청 송출 안 됨!)");
                return;
            }
            MyLog.WriteLoginLog("[Cascade_After1405] 8개 요청 일괄 송출 시작");
            // false means the 전체호가 reply is applied in place and not collected for ReceivedLines.
            전체매매호가요청(false);
            // Requests are written in this order on one socket, though replies are handled as they
            // arrive.
            ETF요청();
            홀딩종목요청();
            // Clears every stock's followed ETF before sending, as described at 전체추종요청.
            전체추종요청();
            전체종목메모요청();
            전체랭크메모요청보내기();
            전체상재료요청보내기();
            공지요청보내기();
            뉴스필터요청보내기();
            // A frame-building request placed among the ranking requests.
            분봉이평요청보내기();
            // The three start-up 파널 requests are ungated in that method, but here they run only
            // after the check above.
            공용초기데이터요청보내기();
            // Reached only when the login gate was open.
            MyLog.WriteLoginLog("[Cascade_After1405] 요청 송출 완료");
            // Reached only on the logged-in path. The second client is connected after all ranking
            // requests have been queued, on its own thread so a server that does not answer does
            // not hold this one.
            System.Threading.Tasks.Task.Run(() => ClientUsaKor.서버연결());
        }

        /// <summary>종목 1개 단건 저장 요청</summary>
        public static void 종목저장보내기(string _shcode, string _name, string _market, long _sangjangCnt, long _yootongCnt)
        {
            // Every stock and theme edit sender below follows the same rule: nothing is sent while
            // not logged in.
            if (!서버접속성공) return;
            // The server echoes these as 종목저장 frames, which ApplyJM_저장 handles.
            메세지송신(GenBytes_종목저장(_shcode, _name, _market, _sangjangCnt, _yootongCnt));
        }

        public static void 종목삭제보내기(string _shcode)
        {
            if (!서버접속성공) return;
            // Its echo runs ApplyJM_삭제, which removes the table row and the JM entry.
            메세지송신(GenBytes_종목삭제(_shcode));
        }

        public static void 테마신규보내기(string _themaName)
        {
            if (!서버접속성공) return;
            // No id is sent; the server's 테마신규 reply carries the id it assigned.
            메세지송신(GenBytes_테마신규(_themaName));
        }

        public static void 테마수정보내기(int _id, string _newThemaName)
        {
            if (!서버접속성공) return;
            // Identifies the theme by its server id.
            메세지송신(GenBytes_테마수정(_id, _newThemaName));
        }

        public static void 테마삭제보내기(int _id)
        {
            if (!서버접속성공) return;
            // The 테마삭제 echo removes the theme from themaDic and the table.
            메세지송신(GenBytes_테마삭제(_id));
        }

        public static void 테종신규보내기(int _themaid, string _shcode, string _memo)
        {
            if (!서버접속성공) return;
            // The 테종신규 echo carries the server-assigned link id.
            메세지송신(GenBytes_테종신규(_themaid, _shcode, _memo));
        }

        public static void 테종수정보내기(int _id, string _newMemo)
        {
            if (!서버접속성공) return;
            // Changes only the memo of the link row.
            메세지송신(GenBytes_테종수정(_id, _newMemo));
        }

        public static void 테종삭제보내기(int _id)
        {
            if (!서버접속성공) return;
            // The 테종삭제 echo also removes the in-memory links between theme and stock.
            메세지송신(GenBytes_테종삭제(_id));
        }


        public static void 추종매매내역보내기(string _운전자구분자, string _shcode, int _체결번호,int _매도수구분, int _체결수량, int _체결가격, long _평균매입가 = 0)
        {
            // Gated like the other senders.
            if (!서버접속성공)
                return;

            // _평균매입가 defaults to 0 when the caller has no average price.
            메세지송신(GenBytes추종매매내역보내기(_운전자구분자, _shcode, _체결번호, _매도수구분, _체결수량, _체결가격, _평균매입가));
        }

        /// <summary>
        /// 운전자 보유내역 송신.
        /// F 보유분은 적재 후 1시간 주기(StartFDriverPushTimer) 및 재접속 시 자동으로 올라간다.
        /// </summary>
        public static void 운전자보유내역보내기(string _운전자구분자, List<텔레용보유> _listHave, DateTime _시각)
        {
            // A skipped call is not retried; the hourly timer and reconnect hook resend the F
            // holdings.
            if (!서버접속성공)
                return;

            // _listHave must not be null; the builder reads its Count.
            메세지송신(GenBytes운전자보유내역보내기(_운전자구분자, _listHave, _시각));
        }

        /// <summary>F 보유분 1시간 주기 송신 타이머 기동 + 적재 완료/재접속 시 송신 연결.</summary>
        public static void StartFDriverPushTimer()
        {
            // A non-null timer means it already started, so later calls do nothing.
            if (_fPushTimer != null) return;
            // The F account number comes from the copy-trade settings.
            string accNo = COPYTRADE.Choojong.운전자F계좌;
            // Returns without creating the timer when no F account is set or known yet, so a later
            // call can still start it.
            if (string.IsNullOrEmpty(accNo) || GlobaObvoro.GetAcc(accNo) == null) return;
            // 3600 * 1000 = 3,600,000 ms, one hour.
            _fPushTimer = new System.Windows.Forms.Timer { Interval = 3600 * 1000 };
            // A WinForms timer raises Tick through the message loop of the thread that started it.
            _fPushTimer.Tick += (s, e) => PushFDriverHoldings();
            // The first timed push comes one hour after this point.
            _fPushTimer.Start();
            // 이미 F 보유 적재가 완료됐을 수 있는 경우 — 즉시 1회 + 이후는 적재 알림 + 주기
            GlobaObvoro.Loaded0424 -= OnFLoaded0424;
            // Removing the handler before adding it keeps one subscription even if this code runs
            // again.
            GlobaObvoro.Loaded0424 += OnFLoaded0424;
            // Covers holdings that finished loading before this subscription existed.
            if (GlobaObvoro.IsLoaded0424(accNo)) PushFDriverHoldings();
            // 재접속 시 적재값으로 재송출
            Reconnected -= OnReconnectedPushF;
            // Same remove-then-add pattern, so a reconnect pushes once.
            Reconnected += OnReconnectedPushF;
        }

        private static void OnFLoaded0424(string _accNo)
        {
            // Pushes only when the loaded account is the F account.
            if (_accNo == COPYTRADE.Choojong.운전자F계좌) PushFDriverHoldings();
        }

        private static void OnReconnectedPushF()
        {
            // Runs on the receive thread, because Reconnected is raised there.
            PushFDriverHoldings();
        }

        /// <summary>F 보유분을 종목별로 합산(가중 평단)해 서버로 송신.</summary>
        public static void PushFDriverHoldings()
        {
            // All failures are swallowed by the catch at the end.
            try
            {
                // Returns without sending while not logged in; the next tick or reconnect tries
                // again.
                if (!서버접속성공) return;
                string accNo = COPYTRADE.Choojong.운전자F계좌;
                if (string.IsNullOrEmpty(accNo)) return;
                // Each guard returns quietly, so nothing is sent for an unknown account.
                ACCOUNT acc = GlobaObvoro.GetAcc(accNo);
                if (acc == null) return;
                if (!GlobaObvoro.IsLoaded0424(accNo)) return; // 미적재 스냅샷 배제
                // Sums per stock code, because one account can hold the same code in several HAVE
                // rows.
                var sumQty = new Dictionary<string, long>();
                var sumAmt = new Dictionary<string, long>();
                // Only the first CntHave slots of ArrayHave are read.
                HAVE[] arr = acc.ArrayHave;
                int cnt = acc.CntHave;
                for (int i = 0; i < cnt; i++)
                {
                    HAVE 보유 = arr[i];
                    // Rows without a JM cannot give a code and are skipped.
                    if (보유?.jm == null) continue;
                    long 수량 = 보유.보유수량;
                    // Zero and negative quantities are left out of both sums.
                    if (수량 <= 0) continue;
                    string code = 보유.jm.종목코드;
                    if (string.IsNullOrEmpty(code)) continue;
                    sumQty.TryGetValue(code, out long q0);
                    sumAmt.TryGetValue(code, out long a0);
                    // A missing key gives 0 from TryGetValue, so the first row starts each sum.
                    sumQty[code] = q0 + 수량;
                    // Adds quantity × average price. For example, 10 @ 1,000 and 30 @ 1,200 give
                    // quantity 40 and amount 46,000.
                    sumAmt[code] = a0 + 수량 * 보유.평균매수단가;
                }
                var list = new List<텔레용보유>();
                foreach (var kv in sumQty)
                {
                    long 수량 = kv.Value;
                    // Integer division gives the weighted average; for the example above, 46,000 /
                    // 40 = 1,150.
                    long 평단가 = 수량 > 0 ? sumAmt[kv.Key] / 수량 : 0;
                    // Only code, quantity and average price carry data; the other fields are empty
                    // or 0.
                    list.Add(new 텔레용보유(kv.Key, "", 0, 0, 수량, 평단가, 0, 0));
                }
                // Sent under driver tag "F", stamped with the local time.
                운전자보유내역보내기("F", list, DateTime.Now);
            }
            catch { /* 송신 실패는 메인 동작에 영향 주지 않음 */ }
        }

        /// <summary>
        /// 서버에 Heaven 보유종목 요청 보내기
        /// </summary>
        public static void Heaven보유요청보내기()
        {
            // The reply is handled by the 추목회신 case and raises ReceivedHeavenHave.
            if (!서버접속성공)
                return;
            메세지송신(GenBytesHeaven보유종목요청());
        }

        public static void 로그보내기(string _shcode, DateTime _time, string _txt)
        {
            // Gated like the other senders.
            if (!서버접속성공)
                return;

            // The builder copies the code as exactly 6 UTF-8 bytes.
            메세지송신(GenBytes로그(_shcode, _time, _txt));
        }








        /// <summary>
        /// Writes one whole frame. It does not check 서버접속성공, so the login and close frames can
        /// pass, and it returns silently when there is no connected client.
        /// </summary>
        public static void 메세지송신(byte[] _bytes)
        {
            // Null before the first 서버연결.
            if (client == null) return;
            // Connected reflects the last socket operation, so a dead link can still pass this
            // check and then fail in Write.
            if (!client.Connected) return;
            // Despite the variable name, this is the send stream.
            NetworkStream nstrmRead = client.GetStream();
            if (nstrmRead == null) return;
            try
            {
                // Stamped before the write, so even a failed write delays the next keepalive.
                서버전송시각 = DateTime.Now;
                // Many threads call this method; the lock keeps one frame's bytes from
                // interleaving with another's.
                lock (_sendLock)
                {
                    nstrmRead.Write(_bytes, 0, _bytes.Length);
                    // Flush on a NetworkStream has no effect, since writes are not buffered.
                    nstrmRead.Flush();
                }
            }
            catch (Exception ex)
            {
                // A write failure is handled as a lost link instead of being rethrown to the
                // caller.
                서버와접속끊김(ex.Message);
            }
        }


        /// <summary>
        /// Login frame: header 8, tag 8, a 4-byte client id, then the id in UTF-16. For the id
        /// "abc" (6 bytes), rb = 12 + 6 = 18 and the frame is 26 bytes.
        /// </summary>
        public static byte[] GenBytes로그인(string _ebestid)
        {
            // Always 4 bytes for the two-character client id.
            byte[] 클라식 = Encoding.Unicode.GetBytes(클라식별자);
            // A null id throws here.
            byte[] ID = Encoding.Unicode.GetBytes(_ebestid);
            // The body length counts the tag, the client id and the id bytes, but not the 8 header
            // bytes.
            int rb = 12 + ID.Length;
            byte[] message = new byte[8 + rb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("접속요청"), 0, message, 8, 8);
            Array.Copy(클라식, 0, message, 16, 4);
            // The id fills the rest of the frame, and its length is known only from the header.
            Array.Copy(ID, 0, message, 20, ID.Length);

            return message;
        }


        /// <summary>
        /// The simplest request shape, used by many builders below: a 16-byte frame holding only
        /// header and tag, with a body length of 8.
        /// </summary>
        public static byte[] GenBytes전체매매호가요청()
        {
            // Fixed size: 4 bytes of "@#", 4 length bytes and 8 tag bytes.
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("전체호가"), 0, message, 8, 8);

            return message;
        }

        public static byte[] GenBytesEtf요청()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // Only the tag differs from the other fixed 16-byte requests.
            Array.Copy(Encoding.Unicode.GetBytes("이티에프"), 0, message, 8, 8);

            return message;
        }

        public static byte[] GenBytes홀딩종목요청()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // The reply is parsed by the 홀딩종목 case.
            Array.Copy(Encoding.Unicode.GetBytes("홀딩종목"), 0, message, 8, 8);

            return message;
        }


        public static byte[] GenBytes개별매매호가보내기(string _shcode, bool _isMsAll, bool _isMdAll, bool _isMsSpecific, bool _isMdSpecific, int _hogaValueMs, int _hogaValueMd)
        {
            // rb = 8 tag + 12 code + 4 flag bytes + 4 + 4 = 32, the exact length the 개별호가 case
            // requires.
            int rb = 8 + 12 + 4 + 4 + 4;
            int sb = 8 + rb;
            byte[] message = new byte[sb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("개별호가"), 0, message, 8, 8);

            // Exactly 12 bytes are copied, so the code must be at least six UTF-16 characters or
            // Array.Copy throws.
            Array.Copy(Encoding.Unicode.GetBytes(_shcode), 0, message, 16, 12);
            // BitConverter.GetBytes(bool) gives one byte, 1 or 0.
            Array.Copy(BitConverter.GetBytes(_isMsAll), 0, message, 28, 1);
            Array.Copy(BitConverter.GetBytes(_isMdAll), 0, message, 29, 1);
            Array.Copy(BitConverter.GetBytes(_isMsSpecific), 0, message, 30, 1);
            Array.Copy(BitConverter.GetBytes(_isMdSpecific), 0, message, 31, 1);
            // The two hoga values are little-endian ints at offsets 32 and 36.
            Array.Copy(BitConverter.GetBytes(_hogaValueMs), 0, message, 32, 4);
            Array.Copy(BitConverter.GetBytes(_hogaValueMd), 0, message, 36, 4);

            return message;
        }

        public static byte[] GenBytes픽종목보내기(string _shcode, bool _isPick)
        {
            // 구조: "@#"(4) + 길이(4) + 구분자(8) + 종목코드(12) + 픽여부(1) + ebestID(20, UTF-8 패딩) + "기"(2, Unicode)
            // 총 = 51 bytes (본문 43).
            int rb = 8 + 12 + 1 + 20 + 2;
            // Total = 8 + 43 = 51 bytes.
            int sb = 8 + rb;
            byte[] message = new byte[sb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            // Tag for a stock pick.
            Array.Copy(Encoding.Unicode.GetBytes("선택종목"), 0, message, 8, 8);

            Array.Copy(Encoding.Unicode.GetBytes(_shcode), 0, message, 16, 12);
            Array.Copy(BitConverter.GetBytes(_isPick), 0, message, 28, 1);
            // Exactly 20 bytes are copied, so ebestIDpad must encode to at least 20 UTF-8 bytes.
            Array.Copy(Encoding.UTF8.GetBytes(MySetting.ebestIDpad), 0, message, 29, 20);
            // 버전 구분 "기" (Unicode 2바이트) — 본문 끝.
            Array.Copy(Encoding.Unicode.GetBytes("기"), 0, message, 49, 2);

            return message;
        }

        public static byte[] GenBytes전체추종요청()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // The reply is handled by the 전체추종 case.
            Array.Copy(Encoding.Unicode.GetBytes("전체추종"), 0, message, 8, 8);

            return message;
        }

        public static byte[] GenBytes개별추종보내기(string _shcodeOwner, string _shcodeEtf)
        {
            // 28 bytes: header 8 + tag 8 + owner code 6 + ETF code 6, with a body length of 20.
            byte[] message = new byte[28];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(20), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("개별추종"), 0, message, 8, 8);
            // Both codes must encode to at least 6 UTF-8 bytes; only the first 6 are copied.
            Array.Copy(Encoding.UTF8.GetBytes(_shcodeOwner), 0, message, 16, 6);
            Array.Copy(Encoding.UTF8.GetBytes(_shcodeEtf), 0, message, 22, 6);

            return message;
        }

        public static byte[] GenBytes전체종목메모요청()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // Only the tag differs from the other fixed requests.
            Array.Copy(Encoding.Unicode.GetBytes("요청종메"), 0, message, 8, 8);

            return message;
        }

        public static byte[] GenBytes종목메모(string _shcode, string _memo)
        {
            // The memo is UTF-16 and has no length field; the receiver takes everything after the
            // code as memo text.
            byte[] memoBytes = Encoding.Unicode.GetBytes(_memo);
            // 22 = header 8 + tag 8 + code 6.
            byte[] message = new byte[22 + memoBytes.Length];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            // Body length = tag 8 + code 6 + memo bytes.
            Array.Copy(BitConverter.GetBytes(14 + memoBytes.Length), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("종목메모"), 0, message, 8, 8);
            // The code must give at least 6 UTF-8 bytes.
            Array.Copy(Encoding.UTF8.GetBytes(_shcode), 0, message, 16, 6);
            Array.Copy(memoBytes, 0, message, 22, memoBytes.Length);

            return message;
        }

        /// <summary>
        /// 일봉(파널일봉), 증거금률(파널증거), 상장일(파널상장)은 어느 모듈에도 쓰인다 (라인돌파추출, 호가매매 일봉과 신용,
        /// 랭킹 신규상장 설정): 종목 마스터 뒤 시작 요청과 재접속 때 보낸다.
        /// </summary>
        static void 공용초기데이터요청보내기()
        {
            // Not gated here; it is called from Cascade_After1405 after its gate, and from the
            // reconnect branch after a login was accepted.
            메세지송신(GenBytes_Final읽기요청("파널일봉"));
            메세지송신(GenBytes_Final읽기요청("파널증거"));
            // The replies are parsed by the matching 파널 cases, which notify Bootstrap.
            메세지송신(GenBytes_Final읽기요청("파널상장"));
        }

        public static void Final초기데이터요청보내기()
        {
            // 호출자 식별용: 호출한 메서드의 선언 타입명
            string from = new System.Diagnostics.StackTrace().GetFrame(1)?.GetMethod()?.DeclaringType?.Name ?? "?";
            // Only the first caller moves the guard from 0 to 1; later callers are logged and
            // ignored.
            if (System.Threading.Interlocked.CompareExchange(ref _finalInitOnce, 1, 0) != 0)
            {
                // 중복 호출 차단
                MyLog.WriteHogaLog("[Final초기데이터요청보내기] 중복 호출 무시 by=" + from);
                return;
            }
            // Logs which type called it, found from the stack above.
            MyLog.WriteHogaLog($"[Final초기데이터요청보내기] 호출 by={from} 서버접속성공={서버접속성공}");
            // Checked after the guard is taken, so a failed attempt must give the guard back.
            if (!서버접속성공)
            {
                MyLog.WriteHogaLog("[Final초기데이터요청보내기] 서버 미접속 → return (가드 풀어 재시도 가능)");
                // Resetting to 0 lets a later call, once logged in, send the requests.
                System.Threading.Interlocked.Exchange(ref _finalInitOnce, 0);
                return;
            }
            // Counted only for the log line.
            int sent = 0;
            // 14 requests in this order; 파널일봉, 파널증거 and 파널상장 go with the start-up requests
            // (공용초기데이터요청보내기). Each reply is parsed by the matching 파널… case and reported
            // through Bootstrap.NotifyFinalDumpArrived.
            string[] reqs = { "파널분할", "파널엔일", "파널홀딩", "파널설정", "파널씨디", "파널매매", "파널필터", "파널매개", "파널종목", "파널스윙", "파널잔고", "파널메모", "파널테마", "파널선정" };
            // Written one after another through 메세지송신; a write failure runs the disconnect path,
            // and the guard stays set.
            foreach (var r in reqs)
            {
                메세지송신(GenBytes_Final읽기요청(r));
                sent++;
            }
            // The count is logged after the loop.
            MyLog.WriteHogaLog($"[Final초기데이터요청보내기] 송신 완료 — {sent}건");
        }

        /// <summary>
        /// Sends the 120-byte 파널설정 block. The layout must stay in step with 파널설정데이터가공, which reads
        /// the same offsets starting at 8. It is sent without a 서버접속성공 check.
        /// </summary>
        public static void 파널설정변경사항서버송신()
        {
            // 고정 120 바이트: 8+4+4 + 8×4 + 8×9 = 120
            byte[] message = new byte[120];
            // o is the write offset; each field moves it forward by its size.
            int o = 0;
            // The tag is written into the body here, because Final_WrapPacket adds only the
            // header.
            Array.Copy(Encoding.Unicode.GetBytes("파널설정"), 0, message, o, 8);
            o += 8;
            // 0=정석, 1=실전
            int 정석분봉여부값 = FINAL.MyGlobal.정석분봉여부 ? 0 : 1;
            // Written as a 4-byte int right after the tag.
            Array.Copy(BitConverter.GetBytes(정석분봉여부값), 0, message, o, 4); o += 4;
            Array.Copy(BitConverter.GetBytes(FINAL.MyGlobal.KijunDay), 0, message, o, 4); o += 4;
            // The first time value comes from MdTimeHelper, not from MyGlobal.
            DateTime now = MdTimeHelper.GetGlobalMdTime();
            // Only the time of day is kept. For example, 09:05:30 becomes 32,730 s × 10,000,000 =
            // 327,300,000,000 ticks; the receiver adds the ticks to today's date.
            TimeSpan ts1 = new TimeSpan(now.Hour, now.Minute, now.Second);
            TimeSpan ts2 = new TimeSpan(FINAL.MyGlobal.timeSunjung.Hour, FINAL.MyGlobal.timeSunjung.Minute, FINAL.MyGlobal.timeSunjung.Second);
            TimeSpan ts3 = new TimeSpan(FINAL.MyGlobal.timeMs1.Hour, FINAL.MyGlobal.timeMs1.Minute, FINAL.MyGlobal.timeMs1.Second);
            TimeSpan ts4 = new TimeSpan(FINAL.MyGlobal.timeMs2.Hour, FINAL.MyGlobal.timeMs2.Minute, FINAL.MyGlobal.timeMs2.Second);
            // The four tick values take offsets 16 to 47.
            Array.Copy(BitConverter.GetBytes(ts1.Ticks), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(ts2.Ticks), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(ts3.Ticks), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(ts4.Ticks), 0, message, o, 8); o += 8;
            // The receiver reads the next six 8-byte fields as doubles and the three after them as
            // 64-bit integers, so the types and order here must match it.
            Array.Copy(BitConverter.GetBytes(FINAL.MyGlobal.분봉대비현재가이격률), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(FINAL.MyGlobal.상한가대비현재이격률), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(FINAL.MyGlobal.시가대비현재가이격률), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(FINAL.MyGlobal.StopLossRate), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(FINAL.MyGlobal.OpenPriceCutLossRate), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(FINAL.MyGlobal.CD매도용고가대비이격률), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(FINAL.MyGlobal.기준일봉대비거래금액), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(FINAL.MyGlobal.TotalBetAmount), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(FINAL.MyGlobal.MsAmount), 0, message, o, 8); o += 8;

            // Sent without a login check of its own; 메세지송신 only needs a connected socket.
            메세지송신(Final_WrapPacket(message));
        }

        /// <summary>
        /// 39 bytes = tag 8 + 2 flags + 8 + 8 + 1 flag + 4 + 8, the same order that 파널씨디데이터가공
        /// reads.
        /// </summary>
        public static void 파널씨디변경사항서버송신()
        {
            // 고정 39 바이트: id8 + 2bool + i64 + i64 + bool + i32 + double
            byte[] message = new byte[39];
            int o = 0;
            Array.Copy(Encoding.Unicode.GetBytes("파널씨디"), 0, message, o, 8); o += 8;
            // Flags are written as single bytes, 1 or 0.
            message[o++] = (byte)(CDTradeGlobal.IsAutoCdMs ? 1 : 0);
            message[o++] = (byte)(CDTradeGlobal.IsAutoCdMd ? 1 : 0);
            // Written as 8 bytes; the receiver reads an Int64 and casts it to int.
            Array.Copy(BitConverter.GetBytes(CDTradeGlobal.CD매수기간_초단위), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(CDTradeGlobal.CD매도기간_초단위), 0, message, o, 8); o += 8;
            message[o++] = (byte)(CDTradeGlobal.IsFollowHighOn ? 1 : 0);
            // The 4-byte value is applied on receipt through 호가기준고가이격설정하기, not assigned directly.
            Array.Copy(BitConverter.GetBytes(CDTradeGlobal.고가이격CD매도_호가), 0, message, o, 4); o += 4;
            Array.Copy(BitConverter.GetBytes(CDTradeGlobal.고가이격CD매도_이격률), 0, message, o, 8); o += 8;
            // Same wrapping as the other 파널 blocks.
            메세지송신(Final_WrapPacket(message));
        }

        public static void 파널매매변경사항서버송신()
        {
            // 고정 17 바이트: id8 + 9bool
            byte[] message = new byte[17];
            // 17 bytes = tag 8 + 9 single-byte switches; the receiver reads them in this exact
            // order.
            int o = 0;
            Array.Copy(Encoding.Unicode.GetBytes("파널매매"), 0, message, o, 8); o += 8;
            // Switch values come from several global classes, not from one settings object.
            message[o++] = (byte)(FINAL.OBVORO.이회차추가매수스위치 ? 1 : 0);
            message[o++] = (byte)(FINAL.MyGlobal.종료전10분매수 ? 1 : 0);
            message[o++] = (byte)(CashGlobal.사용가능금액전체사용스위치 ? 1 : 0);
            message[o++] = (byte)(CashGlobal.베팅금액사용여부 ? 1 : 0);
            message[o++] = (byte)(FINAL.MyGlobal.시초가손절여부 ? 1 : 0);
            message[o++] = (byte)(FINAL.OBVORO.수익률기준손절스위치 ? 1 : 0);
            message[o++] = (byte)(FINAL.OBVORO.시간외단일가매매스위치 ? 1 : 0);
            message[o++] = (byte)(NxtTradeGlobal.대체거래소수익률기반매도스위치 ? 1 : 0);
            message[o++] = (byte)(NxtTradeGlobal.대체거래소일괄매도스위치 ? 1 : 0);
            // The receiver needs at least 17 bytes.
            메세지송신(Final_WrapPacket(message));
        }


        public static void 파널필터변경사항서버송신()
        {
            // 고정 24 바이트: id8 + i64 + i64 (억 단위)
            long minW = FINAL.OBVORO.최소시가총액반환() / 100000000;
            // Both caps are integer-divided by 100,000,000 (억). For example, 123,456,789,012
            // becomes 1,234; the receiver passes these values to the 설정 methods as they are.
            long maxW = FINAL.OBVORO.최대시가총액반환() / 100000000;
            // 24 bytes = tag 8 + two Int64 values.
            byte[] message = new byte[24];
            int o = 0;
            Array.Copy(Encoding.Unicode.GetBytes("파널필터"), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(minW), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(maxW), 0, message, o, 8); o += 8;
            // Ungated like the other 파널 senders.
            메세지송신(Final_WrapPacket(message));
        }

        public static void 파널매개변경사항서버송신()
        {
            // 고정 32 바이트: id8 + 2f64 + i64
            DateTime ts = NxtTradeGlobal.대체거래소일괄매도시각;
            // Only the time of day of the batch-sell time is sent; the receiver puts it back on
            // today's date.
            TimeSpan t = new TimeSpan(ts.Hour, ts.Minute, ts.Second);
            // 32 bytes = tag 8 + two doubles + one tick count.
            byte[] message = new byte[32];
            int o = 0;
            Array.Copy(Encoding.Unicode.GetBytes("파널매개"), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(FINAL.OBVORO.시간외단일가매도목표수익률), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(NxtTradeGlobal.대체거래소매도목표수익률), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(t.Ticks), 0, message, o, 8); o += 8;
            // Parsed by 파널매개데이터가공.
            메세지송신(Final_WrapPacket(message));
        }

        public static void 파널종목변경사항서버송신()
        {
            // 가변: 8 + 4 + N*12
            var dic = JMOptionGlobal.GetJmOptionsDic();
            // N is taken once; the dictionary must not change while the loop below runs.
            int N = dic.Count;
            // 12 + N × 12: tag 8, count 4, then a 6-byte code, 2 flag bytes and a 4-byte Nday per
            // entry. For N = 2 that is 36 bytes.
            byte[] message = new byte[12 + N * 12];
            int o = 0;
            Array.Copy(Encoding.Unicode.GetBytes("파널종목"), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(N), 0, message, o, 4); o += 4;
            foreach (var kv in dic)
            {
                // Final_WriteShcode writes exactly 6 bytes, truncating or zero-padding.
                Final_WriteShcode(kv.Key, message, o); o += 6;
                message[o++] = (byte)(kv.Value.IsAutoMs ? 1 : 0);
                message[o++] = (byte)(kv.Value.IsAutoMd ? 1 : 0);
                // The receiver applies Nday only when it is positive.
                Array.Copy(BitConverter.GetBytes(kv.Value.Nday), 0, message, o, 4); o += 4;
            }
            // Parsed by 파널종목데이터가공.
            메세지송신(Final_WrapPacket(message));
        }

        public static void 파널스윙변경사항서버송신()
        {
            // 고정 38 바이트: id8 + i32 + bool + 2f64 + bool + 2i32
            byte[] message = new byte[38];
            // 38 bytes = tag 8 + 4 + 1 + 8 + 8 + 1 + 4 + 4.
            int o = 0;
            Array.Copy(Encoding.Unicode.GetBytes("파널스윙"), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(MaGlobal.DefaultNDay), 0, message, o, 4); o += 4;
            // The stop-loss switch sits between the default Nday and the two rates.
            message[o++] = (byte)(StopLossHelper.IsStopLossOn ? 1 : 0);
            Array.Copy(BitConverter.GetBytes(StopLossHelper.FirstStopLossRate), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(StopLossHelper.SecondStopLossRate), 0, message, o, 8); o += 8;
            message[o++] = (byte)(JisuGlobal.IsJisuNdayOn ? 1 : 0);
            Array.Copy(BitConverter.GetBytes(JisuGlobal.JisuNday), 0, message, o, 4); o += 4;
            Array.Copy(BitConverter.GetBytes(JisuGlobal.JisuChangeNday), 0, message, o, 4); o += 4;
            // Parsed by 파널스윙데이터가공, which needs at least 38 bytes.
            메세지송신(Final_WrapPacket(message));
        }

        public static void 파널잔고서버송신()
        {
            // '파널잔고' — 보유(HAVE) 전량 직렬화 [구분][cnt][cnt × 34바이트: shcode6 + 보유수량8 + 최고수익률8 + 매입일자ticks8 + 손절상태4]
            var arr = FINAL.MyGlobal.HaveArray;
            // Only the first HaveCount slots of HaveArray are read.
            int total = FINAL.MyGlobal.HaveCount;
            // Nothing is sent when there are no holdings, so an empty balance is never reported.
            if (total < 1) return;

            // jm==null 보유는 종목코드 복원 불능 → 직렬화에서 제외하고 로그에 기록
            var valid = new System.Collections.Generic.List<HAVE>(total);
            // Filters first, so the count written in the frame equals the number of records.
            for (int i = 0; i < total; i++)
            {
                HAVE have = arr[i];
                // Rows without a JM have no code and are logged instead of sent.
                if (have != null && have.jm != null) valid.Add(have);
                else MyLog.WriteLoginLog($"[파널잔고서버송신] 직렬화불가 보유 제외 [{i}] " +
                    (have == null ? "have=null"
                        : $"jm=null 종목명='{have.종목명}' acc={have.계좌번호} 보유수량={have.보유수량} 잔고구분='{have.잔고구분}'"));
            }
            int cnt = valid.Count;
            // If every row was dropped, nothing is sent either.
            if (cnt < 1) return;

            // 12 + cnt × 34: a 6-byte code, 8 bytes of initial quantity, 8 of best return, 8 of
            // purchase-date ticks and a 4-byte stop state per record.
            byte[] message = new byte[12 + cnt * 34];
            int o = 0;
            Array.Copy(Encoding.Unicode.GetBytes("파널잔고"), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(cnt), 0, message, o, 4); o += 4;

            for (int i = 0; i < cnt; i++)
            {
                HAVE have = valid[i];
                // Values come from the HAVE's final sub-object.
                Final_WriteShcode(have.jm.종목코드, message, o); o += 6;
                Array.Copy(BitConverter.GetBytes(have.final.최초보유수량), 0, message, o, 8); o += 8;
                Array.Copy(BitConverter.GetBytes(have.final.최고수익률), 0, message, o, 8); o += 8;
                Array.Copy(BitConverter.GetBytes(have.final.매입일자.Ticks), 0, message, o, 8); o += 8;
                // The stop state enum is sent as its int value.
                Array.Copy(BitConverter.GetBytes((int)have.final._손절상태), 0, message, o, 4); o += 4;
            }
            // Parsed back by 파널잔고데이터가공 into HaveDto rows.
            메세지송신(Final_WrapPacket(message));
        }

        public static void 파널메모일괄서버송신()
        {
            // The count in the frame comes from MemoChangeCount, while the loop below writes one
            // record for each JM flagged IsMemoChanged.
            int cnt = FINAL.FinalJm.MemoChangeCount;
            // Nothing is sent when no memos changed.
            if (cnt <= 0) return;

            using (var ms = new MemoryStream())
            {
                // A MemoryStream is used because the records have variable length.
                ms.Write(Encoding.Unicode.GetBytes("파널메모"), 0, 8);
                ms.Write(BitConverter.GetBytes(cnt), 0, 4);

                // 메모 변경된 종목만
                var dic = FINAL.MyGlobal.JmDic;
                foreach (var jm in dic.Values)
                {
                    // Only flagged memos are written; the flags are not cleared here.
                    if (!jm.final.IsMemoChanged) continue;
                    byte[] sh = new byte[6];
                    Final_WriteShcode(jm.종목코드, sh, 0);
                    ms.Write(sh, 0, 6);
                    // A null memo is sent as length 0.
                    byte[] mb = Encoding.Unicode.GetBytes(jm.final.Memo ?? "");
                    ms.Write(BitConverter.GetBytes(mb.Length), 0, 4);
                    // Each record is code 6 + length 4 + UTF-16 memo + 8 bytes of time ticks.
                    if (mb.Length > 0) ms.Write(mb, 0, mb.Length);
                    ms.Write(BitConverter.GetBytes(jm.final.MemoTime.Ticks), 0, 8);
                }
                // Parsed by 파널메모데이터가공, which stops at the first record that does not fit.
                메세지송신(Final_WrapPacket(ms.ToArray()));
            }
        }

        public static void 파널메모단건서버송신(string _shcode, string _memo, DateTime _date)
        {
            // The same record layout as the batch send, with a count of 1.
            using (var ms = new MemoryStream())
            {
                ms.Write(Encoding.Unicode.GetBytes("파널메모"), 0, 8);
                ms.Write(BitConverter.GetBytes(1), 0, 4);
                byte[] sh = new byte[6];
                Final_WriteShcode(_shcode, sh, 0);
                ms.Write(sh, 0, 6);
                // A null memo is sent as an empty one.
                byte[] mb = Encoding.Unicode.GetBytes(_memo ?? "");
                ms.Write(BitConverter.GetBytes(mb.Length), 0, 4);
                if (mb.Length > 0) ms.Write(mb, 0, mb.Length);
                ms.Write(BitConverter.GetBytes(_date.Ticks), 0, 8);
                // Ungated; it needs only a connected socket.
                메세지송신(Final_WrapPacket(ms.ToArray()));
            }
        }

        public static void 파널후보송신(DateTime _date, string _shcode, bool _후보여부, string _테마)
        {
            // Runs only when the logged-in id equals one fixed value; for any other id nothing is
            // sent.
            if (FINAL.MyGlobal.EbestLoginId != "demo_login") return;

            // '파널후보'
            // [구분(8)] [shcode(6)] [후보여부(1)] [테마Byte(4)] [테마(N)]
            byte[] themeBytes = Encoding.Unicode.GetBytes(_테마 ?? "");
            // The layout matches the 파널후보 case: tag 8, code 6, flag 1, theme length 4, UTF-16
            // theme.
            byte[] message = new byte[8 + 6 + 1 + 4 + themeBytes.Length];
            int o = 0;
            Array.Copy(Encoding.Unicode.GetBytes("파널후보"), 0, message, o, 8); o += 8;
            Final_WriteShcode(_shcode, message, o); o += 6;
            message[o++] = (byte)(_후보여부 ? 1 : 0);
            // The length is in bytes; an empty theme sends 0 and no text.
            Array.Copy(BitConverter.GetBytes(themeBytes.Length), 0, message, o, 4); o += 4;
            if (themeBytes.Length > 0)
            {
                Array.Copy(themeBytes, 0, message, o, themeBytes.Length);
                o += themeBytes.Length;
            }

            // Parsed by the 파널후보 case on other clients.
            메세지송신(Final_WrapPacket(message));
        }

        public static void 파널매수송신(int _회차, List<JM> _선정리스트)
        {
            // Limited to the same fixed login id as 파널후보송신.
            if (FINAL.MyGlobal.EbestLoginId != "demo_login") return;
            // A null or empty list sends nothing.
            int cnt = _선정리스트?.Count ?? 0;
            if (cnt == 0) return;

            TimeSpan cycleTs;
            // Round 1 uses the first buy time and round 2 the second; any other round returns
            // without sending.
            if (_회차 == 1) cycleTs = new TimeSpan(FINAL.MyGlobal.timeMs1.Hour, FINAL.MyGlobal.timeMs1.Minute, FINAL.MyGlobal.timeMs1.Second);
            else if (_회차 == 2) cycleTs = new TimeSpan(FINAL.MyGlobal.timeMs2.Hour, FINAL.MyGlobal.timeMs2.Minute, FINAL.MyGlobal.timeMs2.Second);
            else return;

            // [구분8][i32 회차][i64 ts.Ticks][N × 14: shcode6 + 현재가8]
            byte[] message = new byte[8 + 4 + 8 + cnt * 14];
            // 8 + 4 + 8 + cnt × 14: tag, round, time-of-day ticks, then a 6-byte code and an
            // 8-byte current price per stock.
            int o = 0;
            Array.Copy(Encoding.Unicode.GetBytes("파널매수"), 0, message, o, 8); o += 8;
            Array.Copy(BitConverter.GetBytes(_회차), 0, message, o, 4); o += 4;
            Array.Copy(BitConverter.GetBytes(cycleTs.Ticks), 0, message, o, 8); o += 8;
            for (int i = 0; i < cnt; i++)
            {
                JM jm = _선정리스트[i];
                Final_WriteShcode(jm.종목코드, message, o); o += 6;
                // The current price is written as 8 bytes.
                Array.Copy(BitConverter.GetBytes(jm.현재가), 0, message, o, 8); o += 8;
            }

            // Ungated apart from the login-id check.
            메세지송신(Final_WrapPacket(message));
        }

        static void Final_WriteShcode(string sh, byte[] dst, int offset)
        {
            // A null code becomes "", which writes six zero bytes.
            byte[] b = Encoding.UTF8.GetBytes(sh ?? "");
            int n = Math.Min(6, b.Length);
            // Always writes exactly six bytes: "A1" becomes A, 1, 0, 0, 0, 0, and a longer code is
            // cut to its first six bytes.
            for (int k = 0; k < 6; k++) dst[offset + k] = (k < n ? b[k] : (byte)0);
        }

        static byte[] Final_WrapPacket(byte[] body)
        {
            // The 파널 bodies already hold their own tag, so only the 8-byte header is added.
            byte[] result = new byte[8 + body.Length];
            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, result, 0, 4);
            // The length field covers the body only, not the 8 header bytes.
            Array.Copy(BitConverter.GetBytes(body.Length), 0, result, 4, 4);
            Array.Copy(body, 0, result, 8, body.Length);
            return result;
        }

        static byte[] GenBytes_Final읽기요청(string 구분자4)
        {
            // 본문 = 구분자(4자, Unicode 8바이트)
            byte[] body = new byte[8];
            // Exactly 8 bytes are copied, so the tag must be four UTF-16 characters.
            Array.Copy(Encoding.Unicode.GetBytes(구분자4), 0, body, 0, 8);
            // Each reply returns under the same tag and is parsed by the matching 파널 case.
            return Final_WrapPacket(body);
        }

        private static void 파널잔고데이터가공(byte[] body)
        {
            // Needs at least the tag and the count.
            if (body == null || body.Length < 12) return;
            int o = 8;
            int cnt = BitConverter.ToInt32(body, o); o += 4;
            var list = new List<FINAL.HaveDto>();
            // Stops at the declared count or at the first 34-byte record that does not fit.
            for (int i = 0; i < cnt && o + 34 <= body.Length; i++)
            {
                // Codes are trimmed of NUL padding and spaces.
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                long 최초보유수량 = BitConverter.ToInt64(body, o); o += 8;
                double 최고수익률 = BitConverter.ToDouble(body, o); o += 8;
                DateTime 매입일자 = new DateTime(BitConverter.ToInt64(body, o)); o += 8;
                int 손절상태 = BitConverter.ToInt32(body, o); o += 4;
                // Empty codes are skipped after their bytes are read, so offsets stay aligned.
                if (string.IsNullOrEmpty(sh)) continue;
                list.Add(new FINAL.HaveDto(sh, 매입일자, 최초보유수량, 최고수익률, 손절상태));
            }
            // Called even with an empty list, for example when the count was 0.
            FINAL.OBVORO.직전거래일잔고내역수신처리(list);
        }

        private static void 파널일봉데이터가공(byte[] body)
        {
            if (body == null || body.Length < 12) return;
            int o = 8;
            // The number of per-stock blocks that follow.
            int jmCount = BitConverter.ToInt32(body, o); o += 4;
            int received = 0;
            int totalDays = 0;
            // Each block starts with a 6-byte code and a 4-byte day count, followed by 48-byte
            // rows.
            for (int i = 0; i < jmCount && o + 10 <= body.Length; i++)
            {
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                int days = BitConverter.ToInt32(body, o); o += 4;
                // A block with no days adds no row bytes, so skipping it keeps the offset right.
                if (days <= 0) continue;
                var rows = new List<DailyDumpRow>(days);
                // 48 bytes = date ticks 8 + four ints + volume 8 + rate 8 + split coefficient 8.
                for (int k = 0; k < days && o + 48 <= body.Length; k++)
                {
                    DateTime date = new DateTime(BitConverter.ToInt64(body, o)); o += 8;
                    int open = BitConverter.ToInt32(body, o); o += 4;
                    int high = BitConverter.ToInt32(body, o); o += 4;
                    int low = BitConverter.ToInt32(body, o); o += 4;
                    int close = BitConverter.ToInt32(body, o); o += 4;
                    long volume = BitConverter.ToInt64(body, o); o += 8;
                    double rate = BitConverter.ToDouble(body, o); o += 8;
                    double splitCoef = BitConverter.ToDouble(body, o); o += 8;
                    rows.Add(new DailyDumpRow { Date = date, Open = open, High = high, Low = low, Close = close, Volume = volume, Rate = rate, SplitCoef = splitCoef });
                }
                // Known stocks get the rows in both their final and hogameme parts; unknown ones
                // are parsed and dropped.
                if (jmDic.TryGetValue(sh, out var jm))
                {
                    jm.final.ApplyDailyDump(rows);
                    jm.hogameme.ApplyDailyDump(rows);
                }
                // Counts parsed blocks, including unknown codes, so 'received' is not the number
                // applied.
                received++;
                totalDays += rows.Count;
            }
            FINAL.MyGlobal.AddLog(FINAL.로그구분.시스템, $"[파널일봉] jmCount={jmCount} received={received} totalDays={totalDays}");
            // Logged both to the final log and to the hoga log.
            MyLog.WriteHogaLog($"[파널일봉수신] jmCount={jmCount} received={received} totalDays={totalDays}");
        }

        private static void 파널상장데이터가공(byte[] body)
        {
            if (body == null || body.Length < 12) return;
            var dic = FINAL.MyGlobal.JmDic;
            int o = 8;
            // Records are 22 bytes: a 6-byte code, listing-date ticks and the listed share count.
            int cnt = BitConverter.ToInt32(body, o); o += 4;
            int setCnt = 0;
            int zeroCnt = 0;
            string sample = "";
            string zeroSample = "";
            long sampleValue = 0;
            // Stops at the count or at a truncated record.
            for (int i = 0; i < cnt && o + 22 <= body.Length; i++)
            {
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                DateTime 상장일자 = new DateTime(BitConverter.ToInt64(body, o)); o += 8;
                long 상장주식수 = BitConverter.ToInt64(body, o); o += 8;
                // Looks codes up in FINAL.MyGlobal.JmDic, not in jmDic.
                if (dic.TryGetValue(sh, out var jm))
                {
                    jm.상장일자 = 상장일자;
                    jm.상장주식수 = 상장주식수;
                    // 오늘 상장한 종목은 랭킹의 신규상장종목 매매 설정에 든다 (등록일 기준가 = 오늘 기준가).
                    if (상장일자.Date == DateTime.Today)
                    {
                        // For a stock listed today, its base price is copied as the ranking's
                        // registration-day base price.
                        jm.ranking.have.ranking.등록일기준가 = jm.기준가;
                        // Adds the stock to the new-listing map, or replaces its entry there.
                        RankingValue.GetJMDicNewListing()[sh] = jm;
                    }
                    // Only counted for the log: how many stocks have a positive share count and
                    // how many have zero.
                    if (상장주식수 > 0)
                    {
                        setCnt++;
                        // Keeps the first sample of each kind for the log line.
                        if (sample == "")
                        {
                            sample = sh;
                            sampleValue = 상장주식수;
                        }
                    }
                    else
                    {
                        zeroCnt++;
                        if (zeroSample == "") zeroSample = sh;
                    }
                }
            }
            // The sample value uses a thousands format in the log.
            FINAL.MyGlobal.AddLog(FINAL.로그구분.시스템, string.Format("[파널상장] count={0} set>0={1} set=0={2} sample={3}({4:#,#}) zeroSample={5}", cnt, setCnt, zeroCnt, sample, sampleValue, zeroSample));
        }

        private static void 파널분할데이터가공(byte[] body)
        {
            if (body == null || body.Length < 12) return;
            int o = 8;
            int cnt = BitConverter.ToInt32(body, o); o += 4;
            // The same 예정 map is cleared by 파널수정 as well, so whichever of the two replies arrives
            // later decides its contents.
            var 예정종목 = GlobalSise.수정주가예정종목;
            // Cleared before the records are read, so an empty reply empties the map.
            예정종목.Clear();
            // Records are 23 bytes: code 6, date ticks 8, ratio 8, kind 1.
            for (int i = 0; i < cnt && o + 23 <= body.Length; i++)
            {
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                DateTime 분할일자 = new DateTime(BitConverter.ToInt64(body, o)); o += 8;
                double 분할비율 = BitConverter.ToDouble(body, o); o += 8;
                byte 구분 = body[o]; o += 1;
                // Only records dated today are used.
                if (분할일자 != DateTime.Now.Date) continue;
                // Kind 1 marks the stock as an adjusted-price candidate with the value false.
                if (구분 == 1)
                {
                    // Any other kind applies the ratio, but only when it differs from the one
                    // already set.
                    예정종목[sh] = false;
                }
                else if (FINAL.MyGlobal.JmDic.TryGetValue(sh, out var jm) && jm.final.오늘분할비율 != 분할비율)
                {
                    // Sets the day's split ratio, which 파널엔일데이터가공 then divides into prices.
                    Final_당일분할비율적용하기(jm, 분할비율);
                }
            }
        }

        private static void 파널증거데이터가공(byte[] body)
        {
            if (body == null || body.Length < 12) return;
            int o = 8;
            // Records are 18 bytes: code 6 and three ints.
            int cnt = BitConverter.ToInt32(body, o); o += 4;
            int updated = 0;
            for (int i = 0; i < cnt && o + 18 <= body.Length; i++)
            {
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                int 위탁 = BitConverter.ToInt32(body, o); o += 4;
                int 신용 = BitConverter.ToInt32(body, o); o += 4;
                int 대용 = BitConverter.ToInt32(body, o); o += 4;
                // Unknown codes are skipped after their bytes are read.
                if (!FINAL.MyGlobal.JmDic.TryGetValue(sh, out var jm)) continue;
                jm.위탁증거금율 = 위탁;
                jm.신용증거금율 = 신용;
                // The three rates are stored as received.
                jm.대용가 = 대용;
                updated++;
            }
            // Logs how many stocks were updated.
            FINAL.MyGlobal.AddLog(FINAL.로그구분.시스템, $"[파널증거] count={cnt} updated={updated}");
        }

        private static void 파널홀딩데이터가공(byte[] body)
        {
            if (body == null || body.Length < 12) return;
            int o = 8;
            // Records are 20 bytes: ETF code 6, holding code 6 and a weight 8.
            int rows = BitConverter.ToInt32(body, o); o += 4;
            // Built fresh and swapped in whole, so readers never see a half-filled map.
            var dic = new ConcurrentDictionary<string, List<EtfHoldingRow>>();
            int etfCount = 0;
            for (int i = 0; i < rows && o + 20 <= body.Length; i++)
            {
                string etf = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                string holding = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                double weight = BitConverter.ToDouble(body, o); o += 8;
                // Rows missing either code are skipped.
                if (string.IsNullOrEmpty(etf) || string.IsNullOrEmpty(holding)) continue;
                // The factory runs only when an ETF is first seen, so etfCount counts distinct
                // ETFs; this runs on the single receive thread.
                var list = dic.GetOrAdd(etf, _ =>
                {
                    etfCount++;
                    return new List<EtfHoldingRow>();
                });
                list.Add(new EtfHoldingRow { HoldingShcode = holding, Weight = weight });
            }
            // Replaces the reference, dropping the previous holdings map.
            GlobalSise.etfHoldingDic = dic;
            // Listeners are told after the swap, so they read the new map.
            GlobalSise.RaiseEtfHoldingLoaded();
            FINAL.MyGlobal.AddLog(FINAL.로그구분.시스템, $"[파널홀딩] rows={rows} etfCount={etfCount}");
            // Logs the row count, the ETF count and the map size.
            MyLog.WriteHogaLog($"[파널홀딩수신] rows={rows} etfCount={etfCount} etfHoldingDic.Count={GlobalSise.etfHoldingDic.Count}");
        }

        private static void Final_당일분할비율적용하기(JM jm, double 분할비율)
        {
            // Only stores the ratio; prices are adjusted later as they are parsed.
            jm.final.오늘분할비율 = 분할비율;
        }

        private static void 파널수정데이터가공(byte[] body)
        {
            if (body == null || body.Length < 12) return;
            int o = 8;
            // Records are just 6-byte codes.
            int cnt = BitConverter.ToInt32(body, o); o += 4;
            var 예정종목 = GlobalSise.수정주가예정종목;
            // Cleared first, shared with 파널분할데이터가공.
            예정종목.Clear();
            for (int i = 0; i < cnt && o + 6 <= body.Length; i++)
            {
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                // Every listed code is marked false.
                if (!string.IsNullOrEmpty(sh)) 예정종목[sh] = false;
            }
            // Logs the count.
            FINAL.MyGlobal.AddLog(FINAL.로그구분.시스템, $"[파널수정] count={cnt}");
        }

        private static void 파널설정데이터가공(byte[] body)
        {
            // The body must hold the full 120 bytes written by 파널설정변경사항서버송신; a shorter body
            // changes nothing.
            if (body == null || body.Length < 120) return;
            int o = 8;
            // 0 means 정석, the reverse of a plain bool-to-int mapping.
            int 정석분봉여부값 = BitConverter.ToInt32(body, o); o += 4;
            int kijunDay = BitConverter.ToInt32(body, o); o += 4;
            // Time values come back as time-of-day ticks.
            TimeSpan ts1 = new TimeSpan(BitConverter.ToInt64(body, o)); o += 8;
            TimeSpan ts2 = new TimeSpan(BitConverter.ToInt64(body, o)); o += 8;
            TimeSpan ts3 = new TimeSpan(BitConverter.ToInt64(body, o)); o += 8;
            TimeSpan ts4 = new TimeSpan(BitConverter.ToInt64(body, o)); o += 8;
            double 분봉대비 = BitConverter.ToDouble(body, o); o += 8;
            double 상한가대비 = BitConverter.ToDouble(body, o); o += 8;
            double 시가대비 = BitConverter.ToDouble(body, o); o += 8;
            double stopLossRate = BitConverter.ToDouble(body, o); o += 8;
            double openPriceCutLossRate = BitConverter.ToDouble(body, o); o += 8;
            double cd매도용 = BitConverter.ToDouble(body, o); o += 8;
            // These three fields are read as Int64; the six before them as doubles.
            long 기준일봉대비 = BitConverter.ToInt64(body, o); o += 8;
            long totalBet = BitConverter.ToInt64(body, o); o += 8;
            long msAmount = BitConverter.ToInt64(body, o); o += 8;

            // 0 becomes true and any other value becomes false.
            FINAL.MyGlobal.정석분봉여부 = 정석분봉여부값 == 0;
            FINAL.MyGlobal.KijunDay = kijunDay;
            // Each time of day is put on today's date.
            MdTimeHelper.SetGlobalMdTime(DateTime.Now.Date.Add(ts1));
            FINAL.MyGlobal.timeSunjung = DateTime.Now.Date.Add(ts2);
            // The two buy times that 파널매수송신 uses for rounds 1 and 2.
            FINAL.MyGlobal.timeMs1 = DateTime.Now.Date.Add(ts3);
            FINAL.MyGlobal.timeMs2 = DateTime.Now.Date.Add(ts4);
            FINAL.MyGlobal.분봉대비현재가이격률 = 분봉대비;
            FINAL.MyGlobal.상한가대비현재이격률 = 상한가대비;
            FINAL.MyGlobal.시가대비현재가이격률 = 시가대비;
            FINAL.MyGlobal.OpenPriceCutLossRate = openPriceCutLossRate;
            FINAL.MyGlobal.StopLossRate = stopLossRate;
            FINAL.MyGlobal.기준일봉대비거래금액 = 기준일봉대비;
            FINAL.MyGlobal.CD매도용고가대비이격률 = cd매도용;
            FINAL.MyGlobal.TotalBetAmount = totalBet;
            // All values are assigned only after the whole block has been read.
            FINAL.MyGlobal.MsAmount = msAmount;
        }

        private static void 파널씨디데이터가공(byte[] body)
        {
            // Needs the full 39-byte block.
            if (body == null || body.Length < 39) return;
            int o = 8;
            bool isAutoCdMs = body[o++] != 0;
            bool isAutoCdMd = body[o++] != 0;
            // Read as Int64, then cast to int when stored.
            long cd매수기간 = BitConverter.ToInt64(body, o); o += 8;
            long cd매도기간 = BitConverter.ToInt64(body, o); o += 8;
            bool isFollowHighOn = body[o++] != 0;
            int 고가이격호가 = BitConverter.ToInt32(body, o); o += 4;
            double 고가이격률 = BitConverter.ToDouble(body, o); o += 8;

            // Assigned after all fields are read.
            CDTradeGlobal.IsAutoCdMd = isAutoCdMd;
            CDTradeGlobal.IsAutoCdMs = isAutoCdMs;
            CDTradeGlobal.CD매수기간_초단위 = (int)cd매수기간;
            CDTradeGlobal.CD매도기간_초단위 = (int)cd매도기간;
            CDTradeGlobal.IsFollowHighOn = isFollowHighOn;
            // The hoga gap goes through a setter method instead of a field.
            CDTradeGlobal.호가기준고가이격설정하기(고가이격호가);
            // The gap rate is stored as it arrives.
            CDTradeGlobal.고가이격CD매도_이격률 = 고가이격률;
        }

        private static void 파널매매데이터가공(byte[] body)
        {
            // 17 bytes: tag plus nine switch bytes.
            if (body == null || body.Length < 17) return;
            int o = 8;
            // Any nonzero byte means on, in the same order as the sender.
            FINAL.OBVORO.이회차추가매수스위치 = body[o++] != 0;
            FINAL.MyGlobal.종료전10분매수 = body[o++] != 0;
            CashGlobal.사용가능금액전체사용스위치 = body[o++] != 0;
            CashGlobal.베팅금액사용여부 = body[o++] != 0;
            FINAL.MyGlobal.시초가손절여부 = body[o++] != 0;
            FINAL.OBVORO.수익률기준손절스위치 = body[o++] != 0;
            FINAL.OBVORO.시간외단일가매매스위치 = body[o++] != 0;
            NxtTradeGlobal.대체거래소수익률기반매도스위치 = body[o++] != 0;
            // The last of the nine switches.
            NxtTradeGlobal.대체거래소일괄매도스위치 = body[o++] != 0;
        }

        private static void 파널필터데이터가공(byte[] body)
        {
            // Tag plus two Int64 caps in 억 units.
            if (body == null || body.Length < 24) return;
            int o = 8;
            long minW = BitConverter.ToInt64(body, o); o += 8;
            long maxW = BitConverter.ToInt64(body, o); o += 8;
            // The values are passed as received.
            FINAL.OBVORO.최소시가총액설정(minW);
            FINAL.OBVORO.최대시가총액설정(maxW);
        }

        private static void 파널매개데이터가공(byte[] body)
        {
            // Tag, two doubles and a time-of-day tick count.
            if (body == null || body.Length < 32) return;
            int o = 8;
            double 시간외목표 = BitConverter.ToDouble(body, o); o += 8;
            double 대체거래소목표 = BitConverter.ToDouble(body, o); o += 8;
            TimeSpan t = new TimeSpan(BitConverter.ToInt64(body, o)); o += 8;
            FINAL.OBVORO.시간외단일가매도목표수익률 = 시간외목표;
            NxtTradeGlobal.대체거래소매도목표수익률 = 대체거래소목표;
            // The batch-sell time is put on today's date.
            NxtTradeGlobal.대체거래소일괄매도시각 = DateTime.Now.Date.Add(t);
        }

        private static void 파널종목데이터가공(byte[] body)
        {
            if (body == null || body.Length < 12) return;
            int o = 8;
            // Records are 12 bytes: code 6, two flags and a 4-byte Nday.
            int cnt = BitConverter.ToInt32(body, o); o += 4;
            var dic = FINAL.MyGlobal.JmDic;
            for (int i = 0; i < cnt && o + 12 <= body.Length; i++)
            {
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                bool isAutoMs = body[o++] != 0;
                bool isAutoMd = body[o++] != 0;
                int nday = BitConverter.ToInt32(body, o); o += 4;
                // Unknown codes are read and skipped.
                if (dic.TryGetValue(sh, out var jm))
                {
                    jm.final.isAutoMs = isAutoMs;
                    jm.final.isAutoMd = isAutoMd;
                    // Nday is applied only when it is positive; 0 or negative leaves the current
                    // value.
                    if (nday > 0) JMOptionGlobal.ChangeNday(jm, nday);
                }
            }
        }

        private static void 파널스윙데이터가공(byte[] body)
        {
            // Needs the full 38-byte block.
            if (body == null || body.Length < 38) return;
            int o = 8;
            int defaultNDay = BitConverter.ToInt32(body, o); o += 4;
            bool isStopLossOn = body[o++] != 0;
            double firstRate = BitConverter.ToDouble(body, o); o += 8;
            double secondRate = BitConverter.ToDouble(body, o); o += 8;
            bool isJisuNdayOn = body[o++] != 0;
            int jisuNday = BitConverter.ToInt32(body, o); o += 4;
            int jisuChangeNday = BitConverter.ToInt32(body, o); o += 4;
            // Values are assigned only after all are read.
            MaGlobal.DefaultNDay = defaultNDay;
            StopLossHelper.IsStopLossOn = isStopLossOn;
            StopLossHelper.FirstStopLossRate = firstRate;
            StopLossHelper.SecondStopLossRate = secondRate;
            JisuGlobal.IsJisuNdayOn = isJisuNdayOn;
            JisuGlobal.JisuNday = jisuNday;
            // The last field of the block.
            JisuGlobal.JisuChangeNday = jisuChangeNday;
        }

        private static void 파널엔일데이터가공(byte[] body)
        {
            // Tag 8, one skipped int and a 4-byte count.
            if (body == null || body.Length < 16) return;
            int o = 8;
            o += 4; // 헤더 값(미사용)
            int cnt = BitConverter.ToInt32(body, o); o += 4;
            var dic = FINAL.MyGlobal.JmDic;
            // Records are 18 bytes: code 6, Nday 4, value 8.
            for (int i = 0; i < cnt && o + 18 <= body.Length; i++)
            {
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                int nday = BitConverter.ToInt32(body, o); o += 4;
                double 값 = BitConverter.ToDouble(body, o); o += 8;
                if (!dic.TryGetValue(sh, out var jm)) continue;
                // Convert.ToInt64 rounds the double to the nearest whole number.
                long price = Convert.ToInt64(값);
                // When today's split ratio is not 1, the price is divided by it first. For
                // example, 20,000 with a ratio of 2 becomes 10,000 before HOGASYS.ArrnageDwn. 파널분할
                // is requested before 파널엔일, which sets the ratio first when the replies come in
                // request order.
                if (jm.final.오늘분할비율 != 1) price = HOGASYS.ArrnageDwn((long)(price / jm.final.오늘분할비율));
                // Stored per code and Nday.
                MaGlobal.AddNDay(sh, nday, price);
            }
        }

        private static void 파널메모데이터가공(byte[] body)
        {
            if (body == null || body.Length < 12) return;
            int o = 8;
            // Records have a 6-byte code, a 4-byte byte length, UTF-16 text and 8 bytes of time
            // ticks.
            int cnt = BitConverter.ToInt32(body, o); o += 4;
            var dic = FINAL.MyGlobal.JmDic;
            for (int i = 0; i < cnt; i++)
            {
                // A record that cannot hold its code and length ends the whole parse.
                if (o + 10 > body.Length) return;
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                int memoLen = BitConverter.ToInt32(body, o); o += 4;
                // A negative length or a record that overruns the body also ends the whole parse,
                // keeping earlier records.
                if (memoLen < 0 || o + memoLen + 8 > body.Length) return;
                string memo = memoLen > 0 ? Encoding.Unicode.GetString(body, o, memoLen) : "";
                o += memoLen;
                DateTime memoTime = new DateTime(BitConverter.ToInt64(body, o)); o += 8;
                // Memo and time are applied together, only for known stocks.
                if (dic.TryGetValue(sh, out var jm))
                {
                    jm.final.Memo = memo;
                    jm.final.MemoTime = memoTime;
                }
            }
        }

        private static void 파널테마데이터가공(byte[] body)
        {
            if (body == null || body.Length < 12) return;
            int o = 8;
            // Each record has a code, a theme count and length-prefixed UTF-16 names.
            int cnt = BitConverter.ToInt32(body, o); o += 4;
            var dic = FINAL.MyGlobal.JmDic;
            for (int i = 0; i < cnt; i++)
            {
                // Ends the parse when a record header cannot fit.
                if (o + 10 > body.Length) return;
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                int themeCnt = BitConverter.ToInt32(body, o); o += 4;
                var themes = new List<string>();
                for (int k = 0; k < themeCnt && o + 4 <= body.Length; k++)
                {
                    int themeLen = BitConverter.ToInt32(body, o); o += 4;
                    // A bad name length stops this stock's names, and the loop moves to the next
                    // record from the current offset.
                    if (themeLen < 0 || o + themeLen > body.Length) break;
                    string theme = themeLen > 0 ? Encoding.Unicode.GetString(body, o, themeLen) : "";
                    o += themeLen;
                    themes.Add(theme);
                }
                // The names are joined with ", " into one string.
                if (dic.TryGetValue(sh, out var jm)) jm.final.Themes = string.Join(", ", themes);
            }
        }

        private static void 파널선정데이터가공(byte[] body)
        {
            if (body == null || body.Length < 12) return;
            int o = 8;
            // Records are 10 bytes: code 6 and a 4-byte count.
            int cnt = BitConverter.ToInt32(body, o); o += 4;
            var dic = FINAL.MyGlobal.JmDic;
            for (int i = 0; i < cnt && o + 10 <= body.Length; i++)
            {
                string sh = Encoding.UTF8.GetString(body, o, 6).TrimEnd('\0').Trim(); o += 6;
                int 선정횟수 = BitConverter.ToInt32(body, o); o += 4;
                // Unknown codes are skipped.
                if (dic.TryGetValue(sh, out var jm)) jm.final.선정횟수 = 선정횟수;
            }
        }


        public static byte[] GenBytes공지요청()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // Reply handled by the 메인공지 case.
            Array.Copy(Encoding.Unicode.GetBytes("공지요청"), 0, message, 8, 8);

            return message;
        }

        public static byte[] GenBytes공지변경(string _notice)
        {
            // A null notice throws here.
            byte[] noticeBytes = Encoding.Unicode.GetBytes(_notice);
            int b = noticeBytes.Length;

            byte[] message = new byte[16 + b];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            // Body length = tag 8 + notice bytes.
            Array.Copy(BitConverter.GetBytes(8 + b), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("메인공지"), 0, message, 8, 8);

            // The text fills the frame after the tag.
            Array.Copy(noticeBytes, 0, message, 16, b);

            return message;
        }

        public static byte[] GenBytes전체랭크메모요청()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // Reply arrives as 메모랭크 frames.
            Array.Copy(Encoding.Unicode.GetBytes("전체메랭"), 0, message, 8, 8);

            return message;
        }
        public static byte[] GenBytes뉴스필터요청()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // Reply arrives as 뉴스필터 frames.
            Array.Copy(Encoding.Unicode.GetBytes("요청뉴필"), 0, message, 8, 8);

            return message;
        }

        /// <summary>
        /// Body = tag 8, code 6, a 4-byte rank length, the rank, a 4-byte memo length, the memo.
        /// For rank "A" (2 bytes) and an empty memo, the body is 24 bytes and the frame 32.
        /// </summary>
        public static byte[] GenBytes메모랭크(string _shcode, string _rank, string _memoRank)
        {
            // Null and empty strings both send a length of 0 and no bytes.
            byte[] rankBytes = null;
            int 랭크바이트숫자 = 0;
            if (!string.IsNullOrEmpty(_rank))
            {
                // UTF-16(Unicode) 인코딩 사용
                rankBytes = Encoding.Unicode.GetBytes(_rank);
                랭크바이트숫자 = rankBytes.Length;
            }
            byte[] memoRankBytes = null;
            int 메모랭크바이트숫자 = 0;
            if (!string.IsNullOrEmpty(_memoRank))
            {
                memoRankBytes = Encoding.Unicode.GetBytes(_memoRank);
                메모랭크바이트숫자 = memoRankBytes.Length;
            }
            // 16 + 6 + 4 + r + 4 + m equals 8 + (22 + r + m).
            byte[] message = new byte[16 + 6 + 4 + 랭크바이트숫자 + 4 + 메모랭크바이트숫자];

            // 메시지 구조
            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            // 22 = tag 8 + code 6 + the two 4-byte length fields.
            Array.Copy(BitConverter.GetBytes(22 + 랭크바이트숫자 + 메모랭크바이트숫자), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("메모랭크"), 0, message, 8, 8);
            // The code must give at least 6 UTF-8 bytes.
            Array.Copy(Encoding.UTF8.GetBytes(_shcode), 0, message, 16, 6);
            Array.Copy(BitConverter.GetBytes(랭크바이트숫자), 0, message, 22, 4);
            if (랭크바이트숫자 > 0)
            {
                Array.Copy(rankBytes, 0, message, 26, 랭크바이트숫자);
            }
            // The memo length follows right after the rank text.
            int p = 26 + 랭크바이트숫자;
            Array.Copy(BitConverter.GetBytes(메모랭크바이트숫자), 0, message, p, 4);
            if (메모랭크바이트숫자 > 0)
            {
                Array.Copy(memoRankBytes, 0, message, p + 4, 메모랭크바이트숫자);
            }

            // The 메모랭크 case reads this layout.
            return message;
        }

        public static byte[] GenBytes전체삭제메모랭크()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // Asks the server to clear every rank memo.
            Array.Copy(Encoding.Unicode.GetBytes("전삭메랭"), 0, message, 8, 8);

            return message;
        }

        public static byte[] GenBytes상재료(string _shcode, bool _checked)
        {
            // 23 bytes = header 8 + tag 8 + code 6 + flag 1, so the body length is 15.
            byte[] message = new byte[16 + 6 + 1];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(15), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("상재료체"), 0, message, 8, 8);

            // A null code becomes "".
            byte[] shc = Encoding.UTF8.GetBytes(_shcode ?? "");
            // Short codes leave zero padding; long ones are cut to 6 bytes.
            Array.Copy(shc, 0, message, 16, Math.Min(6, shc.Length));

            // One byte, 1 for checked and 0 for unchecked.
            message[22] = _checked ? (byte)1 : (byte)0;

            return message;
        }

        public static byte[] GenBytes전체상재료요청()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // Reply handled by the 상재료전 case.
            Array.Copy(Encoding.Unicode.GetBytes("상재료요"), 0, message, 8, 8);

            return message;
        }


        /// <summary>
        /// 서버에 전체 테마와 테마 종목들 쫙다 받아오게 명령
        /// </summary>
        public static byte[] GenBytes전체테마와테마종목요청()
        {
            // The dump arrives as 테마신규 and 테종신규 frames.
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("테마요청"), 0, message, 8, 8);

            return message;

        }

        /// <summary>서버에 종목 데이터를 보내 달라고 명령</summary>
        public static byte[] GenBytes_종목요청()
        {
            // The dump arrives as 종목저장 frames, ending with an ENDEND marker.
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("종목요청"), 0, message, 8, 8);

            return message;
        }

        /// <summary>종목 1개 단건 저장. '종목저장'</summary>
        public static byte[] GenBytes_종목저장(string _shcode, string _name, string _market, long _sangjangCnt, long _yootongCnt)
        {
            // A null name becomes empty and is sent with a length of 0.
            byte[] nameBytes = Encoding.Unicode.GetBytes(_name ?? "");
            int nl = nameBytes.Length;
            // The market is always one character: null or empty becomes a space, and longer values
            // keep only their first character.
            string m = _market ?? " ";
            if (m.Length < 1) m = " ";
            if (m.Length > 1) m = m.Substring(0, 1);

            // Body = tag 8 + code 6 + market 2 + name length 4 + name + two Int64 counts.
            int rb = 8 + 6 + 2 + 4 + nl + 8 + 8;
            int sb = 8 + rb;
            byte[] message = new byte[sb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("종목저장"), 0, message, 8, 8);

            // The code is padded with spaces to 6, or cut to 6, before encoding.
            string sh6 = (_shcode ?? "").PadRight(6, ' ');
            if (sh6.Length > 6) sh6 = sh6.Substring(0, 6);
            // A non-ASCII code could encode to more than 6 bytes; only 6 are copied.
            Array.Copy(Encoding.UTF8.GetBytes(sh6), 0, message, 16, 6);
            // One UTF-16 character is exactly 2 bytes.
            Array.Copy(Encoding.Unicode.GetBytes(m), 0, message, 22, 2);
            Array.Copy(BitConverter.GetBytes(nl), 0, message, 24, 4);
            if (nl > 0) Array.Copy(nameBytes, 0, message, 28, nl);
            // The share counts follow the variable-length name.
            Array.Copy(BitConverter.GetBytes(_sangjangCnt), 0, message, 28 + nl, 8);
            Array.Copy(BitConverter.GetBytes(_yootongCnt), 0, message, 36 + nl, 8);

            return message;
        }

        /// <summary>종목 1개 단건 삭제. '종목삭제'</summary>
        public static byte[] GenBytes_종목삭제(string _shcode)
        {
            // Body = tag 8 + code 6.
            int rb = 8 + 6;
            int sb = 8 + rb;
            byte[] message = new byte[sb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("종목삭제"), 0, message, 8, 8);

            // Same space-padding rule as in 종목저장.
            string sh6 = (_shcode ?? "").PadRight(6, ' ');
            if (sh6.Length > 6) sh6 = sh6.Substring(0, 6);
            Array.Copy(Encoding.UTF8.GetBytes(sh6), 0, message, 16, 6);

            return message;
        }

        /// <summary>테마 신규(id 없음, 서버 채번). '테마신규'</summary>
        public static byte[] GenBytes_테마신규(string _themaName)
        {
            // No id field; the server assigns it and sends it back in 테마신규.
            byte[] nameBytes = Encoding.Unicode.GetBytes(_themaName ?? "");
            int nl = nameBytes.Length;
            // Body = tag 8 + name length 4 + name.
            int rb = 8 + 4 + nl;
            int sb = 8 + rb;
            byte[] message = new byte[sb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("테마신규"), 0, message, 8, 8);
            Array.Copy(BitConverter.GetBytes(nl), 0, message, 16, 4);
            if (nl > 0) Array.Copy(nameBytes, 0, message, 20, nl);

            return message;
        }

        /// <summary>테마 수정(이름). '테마수정'</summary>
        public static byte[] GenBytes_테마수정(int _id, string _newThemaName)
        {
            byte[] nameBytes = Encoding.Unicode.GetBytes(_newThemaName ?? "");
            int nl = nameBytes.Length;
            // Body = tag 8 + id 4 + name length 4 + name.
            int rb = 8 + 4 + 4 + nl;
            int sb = 8 + rb;
            byte[] message = new byte[sb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("테마수정"), 0, message, 8, 8);
            Array.Copy(BitConverter.GetBytes(_id), 0, message, 16, 4);
            Array.Copy(BitConverter.GetBytes(nl), 0, message, 20, 4);
            if (nl > 0) Array.Copy(nameBytes, 0, message, 24, nl);

            return message;
        }

        /// <summary>테마 삭제. '테마삭제'</summary>
        public static byte[] GenBytes_테마삭제(int _id)
        {
            // body = 구분자(8) + id(4) = 12
            int rb = 16 - 4;
            // rb is 12 = tag 8 + id 4; the frame is 20 bytes.
            int sb = 8 + rb;
            byte[] message = new byte[sb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("테마삭제"), 0, message, 8, 8);
            Array.Copy(BitConverter.GetBytes(_id), 0, message, 16, 4);

            return message;
        }

        /// <summary>테종 신규(id 없음, 서버 채번). '테종신규'</summary>
        public static byte[] GenBytes_테종신규(int _themaid, string _shcode, string _memo)
        {
            // A null memo is sent with a length of 0.
            byte[] memoBytes = Encoding.Unicode.GetBytes(_memo ?? "");
            int lm = memoBytes.Length;
            // Body = tag 8 + theme id 4 + code 6 + memo length 4 + memo.
            int rb = 8 + 4 + 6 + 4 + lm;
            int sb = 8 + rb;
            byte[] message = new byte[sb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("테종신규"), 0, message, 8, 8);
            Array.Copy(BitConverter.GetBytes(_themaid), 0, message, 16, 4);
            // Same space-padding rule for the code.
            string sh6 = (_shcode ?? "").PadRight(6, ' ');
            if (sh6.Length > 6) sh6 = sh6.Substring(0, 6);
            Array.Copy(Encoding.UTF8.GetBytes(sh6), 0, message, 20, 6);
            Array.Copy(BitConverter.GetBytes(lm), 0, message, 26, 4);
            if (lm > 0) Array.Copy(memoBytes, 0, message, 30, lm);

            return message;
        }

        /// <summary>테종 수정(메모). '테종수정'</summary>
        public static byte[] GenBytes_테종수정(int _id, string _newMemo)
        {
            byte[] memoBytes = Encoding.Unicode.GetBytes(_newMemo ?? "");
            int lm = memoBytes.Length;
            // Body = tag 8 + link id 4 + memo length 4 + memo.
            int rb = 8 + 4 + 4 + lm;
            int sb = 8 + rb;
            byte[] message = new byte[sb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("테종수정"), 0, message, 8, 8);
            Array.Copy(BitConverter.GetBytes(_id), 0, message, 16, 4);
            Array.Copy(BitConverter.GetBytes(lm), 0, message, 20, 4);
            if (lm > 0) Array.Copy(memoBytes, 0, message, 24, lm);

            return message;
        }

        /// <summary>테종 삭제. '테종삭제'</summary>
        public static byte[] GenBytes_테종삭제(int _id)
        {
            // body = 구분자(8) + id(4) = 12
            int rb = 16 - 4;
            // rb is 12 = tag 8 + id 4.
            int sb = 8 + rb;
            byte[] message = new byte[sb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("테종삭제"), 0, message, 8, 8);
            Array.Copy(BitConverter.GetBytes(_id), 0, message, 16, 4);

            return message;
        }




        public static byte[] GenBytes추종매매내역보내기(string _운전자구분자, string _shcode, int _체결번호, int _매도수구분, int _체결수량, int _체결가격, long _평균매입가 = 0)
        {
            // A fixed 69-byte frame with a body length of 61.
            byte[] result = new byte[69];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, result, 0, 4);
            Array.Copy(BitConverter.GetBytes(61), 0, result, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("추종매매"), 0, result, 8, 8);
            // The driver tag must be one UTF-16 character; exactly 2 bytes are copied.
            Array.Copy(Encoding.Unicode.GetBytes(_운전자구분자), 0, result, 16, 2);
            // The code must give at least 6 UTF-8 bytes.
            Array.Copy(Encoding.UTF8.GetBytes(_shcode), 0, result, 18, 6);

            // Four ints at offsets 24 to 39.
            Array.Copy(BitConverter.GetBytes(_체결번호), 0, result, 24, 4);
            Array.Copy(BitConverter.GetBytes(_매도수구분), 0, result, 28, 4);
            Array.Copy(BitConverter.GetBytes(_체결수량), 0, result, 32, 4);
            Array.Copy(BitConverter.GetBytes(_체결가격), 0, result, 36, 4);
            // The average price goes into the last 8 bytes; bytes 40 to 60 stay zero.
            Array.Copy(BitConverter.GetBytes(_평균매입가), 0, result, 61, 8);

            return result;
        }

        public static byte[] GenBytes운전자보유내역보내기(string _운전자구분자, List<텔레용보유> _listHave, DateTime _시각)
        {
            // [구분8][시각14][운전자2][cnt4][cnt × 14: code6 + 평균단가4 + 보유수량4]
            int n = _listHave.Count;
            // Body = tag 8 + 14-digit time + driver 2 + count 4 + 14 bytes per item.
            int rb = 8 + 14 + 2 + 4 + n * 14;
            byte[] message = new byte[8 + rb];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(rb), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("운전보유"), 0, message, 8, 8);
            int o = 16;
            // The time is written as 14 ASCII digits, yyyyMMddHHmmss.
            Array.Copy(Encoding.UTF8.GetBytes(_시각.ToString("yyyyMMddHHmmss")), 0, message, o, 14); o += 14;
            // The driver tag must be one UTF-16 character.
            Array.Copy(Encoding.Unicode.GetBytes(_운전자구분자), 0, message, o, 2); o += 2;
            Array.Copy(BitConverter.GetBytes(n), 0, message, o, 4); o += 4;
            for (int i = 0; i < n; i++)
            {
                텔레용보유 item = _listHave[i];
                // A null code becomes ""; it is cut to 6 bytes or zero-padded.
                byte[] code = Encoding.UTF8.GetBytes(item.종목코드 ?? "");
                Array.Copy(code, 0, message, o, Math.Min(6, code.Length)); o += 6;
                // Both values are cast to int.
                Array.Copy(BitConverter.GetBytes((int)item.평균단가), 0, message, o, 4); o += 4;
                Array.Copy(BitConverter.GetBytes((int)item.보유수량), 0, message, o, 4); o += 4;
            }
            return message;
        }

        public static byte[] GenBytesHeaven보유종목요청()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // Reply handled by the 추목회신 case.
            Array.Copy(Encoding.Unicode.GetBytes("추목요청"), 0, message, 8, 8);

            return message;
        }

        public static byte[] GenBytes로그(string _shcode, DateTime _time, string _txt)
        {
            // The code is expected to encode to exactly 6 bytes; the length below counts its real
            // size, while the copy takes 6.
            byte[] shBytes = Encoding.UTF8.GetBytes(_shcode);
            // Always 14 ASCII digits.
            byte[] timeBytes = Encoding.UTF8.GetBytes(_time.ToString("yyyyMMddHHmmss"));
            byte[] txtBytes = Encoding.Unicode.GetBytes(_txt);
            // b counts the real byte lengths of all three parts.
            int b = shBytes.Length + timeBytes.Length + txtBytes.Length;
            byte[] message = new byte[16 + b];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8 + b), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("로그전송"), 0, message, 8, 8);
            // The text starts at offset 36, after the code and the time.
            Array.Copy(shBytes, 0, message, 16, 6);
            Array.Copy(timeBytes, 0, message, 22, 14);
            Array.Copy(txtBytes, 0, message, 36, txtBytes.Length);

            return message;
        }

        public static byte[] GenBytes접속해제()
        {
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            // Sent by 연결정상해제 before it closes the socket.
            Array.Copy(Encoding.Unicode.GetBytes("접속해제"), 0, message, 8, 8);

            return message;
        }

        // 로그인 시(접속요청 수신) 운전요청 1회
        private static void 운전요청_로그인시()
        {
            // Socket errors are already handled inside 메세지송신; this catch covers anything else, so
            // login handling continues.
            try
            {
                운전요청보내기();
            }
            catch (Exception ex)
            {
                // Logged only.
                MyLog.WriteNetLog("[운전요청] 로그인시 송신 예외: " + ex.Message);
            }
        }

        /// <summary>운전자 보유 초기요청. 로그인 시·재접속 시 송신</summary>
        public static void 운전요청보내기()
        {
            // Gated, so it sends only after the login reply is accepted.
            if (!서버접속성공) return;
            // The reply is handled by the 운전보유 case.
            메세지송신(GenBytes운전요청());
        }

        /// <summary>운전요청 전문 [@#][길이][운전요청] — 추가 본문 없음</summary>
        public static byte[] GenBytes운전요청()
        {
            // A fixed 16-byte request with only the tag.
            byte[] result = new byte[16];
            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, result, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, result, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("운전요청"), 0, result, 8, 8);
            return result;
        }

        // 랭킹 구독 종목 설정 전문 "구독설정" — 현재 송신 비활성.
        public static void 구독설정_보내기(ICollection<string> _종목코드들)
        {
        }

        public static byte[] GenBytes구독설정(ICollection<string> _종목코드들)
        {
            // The collection must not be null.
            int n = _종목코드들.Count;
            // For n = 3 codes, b = 30 and the frame is 38 bytes.
            int b = 12 + n * 6;          // [구분자(8)][cnt(4)][코드(6)×n]
            byte[] result = new byte[8 + b];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, result, 0, 4);
            Array.Copy(BitConverter.GetBytes(b), 0, result, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("구독설정"), 0, result, 8, 8);
            Array.Copy(BitConverter.GetBytes(n), 0, result, 16, 4);

            int o = 20;
            foreach (string sh in _종목코드들)
            {
                byte[] shBytes = Encoding.UTF8.GetBytes(sh ?? "");
                Array.Copy(shBytes, 0, result, o, Math.Min(6, shBytes.Length));
                o += 6;
            }
            return result;
        }

        // 계좌수익 보고
        public static void 계좌수익률송신(string _계좌번호, long _투자손익금액)
        {
            // Gated like the other senders.
            if (!서버접속성공) return;
            메세지송신(GenBytes계좌수익(_계좌번호, _투자손익금액));
        }

        public static byte[] GenBytes계좌수익(string _계좌번호, long _투자손익금액)
        {
            // [구분 "추종수익"] [long 투자손익 8] [계좌번호]
            byte[] acc = Encoding.Unicode.GetBytes(_계좌번호 ?? "");
            // The profit is written as 8 bytes at offset 16.
            byte[] 수익 = BitConverter.GetBytes(_투자손익금액);
            // Body = tag 8 + profit 8 + UTF-16 account bytes; the account has no length field and
            // fills the rest.
            int body = 8 + (8 + acc.Length);
            byte[] result = new byte[8 + body];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, result, 0, 4);
            Array.Copy(BitConverter.GetBytes(body), 0, result, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("추종수익"), 0, result, 8, 8);
            Array.Copy(수익, 0, result, 16, 수익.Length);
            Array.Copy(acc, 0, result, 24, acc.Length);

            return result;
        }

        /// <summary>
        /// 추종매매 로그 송신
        /// </summary>
        public static void 매매로그송신(string 종목코드, string 매도수구분, string 통신매체구분, long 체결수량, long 체결가격, string 계좌번호)
        {
            // Gated like the other senders.
            if (!서버접속성공) return;
            메세지송신(GenBytes매매로그(종목코드, 매도수구분, 통신매체구분, 체결수량, 체결가격, 계좌번호));
        }

        public static byte[] GenBytes매매로그(string 종목코드, string 매도수구분, string 통신매체구분, long 체결수량, long 체결가격, string _계좌번호)
        {
            // body: 구분자(8) + 종목코드(12) + 매도수구분(2) + 통신매체구분(4) + 체결수량(8) + 체결가격(8) + 계좌번호(*)
            byte[] acc = Encoding.Unicode.GetBytes(_계좌번호 ?? "");
            // The fixed fields total 42 bytes; the account text fills the rest.
            int body = 8 + 12 + 2 + 4 + 8 + 8 + acc.Length;
            byte[] message = new byte[8 + body];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(body), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("추종로그"), 0, message, 8, 8);
            // Each fixed field copies at most its width, so short strings leave zeros and long
            // ones are cut. For example, a six-digit code such as "123456" fills all 12 bytes.
            Array.Copy(Encoding.Unicode.GetBytes(종목코드 ?? ""), 0, message, 16, Math.Min(12, Encoding.Unicode.GetByteCount(종목코드 ?? "")));
            Array.Copy(Encoding.Unicode.GetBytes(매도수구분 ?? ""), 0, message, 28, Math.Min(2, Encoding.Unicode.GetByteCount(매도수구분 ?? "")));
            Array.Copy(Encoding.Unicode.GetBytes(통신매체구분 ?? ""), 0, message, 30, Math.Min(4, Encoding.Unicode.GetByteCount(통신매체구분 ?? "")));
            Array.Copy(BitConverter.GetBytes(체결수량), 0, message, 34, 8);
            Array.Copy(BitConverter.GetBytes(체결가격), 0, message, 42, 8);
            Array.Copy(acc, 0, message, 50, acc.Length);

            return message;
        }


        /// <summary>
        /// Starts one background reader per connection. It reads an 8-byte header, checks the "@#"
        /// mark and the length, reads exactly that many body bytes and then dispatches the body.
        /// The thread ends after calling 서버와접속끊김 on a read error, FIN or bad length, or quietly
        /// when the loop test fails.
        /// </summary>
        private static void 메세지수신()
        {
            // A new thread each time, not a pool thread, because it blocks in Read for the
            // connection's lifetime.
            var th = new System.Threading.Thread(() =>
            {
                // The stream is taken once, from the client that is current when the thread
                // starts.
                NetworkStream nstrmRead = client.GetStream();
                byte[] bHeader = null;
                byte[] bytesBody = null;

                // Both tests are read again for each frame.
                while (isConnect == true && client.Connected == true)
                {
                    // A new header buffer for each frame.
                    bHeader = new byte[8];
                    bytesBody = null;

                    int nTotalRead = 0;
                    // NetworkStream.Read can return fewer bytes than asked, so this loops until
                    // all 8 arrive.
                    while (nTotalRead < 8)
                    {
                        try
                        {
                            int nRead = 8 - nTotalRead;
                            int nCurrentRead = nstrmRead.Read(bHeader, nTotalRead, nRead);
                            // Read returning 0 means the server closed its side.
                            if (nCurrentRead <= 0)
                            {
                                // Read 0 = 원격 정상 종료(FIN)
                                서버와접속끊김("원격 정상종료(FIN, read=0)");
                                return;
                            }
                            // Adds what arrived and asks again for the rest.
                            nTotalRead += nCurrentRead;
                        }
                        catch (System.Exception e)
                        {
                            // An exception, including one caused by a local Close, is handled as a
                            // lost link.
                            서버와접속끊김(e.Message);
                            return;
                        }

                    }

                    // The first 4 bytes are decoded as two UTF-16 characters.
                    string m = Encoding.Unicode.GetString(bHeader, 0, 4);
                    if (m == "@#")
                    {
                        // The body length, little-endian.
                        int b = BitConverter.ToInt32(bHeader, 4);
                        // Accepts lengths from 0 to 100,000,000; anything else is taken as a
                        // broken stream and drops the connection.
                        if (b < 0 || b > 100 * 1000 * 1000) // 헤더 길이 상식 범위 초과 — 스트림 오염
                        {
                            서버와접속끊김($"헤더 길이 오염({b})");
                            return;
                        }
                        // A zero-length body is read as nothing and not dispatched.
                        if (b > 0)
                        {
                            // A new body buffer for each frame, so a handler can keep the array,
                            // as the 거래이력 case does.
                            bytesBody = new byte[b];
                            nTotalRead = 0;
                            // Same partial-read loop as for the header.
                            while (nTotalRead < b)
                            {
                                try
                                {
                                    int nRead = b - nTotalRead;
                                    int nCurrentRead = nstrmRead.Read(bytesBody, nTotalRead, nRead);
                                    if (nCurrentRead <= 0) { 서버와접속끊김("원격 정상종료(FIN, read=0)"); return; }
                                    nTotalRead += nCurrentRead;
                                }
                                catch (System.Exception e)
                                {
                                    서버와접속끊김(e.Message);
                                    return;
                                }
                            }
                            try
                            {
                                // Runs on this thread, so a slow handler holds back every later
                                // frame.
                                메세지수신세부(bytesBody);
                            }
                            catch (Exception ex)
                            {
                                // 수신스레드는 죽이지 않고 원인만 기록
                                try
                                {
                                    // A parse error is logged with the frame's tag and the loop
                                    // continues with the next frame.
                                    MyLog.AddLogMM($"[수신파싱예외] len:{bytesBody.Length} 구분:{Encoding.Unicode.GetString(bytesBody, 0, Math.Min(8, bytesBody.Length))} {ex}");
                                }
                                catch { }
                            }
                        }
                    }
                    else
                    {
                        // 헤더가 '@#'가 아님 — 무시
                    }
                }

            });
            // A background thread, so it does not keep the process alive.
            th.IsBackground = true;
            th.Start();
        }











        /// <summary>
        /// Dispatches one body by its 8-byte tag. Each case checks its own minimum length and
        /// layout, and anything it throws is caught and logged by 메세지수신. Unknown tags are ignored.
        /// </summary>
        private static void 메세지수신세부(byte[] _bytesBody)
        {
            // Stamped for every dispatched frame.
            timeReceivedPoll = DateTime.Now;
            // Shared read offset for the cases that use it.
            int offset = 0;
            // A body shorter than 8 bytes throws here, and the caller logs it.
            string 구분자 = Encoding.Unicode.GetString(_bytesBody, 0, 8);
            MyLog.WriteNetLog($"[수신] 구분자='{구분자}' bytesBody.Length={_bytesBody.Length}");
            // The case strings must match the sender's tags exactly, including spaces.
            switch (구분자)
            {
                // The login reply. Its flag opens or closes the gate used by every sender.
                case "접속요청":
                    // One byte at offset 8; nonzero means accepted.
                    서버접속성공 = BitConverter.ToBoolean(_bytesBody, 8);
                    MyLog.WriteNetLog($"[수신/접속요청] 서버접속성공={서버접속성공}");
                    if (서버접속성공)
                    {
                        // The first accepted login runs the full start-up chain; later ones run
                        // the reconnect resync below.
                        if (!최초로그인완료)
                        {
                            // Set before the calls below, so any later drop can start the retry
                            // thread.
                            최초로그인완료 = true;

                            // The polling timer is created only here, once per process; it keeps
                            // running across reconnects and does nothing while not logged in.
                            폴링스레드();

                            MyLog.WriteNetLog("[수신/접속요청] 폴링스레드 + 종목요청보내기 호출");
                            // Starts the stock dump, which chains into the theme dump when the
                            // ENDEND marker arrives.
                            종목요청보내기();

                            // 로그인 시 1회 운전요청
                            운전요청_로그인시();
                        }
                        else
                        {
                            // A reconnect asks only for memos, notices, filters and shared data
                            // again, not for the Final set, whose one-time guard stays taken.
                            MyLog.WriteNetLog("[재접속] 로그인 성공 — 차등 재동기화 (메모/공지/뉴스필터 + 소비층 fanout)");
                            // These requests are gated and pass, because 서버접속성공 was set just
                            // above.
                            전체랭크메모요청보내기();
                            전체종목메모요청();
                            공지요청보내기();
                            뉴스필터요청보내기();
                            분봉이평요청보내기();
                            // 종목 마스터 전이면 Cascade_After1405 가 보낸다.
                            if (CYRETOR.Global.Value.Bootstrap.JmMasterDone) 공용초기데이터요청보내기();

                            // Subscriber exceptions are swallowed, so the alert and notice below
                            // still run.
                            try { Reconnected?.Invoke(); } catch { }

                            // 재접속 후 운전보유 재요청
                            운전요청_로그인시();

                            // After an accepted reconnect, the next loss shows an alert again.
                            접속끊김팝업 = true; // 재접속 성공했으므로 다시 알림 허용

                            if (RankingMmSetting.isSound)
                                Sound.AddTtsUnit(44, "랭킹서버 재접속 성공");

                            // A notice on screen for 6,000 ms.
                            FrmViwer.서버알림("CYRETOR — 서버 재접속됨", "연결 정상", 6000);
                        }
                    }
                    else
                    {
                        // A refused login opens nothing and starts no retry; the retry thread has
                        // already exited after its send.
                        MyLog.WriteNetLog("[수신/접속요청] isPermit=false — 서버 허용목록 확인 필요 (재접속 데몬 미가동 상태로 대기)");
                    }
                    break;
                // Records are 24 bytes: a 12-byte UTF-16 code, four flag bytes and two ints.
                case "전체호가":
                    if (_bytesBody.Length > 8)
                    {
                        // Records start right after the tag.
                        offset = 8;

                        // Stops when fewer than 24 bytes remain, so trailing bytes are ignored.
                        while (offset + 24 <= _bytesBody.Length)
                        {
                            // The code is decoded as six UTF-16 characters and used as the jmDic
                            // key as is.
                            string SHCODE = Encoding.Unicode.GetString(_bytesBody, offset, 12); offset += 12;
                            bool msAll = BitConverter.ToBoolean(_bytesBody, offset); offset += 1;
                            bool mdAll = BitConverter.ToBoolean(_bytesBody, offset); offset += 1;
                            bool msLeg = BitConverter.ToBoolean(_bytesBody, offset); offset += 1;
                            bool mdLeg = BitConverter.ToBoolean(_bytesBody, offset); offset += 1;
                            int v1 = BitConverter.ToInt32(_bytesBody, offset); offset += 4;
                            int v2 = BitConverter.ToInt32(_bytesBody, offset); offset += 4;

                            // Unknown codes are skipped.
                            if (jmDic.TryGetValue(SHCODE, out var j))
                            {
                                // In normal mode every value is applied in place.
                                if (!라인전체다시받기여부)
                                {
                                    j.ranking.have.ranking.SetValue(msAll, mdAll, msLeg, mdLeg, v1, v2);
                                }
                                else
                                {
                                    // In reload mode a repeated code keeps its first values.
                                    if (!다시받은라인딕션.ContainsKey(j))
                                    {
                                        다시받은라인딕션.Add(j, new int[] { v1, v2 });
                                    }
                                }
                            }
                        }

                        // Runs after the whole body is read.
                        if (라인전체다시받기여부)
                        {
                            // If nothing matched, the flag stays set, so the next 전체호가 reply is
                            // also collected.
                            if (다시받은라인딕션.Count > 0)
                            {
                                // Cleared before the event, so a handler that calls 전체매매호가요청 can
                                // set it again.
                                라인전체다시받기여부 = false;
                                ReceivedLines?.Invoke(다시받은라인딕션);
                            }
                        }
                    }

                    // Bootstrap is notified whether or not the body held records.
                    CYRETOR.Global.Value.Bootstrap.NotifyCascadeArrived("전체호가");
                    break;
                case "이티에프":
                    // Records: a 12-byte UTF-16 code, a 4-byte name length in bytes, then the
                    // UTF-16 name.
                    offset = 8;
                    while (offset + 16 <= _bytesBody.Length)
                    {
                        string shcodeETF = Encoding.Unicode.GetString(_bytesBody, offset, 12); offset += 12;
                        int sizeChar = BitConverter.ToInt32(_bytesBody, offset); offset += 4;
                        // A negative or overrunning length stops parsing; names already applied
                        // stay.
                        if (sizeChar < 0 || sizeChar > _bytesBody.Length - offset) break;
                        string 종목명 = Encoding.Unicode.GetString(_bytesBody, offset, sizeChar); offset += sizeChar;

                        // Only ETFs in ETFDic are renamed.
                        if (ETFDic.TryGetValue(shcodeETF, out var jm))
                        {
                            jm.종목명 = 종목명;
                        }
                    }
                    // Bootstrap is notified even if parsing stopped early.
                    CYRETOR.Global.Value.Bootstrap.NotifyCascadeArrived("이티에프");
                    break;

                case "홀딩종목":
                    if (_bytesBody.Length != 0)
                    {
                        offset = 8;
                        // Records are 30 bytes: a 6-byte ETF code, a 16-byte holding code and an
                        // 8-byte weight.
                        while (offset + 30 <= _bytesBody.Length)
                        {
                            // The ETF code is trimmed of spaces only.
                            string shcodeEtf = Encoding.UTF8.GetString(_bytesBody, offset, 6).Trim(); offset += 6;
                            // The holding code is trimmed of NUL padding only.
                            string shcodeJm = Encoding.UTF8.GetString(_bytesBody, offset, 16).Trim('\0'); offset += 16;
                            double arg = BitConverter.ToDouble(_bytesBody, offset); offset += 8;

                            // Links are made only when both the stock and the ETF are known.
                            if (jmDic.TryGetValue(shcodeJm, out var 이종목))
                            {
                                if (ETFDic.TryGetValue(shcodeEtf, out var jm))
                                {
                                    // A list lookup, so repeated rows do not duplicate a link.
                                    if (!이종목.ranking.이종목이속한etf리스트.Contains(jm))
                                    {
                                        이종목.ranking.이종목이속한etf리스트.Add(jm);
                                    }
                                }
                                else
                                {
                                    // An unknown ETF goes to the console only.
                                    Console.WriteLine("[SUB] 없는 종목임 shcodeEtf:" + shcodeEtf);
                                }
                            }
                        }
                    }
                    // Bootstrap is notified after parsing.
                    CYRETOR.Global.Value.Bootstrap.NotifyCascadeArrived("홀딩종목");
                    break;

                case "개별호가":
                    // Applied only when real-time line receiving is on and the body is exactly the
                    // 32 bytes that 개별호가 frames carry.
                    if (SettingNetwork.라인값실시간수신 && _bytesBody.Length == 32)
                    {
                        // The same offsets that the 개별매매호가 builder writes, shifted by the 8-byte
                        // header.
                        string hogaShcode = Encoding.Unicode.GetString(_bytesBody, 8, 12);
                        bool hogaMsAll = BitConverter.ToBoolean(_bytesBody, 20);
                        bool hogaMdAll = BitConverter.ToBoolean(_bytesBody, 21);
                        bool hogaMsSpecific = BitConverter.ToBoolean(_bytesBody, 22);
                        bool hogaMdSpecific = BitConverter.ToBoolean(_bytesBody, 23);
                        int hogaValueMs = BitConverter.ToInt32(_bytesBody, 24);
                        int hogaValueMd = BitConverter.ToInt32(_bytesBody, 28);
                        if (jmDic.TryGetValue(hogaShcode, out var hogaJm))
                        {
                            // The received values overwrite the stock's ranking settings.
                            hogaJm.ranking.have.ranking.SetValue(hogaMsAll, hogaMdAll, hogaMsSpecific, hogaMdSpecific, hogaValueMs, hogaValueMd);
                            // The change is reported to OBVORO with false as the last argument.
                            CYRETOR.Trade.Ranking.OBVORO.매매설정변경함(hogaJm.ranking.have, true, false);
                        }
                    }
                    break;

                case "전체추종":
                    if (_bytesBody.Length != 0)
                    {
                        offset = 8;
                        // Records are 12 bytes: a stock code and an ETF code.
                        while (offset + 12 <= _bytesBody.Length)
                        {
                            string shcodeJm = Encoding.UTF8.GetString(_bytesBody, offset, 6).Trim(); offset += 6;
                            string shcodeEtf = Encoding.UTF8.GetString(_bytesBody, offset, 6).Trim(); offset += 6;
                            if (jmDic.TryGetValue(shcodeJm, out var jm))
                            {
                                // An empty ETF code or "000000" means no followed ETF.
                                if (!string.IsNullOrEmpty(shcodeEtf) && shcodeEtf != "000000")
                                {
                                    // A code not in ETFDic also clears the assignment.
                                    if (ETFDic.TryGetValue(shcodeEtf, out var etf))
                                    {
                                        jm.ranking.추종etf할당(etf);
                                    }
                                    else
                                    {
                                        jm.ranking.추종etf할당(null);
                                    }
                                }
                                else
                                {
                                    jm.ranking.추종etf할당(null);
                                }
                            }
                        }
                    }
                    // Bootstrap is notified after parsing.
                    CYRETOR.Global.Value.Bootstrap.NotifyCascadeArrived("전체추종");
                    break;
                case "개별추종":
                    // Ignored when real-time ETF receiving is off.
                    if (!SettingNetwork.추종etf실시간수신)
                        break;
                    // Needs the tag and two 6-byte codes.
                    if (_bytesBody.Length < 20)
                        break;

                    offset = 8;
                    string key2 = Encoding.UTF8.GetString(_bytesBody, offset, 6).Trim(); offset += 6;
                    string value2 = Encoding.UTF8.GetString(_bytesBody, offset, 6).Trim(); offset += 6;
                    // The same rules as the 전체추종 records, for one pair.
                    if (jmDic.TryGetValue(key2, out var jm2))
                    {
                        if (!string.IsNullOrEmpty(value2) && value2 != "000000")
                        {
                            if (ETFDic.TryGetValue(value2, out var etf))
                            {
                                jm2.ranking.추종etf할당(etf);
                            }
                            else
                            {
                                jm2.ranking.추종etf할당(null);
                            }
                        }
                        else
                        {
                            jm2.ranking.추종etf할당(null);
                        }
                    }
                    // No Bootstrap notice for single updates.
                    break;

                case "종목메모":
                    if (_bytesBody.Length >= 14)
                    {
                        // The code is read without trimming, so it must be exactly six characters
                        // to match a key.
                        string shcode = Encoding.UTF8.GetString(_bytesBody, 8, 6);

                        // An all-zero code is a placeholder and is ignored.
                        if (!string.IsNullOrEmpty(shcode) && !shcode.StartsWith("000000"))
                        {
                            // 종목이 존재하는지 확인
                            if (jmDic.TryGetValue(shcode, out var jm))
                            {
                                // 종목이 있으면 메모 가져오기
                                string memoText = Encoding.Unicode.GetString(_bytesBody, 14, _bytesBody.Length - 14);

                                // An empty memo or one starting with "000000" clears the stock's
                                // memo.
                                if (string.IsNullOrEmpty(memoText) || memoText.StartsWith("000000"))
                                {
                                    jm.ranking.종목메모 = "";
                                }
                                else
                                {
                                    jm.ranking.종목메모 = memoText;
                                }
                            }
                        }
                    }
                    // No Bootstrap notice for memos.
                    break;

                case "메인공지":
                    if (_bytesBody.Length > 8)
                    {
                        // The notice is the UTF-16 text after the tag.
                        string notice = Encoding.Unicode.GetString(_bytesBody, 8, _bytesBody.Length - 8);
                        notice = notice.Trim() ?? "";
                        // Stored globally; the previous notice is replaced.
                        MYSQL.notice = notice;
                    }
                    // Bootstrap is notified even for an empty body.
                    CYRETOR.Global.Value.Bootstrap.NotifyCascadeArrived("메인공지");
                    break;
                case "메모랭크":
                    // Needs the tag, the code, one length and room for the second length.
                    if (_bytesBody.Length < 22) break;
                    // The code is not trimmed.
                    string shcode2 = Encoding.UTF8.GetString(_bytesBody, 8, 6);

                    int length = BitConverter.ToInt32(_bytesBody, 14);
                    // Bounding the first length by body − 22 also guarantees the second 4-byte
                    // length at 18 + length fits.
                    if (length < 0 || length > _bytesBody.Length - 22) break;
                    string rank = null;
                    if (length > 0)
                    {
                        rank = Encoding.Unicode.GetString(_bytesBody, 18, length);
                    }

                    // 다음 필드
                    int memoOffset = 18 + length;
                    // Reads the memo length right after the rank text.
                    length = BitConverter.ToInt32(_bytesBody, memoOffset);
                    string memoRank = null;
                    if (length > 0)
                    {
                        memoOffset += 4;
                        // A memo that overruns the body drops the whole frame.
                        if (length > _bytesBody.Length - memoOffset) break;
                        memoRank = Encoding.Unicode.GetString(_bytesBody, memoOffset, length);
                    }

                    // Both strings are trimmed, and null becomes "".
                    if (!string.IsNullOrEmpty(rank))
                    {
                        rank = rank.Trim();
                    }
                    else
                    {
                        rank = "";
                    }
                    if (!string.IsNullOrEmpty(memoRank))
                    {
                        memoRank = memoRank.Trim();
                    }
                    else
                    {
                        memoRank = "";
                    }


                    // Applied only to known stocks, then both listeners are told.
                    if (jmDic.TryGetValue(shcode2, out var jmKu))
                    {
                        jmKu.ranking.rank = rank ?? "";
                        jmKu.ranking.memoRank = memoRank ?? "";
                        // false marks a single-stock update; the clear-all case passes null and
                        // true.
                        MYSQL.EventMemoRank(jmKu, false);
                        CYRETOR.Global.Value.GlobalSise.RaiseMemoRank(jmKu);
                    }


                    break;

                // Clears rank and memo for every stock, then raises the clear-all notices.
                case "전삭메렝":
                    foreach (var jm in jmDic.Values)
                    {
                        jm.ranking.rank = "";
                        jm.ranking.memoRank = "";
                    }
                    // null with true means every stock.
                    MYSQL.EventMemoRank(null, true);
                    CYRETOR.Global.Value.GlobalSise.RaiseMemoRankClearedAll();
                    break;

                case "파널후보":
                    // [8 구분] [shcode 6] [후보여부 1(bool)] [테마Byte 4] [테마]
                    if (_bytesBody.Length < 19) break;
                    // 19-byte header: tag 8, code 6, flag 1, theme length 4.
                    string 후보Shcode = Encoding.UTF8.GetString(_bytesBody, 8, 6);
                    bool 후보값 = BitConverter.ToBoolean(_bytesBody, 14);
                    int 테마Len = BitConverter.ToInt32(_bytesBody, 15);
                    string 후보테마 = "";
                    // The theme is read only when its length is positive and fits.
                    if (테마Len > 0 && 테마Len <= _bytesBody.Length - 19)
                        후보테마 = Encoding.Unicode.GetString(_bytesBody, 19, 테마Len);
                    if (jmDic.TryGetValue(후보Shcode, out var 후보종목))
                    {
                        // Applied only to known stocks.
                        CYRETOR.Trade.Ranking.OBVORO.SetHoboo(후보종목, 후보값, 후보테마);
                    }
                    break;

                case "뉴스필터":
                    if (_bytesBody.Length < 12) break;
                    // The word length in bytes at offset 8; the word starts at 12.
                    int nfLen = BitConverter.ToInt32(_bytesBody, 8);
                    string nfWord = null;
                    if (nfLen > 0 && nfLen <= _bytesBody.Length - 12)
                        nfWord = Encoding.Unicode.GetString(_bytesBody, 12, nfLen);
                    if (!string.IsNullOrEmpty(nfWord))
                    {
                        // Each frame appends one word, and repeats are not checked here.
                        RankingValue.newsFilterList.Add(nfWord);
                    }
                    break;

                case "종목저장":
                    {
                        // Mirrors GenBytes_종목저장: code, market, name length, name, then two Int64
                        // counts.
                        string sn = Encoding.UTF8.GetString(_bytesBody, 8, 6).Trim();
                        string szm = Encoding.Unicode.GetString(_bytesBody, 14, 2);
                        int snl = BitConverter.ToInt32(_bytesBody, 16);
                        string snm = "";
                        // The name is read only when its length is positive and fits.
                        if (snl > 0 && (20 + snl) <= _bytesBody.Length) snm = Encoding.Unicode.GetString(_bytesBody, 20, snl);
                        long ssj = BitConverter.ToInt64(_bytesBody, 20 + snl);
                        long ssb = BitConverter.ToInt64(_bytesBody, 28 + snl);
                        // The end marker is either ENDEND as the code or the marker text in the
                        // name.
                        if (sn == "ENDEND" || snm.Contains("마지막전송"))
                        {
                            // The stock dump's end starts the theme dump.
                            테마와테마종목요청보내기();

                        }
                        else
                        {
                            // Normal rows are applied through RunOnUI.
                            ApplyJM_저장(sn, snm, szm, ssj, ssb);
                        }
                    }
                    break;
                case "종목삭제":
                    {
                        string sn = Encoding.UTF8.GetString(_bytesBody, 8, 6).Trim();
                        // The code is trimmed of spaces before removal.
                        ApplyJM_삭제(sn);
                    }
                    break;
                case "테마신규":
                    {
                        int snId = BitConverter.ToInt32(_bytesBody, 8);
                        int snNl = BitConverter.ToInt32(_bytesBody, 12);
                        string snTheme = "";
                        if (snNl > 0 && (16 + snNl) <= _bytesBody.Length) snTheme = Encoding.Unicode.GetString(_bytesBody, 16, snNl);
                        // The end marker is the id 999999999 or the marker text in the name;
                        // nothing is done for it.
                        if (snId == 999999999 || snTheme.Contains("마지막전송"))
                        {
                        }
                        else
                        {
                            // Updates themaDic now and the table through RunOnUI.
                            ApplyThema_신규(snId, snTheme);
                        }
                    }
                    break;
                case "테마수정":
                    {
                        int sId = BitConverter.ToInt32(_bytesBody, 8);
                        int snl = BitConverter.ToInt32(_bytesBody, 12);
                        string snTheme = "";
                        if (snl > 0 && (16 + snl) <= _bytesBody.Length) snTheme = Encoding.Unicode.GetString(_bytesBody, 16, snl);
                        // An empty or missing name is applied as "".
                        ApplyThema_수정(sId, snTheme);
                    }
                    break;
                case "테마삭제":
                    {
                        int sId = BitConverter.ToInt32(_bytesBody, 8);
                        // Removes the theme from memory and, later, from the table.
                        ApplyThema_삭제(sId);
                    }
                    break;
                case "테종신규":
                    {
                        int tId = BitConverter.ToInt32(_bytesBody, 8);
                        int tThemaid = BitConverter.ToInt32(_bytesBody, 12);
                        string tShcode = Encoding.UTF8.GetString(_bytesBody, 16, 6).Trim();
                        int tMnl = BitConverter.ToInt32(_bytesBody, 22);
                        string tMemo = "";
                        if (tMnl > 0 && (26 + tMnl) <= _bytesBody.Length) tMemo = Encoding.Unicode.GetString(_bytesBody, 26, tMnl);
                        // The end of the link dump: any of these sentinels rebuilds the view table
                        // on this thread.
                        if ((tId == 999999999 || tThemaid == 999999999) || tShcode == "ENDEND")
                        {
                            ViewThemaDt재구성검사();
                            
                        }
                        else
                        {
                            // Links are added in memory now, and to the table and grid through
                            // RunOnUI.
                            ApplyThemaJongmok_신규(tId, tThemaid, tShcode, tMemo);
                        }
                    }
                    break;
                case "테종수정":
                    {
                        int tId = BitConverter.ToInt32(_bytesBody, 8);
                        int tml = BitConverter.ToInt32(_bytesBody, 12);
                        string tMemo = "";
                        if (tml > 0 && (16 + tml) <= _bytesBody.Length) tMemo = Encoding.Unicode.GetString(_bytesBody, 16, tml);
                        // Only the memo changes.
                        ApplyThemaJongmok_수정(tId, tMemo);
                    }
                    break;
                case "테종삭제":
                    {
                        int tId = BitConverter.ToInt32(_bytesBody, 8);
                        // The in-memory links are removed inside the RunOnUI action.
                        ApplyThemaJongmok_삭제(tId);
                    }
                    break;


                // Handles one copy-trade fill from a driver. Fixed ints sit at offsets 16 to 31,
                // optional tails add a sell-all flag at 32, a market snapshot from 33 to 52 and an
                // average price from 53.
                case "추종매매":
                    {
                        // 프로토콜 : [구분:8][운전자:2][종목:6][체결번호:4][매도수비트:4][수량:4][가격:4][전부매도여부:1]

                        // 최소 길이 검사 (구분 8 + 운전자 2 + 종목 6 + Int32 4개 16 = 32바이트)
                        if (_bytesBody.Length < 32) return;

                        // 1. 구분자 파싱 (offset 8)
                        string 운전자 = Encoding.Unicode.GetString(_bytesBody, 8, 2); // 운전A,운전B,운전C,운전D,운전H,운전V
                        // The code is trimmed of NUL padding and spaces.
                        string Shcode = Encoding.UTF8.GetString(_bytesBody, 10, 6).TrimEnd('\0').Trim();

                        // 2. 고정 데이터 파싱 (offset 16부터 Int32 16바이트)
                        int 체결번호 = BitConverter.ToInt32(_bytesBody, 16);
                        // The fills are little-endian ints, read from fixed offsets.
                        int 매도수구분 = BitConverter.ToInt32(_bytesBody, 20);
                        int 체결수량 = BitConverter.ToInt32(_bytesBody, 24);
                        int 체결가격 = BitConverter.ToInt32(_bytesBody, 28);

                        // 3. 전부매도여부 파싱
                        bool 전부매도여부 = (_bytesBody.Length >= 33 && _bytesBody[32] == 1);

                        // 평균매입가 꼬리 (61바이트 이상일 때만)
                        long 평균매입가 = (_bytesBody.Length >= 61) ? BitConverter.ToInt64(_bytesBody, 53) : 0;

                        // The log text omits the snapshot and the average price.
                        string 로그 = $"서버로부터 추종매매 수신 운전자:{운전자} shcode:{Shcode}, " +
                                    $"체결번호:{체결번호}, 매도수구분:{매도수구분}, 체결수량:{체결수량}, " +
                                    $"체결가격:{체결가격}, 전부매도:{전부매도여부}";
                        MyLog.AddLogMM(로그);


                        // Nothing else runs for an unknown code, not even the order below.
                        if (jmDic.TryGetValue(Shcode, out var jm))
                        {
                            // 시세 스냅샷 꼬리(53바이트 이상일 때만)
                            if (_bytesBody.Length >= 53)
                            {
                                // The snapshot is a 4-byte int then two Int64s, read only for
                                // bodies of at least 53 bytes.
                                int 저가52 = BitConverter.ToInt32(_bytesBody, 33);
                                long 기준거래량 = BitConverter.ToInt64(_bytesBody, 37);
                                long 시총 = BitConverter.ToInt64(_bytesBody, 45);
                                jm.copy.시세스냅샷적용(저가52, 기준거래량, 시총);
                            }
                            // Logged through the copy-trade event before the holdings update.
                            COPYTRADE.MyGlobal.RunEventTrProcess(로그);
                            // 운전보유 갱신 — 판단보다 먼저 반영한다.
                            if (운전자 == "D") CYRETOR.Trade.Ranking.RankingHeaven.ApplyDelta(Shcode, 매도수구분, 체결수량, 체결가격, 전부매도여부);
                            // Updated before the alert and the 추종매매판단 call, so both see the new
                            // holdings.
                            CYRETOR.Trade.Ranking.RankingDrivers.ApplyDelta(운전자, Shcode, 매도수구분, 체결수량, 전부매도여부);
                            CYRETOR.Trade.Ranking.RankingTradeAlert.OnChoojongTrade(운전자, Shcode, 매도수구분, 체결수량, 체결가격, 평균매입가);
                            // The final step, with the sell-all flag.
                            COPYTRADE.Choojong.추종매매판단(운전자, Shcode, 체결번호, 매도수구분, 체결수량, 체결가격, 전부매도여부);
                        }

                    }
                    // Any exception above is caught by the receive loop.
                    break;
                case "운전보유":
                    {
                        // [8 구분][14 시각][2 운전자][4 cnt][cnt × 14바이트: code6 + qty4 + avg4]
                        if (_bytesBody.Length < 8 + 14 + 2 + 4) return;
                        // The time is 14 ASCII digits; when it does not parse, the local time is
                        // used.
                        string 시각문자열 = Encoding.UTF8.GetString(_bytesBody, 8, 14);
                        if (!DateTime.TryParseExact(시각문자열, "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out DateTime 서버시각))
                            서버시각 = DateTime.Now;
                        // The driver tag is one UTF-16 character at offset 22.
                        string 운전자 = Encoding.Unicode.GetString(_bytesBody, 22, 2);
                        // Each item is 14 bytes: code 6, quantity 4, average 4.
                        int cnt = BitConverter.ToInt32(_bytesBody, 24);
                        var 항목들 = new List<COPYTRADE.운전자보유항목>();
                        if (cnt > 0)
                        {
                            // The end is computed in long, so a huge count cannot overflow before
                            // the check.
                            long 끝 = 8 + 14 + 2 + 4 + cnt * 14L;
                            // A short body drops the whole snapshot without applying part of it.
                            if (_bytesBody.Length < 끝) return;
                            int po = 28;
                            for (int i = 0; i < cnt; i++)
                            {
                                string 종목 = Encoding.UTF8.GetString(_bytesBody, po, 6).TrimEnd('\0').Trim(); po += 6;
                                int qty = BitConverter.ToInt32(_bytesBody, po); po += 4;
                                int avg = BitConverter.ToInt32(_bytesBody, po); po += 4;
                                항목들.Add(new COPYTRADE.운전자보유항목(종목, qty, avg));
                            }
                        }
                        // Stored before reseeding the ranking views.
                        COPYTRADE.MyGlobal.운전자보유저장(운전자, 서버시각, 항목들);
                        // 서버 스냅샷으로 운전보유 재시드
                        if (운전자 == "D") CYRETOR.Trade.Ranking.RankingHeaven.Reseed(항목들);
                        // The holdings are replaced with the server snapshot for this driver.
                        CYRETOR.Trade.Ranking.RankingDrivers.Reseed(운전자, 항목들);
                        // Logged through the copy-trade event.
                        COPYTRADE.MyGlobal.RunEventTrProcess($"운전보유 수신 운전자:{운전자} 시각:{시각문자열} 종목수:{cnt}");
                    }
                    break;
                case "노바이존":
                    // Needs the tag and a count.
                    if (_bytesBody.Length < 12) break;
                    // 이전 보유분 등급 리셋
                    foreach (var jmPrev in _nobuyPrev)
                        jmPrev.노바이등급 = 0;
                    // The previous grades are reset to 0 before the new list is applied, so a
                    // stock missing from this frame drops to 0.
                    _nobuyPrev.Clear();
                    // Records are 7 bytes: a 6-byte code and a one-byte grade.
                    int nbCnt = BitConverter.ToInt32(_bytesBody, 8);
                    offset = 12;
                    int nbApplied = 0;
                    for (int i = 0; i < nbCnt; i++)
                    {
                        // A truncated record stops parsing.
                        if (offset + 7 > _bytesBody.Length) break;
                        string nbShcode = Encoding.UTF8.GetString(_bytesBody, offset, 6).TrimEnd('\0');
                        offset += 6;
                        byte nbRank = _bytesBody[offset];
                        offset += 1;
                        if (jmDic.TryGetValue(nbShcode, out var jmNb))
                        {
                            jmNb.노바이등급 = nbRank;
                            // Only applied stocks are remembered for the next reset.
                            _nobuyPrev.Add(jmNb);
                            nbApplied++;
                        }
                    }
                    MyLog.WriteNetLog($"[수신/노바이존] cnt={nbCnt} 적용={nbApplied}");
                    break;

                case "외인기관":
                    // Needs more than the tag and the count.
                    if (_bytesBody.Length <= 12) break;
                    // Two blocks of fiCnt records, 30 bytes each: the first block is current, the
                    // second cumulative.
                    int fiCnt = BitConverter.ToInt32(_bytesBody, 8);
                    offset = 12;
                    int fiApplied = 0;
                    for (int i = 0; i < fiCnt; i++)
                    {
                        // A truncated first block stops it, and the second loop then starts from
                        // that offset.
                        if (offset + 30 > _bytesBody.Length) break;
                        string fiShcode = Encoding.UTF8.GetString(_bytesBody, offset, 6).TrimEnd('\0');
                        offset += 6;
                        // Three Int64 values: foreign, institution and sum.
                        long fiFor = BitConverter.ToInt64(_bytesBody, offset); offset += 8;
                        long fiIns = BitConverter.ToInt64(_bytesBody, offset); offset += 8;
                        long fiSum = BitConverter.ToInt64(_bytesBody, offset); offset += 8;
                        if (jmDic.TryGetValue(fiShcode, out var jmFi))
                        {
                            jmFi.외인수급 = fiFor;
                            jmFi.기관수급 = fiIns;
                            jmFi.수급합계 = fiSum;
                            // Stamped with the local receive time.
                            jmFi.수급수신시각 = DateTime.Now;
                            fiApplied++;
                        }
                    }
                    // 정규장 누적
                    for (int i = 0; i < fiCnt; i++)
                    {
                        // If the body ends after the first block, this loop stops at once and the
                        // cumulative values keep their old state.
                        if (offset + 30 > _bytesBody.Length) break;
                        string fiShcode = Encoding.UTF8.GetString(_bytesBody, offset, 6).TrimEnd('\0');
                        offset += 6;
                        long cumFor = BitConverter.ToInt64(_bytesBody, offset); offset += 8;
                        long cumIns = BitConverter.ToInt64(_bytesBody, offset); offset += 8;
                        long cumSum = BitConverter.ToInt64(_bytesBody, offset); offset += 8;
                        if (jmDic.TryGetValue(fiShcode, out var jmFi))
                        {
                            // Only known stocks are updated.
                            jmFi.외인수급누적 = cumFor;
                            jmFi.기관수급누적 = cumIns;
                            jmFi.수급합계누적 = cumSum;
                            jmFi.수급누적수신시각 = DateTime.Now;
                        }
                    }
                    // The applied count covers the first block only.
                    MyLog.WriteNetLog($"[수신/외인기관] cnt={fiCnt} 적용={fiApplied}");
                    break;

                // The tag is three characters plus a trailing space, which is needed to fill 8
                // bytes.
                case "파워맵 ":
                    if (_bytesBody.Length < 12) break;
                    // Records are 14 bytes: code 6 and two ints.
                    int pmCnt = BitConverter.ToInt32(_bytesBody, 8);
                    offset = 12;
                    int pmApplied = 0;
                    // One timestamp shared by every row of the frame.
                    var pmNow = DateTime.Now;
                    for (int i = 0; i < pmCnt; i++)
                    {
                        if (offset + 14 > _bytesBody.Length) break;
                        string pmShcode = Encoding.UTF8.GetString(_bytesBody, offset, 6).TrimEnd('\0');
                        offset += 6;
                        int pmFor = BitConverter.ToInt32(_bytesBody, offset); offset += 4;
                        int pmIns = BitConverter.ToInt32(_bytesBody, offset); offset += 4;
                        if (jmDic.TryGetValue(pmShcode, out var jmPm))
                        {
                            // Stored as ints in the 억 fields.
                            jmPm.파워맵외인억 = pmFor;
                            jmPm.파워맵기관억 = pmIns;
                            jmPm.파워맵수신시각 = pmNow;
                            pmApplied++;
                        }
                    }
                    // Logs the count and the applied count.
                    MyLog.WriteNetLog($"[수신/파워맵] cnt={pmCnt} 적용={pmApplied}");
                    break;

                case "파맵차트":
                    if (_bytesBody.Length < 18) break;
                    // [구분 "파맵차트"] [shcode 6] [i32 cnt] [cnt × 18: i16 분 + i32×4(주가/외인/기관/대량)]
                    string pcShcode = Encoding.UTF8.GetString(_bytesBody, 8, 6).TrimEnd('\0');
                    // The count sits after the tag and the 6-byte code.
                    int pcCnt = BitConverter.ToInt32(_bytesBody, 14);
                    offset = 18;
                    // Capacity is limited to the rows that fit, (length − 18) / 18, so a bad count
                    // cannot force a huge allocation.
                    var pcRows = new List<PmChartRow>(Math.Max(0, Math.Min(pcCnt, (_bytesBody.Length - 18) / 18)));
                    for (int i = 0; i < pcCnt; i++)
                    {
                        // Each row is 18 bytes: an int16 minute and four ints.
                        if (offset + 18 > _bytesBody.Length) break;
                        short pcMin = BitConverter.ToInt16(_bytesBody, offset); offset += 2;
                        int pcPrice = BitConverter.ToInt32(_bytesBody, offset); offset += 4;
                        int pcFor = BitConverter.ToInt32(_bytesBody, offset); offset += 4;
                        int pcIns = BitConverter.ToInt32(_bytesBody, offset); offset += 4;
                        int pcBlk = BitConverter.ToInt32(_bytesBody, offset); offset += 4;
                        pcRows.Add(new PmChartRow { 분 = pcMin, 주가 = pcPrice, 외인백만 = pcFor, 기관백만 = pcIns, 대량백만 = pcBlk });
                    }
                    MyLog.WriteNetLog($"[수신/파맵차트] {pcShcode} cnt={pcCnt}");
                    // Subscribers run on the receive thread; their exceptions are logged so
                    // parsing can go on.
                    try { 파워맵차트수신?.Invoke(pcShcode, pcRows); } catch (Exception pcEx) { MyLog.WriteNetLog("[수신/파맵차트] 구독자 예외: " + pcEx.Message); }
                    break;

                case "키움순위":
                    // Needs the tag and a count.
                    if (_bytesBody.Length < 12) break;
                    // 이전 조회순위 리셋
                    foreach (var jmPrev in _kiwoomPrevRanked)
                        jmPrev.키움조회순위 = 0;
                    // Previous ranks are reset to 0 first, so a stock missing from the new list
                    // loses its rank.
                    _kiwoomPrevRanked.Clear();
                    // Records are 10 bytes: code 6 and a 4-byte rank.
                    int kwCnt = BitConverter.ToInt32(_bytesBody, 8);
                    offset = 12;
                    int kwApplied = 0;
                    for (int i = 0; i < kwCnt; i++)
                    {
                        if (offset + 10 > _bytesBody.Length) break;
                        string kwShcode = Encoding.UTF8.GetString(_bytesBody, offset, 6).TrimEnd('\0');
                        offset += 6;
                        int kwRank = BitConverter.ToInt32(_bytesBody, offset);
                        offset += 4;
                        if (jmDic.TryGetValue(kwShcode, out var kwJm))
                        {
                            kwJm.키움조회순위 = kwRank;
                            // Remembered for the next reset.
                            _kiwoomPrevRanked.Add(kwJm);
                            kwApplied++;
                        }
                    }
                    MyLog.WriteNetLog($"[수신/키움순위] cnt={kwCnt} 적용={kwApplied}");
                    break;

                case "상재료체":
                    // Needs tag, code and flag.
                    if (_bytesBody.Length < 15) break;
                    // [구분 "상재료체"] [shcode6] [상재료 1]
                    string sjChgShcode = Encoding.UTF8.GetString(_bytesBody, 8, 6).TrimEnd('\0');
                    // Any nonzero byte means checked.
                    bool sjChgVal = _bytesBody[14] != 0;
                    if (jmDic.TryGetValue(sjChgShcode, out var jmSjChg))
                    {
                        jmSjChg.ranking.상재료 = sjChgVal;
                        // Raised with the changed stock.
                        CYRETOR.Global.Value.GlobalSise.Raise상재료(jmSjChg);
                    }
                    MyLog.WriteNetLog($"[수신/상재료체] {sjChgShcode} → {(sjChgVal ? "체크" : "해제")}");
                    break;

                case "상재료전":
                    // Needs the tag and a count.
                    if (_bytesBody.Length < 12) break;
                    // 전체 리셋 후 체크된 종목만 반영
                    foreach (var jmSj in jmDic.Values)
                        jmSj.ranking.상재료 = false;
                    // Records are just 6-byte codes of checked stocks.
                    int sjCnt = BitConverter.ToInt32(_bytesBody, 8);
                    offset = 12;
                    int sjApplied = 0;
                    for (int i = 0; i < sjCnt; i++)
                    {
                        if (offset + 6 > _bytesBody.Length) break;
                        string sjShcode = Encoding.UTF8.GetString(_bytesBody, offset, 6).TrimEnd('\0');
                        offset += 6;
                        if (jmDic.TryGetValue(sjShcode, out var jmSjOn))
                        {
                            // Every stock was first set to false, so only the listed ones end
                            // checked.
                            jmSjOn.ranking.상재료 = true;
                            sjApplied++;
                        }
                    }
                    // 전체 갱신 알림 (빈 목록일 수 있음)
                    CYRETOR.Global.Value.GlobalSise.Raise상재료(null);
                    // Raised with null, meaning every stock, even when the list is empty.
                    MyLog.WriteNetLog($"[수신/상재료전] cnt={sjCnt} 적용={sjApplied}");
                    break;

                // Assigns theme tags from a ranked list of up to 64 themes with three leading
                // stocks each, plus an optional peer block.
                case "테마순위":
                    // Ignored while a theme map is loaded; 테마자리 frames handle tags then.
                    if (RankingTheme.HasMap) break; // 테마 지도가 있으면 테마자리가 담당
                    // Needs the tag and a count.
                    if (_bytesBody.Length < 12) break;
                    // 이전 조회 테마 태그 리셋
                    foreach (var jmPrev in _themePrev)
                    {
                        // Previous tags are cleared before the count is checked, so even an empty
                        // or bad frame removes them.
                        jmPrev.테마태그 = null;
                    }
                    _themePrev.Clear();
                    // A count outside 0..64 is set to 0.
                    int 테마수신수 = BitConverter.ToInt32(_bytesBody, 8);
                    // 테마 수 상식 범위 검사
                    if (테마수신수 < 0 || 테마수신수 > 64) 테마수신수 = 0;
                    offset = 12;
                    // Arrays sized by the checked count.
                    var 테마arrRank = new int[테마수신수];
                    var 테마arrThema = new string[테마수신수];
                    var 테마arrThemas = new string[테마수신수][];
                    int 테마Total = 0;
                    // Each theme record is 83 bytes: a one-byte rank, a 64-byte UTF-8 name and
                    // three 6-byte codes.
                    for (int i = 0; i < 테마수신수 && offset + 83 <= _bytesBody.Length; i++)
                    {
                        테마arrRank[i] = _bytesBody[offset];
                        offset += 1;
                        테마arrThema[i] = Encoding.UTF8.GetString(_bytesBody, offset, 64).TrimEnd('\0');
                        offset += 64;
                        // Three code slots, trimmed of NUL padding.
                        string[] teamSix = new string[3] { Encoding.UTF8.GetString(_bytesBody, offset, 6).TrimEnd('\0'), Encoding.UTF8.GetString(_bytesBody, offset+ 6, 6).TrimEnd('\0'), Encoding.UTF8.GetString(_bytesBody, offset+ 12, 6).TrimEnd('\0') };
                        offset += 6 * 3;
                        테마arrThemas[i] = teamSix;
                        // 테마Total counts only the records that fit, which can be fewer than the
                        // declared count.
                        테마Total++;
                    }
                    // 서버가 보낸 테마별 동료(최대 12) — 블록: [테마인덱스 1][유효개수 1][코드 6 × 12]
                    var 테마동료Arr = new string[테마수신수][];
                    // The peer block is optional; a body that ends after the themes leaves every
                    // peer list null.
                    if (offset + 4 <= _bytesBody.Length)
                    {
                        int 동료블록수 = BitConverter.ToInt32(_bytesBody, offset);
                        offset += 4;
                        // Each block is 74 bytes: a theme index, a valid count and twelve 6-byte
                        // codes.
                        for (int k = 0; k < 동료블록수 && offset + 1 + 1 + 12 * 6 <= _bytesBody.Length; k++)
                        {
                            byte 테마인덱스 = _bytesBody[offset];
                            offset++;
                            byte 유효개수 = _bytesBody[offset];
                            offset++;
                            // The valid count is capped at 12.
                            if (유효개수 > 12) 유효개수 = 12;
                            var carr = new string[유효개수];
                            // All twelve slots are read to keep offsets aligned; only the first
                            // 유효개수 are kept.
                            for (int 열 = 0; 열 < 12; 열++)
                            {
                                string c = Encoding.UTF8.GetString(_bytesBody, offset, 6).TrimEnd('\0');
                                offset += 6;
                                if (열 < 유효개수)
                                    carr[열] = c;
                            }
                            // An index past the theme count is ignored.
                            if (테마인덱스 >= 0 && 테마인덱스 < 테마수신수)
                                테마동료Arr[테마인덱스] = carr;
                        }
                    }

                    // Counters only for the log.
                    int 테마Applied = 0;
                    int 테마동료수 = 0;
                    string 테마로그 = "";
                    for (int i = 0; i < 테마Total; i++)
                    {
                        // The log names only the first theme.
                        if (i == 0)
                        {
                            테마로그 = (테마arrRank[i] + "등 " + 테마arrThema[i]);
                        }
                        // Slot 1 to 3 gives each stock's place in its theme.
                        for (int slot = 1; slot <= 3; slot++)
                        {
                            string 코드 = 테마arrThemas[i][slot - 1];
                            // Empty slots are skipped.
                            if (코드.Length != 6) continue;
                            // A stock that already has a tag keeps it, so the first-listed theme
                            // wins when a stock appears in two.
                            if (!jmDic.TryGetValue(코드, out var jm) || jm.테마태그 != null) continue;
                            // Peers come from that theme's pool, without the tagged stock, at most
                            // three.
                            var 동료try = 테마동료만들기(테마동료Arr[i], 코드);
                            // The tag holds rank, name, slot and peers.
                            jm.테마태그 = RankingTheme.MakeTag(테마arrRank[i], 테마arrThema[i], slot, 동료try);
                            // Remembered so the next frame can clear it.
                            _themePrev.Add(jm);
                            테마Applied++;
                            if (동료try != null)
                                테마동료수 += 동료try.Length;
                        }
                    }
                    
                    MyLog.WriteNetLog($"[수신/테마순위] 테마={테마수신수} 적용={테마Applied}종목 동료={테마동료수} ({테마로그})");
                    // Logs the theme count, the tagged stocks and the peer total.
                    break;

                case "테마소속":
                    {
                        // Needs tag, 12-byte version and count.
                        if (_bytesBody.Length < 28) break;
                        // The version is ASCII, trimmed of NUL padding.
                        string 테마Ver = Encoding.ASCII.GetString(_bytesBody, 8, 12).TrimEnd('\0');
                        // At most 5,000 themes, each 65 bytes: a 64-byte name and a flag byte.
                        int 테마소속수 = BitConverter.ToInt32(_bytesBody, 20);
                        offset = 24;
                        // 길이 선검사 — 지도를 바꾸기 전에
                        if (테마소속수 < 0 || 테마소속수 > 5000 || offset + 테마소속수 * 65 + 4 > _bytesBody.Length) return;
                        // Everything is checked and read before the map changes.
                        string[] 테마이름들 = new string[테마소속수];
                        bool[] 테마테이프 = new bool[테마소속수];
                        for (int 테마i = 0; 테마i < 테마소속수; 테마i++)
                        {
                            테마이름들[테마i] = Encoding.UTF8.GetString(_bytesBody, offset, 64).TrimEnd('\0');
                            offset += 64;
                            // Only bit 0 of the flag byte is used.
                            테마테이프[테마i] = (_bytesBody[offset] & 1) != 0;
                            offset += 1;
                        }
                        // At most 20,000 stock records follow.
                        int 종목수 = BitConverter.ToInt32(_bytesBody, offset);
                        offset += 4;
                        // A bad stock count drops the frame before anything is changed.
                        if (종목수 < 0 || 종목수 > 20000) return;
                        var 소속코드들 = new List<string>(종목수);
                        var 소속비트들 = new List<ushort[]>(종목수);
                        // Each record: a 6-byte code, a one-byte word count, then that many 2-byte
                        // bit words.
                        for (int 종목i = 0; 종목i < 종목수 && (offset + 7) <= _bytesBody.Length; 종목i++)
                        {
                            string 종목코드 = Encoding.UTF8.GetString(_bytesBody, offset, 6).TrimEnd('\0');
                            offset += 6;
                            int 비트수 = _bytesBody[offset];
                            offset += 1;
                            // A truncated bit list stops the loop, and the count check below then
                            // drops the frame.
                            if (offset + 비트수 * 2 > _bytesBody.Length) break;
                            var 비트장 = new ushort[비트수];
                            for (int k = 0; k < 비트수; k++)
                            {
                                비트장[k] = BitConverter.ToUInt16(_bytesBody, offset);
                                offset += 2;
                            }
                            소속코드들.Add(종목코드);
                            소속비트들.Add(비트장);
                        }
                        // All-or-nothing: the map is replaced only if every declared stock was
                        // read.
                        if (소속코드들.Count == 0 || 소속코드들.Count != 종목수) break;
                        // 기존 태그 리셋 후 지도 교체
                        foreach (var jm수신 in _themePrev)
                            jm수신.테마태그 = null;
                        // Old tags are cleared before the new map is set.
                        _themePrev.Clear();
                        // Replaces the theme map under the given version.
                        RankingTheme.SetMap(테마Ver, 테마이름들, 테마테이프, 소속코드들.ToArray(), 소속비트들.ToArray());
                        // Logs version, theme count and stock count.
                        MyLog.WriteNetLog($"[수신/테마소속] ver={테마Ver} 테마={테마소속수} 종목={소속코드들.Count}");
                    }
                    break;

                case "테마자리":
                    {
                        // Needs tag, version and count.
                        if (_bytesBody.Length < 28) break;
                        string 자리Ver = Encoding.ASCII.GetString(_bytesBody, 8, 12).TrimEnd('\0');
                        // At most 5,000 two-byte major-category codes.
                        int 자리수 = BitConverter.ToInt32(_bytesBody, 20);
                        offset = 24;
                        // 길이 선검사 — 부분 적용을 막는다
                        if (자리수 < 0 || 자리수 > 5000 || (offset + 자리수 * 2 + 4) > _bytesBody.Length) return;
                        // Checked before reading, so nothing is applied partly.
                        var 대분류코드 = new ushort[자리수];
                        for (int i = 0; i < 자리수; i++)
                        {
                            대분류코드[i] = BitConverter.ToUInt16(_bytesBody, offset);
                            offset += 2;
                        }
                        // The number of stock position rows.
                        int 종목자리수 = BitConverter.ToInt32(_bytesBody, offset);
                        offset += 4;
                        // A zero count with an empty version means clear all positions.
                        if (종목자리수 == 0 && 자리Ver.Length == 0)
                        {
                            RankingTheme.ClearPositions();
                            MyLog.WriteNetLog($"[수신/테마자리] 리셋");
                            break;
                        }
                        // The row shapes come from the loaded map; null means the version or the
                        // sizes do not match it.
                        var 지도자리 = RankingTheme.MapThemesFor(자리Ver, 종목자리수, 자리수);
                        if (지도자리 == null)
                        {
                            // A mismatched frame is ignored and the current positions stay.
                            MyLog.WriteNetLog($"[수신/테마자리] 지도 짝 불일치 ver={자리Ver} (내 지도 {RankingTheme.MapVersion}) → 무시");
                            break;
                        }
                        var 자리들 = new ushort[종목자리수][];
                        var 대분류들 = new byte[종목자리수][];
                        bool 길이부족 = false;
                        // Each row holds as many 3-byte entries as the map has themes for that
                        // stock: a 2-byte position and a one-byte category.
                        for (int i = 0; i < 종목자리수 && !길이부족; i++)
                        {
                            int 자리갯수 = 지도자리[i].Length;
                            // A short body sets the flag and drops the whole frame.
                            if (offset + 자리갯수 * 3 > _bytesBody.Length) { 길이부족 = true; break; }
                            자리들[i] = new ushort[자리갯수];
                            대분류들[i] = new byte[자리갯수];
                            for (int k = 0; k < 자리갯수; k++)
                            {
                                자리들[i][k] = BitConverter.ToUInt16(_bytesBody, offset);
                                offset += 2;
                                대분류들[i][k] = _bytesBody[offset];
                                offset += 1;
                            }
                        }
                        if (길이부족) { MyLog.WriteNetLog($"[수신/테마자리] 길이 부족 → 무시"); break; }
                        // Applied only after every row was read.
                        int 적용 = RankingTheme.ApplyPositions(자리Ver, 대분류코드, 자리들, 대분류들);
                        MyLog.WriteNetLog($"[수신/테마자리] ver={자리Ver} 테마={자리수} 종목={종목자리수} 적용={적용}");
                    }
                    break;

                case "해외시세":
                    {
                        // [8 구분][4 Count][n × (1 종류 + 1 시장 + 1 이름길이 + 이름(UTF8) + f64 등락)]
                        if (_bytesBody.Length <= 12) break;
                        // Each row: a kind byte, a market byte, a name length byte, a UTF-8 name
                        // and a double rate.
                        int 해외Count = BitConverter.ToInt32(_bytesBody, 8);
                        offset = 12;
                        var rows = new List<OverseasRow>();
                        var hkrows = new List<OverseasRow>();
                        var jprows = new List<OverseasRow>();
                        var twrows = new List<OverseasRow>();
                        int forCnt = 0;
                        while (forCnt < 해외Count)
                        {
                            // Stops when a row header cannot fit.
                            if (offset + 3 > _bytesBody.Length) break;
                            char 종류 = (char)_bytesBody[offset]; offset += 1;
                            char 종목 = (char)_bytesBody[offset]; offset += 1;
                            int 이름길이 = _bytesBody[offset]; offset += 1;
                            // Stops when the name and rate cannot fit.
                            if (offset + 이름길이 + 8 > _bytesBody.Length) break;
                            string 종목명 = Encoding.UTF8.GetString(_bytesBody, offset, 이름길이);
                            offset += 이름길이;
                            double 등락 = BitConverter.ToDouble(_bytesBody, offset);
                            offset += 8;
                            // Kind 'I' maps to 지수, 'B' to 하위, and any other value to 상위.
                            var row = new OverseasRow
                            {
                                Gb = 종류 == 'I' ? "지수" : (종류 == 'B' ? "하위" : "상위"),
                                Name = 종목명,
                                Rate = 등락,
                            };
                            // Market 'J', 'H' and 'T' go to their own lists; everything else goes
                            // to the default list.
                            if (종목 == 'J') jprows.Add(row);
                            else if (종목 == 'H') hkrows.Add(row);
                            else if (종목 == 'T') twrows.Add(row);
                            else rows.Add(row);
                            // Only complete rows count toward the declared total.
                            forCnt++;
                        }
                        // The four lists are handed over together.
                        OverseasStore.Set(rows, hkrows, jprows, twrows);
                        // The default list is logged as CN.
                        MyLog.WriteNetLog($"[수신/해외시세] cnt={해외Count} CN={rows.Count} HK={hkrows.Count} JP={jprows.Count} TW={twrows.Count}");
                    }
                    break;

                case "분봉이평":
                    // Needs more than tag and count.
                    if (_bytesBody.Length <= 12) break;
                    // Records are 72 bytes: a 6-byte code, then twice a one-byte count with four
                    // Int64 slots.
                    int 이평Cnt = BitConverter.ToInt32(_bytesBody, 8);
                    offset = 12;
                    int 이평Applied = 0, 이평Idx = 0;
                    while (이평Idx < 이평Cnt)
                    {
                        // A truncated record stops parsing.
                        if (offset + 72 > _bytesBody.Length) break;
                        string 이평Shcode = Encoding.UTF8.GetString(_bytesBody, offset, 6).TrimEnd('\0');
                        offset += 6;
                        int 현재방향Byte = _bytesBody[offset];
                        offset += 1;
                        var 현재방향Int64s = new long[Math.Min(4, 현재방향Byte)];
                        // All four slots are read to keep the offset right; only the first count,
                        // capped at 4, are kept.
                        for (int dd = 0; dd < 4; dd++)
                        {
                            long 현재방향Int64 = BitConverter.ToInt64(_bytesBody, offset);
                            offset += 8;
                            if (dd < 현재방향Int64s.Length) 현재방향Int64s[dd] = 현재방향Int64;
                        }
                        int 이전방향Byte = _bytesBody[offset];
                        offset += 1;
                        var 이전방향Int64s = new long[Math.Min(4, 이전방향Byte)];
                        for (int dd = 0; dd < 4; dd++)
                        {
                            long 이전방향Int64 = BitConverter.ToInt64(_bytesBody, offset);
                            offset += 8;
                            if (dd < 이전방향Int64s.Length) 이전방향Int64s[dd] = 이전방향Int64;
                        }
                        // Counts parsed records.
                        이평Applied++;
                        이평Idx++;
                    }
                    // Logs count and parsed records.
                    MyLog.WriteNetLog($"[수신/분봉이평시드] cnt={이평Cnt} 적용={이평Applied}");
                    break;
                case "교체지표":
                    // Two doubles at offsets 8 and 16.
                    if (_bytesBody.Length >= 24)
                    {
                        double swapValue1 = BitConverter.ToDouble(_bytesBody, 8);
                        double swapValue2 = BitConverter.ToDouble(_bytesBody, 16);
                        // Passed straight to RankingSwap.
                        CYRETOR.Trade.Ranking.RankingSwap.Set(swapValue1, swapValue2);
                    }
                    break;
                case "체결정보":
                    break;
                case "호가잔량":
                    break;
                case "추목회신":
                    {
                        // Needs tag and count.
                        if (_bytesBody.Length < 12) break;
                        int heavenCnt = BitConverter.ToInt32(_bytesBody, 8);
                        offset = 12;
                        // A zero or negative count raises nothing.
                        if (heavenCnt > 0)
                        {
                            var heavenList = new List<HeavenHave>();
                            // Records are 28 bytes: two 6-byte UTF-8 fields, a double and an
                            // Int64.
                            for (int i = 0; i < heavenCnt && offset + 28 <= _bytesBody.Length; i++)
                            {
                                // Neither text field is trimmed.
                                string heavenShcode = Encoding.UTF8.GetString(_bytesBody, offset, 6); offset += 6;
                                string heavenText = Encoding.UTF8.GetString(_bytesBody, offset, 6); offset += 6;
                                double heavenValue = BitConverter.ToDouble(_bytesBody, offset); offset += 8;
                                long heavenAmount = BitConverter.ToInt64(_bytesBody, offset); offset += 8;
                                heavenList.Add(new HeavenHave(heavenShcode, heavenText, heavenValue, heavenAmount));
                            }
                            // Raised on the receive thread.
                            ReceivedHeavenHave?.Invoke(heavenList);
                        }
                    }
                    break;
                case "파널보유":
                    {
                        if (_bytesBody.Length < 12) break;
                        // Records are 14 bytes: code 6 and an Int64 quantity.
                        int posCnt = BitConverter.ToInt32(_bytesBody, 8);
                        int posOffset = 12;
                        var posList = new List<CYRETOR.Trade.Ranking.RankingFinal.FinalPos>();
                        for (int i = 0; i < posCnt && posOffset + 14 <= _bytesBody.Length; i++)
                        {
                            string posShcode = Encoding.UTF8.GetString(_bytesBody, posOffset, 6).TrimEnd('\0').Trim(); posOffset += 6;
                            long posQty = BitConverter.ToInt64(_bytesBody, posOffset); posOffset += 8;
                            posList.Add(new CYRETOR.Trade.Ranking.RankingFinal.FinalPos(posShcode, posQty));
                        }
                        // Positions are reseeded even with an empty list.
                        CYRETOR.Trade.Ranking.RankingFinal.Reseed(posList);
                    }
                    break;
                case "거래알림":
                    // Needs the tag and a 4-byte date.
                    if (_bytesBody.Length < 8 + 4) break;
                    // Compared with the held date; 0 from the server never triggers a request.
                    int 서버기준일 = BitConverter.ToInt32(_bytesBody, 8);
                    // Only a new nonzero date asks for the history body, so repeated notices with
                    // the same date send nothing.
                    if (서버기준일 != 0 && 서버기준일 != 거래이력기준일)
                    {
                        MyLog.WriteNetLog($"[수신/거래알림] 기준일={서버기준일} (보유={거래이력기준일}) → 본체 요청");
                        // Gated by login, like the other senders.
                        거래이력요청보내기();
                    }
                    else MyLog.WriteNetLog($"[수신/거래알림] 기준일={서버기준일} — 보유분과 동일, 요청 생략");
                    break;
                case "거래이력":
                    // Needs more than the tag before it is handed off.
                    if (_bytesBody.Length < 8 + 4)
                        break;
                    // 압축해제·정렬은 수신 스레드 밖에서
                    byte[] 거래이력본문 = _bytesBody;
                    // Decompression and sorting run on a pool thread, so the receive loop keeps
                    // reading; the body array is not reused by the reader.
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        // null means the body was rejected, and nothing is applied.
                        byte[] 거래이력원시 = 거래이력압축해제(거래이력본문);
                        if (거래이력원시 != null)
                            거래이력적용(거래이력원시);
                    });
                    break;
                // Each 파널 case parses its block and then tells Bootstrap the dump arrived, even
                // when the parser returned early on a short body.
                case "파널일봉":
                    파널일봉데이터가공(_bytesBody);
                    // Reported by tag name.
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널일봉");
                    break;
                case "파널상장":
                    파널상장데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널상장");
                    break;
                case "파널분할":
                    파널분할데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널분할");
                    break;
                case "파널엔일":
                    파널엔일데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널엔일");
                    break;
                case "파널증거":
                    파널증거데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널증거");
                    break;
                case "파널홀딩":
                    파널홀딩데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널홀딩");
                    break;
                case "파널설정":
                    파널설정데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널설정");
                    break;
                case "파널씨디":
                    파널씨디데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널씨디");
                    break;
                case "파널매매":
                    파널매매데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널매매");
                    break;
                case "파널필터":
                    파널필터데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널필터");
                    break;
                case "파널매개":
                    파널매개데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널매개");
                    break;
                case "파널종목":
                    파널종목데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널종목");
                    break;
                case "파널스윙":
                    파널스윙데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널스윙");
                    break;
                case "파널잔고":
                    파널잔고데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널잔고");
                    break;
                case "파널메모":
                    파널메모데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널메모");
                    break;
                case "파널테마":
                    파널테마데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널테마");
                    break;
                case "파널선정":
                    파널선정데이터가공(_bytesBody);
                    CYRETOR.Global.Value.Bootstrap.NotifyFinalDumpArrived("파널선정");
                    break;
                // The only 파널 reply here with no Bootstrap notice; it is not in the requested
                // lists.
                case "파널수정":
                    // 수정주가 예정 종목 갱신
                    파널수정데이터가공(_bytesBody);
                    break;
                // The server's close notice.
                case "접속해제":
                    // 서버 종료 통지 — 즉시 끊김 처리 + 재접속 데몬 가동
                    서버닫음메세지수신();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Handler signature for Reconnected.
        /// </summary>
        public delegate void EHandlerReconnected();
        /// <summary>
        /// 테마/테마종목 덤프 수신 후 뷰 테이블 재구성이 끝난 시점에 발화.
        /// 수신 스레드에서 발화 — 구독자는 BeginInvoke로 UI 전환할 것.
        /// </summary>
        public static event Action OnAllDumpsCompleted;
        /// <summary>
        /// Raised from the RunOnUI action, and only when the theme row was new.
        /// </summary>
        public static event Action<int, string> ThemaAdded;

        /// <summary>
        /// Runs an action on the ranking form's thread when that form exists with a handle, and
        /// otherwise on the calling thread. Exceptions are swallowed either way.
        /// </summary>
        private static void RunOnUI(Action action)
        {
            // A null action is ignored.
            if (action == null) return;

            // The form is taken from MYSQL.fviwer on each call.
            var caller = (FrmViewerRank)CYRETOR.Trade.Ranking.MYSQL.fviwer;
            if (caller != null && caller.IsHandleCreated)
            {
                if (caller.InvokeRequired)
                {
                    // BeginInvoke queues actions in call order without blocking the receive
                    // thread.
                    try { caller.BeginInvoke(action); } catch { }
                }
                else
                {
                    // Already on the form's thread, so the action runs directly.
                    try { action(); } catch { }
                }
            }
            else
            {
                // 랭킹 화면이 아직 열려있지 않은 경우 직접 수행
                try { action(); } catch { }
            }
        }

        /// <summary>
        /// Inserts or updates the stock row by code, then copies name and share counts to the JM if
        /// one exists.
        /// </summary>
        private static void ApplyJM_저장(string _shcode, string _name, string _market, long _sangjangCnt, long _yootongCnt)
        {
            // The table work runs on the form's thread when one is open.
            RunOnUI(() =>
            {
                var jmDt = CYRETOR.Trade.Ranking.MYSQL.GetJmDt();
                // Nothing happens without a stock table.
                if (jmDt == null) return;
                // RankingValue.종목마스터반영 과 같은 잠금: 어느 쪽이 먼저 와도 주식수가 JM 에 실린다.
                lock (jmDt)
                {
                    // The row is looked up by code inside the lock.
                    var jmRow = jmDt.FindByshcode(_shcode);
                    if (jmRow == null)
                    {
                        // A new row when the code is unknown.
                        jmRow = jmDt.NewJMRow();
                        jmRow.shcode = _shcode;
                        jmRow.name = _name ?? "";
                        jmRow.market = _market ?? "";
                        jmRow.sangjangCnt = _sangjangCnt;
                        jmRow.yootongCnt = _yootongCnt;
                        jmDt.AddJMRow(jmRow);
                    }
                    else
                    {
                        // An existing row takes every field from the message.
                        jmRow.name = _name ?? "";
                        jmRow.market = _market ?? "";
                        jmRow.sangjangCnt = _sangjangCnt;
                        jmRow.yootongCnt = _yootongCnt;
                    }

                    // Uses RankingValue's JM map.
                    var jmDic = RankingValue.GetJMDic();
                    if (jmDic != null)
                    {
                        if (jmDic.TryGetValue(_shcode, out var jm))
                        {
                            // Only the name and the two share counts are copied to the JM.
                            jm.종목명 = _name ?? "";
                            jm.상장주식수 = _sangjangCnt;
                            jm.유통주식수 = _yootongCnt;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Removes the stock row and the JM entry.
        /// </summary>
        private static void ApplyJM_삭제(string _shcode)
        {
            RunOnUI(() =>
            {
                var jmDt = CYRETOR.Trade.Ranking.MYSQL.GetJmDt();
                if (jmDt != null)
                {
                    var jmRow = jmDt.FindByshcode(_shcode);
                    if (jmRow != null)
                    {
                        // Delete followed by AcceptChanges removes the row from the table.
                        jmRow.Delete();
                        jmDt.AcceptChanges();
                    }
                }

                var jmDic = RankingValue.GetJMDic();
                // The JM is removed only when present.
                if (jmDic != null && jmDic.ContainsKey(_shcode))
                {
                    jmDic.Remove(_shcode);
                }
            });
        }

        private static void ApplyThema_신규(int _id, string _themaName)
        {
            // Server has already assigned ID. Update Client state.
            var thema = GlobalSise.themaDic.GetOrAdd(_id, id => new Thema { ID = id });
            // The in-memory theme is set before the UI work, on the receive thread.
            thema.themaName = _themaName ?? "";

            RunOnUI(() =>
            {
                var themaDt = CYRETOR.Trade.Ranking.MYSQL.GetThemaDt();
                // The table is skipped if absent; the in-memory change stays.
                if (themaDt == null) return;

                var themaRow = themaDt.FindByid(_id);
                // Decides whether ThemaAdded fires.
                bool isNewRow = (themaRow == null);
                if (isNewRow)
                {
                    themaRow = themaDt.NewthemaRow();
                    themaRow.id = _id;
                    themaRow.themaName = _themaName ?? "";
                    // Inserted with the server-assigned id.
                    themaDt.AddthemaRow(themaRow);
                }
                else
                {
                    // An existing row only takes the new name.
                    themaRow.themaName = _themaName ?? "";
                }

                // 신규 행만 발화 — 기존 행 갱신은 억제
                if (isNewRow)
                {
                    // Listener exceptions are swallowed.
                    try { ThemaAdded?.Invoke(_id, _themaName ?? ""); } catch { }
                }
            });
        }

        private static void ApplyThema_수정(int _id, string _newThemaName)
        {
            // An unknown id leaves memory unchanged, but the table and grid are still tried.
            if (GlobalSise.themaDic.TryGetValue(_id, out var thema))
                thema.themaName = _newThemaName ?? "";

            RunOnUI(() =>
            {
                var themaDt = CYRETOR.Trade.Ranking.MYSQL.GetThemaDt();
                var themaRow = themaDt?.FindByid(_id);
                if (themaRow != null)
                {
                    themaRow.themaName = _newThemaName ?? "";
                    // AcceptChanges keeps the edit from looking pending.
                    themaDt.AcceptChanges();
                }

                var caller = CYRETOR.Trade.Ranking.MYSQL.fviwer;
                // The grid is told even when no table row was found.
                caller?.테마명수정(_id, _newThemaName ?? "");
            });
        }

        private static void ApplyThema_삭제(int _id)
        {
            // Removed from memory at once, before the table row.
            GlobalSise.themaDic.TryRemove(_id, out _);

            RunOnUI(() =>
            {
                var themaDt = CYRETOR.Trade.Ranking.MYSQL.GetThemaDt();
                var themaRow = themaDt?.FindByid(_id);
                if (themaRow != null)
                {
                    themaRow.Delete();
                    // Delete and AcceptChanges remove the row.
                    themaDt.AcceptChanges();
                }
            });
        }

        private static void ApplyThemaJongmok_신규(int _id, int _themaid, string _shcode, string _memo)
        {
            // Update in-memory tags
            if (GlobalSise.jmDic.TryGetValue(_shcode, out var jm))
            {
                // Locks the list, since readers on other threads use it too.
                lock (jm.테마IDs)
                {
                    // No duplicate theme ids on a stock.
                    if (!jm.테마IDs.Contains(_themaid))
                        jm.테마IDs.Add(_themaid);
                }
            }
            if (GlobalSise.themaDic.TryGetValue(_themaid, out var thema))
            {
                // Same for the theme's code list.
                lock (thema.shcodes)
                {
                    if (!thema.shcodes.Contains(_shcode))
                        thema.shcodes.Add(_shcode);
                }
            }

            RunOnUI(() =>
            {
                var themajmDt = CYRETOR.Trade.Ranking.MYSQL.GetThemaJmDt();
                var themaDt = CYRETOR.Trade.Ranking.MYSQL.GetThemaDt();
                var jmDt = CYRETOR.Trade.Ranking.MYSQL.GetJmDt();
                var viewThemaDt = CYRETOR.Trade.Ranking.MYSQL.GetViewThemaDt();
                // Without the link table nothing in the UI is updated.
                if (themajmDt == null) return;

                var 테종Row = themajmDt.FindByid(_id);
                // An existing id is left alone, so a repeated message adds no second row.
                if (테종Row == null)
                {
                    var 새Row = themajmDt.NewthemajongmokRow();
                    새Row.id = _id;
                    새Row.themaid = _themaid;
                    새Row.shcode = _shcode ?? "";
                    새Row.rank = "";
                    새Row.memo = _memo ?? "";
                    if (jmDt != null)
                    {
                        var jmRow = jmDt.FindByshcode(_shcode);
                        // The stock name is copied from the stock table when the row exists.
                        새Row.jmName = jmRow != null ? jmRow.name : "";
                    }
                    themajmDt.AddthemajongmokRow(새Row);
                }

                // 실시간 QueryFilter를 위해 GRID 뷰에 추가
                var caller = (FrmViewerRank)CYRETOR.Trade.Ranking.MYSQL.fviwer;
                // The grid is updated only when the form and both tables exist.
                if (caller != null && jmDt != null && themaDt != null)
                {
                    var themaRow = themaDt.FindByid(_themaid);
                    var jmRow = jmDt.FindByshcode(_shcode);
                    if (themaRow != null && jmRow != null)
                    {
                        // Called for every message whose theme and stock rows exist, whether or
                        // not the link row was new.
                        caller.테마종목신규(_id, _themaid, themaRow.themaName, _memo ?? "", jmRow.shcode, jmRow.name);
                    }
                }
            });


        }

        private static void ApplyThemaJongmok_수정(int _id, string _newMemo)
        {
            RunOnUI(() =>
            {
                var themajmDt = CYRETOR.Trade.Ranking.MYSQL.GetThemaJmDt();
                var 테종Row = themajmDt?.FindByid(_id);
                if (테종Row != null)
                {
                    // Only the memo changes.
                    테종Row.memo = _newMemo ?? "";
                    themajmDt.AcceptChanges();
                }

                var caller = (FrmViewerRank)CYRETOR.Trade.Ranking.MYSQL.fviwer;
                // The grid is told even if no row was found.
                caller?.테마종목메모수정(_id, _newMemo ?? "");
            });
        }

        private static void ApplyThemaJongmok_삭제(int _id)
        {
            RunOnUI(() =>
            {
                // 인메모리 삭제를 위해 대상 행 정보 수집
                int themaidToRemove = -1;
                // Filled from the row before it is deleted, because the row's fields cannot be
                // read after Delete and AcceptChanges.
                string shcodeToRemove = null;

                var themajmDt = CYRETOR.Trade.Ranking.MYSQL.GetThemaJmDt();
                var 삭제대상Row = themajmDt?.FindByid(_id);
                if (삭제대상Row != null)
                {
                    themaidToRemove = 삭제대상Row.themaid;
                    shcodeToRemove = 삭제대상Row.shcode;
                }

                // UI 그리드에서 행 삭제
                var caller = (FrmViewerRank)CYRETOR.Trade.Ranking.MYSQL.fviwer;
                // The grid row goes first, then the table row, then the in-memory links.
                caller?.테마종목삭제(_id);

                // DataTable에서 행 삭제
                if (삭제대상Row != null)
                {
                    삭제대상Row.Delete();
                    themajmDt.AcceptChanges();
                }

                // 인메모리의 테마 및 종목 객체에서 연결 관계 삭제
                if (themaidToRemove >= 0 && !string.IsNullOrEmpty(shcodeToRemove))
                {
                    // The in-memory links are removed only when the table row was found.
                    if (GlobalSise.jmDic.TryGetValue(shcodeToRemove, out var jm))
                    {
                        lock (jm.테마IDs)
                        {
                            // Under the same lock that 신규 uses.
                            jm.테마IDs.Remove(themaidToRemove);
                        }
                    }
                    if (GlobalSise.themaDic.TryGetValue(themaidToRemove, out var thema))
                    {
                        lock (thema.shcodes)
                        {
                            thema.shcodes.Remove(shcodeToRemove);
                        }
                    }
                }
            });
        }

        private static void ViewThemaDt재구성검사()
        {
            // 종목별 테마 ID 목록을 테마의 종목코드 목록에서 다시 만든다
            GlobalSise.Rebuild테마IDsFromShcodes();

            // Rebuilds the theme view table after the dump ends. It runs on the calling thread,
            // which for the dump end is the receive thread.
            var themaDt = CYRETOR.Trade.Ranking.MYSQL.GetThemaDt();
            var themajmDt = CYRETOR.Trade.Ranking.MYSQL.GetThemaJmDt();
            var jmDt = CYRETOR.Trade.Ranking.MYSQL.GetJmDt();
            var viewThemaDt = CYRETOR.Trade.Ranking.MYSQL.GetViewThemaDt();

            // OnAllDumpsCompleted is raised even when a table is absent.
            if (themaDt == null || themajmDt == null || jmDt == null || viewThemaDt == null)
            {
                try { OnAllDumpsCompleted?.Invoke(); } catch { }
                return;
            }


            // Runs backward because Delete can remove rows at once and shift the later indexes.
            for (int i = viewThemaDt.Rows.Count - 1; i >= 0; i--)
            {
                viewThemaDt.Rows[i].Delete();
            }
            // Commits the deletions before rebuilding.
            viewThemaDt.AcceptChanges();

            foreach (CYRETOR.Trade.Ranking.RANKDataSet.themajongmokRow themajmRow in themajmDt.Rows)
            {
                // Deleted link rows are skipped.
                if (themajmRow.RowState == DataRowState.Deleted)
                    continue;

                // Links whose theme no longer exists are left out of the view.
                var themaRow = themaDt.FindByid(themajmRow.themaid);
                if (themaRow == null)
                {
                    continue;
                }

                // Links whose stock no longer exists are left out too.
                var jmRow = jmDt.FindByshcode(themajmRow.shcode);
                if (jmRow == null)
                {
                    continue;
                }

                // The link row's stock name is refreshed from the stock table.
                themajmRow.jmName = jmRow.name;

                // One view row per valid link.
                var viewRow = viewThemaDt.NewViewThemaRow();
                viewRow.id_themaJm = themajmRow.id;
                viewRow.themaid = themaRow.id;
                viewRow.themaName = themaRow.themaName;
                viewRow.memo = themajmRow.memo;
                viewRow.shcode = jmRow.shcode;
                viewRow.jmName = jmRow.name;
                // Rate and market cap start at 0.
                viewRow.rate = 0;
                viewRow.sichong = 0;
                viewThemaDt.Rows.Add(viewRow);
            }

            jmDt.AcceptChanges();
            themaDt.AcceptChanges();
            themajmDt.AcceptChanges();
            // Commits all four tables.
            viewThemaDt.AcceptChanges();

            

            var callerForm = (FrmViewerRank)CYRETOR.Trade.Ranking.MYSQL.fviwer;
            if (callerForm != null)
            {
                // The form rebuilds its theme view from the new table.
                callerForm.InitializeThema(false, viewThemaDt);
            }

            // Raised last, with listener exceptions swallowed.
            try { OnAllDumpsCompleted?.Invoke(); } catch { }
        }

        private static void 폴링스레드()
        {
            // A System.Threading.Timer: the first tick comes after 10 s and then every 10 s, on a
            // pool thread. It is created once at the first login.
            timerPollClient = new System.Threading.Timer(
                callback: 폴링,
                state: null,
                dueTime: 10000,   // 처음 10초 후
                period: 10000);   // 10초마다

            // Filled right after the timer is created; the first tick comes 10 s later, so it is
            // ready by then.
            pollingBytes = GenBytes폴링();
        }

        // 폴링 타이머 핸들
        private static System.Threading.Timer timerPollClient = null;
        /// <summary>
        /// The keepalive frame, built once and reused.
        /// </summary>
        private static byte[] pollingBytes = null;

        private static void 폴링(object obj)
        {
            // Skipped while not logged in, so a dead link gets no keepalives.
            if (!서버접속성공)
                return;
            // Sends only when nothing has been sent for more than 8 seconds. With the last send at
            // t, a tick at t + 9 sends and a tick at t + 5 does not.
            if ((DateTime.Now - 서버전송시각).TotalSeconds > 8)
            {
                try
                {
                    // 메세지송신 already catches socket errors, so this catch is a second guard.
                    메세지송신(pollingBytes);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>폴링 전문 — 헤더와 구분자만.</summary>
        public static byte[] GenBytes폴링()
        {
            // A fixed 16-byte frame: header and tag only.
            byte[] message = new byte[16];

            Array.Copy(Encoding.Unicode.GetBytes("@#"), 0, message, 0, 4);
            Array.Copy(BitConverter.GetBytes(8), 0, message, 4, 4);
            Array.Copy(Encoding.Unicode.GetBytes("폴링폴링"), 0, message, 8, 8);

            return message;
        }
    }
}
