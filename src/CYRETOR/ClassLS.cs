/*
 * Connects to the trading server, logs in, and sends every TR query and order through one
 * background queue. Each call to 요청 passes three callbacks: an input filler run just before
 * sending, a receive handler and a failure handler. TrLoop spaces sends per TR name. 보내기 arms a
 * 15-second timer and lets exactly one of four things finish each job: data, an error message, the
 * timeout or a refused request. Account loading builds on this: 보유미체결조회_전체 queues cash, holdings
 * and open-order queries for each account, and multi-page results re-queue themselves with the
 * same RawQuery until no further page is reported.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using CYRETOR.Global.Value;
using XingApiLib;

namespace CYRETOR
{
    /// <summary>
    /// xingAPI(LS증권) 연결: 로그인, 계좌 목록과 비밀번호 검증, 종목 마스터(t8436), 잔고(t0424)/미체결(t0425)/
    /// 예수금(CSPAQ12200) 조회, 차트(t8410/t8412), 주문(CSPAT00601/701/801), 실시간 수신.
    /// TR 레이아웃은 실행 폴더의 Res\{TR}.res.
    /// </summary>
    public static partial class ClassLS
    {
        /// <summary>
        /// Created by the first 연결및로그인 call, which also wires its events. Later logins reuse the
        /// same instance, so the handlers are attached only once.
        /// </summary>
        public static XingApiClient client;
        /// <summary>로그인한 서버가 실서버인지.</summary>
        public static bool 실서버 { get; private set; }

        /// <summary>
        /// Resolved against the executable's base directory, not the working directory. For
        /// example, t0424 maps to Res\t0424.res under the program folder.
        /// </summary>
        static string ResPath(string _tr) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Res", _tr + ".res");

        #region 연결/로그인
        /// <summary>
        /// xingAPI 서버에 연결하고 로그인한다 (OnLogin 응답을 최대 30초 기다림). 실패 사유는 _msg.
        /// </summary>
        public static bool 연결및로그인(string _서버주소, int _포트, bool _실서버, string _id, string _pw, string _certPw, out string _msg)
        {
            _msg = "";
            try
            {
                // The event handlers and the HtsLinkWorker providers are hooked only when the
                // client is first built. A repeated login call skips this block and keeps the
                // existing subscriptions.
                if (client == null)
                {
                    client = new XingApiClient();
                    client.OnReceiveData += (s, e) => RawQuery.DispatchResponse(e.Packet, e.RawData);
                    client.OnReleaseData += (s, id) => RawQuery.DispatchRelease(id);
                    // Code and text are each trimmed, with null treated as empty, and then joined
                    // with a space. For example, code "X1" and text " done " give "X1 done"; with
                    // an empty code the result is just "done".
                    client.OnMessage += (s, e) => RawQuery.DispatchMessage(e.RequestID, "", ((e.MsgCode ?? "").Trim() + " " + (e.Message ?? "").Trim()).Trim(), e.IsError);
                    client.OnReceiveRealData += Client_OnReceiveRealData;
                    client.OnDisconnected += (s, e) => MyLog.WriteLoginLog("[xingAPI] 서버 연결 끊김");
                    HtsLinkWorker.TargetWndProvider = () => client?.LinkWndHandle ?? IntPtr.Zero;
                    HtsLinkWorker.LogSink = s => MyLog.WriteNetLog(s);
                }
                // Connect runs only when there is no open connection, so a retry after a failed
                // login reuses the session that is already open.
                if (!client.IsConnected())
                {
                    MyLog.WriteLoginLog("[xingAPI] 연결 시도 " + _서버주소 + ":" + _포트);
                    if (!client.Connect(_서버주소, _포트))
                    {
                        _msg = "서버 연결 실패: " + client.GetLastErrorMessage();
                        MyLog.WriteLoginLog("[xingAPI] " + _msg);
                        return false;
                    }
                }

                // Filled by the OnLogin handler below; both stay null if no response arrives.
                string code = null, text = null;
                using (var done = new ManualResetEventSlim(false))
                {
                    EventHandler<LoginEventArgs> h = (s, e) => { code = e.Code; text = e.Message; done.Set(); };
                    // The handler is subscribed on each call and removed in the finally. This
                    // keeps a later login from firing a stale handler, and it detaches the handler
                    // before the using block disposes the event that the handler sets.
                    client.OnLogin += h;
                    try
                    {
                        if (!client.Login(_id, _pw, _certPw, 0, false))
                        {
                            _msg = "로그인 요청 실패: " + client.GetLastErrorMessage();
                            MyLog.WriteLoginLog("[xingAPI] " + _msg);
                            return false;
                        }
                        // 수신 창이 이 스레드에 있으면(Mono) 응답은 이 스레드의 메시지 루프로 온다: 기다리며 메시지를 돌린다.
                        // 그 밖에는 수신 창이 제 스레드에서 응답을 받으므로 기다리기만 한다.
                        if (Type.GetType("Mono.Runtime") != null)
                        {
                            var 시계 = System.Diagnostics.Stopwatch.StartNew();
                            while (!done.Wait(15) && 시계.ElapsedMilliseconds < 30000) System.Windows.Forms.Application.DoEvents();
                        }
                        else done.Wait(30000);
                        // Applies to both wait paths. After 30 s without OnLogin the call fails,
                        // even though the login request itself was accepted.
                        if (!done.IsSet)
                        {
                            _msg = "로그인 응답 없음";
                            MyLog.WriteLoginLog("[xingAPI] " + _msg);
                            return false;
                        }
                    }
                    finally { client.OnLogin -= h; }
                }
                MyLog.WriteLoginLog("[xingAPI] 로그인 응답 " + code + " " + text);
                // Only "0000" counts as success. Any other code, including null, returns the
                // server text prefixed with the code in brackets.
                if (code != "0000")
                {
                    _msg = "[" + code + "] " + text;
                    return false;
                }
                // Changes only on a successful login, so a failed attempt leaves the previous
                // value in place.
                실서버 = _실서버;
                return true;
            }
            catch (Exception ex)
            {
                _msg = "로그인 예외: " + ex.Message;
                MyLog.WriteLoginLog("[xingAPI] " + _msg);
                return false;
            }
        }
        #endregion

        #region TR 요청 큐
        /// <summary>TR 한 건: 입력 채우기, 수신 처리, 실패 처리.</summary>
        class TrJob
        {
            /// <summary>
            /// The TR name, which also selects the .res file and the send-spacing key.
            /// </summary>
            public string tr;
            /// <summary>
            /// Null for a first page. Continuation calls pass the previous page's query, so 보내기
            /// reuses it instead of building a new one.
            /// </summary>
            public RawQuery q;
            /// <summary>
            /// Passed to Request; true only for continuation pages.
            /// </summary>
            public bool next;
            public Action<RawQuery> 입력;
            public Action<RawQuery> 수신;
            public Action<string> 실패;
            /// <summary>
            /// The latest server message for this job, appended to the timeout failure text.
            /// </summary>
            public string 마지막메시지 = "";
        }

        /// <summary>
        /// Unbounded, so 요청 returns at once, and TrLoop sends jobs strictly in the order they were
        /// added.
        /// </summary>
        static readonly BlockingCollection<TrJob> trQueue = new BlockingCollection<TrJob>();
        /// <summary>
        /// Last send time per TR name. Only the single TrLoop thread reads or writes it, so it is
        /// used without a lock.
        /// </summary>
        static readonly Dictionary<string, DateTime> 최근송신 = new Dictionary<string, DateTime>();
        /// <summary>
        /// Started lazily by the first 요청, using double-checked locking on trQueue so that only one
        /// thread is ever created.
        /// </summary>
        static Thread trThread;

        /// <summary>TR 별 최소 송신 간격(ms). 조회 TR 은 초당 1건.</summary>
        static int 송신간격(string _tr) => _tr.StartsWith("CSPAT") ? 110 : 1050;

        /// <summary>
        /// TR 을 큐에 넣는다. 수신은 xingAPI 수신 스레드에서 불린다. 15초 안에 응답이 없으면 실패("응답 없음").
        /// </summary>
        static void 요청(string _tr, Action<RawQuery> _입력, Action<RawQuery> _수신, Action<string> _실패, RawQuery _q = null, bool _next = false)
        {
            if (trThread == null)
            {
                lock (trQueue)
                {
                    if (trThread == null)
                    {
                        trThread = new Thread(TrLoop) { IsBackground = true, Name = "LS-TR" };
                        trThread.Start();
                    }
                }
            }
            trQueue.Add(new TrJob { tr = _tr, q = _q, next = _next, 입력 = _입력, 수신 = _수신, 실패 = _실패 });
        }

        static void TrLoop()
        {
            // Blocks until a job arrives. The loop does not wait for replies, so several TRs can
            // be in flight at once while their sends stay spaced.
            foreach (TrJob job in trQueue.GetConsumingEnumerable())
            {
                try
                {
                    // For example, a t0424 last sent 400 ms ago waits 1050 − 400 = 650 ms, while a
                    // CSPAT order sent 200 ms ago does not wait because the result is negative.
                    // Different TR names are not spaced against each other.
                    if (최근송신.TryGetValue(job.tr, out DateTime last))
                    {
                        int wait = 송신간격(job.tr) - (int)(DateTime.Now - last).TotalMilliseconds;
                        if (wait > 0) Thread.Sleep(wait);
                    }
                    // Stamped before sending, so a send that throws still counts toward the next
                    // wait.
                    최근송신[job.tr] = DateTime.Now;
                    보내기(job);
                }
                catch (Exception ex)
                {
                    MyLog.WriteNetLog("[LS-TR] " + job.tr + " 예외 " + ex.Message);
                    // An exception from the input filler or from sending fails only that job; the
                    // loop keeps serving the queue.
                    job.실패?.Invoke("요청 실패: " + ex.Message);
                }
            }
        }

        /// <summary>요청별 마지막 서버 메시지 (수신 처리에서 실패 사유로 쓴다).</summary>
        static readonly ConcurrentDictionary<RawQuery, string> 마지막메시지 = new ConcurrentDictionary<RawQuery, string>();
        /// <summary>
        /// Returns empty if no message arrived for the query, or if the entry was already removed
        /// after its receive handler ran.
        /// </summary>
        static string 메시지(RawQuery q) => 마지막메시지.TryGetValue(q, out string m) ? m : "";

        /// <summary>주문번호 표기 통일 (앞 0 과 공백 제거).</summary>
        public static string 주문번호(string _no)
        {
            // For example, " 000123 " gives "123". "000" trims to empty, so the second check
            // returns "0". Null or blank input gives "".
            string s = (_no ?? "").Trim().TrimStart('0');
            return s.Length == 0 && (_no ?? "").Trim().Length > 0 ? "0" : s;
        }

        static void 보내기(TrJob job)
        {
            if (client == null) { job.실패?.Invoke("요청 실패: 로그인 전"); return; }
            string path = ResPath(job.tr);
            // A first page builds a new RawQuery from its .res file. If the file is missing, the
            // job fails without sending anything.
            if (job.q == null)
            {
                if (!File.Exists(path)) { job.실패?.Invoke("요청 실패: " + job.tr + ".res 없음"); return; }
                job.q = new RawQuery(client) { ResFileName = path };
            }
            RawQuery q = job.q;
            // Runs on the TR thread just before sending, including on continuation pages, where it
            // rewrites the input block with the new continuation key.
            job.입력?.Invoke(q);

            // Stays 0 until the job finishes. Each completion path swaps it to 1 and returns if it
            // was already 1, so 수신 or 실패 runs at most once even when data, an error message and
            // the timeout race.
            int 끝남 = 0;
            Timer 시한 = null;
            Action<string> data = null;
            Action<string, string, bool> msg = null;
            // Unsubscribes both query events and stops the timer. A reused continuation query
            // therefore carries no handlers from the previous page into the next one.
            Action 정리 = () =>
            {
                q.ReceiveData -= data;
                q.ReceiveMessage -= msg;
                시한?.Dispose();
            };
            // The message entry for q is removed only after 수신 returns, so 수신 can still read it
            // through 메시지. An exception thrown in 수신 is logged and does not call 실패.
            data = tr =>
            {
                if (Interlocked.Exchange(ref 끝남, 1) == 1) return;
                정리();
                try { job.수신?.Invoke(q); }
                catch (Exception ex) { MyLog.WriteNetLog("[LS-TR] " + job.tr + " 수신 처리 예외 " + ex); }
                finally { 마지막메시지.TryRemove(q, out _); }
            };
            msg = (tr, text, isErr) =>
            {
                // Every message, error or not, is recorded for 메시지 and the timeout text. Only an
                // error message ends the job.
                job.마지막메시지 = text ?? "";
                마지막메시지[q] = job.마지막메시지;
                if (!isErr) return;
                if (Interlocked.Exchange(ref 끝남, 1) == 1) return;
                정리();
                job.실패?.Invoke(text);
            };
            q.ReceiveData += data;
            q.ReceiveMessage += msg;
            // Fires once after 15 s. It is created before Request, so the timer always exists
            // before any reply can arrive.
            시한 = new Timer(_ =>
            {
                if (Interlocked.Exchange(ref 끝남, 1) == 1) return;
                정리();
                job.실패?.Invoke("응답 없음 (" + job.tr + ")" + (job.마지막메시지.Length > 0 ? " " + job.마지막메시지 : ""));
            }, null, 15000, Timeout.Infinite);

            // A negative ID means the send was refused locally. A non-negative ID leaves
            // completion to the handlers or the timer.
            int reqId = q.Request(job.next);
            if (reqId < 0)
            {
                if (Interlocked.Exchange(ref 끝남, 1) == 1) return;
                정리();
                job.실패?.Invoke("요청 실패 (" + job.tr + " " + reqId + ") " + client.GetLastErrorMessage());
            }
        }

        /// <summary>출력 블록 필드 (앞뒤 공백 제거).</summary>
        static string 필드(RawQuery q, string blk, string fld, int occ = 0) => (q.GetFieldData(blk, fld, occ) ?? "").Trim();
        #endregion

        #region 계좌
        /// <summary>로그인 세션의 계좌 목록으로 GlobaObvoro.계좌딕션을 채운다.</summary>
        public static void 계좌딕션채움()
        {
            // Does nothing before the first login has created the client.
            if (client == null) return;
            List<string> list = client.GetAccountList();
            lock (GlobaObvoro.계좌딕션)
            {
                foreach (string no in list)
                {
                    if (string.IsNullOrWhiteSpace(no)) continue;
                    string accNo = no.Trim();
                    // Numbers already present keep their existing ACCOUNT object and whatever was
                    // set on it, so repeated calls add only new accounts.
                    if (GlobaObvoro.계좌딕션.ContainsKey(accNo)) continue;
                    var acc = new ACCOUNT(accNo, client.GetAccountName(accNo), client.GetAcctDetailName(accNo), client.GetAcctNickname(accNo));
                    GlobaObvoro.계좌딕션[accNo] = acc;
                }
            }
            MyLog.WriteLoginLog("[계좌] " + list.Count + "개: " + string.Join(",", list));
        }

        /// <summary>
        /// 계좌 비밀번호를 차례로 검증한다 (CSPAQ12200 예수금 조회가 답하면 통과).
        /// _상태(계좌번호, "검증중..."/"통과"/실패사유), 끝나면 _완료(전부통과, 실패계좌, 메시지).
        /// 콜백은 호출한 스레드의 SynchronizationContext(UI)에서 불린다.
        /// </summary>
        public static void 계좌검증실행(List<ACCOUNT> _accs, Action<bool, string, string> _완료, Action<string, string> _상태)
        {
            // Captured on the calling thread. When it is null, the callbacks run directly on
            // whichever thread completes the query.
            SynchronizationContext ui = SynchronizationContext.Current;
            Action<Action> post = a => { if (ui != null) ui.Post(_ => a(), null); else a(); };
            // Copied, so later changes to the caller's list do not affect the run. A null list
            // acts as empty and reports success immediately.
            var 목록 = (_accs ?? new List<ACCOUNT>()).ToList();
            int idx = 0;
            Action 다음 = null;
            // Each step checks one account. The next query is queued only from the previous
            // success callback, so accounts are verified strictly in order with at most one
            // CSPAQ12200 from this run pending.
            다음 = () =>
            {
                if (idx >= 목록.Count) { post(() => _완료?.Invoke(true, "", "")); return; }
                ACCOUNT acc = 목록[idx++];
                post(() => _상태?.Invoke(acc.계좌번호, "검증중..."));
                예수금조회(acc, ok =>
                {
                    post(() => _상태?.Invoke(acc.계좌번호, "통과"));
                    다음();
                }, err =>
                {
                    MyLog.WriteLoginLog("[계좌검증] " + acc.계좌번호 + " 실패: " + err);
                    post(() =>
                    {
                        _상태?.Invoke(acc.계좌번호, "실패");
                        _완료?.Invoke(false, acc.계좌번호, err);
                    });
                });
            };
            다음();
        }

        /// <summary>CSPAQ12200: 현금주문가능금액을 acc.Cash 에 넣는다.</summary>
        static void 예수금조회(ACCOUNT acc, Action<long> _ok, Action<string> _fail)
        {
            요청("CSPAQ12200", q =>
            {
                q.SetFieldData("CSPAQ12200InBlock1", "RecCnt", 0, "1");
                q.SetFieldData("CSPAQ12200InBlock1", "MgmtBrnNo", 0, "");
                q.SetFieldData("CSPAQ12200InBlock1", "AcntNo", 0, acc.계좌번호);
                q.SetFieldData("CSPAQ12200InBlock1", "Pwd", 0, acc.계좌비밀번호 ?? "");
                q.SetFieldData("CSPAQ12200InBlock1", "BalCreTp", 0, "0");
            }, q =>
            {
                // No OutBlock2 rows counts as a failure, and the last server message for the query
                // is used as the reason.
                if (q.GetBlockCount("CSPAQ12200OutBlock2") <= 0) { _fail("조회 불가 " + 메시지(q)); return; }
                long cash = q.GetFieldDataLong("CSPAQ12200OutBlock2", "MnyOrdAbleAmt", 0);
                acc.SetCash(0, cash);
                _ok(cash);
            }, _fail);
        }

        /// <summary>
        /// 선택된 모든 계좌의 예수금/잔고/미체결을 조회한다. 조각마다 Bootstrap 에 알리고,
        /// 잔고/미체결이 끝나면 GlobaObvoro.Loaded0424/0425 를 올린다. 실시간 주문체결(SC0~SC4)도 등록.
        /// </summary>
        public static void 보유미체결조회_전체()
        {
            List<ACCOUNT> accs;
            // Takes a snapshot under the lock, so the loop is not affected if the dictionary
            // changes while queries are queued.
            lock (GlobaObvoro.계좌딕션) accs = GlobaObvoro.계좌딕션.Values.ToList();
            // Called before anything is queued, so no piece notification can arrive before it.
            Bootstrap.BeginAccountQuery(accs.Select(a => a.계좌번호));
            주문체결실시간등록();
            foreach (ACCOUNT acc in accs)
            {
                ACCOUNT a = acc;
                // Cash is reported as loaded even on failure, so a failed query still completes
                // that piece rather than leaving it pending.
                예수금조회(a, c => Bootstrap.NotifyAccountPieceLoaded(a.계좌번호, Bootstrap.AcctPiece.Cash),
                    err => { MyLog.WriteLoginLog("[예수금] " + a.계좌번호 + " " + err); Bootstrap.NotifyAccountPieceLoaded(a.계좌번호, Bootstrap.AcctPiece.Cash); });
                // All three queries share the queue. With N accounts, the N t0424 sends are spaced
                // about 1.05 s apart, and the same applies to t0425 and CSPAQ12200, each TR name
                // independently.
                잔고조회(a, "");
                미체결조회(a, "");
            }
        }

        /// <summary>t0424 주식잔고2 (연속조회 포함).</summary>
        public static void 잔고조회(ACCOUNT acc, string _cts, RawQuery _q = null)
        {
            요청("t0424", q =>
            {
                q.SetFieldData("t0424InBlock", "accno", 0, acc.계좌번호);
                q.SetFieldData("t0424InBlock", "passwd", 0, acc.계좌비밀번호 ?? "");
                q.SetFieldData("t0424InBlock", "prcgb", 0, "1");
                q.SetFieldData("t0424InBlock", "chegb", 0, "2");
                q.SetFieldData("t0424InBlock", "dangb", 0, "0");
                q.SetFieldData("t0424InBlock", "charge", 0, "1");
                q.SetFieldData("t0424InBlock", "cts_expcode", 0, _cts ?? "");
            }, q =>
            {
                const string B = "t0424OutBlock1";
                int n = q.GetBlockCount(B);
                for (int i = 0; i < n; i++)
                {
                    string code = 필드(q, B, "expcode", i);
                    // A 7-character code starting with A loses the prefix; for example, "A123456"
                    // becomes "123456". Other codes pass unchanged.
                    if (code.Length == 7 && code[0] == 'A') code = code.Substring(1);
                    long qty = q.GetFieldDataLong(B, "janqty", i);
                    // Rows with an empty code or a remaining quantity of zero or less are skipped.
                    if (string.IsNullOrEmpty(code) || qty <= 0) continue;
                    string loandt = 필드(q, B, "loandt", i);
                    if (loandt.Trim('0').Length == 0) loandt = "";   // 현금 보유는 "" 키
                    acc.보유생성(acc.계좌번호, code, qty, q.GetFieldDataLong(B, "mdposqt", i),
                        q.GetFieldDataLong(B, "pamt", i), q.GetFieldDataLong(B, "mamt", i),
                        q.GetFieldDataLong(B, "appamt", i), q.GetFieldDataLong(B, "dtsunik", i),
                        q.GetFieldDataFloat(B, "sunikrt", i), 필드(q, B, "jangb", i), loandt,
                        필드(q, B, "lastdt", i), q.GetFieldDataLong(B, "sinamt", i), q.GetFieldDataLong(B, "sininter", i));
                }
                string cts = 필드(q, "t0424OutBlock", "cts_expcode");
                // When more pages exist, the query is re-queued with the returned key, the same
                // RawQuery and next set to true. It returns without notifying, so Have and
                // Loaded0424 fire only once, after the last page.
                if (q.IsNext && cts.Length > 0) { 잔고조회(acc, cts, q); return; }
                MyLog.WriteLoginLog("[t0424] " + acc.계좌번호 + " 보유 " + acc.CntHave + "건");
                Bootstrap.NotifyAccountPieceLoaded(acc.계좌번호, Bootstrap.AcctPiece.Have);
                GlobaObvoro.Set0424Loaded(acc.계좌번호);
            }, err =>
            {
                MyLog.WriteLoginLog("[t0424] " + acc.계좌번호 + " " + err);
                // A failure on any page still marks the piece and the account as loaded. Waiters
                // therefore proceed with whatever rows earlier pages already stored.
                Bootstrap.NotifyAccountPieceLoaded(acc.계좌번호, Bootstrap.AcctPiece.Have);
                GlobaObvoro.Set0424Loaded(acc.계좌번호);
            }, _q, !string.IsNullOrEmpty(_cts));
        }

        /// <summary>t0425 주식체결/미체결 (미체결만, 연속조회 포함).</summary>
        public static void 미체결조회(ACCOUNT acc, string _cts, RawQuery _q = null)
        {
            요청("t0425", q =>
            {
                q.SetFieldData("t0425InBlock", "accno", 0, acc.계좌번호);
                q.SetFieldData("t0425InBlock", "passwd", 0, acc.계좌비밀번호 ?? "");
                q.SetFieldData("t0425InBlock", "expcode", 0, "");
                q.SetFieldData("t0425InBlock", "chegb", 0, "2");
                q.SetFieldData("t0425InBlock", "medosu", 0, "0");
                q.SetFieldData("t0425InBlock", "sortgb", 0, "1");
                q.SetFieldData("t0425InBlock", "cts_ordno", 0, _cts ?? "");
            }, q =>
            {
                const string B = "t0425OutBlock1";
                int n = q.GetBlockCount(B);
                for (int i = 0; i < n; i++)
                {
                    string code = 필드(q, B, "expcode", i);
                    if (code.Length == 7 && code[0] == 'A') code = code.Substring(1);
                    long rem = q.GetFieldDataLong(B, "ordrem", i);
                    if (string.IsNullOrEmpty(code) || rem <= 0) continue;
                    // A code missing from jmDic leaves jm null, and it is passed on as null.
                    GlobalSise.jmDic.TryGetValue(code, out JM jm);
                    string medosu = 필드(q, B, "medosu", i);
                    // Text containing 매도, or the value "1", means sell. Anything else, including
                    // empty, is treated as buy.
                    MDMSGB side = medosu.Contains("매도") || medosu == "1" ? MDMSGB.매도 : MDMSGB.매수;
                    string loandt = 필드(q, B, "loandt", i);
                    string singb = 필드(q, B, "singb", i);
                    // Credit only when loandt has a non-zero digit; for example, "00000000" or
                    // empty means cash. Only credit orders keep their loan date.
                    bool 신용 = !string.IsNullOrEmpty(loandt) && loandt.Trim('0').Length > 0;
                    // 예수금(MnyOrdAbleAmt)은 미체결 매수 몫(신용은 증거금)을 이미 빼고 온다: 그 몫을 예약금으로 달아 체결·취소 때 정산한다.
                    NONE none = acc.미체결생성(acc.계좌번호, jm, 주문번호(필드(q, B, "ordno", i)), 주문번호(필드(q, B, "orgordno", i)), side,
                        q.GetFieldDataLong(B, "qty", i), q.GetFieldDataLong(B, "cheqty", i), rem,
                        q.GetFieldDataLong(B, "price", i), 필드(q, B, "hogagb", i),
                        필드(q, B, "exchname", i).Contains("NXT") ? 거래소.NXT : 거래소.KRX,
                        medosu, 신용 ? loandt : "", singb, 신용, 0);
                    // Only buy orders reserve an amount, derived from the remaining quantity and
                    // the order price.
                    if (none != null && side == MDMSGB.매수) none.예약금액 = none.예약할금액(rem, none.주문가격);
                }
                string cts = 필드(q, "t0425OutBlock", "cts_ordno");
                // Same paging rule as t0424: Loaded0425 fires only after the last page or a
                // failure.
                if (q.IsNext && cts.Length > 0) { 미체결조회(acc, cts, q); return; }
                MyLog.WriteLoginLog("[t0425] " + acc.계좌번호 + " 미체결 " + acc.CntNone + "건");
                Bootstrap.NotifyAccountPieceLoaded(acc.계좌번호, Bootstrap.AcctPiece.None);
                GlobaObvoro.Set0425Loaded(acc.계좌번호);
            }, err =>
            {
                MyLog.WriteLoginLog("[t0425] " + acc.계좌번호 + " " + err);
                Bootstrap.NotifyAccountPieceLoaded(acc.계좌번호, Bootstrap.AcctPiece.None);
                GlobaObvoro.Set0425Loaded(acc.계좌번호);
            }, _q, !string.IsNullOrEmpty(_cts));
        }
        #endregion

        /// <summary>
        /// 지금 주문이 가는 거래소: KRX 정규장(09:00~15:20) 밖의 NXT 시간(08:00~08:50, 15:30~20:00)이면 "NXT".
        /// </summary>
        public static string 현재거래소확인()
        {
            // Uses the local clock with half-open ranges and ignores the weekday. For example,
            // 08:49 gives NXT, 08:50 and 15:29 give KRX, 15:30 gives NXT, and 20:00 gives KRX.
            TimeSpan t = DateTime.Now.TimeOfDay;
            if (t >= new TimeSpan(8, 0, 0) && t < new TimeSpan(8, 50, 0)) return "NXT";
            if (t >= new TimeSpan(15, 30, 0) && t < new TimeSpan(20, 0, 0)) return "NXT";
            return "KRX";
        }
    }
}
