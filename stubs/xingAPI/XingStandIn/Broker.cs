// Stand-in for xingAPI.dll (LS Securities' brokerage API) — not the vendor's code.
// The session: connect, login against XingData/accounts.txt, accounts, TR requests answered from the
// stand-in's state (Trs.cs) and laid out by Res/*.res, real-time subscriptions fed by Market.cs.
// Replies are posted from one worker thread, in order, into the window the caller registered.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using XingApiLib;

namespace XingStandIn
{
    internal sealed class Broker
    {
        public static readonly Broker Instance = new Broker();
        public readonly object Sync = new object();

        private IntPtr _mainWnd;
        private int _msgBase = 1024;
        private bool _connected, _demo;
        private UserRow _user;
        private int _lastError;
        private int _nextReqId;

        public List<UserRow> Users;
        public List<AccountRow> AccountRows;
        public Market Market;
        public Orders Orders;
        public News News;

        /// <summary>Unmanaged blocks of each request id, freed by ETK_ReleaseRequestData.</summary>
        private readonly Dictionary<int, List<IntPtr>> _reqMem = new Dictionary<int, List<IntPtr>>();
        /// <summary>MSG_PACKET → its text block, freed by ETK_ReleaseMessageData.</summary>
        private readonly Dictionary<IntPtr, IntPtr> _msgMem = new Dictionary<IntPtr, IntPtr>();
        /// <summary>Blocks no release call covers (login strings, real-time packets): freed a minute after posting.</summary>
        private readonly Queue<(DateTime at, IntPtr p)> _lateFree = new Queue<(DateTime, IntPtr)>();
        /// <summary>(TR, key) → windows that advised it; key "" = every key (order events).</summary>
        private readonly Dictionary<(string tr, string key), HashSet<IntPtr>> _advised = new Dictionary<(string, string), HashSet<IntPtr>>();

        private readonly Worker _worker;

        private Broker()
        {
            _worker = new Worker(FlushOutbox);
            (Users, AccountRows) = DataFiles.LoadAccounts();
            Market = new Market(DataFiles.LoadStocks(), this);
            Orders = new Orders(this);
            News = new News(this);
            _worker.Every(250, Tick);
        }

        public bool IsConnected { get { lock (Sync) return _connected; } }
        public bool LoggedIn { get { lock (Sync) return _user != null; } }
        public int LastError { get { lock (Sync) return _lastError; } }
        public string UserId { get { lock (Sync) return _user?.Id; } }

        public static string ErrorText(int code)
        {
            switch (code)
            {
                case 0: return "정상 처리되었습니다.";
                case -1: return "서버에 연결되어 있지 않습니다.";
                case -2: return "로그인되어 있지 않습니다.";
                case -3: return "지원하지 않는 TR 입니다.";
                case -4: return "요청 데이터가 올바르지 않습니다.";
                default: return "알 수 없는 오류 (" + code + ")";
            }
        }

        private int Fail(int code) { _lastError = code; return code; }

        public void SetMainWnd(IntPtr h) { lock (Sync) _mainWnd = h; }

        public bool Connect(IntPtr hWnd, string ip, int port, int startMsg, int timeoutMs)
        {
            WinMsg.OpenRelay();   // the client connects from the thread its receive windows are on
            lock (Sync)
            {
                if (hWnd != IntPtr.Zero) _mainWnd = hWnd;
                _msgBase = startMsg > 0 ? startMsg : 1024;
                // Connecting always succeeds without touching the network, and port and timeoutMs
                // are ignored, unlike xingAPI, which connects to the given server and port and can
                // fail to connect.
                _connected = true;
                // the vendor's demo (모의투자) hosts carry "demo" in their name; they take no certificate
                _demo = (ip ?? "").IndexOf("demo", StringComparison.OrdinalIgnoreCase) >= 0;
                _lastError = 0;
                return true;
            }
        }

        public bool Disconnect()
        {
            lock (Sync)
            {
                _connected = false;
                _user = null;
                _advised.Clear();
                return true;
            }
        }

        public bool Login(IntPtr hWnd, string id, string pwd, string certPwd)
        {
            string code, msg;
            lock (Sync)
            {
                if (!_connected) { Fail(-1); return false; }
                // The id and passwords are checked only against the rows loaded from accounts.txt.
                // The certificate password is compared as plain text. In xingAPI, the login is
                // checked by the broker's server and uses a certificate.
                UserRow u = Users.FirstOrDefault(x => string.Equals(x.Id, id, StringComparison.OrdinalIgnoreCase));
                if (u == null) { code = "1001"; msg = "등록되지 않은 아이디입니다."; }
                else if (u.Password != pwd) { code = "1002"; msg = "비밀번호가 일치하지 않습니다."; }
                else if (!_demo && !string.IsNullOrEmpty(u.CertPassword) && u.CertPassword != certPwd) { code = "1003"; msg = "인증서 비밀번호가 일치하지 않습니다."; }
                else { code = "0000"; msg = "로그인 성공"; _user = u; }
                if (code != "0000") _user = null;
                _lastError = 0;
            }
            IntPtr target = hWnd != IntPtr.Zero ? hWnd : _mainWnd;
            _worker.After(50, () =>
            {
                IntPtr c = Marshal.StringToHGlobalAnsi(code), m = Marshal.StringToHGlobalAnsi(msg);
                FreeLater(c); FreeLater(m);
                WinMsg.Post(target, _msgBase + WinMsg.LOGIN, c, m);
            });
            return true;
        }

        // ── accounts ─────────────────────────────────────────
        public List<AccountRow> MyAccounts()
        {
            lock (Sync) return _user == null ? new List<AccountRow>() : AccountRows.Where(a => a.UserId == _user.Id).ToList();
        }

        public int AccountCount => MyAccounts().Count;
        public string AccountAt(int i) { var l = MyAccounts(); return i >= 0 && i < l.Count ? l[i].No : null; }

        public string AccountInfo(string no, int which)
        {
            AccountRow a = MyAccounts().FirstOrDefault(x => x.No == no);
            if (a == null) return null;
            return which == 0 ? a.Name : which == 1 ? a.Detail : a.Nick;
        }

        public AccountRow FindAccount(string no) => MyAccounts().FirstOrDefault(x => x.No == (no ?? "").Trim());

        // ── TR requests ──────────────────────────────────────
        public int Request(IntPtr hWnd, string tr, byte[] data, bool next, string contKey, int timeoutSec)
        {
            int id;
            lock (Sync)
            {
                if (!_connected) return Fail(-1);
                if (_user == null) return Fail(-2);
                if (string.IsNullOrWhiteSpace(tr)) return Fail(-3);
                id = ++_nextReqId;
                _lastError = 0;
            }
            IntPtr target = hWnd != IntPtr.Zero ? hWnd : _mainWnd;
            tr = tr.Trim();
            // next and contKey are never passed to Answer, so every request is answered as a first
            // query. In xingAPI, these arguments ask the server for the next part of a continued
            // query.
            _worker.After(20, () => Answer(target, id, tr, data, timeoutSec));
            return id;
        }

        private void Answer(IntPtr hWnd, int id, string tr, byte[] data, int timeoutSec)
        {
            ResLayout layout = ResCatalog.Get(tr);
            TrReply reply = null;
            if (layout != null)
            {
                try { reply = Trs.Handle(this, tr, RecordCodec.Decode(layout, data)); }
                catch (Exception ex) { reply = TrReply.Error("99999", "처리 중 오류: " + ex.Message); }
            }
            if (reply == null)
            {
                // nothing answers this TR: the request runs out like one the server never answered
                int wait = Math.Min(Math.Max(timeoutSec, 1), 3) * 1000;
                _worker.After(wait, () => WinMsg.Post(hWnd, _msgBase + WinMsg.TIMEOUT, IntPtr.Zero, new IntPtr(id)));
                return;
            }
            var mem = new List<IntPtr>();
            lock (Sync) _reqMem[id] = mem;
            if (!reply.IsError)
            {
                foreach ((string block, byte[] bytes) in Trs.Layout(layout, reply))
                {
                    IntPtr[] p = Packets.Recv(id, tr, block, bytes, false, "", 10);
                    lock (Sync) mem.AddRange(p);
                    WinMsg.Post(hWnd, _msgBase + WinMsg.RECEIVE_DATA, new IntPtr(WinMsg.DATA), p[0]);
                }
            }
            IntPtr[] m = Packets.Message(id, reply.IsError, reply.Code, reply.Message);
            lock (Sync) _msgMem[m[0]] = m[1];
            WinMsg.Post(hWnd, _msgBase + WinMsg.RECEIVE_DATA, new IntPtr(reply.IsError ? WinMsg.SYSTEM_ERROR : WinMsg.MESSAGE), m[0]);
            WinMsg.Post(hWnd, _msgBase + WinMsg.RECEIVE_DATA, new IntPtr(WinMsg.RELEASE), new IntPtr(id));
        }

        public void ReleaseRequest(int id)
        {
            List<IntPtr> mem;
            lock (Sync)
            {
                if (!_reqMem.TryGetValue(id, out mem)) return;
                _reqMem.Remove(id);
            }
            Packets.Free(mem);
        }

        public void ReleaseMessage(IntPtr p)
        {
            IntPtr text;
            lock (Sync)
            {
                if (!_msgMem.TryGetValue(p, out text)) return;
                _msgMem.Remove(p);
            }
            Packets.Free(new[] { p, text });
        }

        /// <summary>Real-time search (ETK_RequestService) has no service behind it here.</summary>
        public int RequestService(string tr) { lock (Sync) return Fail(-3); }

        // ── real-time ────────────────────────────────────────
        public bool Advise(IntPtr hWnd, string tr, string key)
        {
            lock (Sync)
            {
                if (!_connected) { Fail(-1); return false; }
                if (_user == null) { Fail(-2); return false; }
                if (ResCatalog.Get(tr) == null) { Fail(-3); return false; }
                foreach (string one in Keys(tr, key))
                {
                    var k = (tr.Trim().ToUpperInvariant(), one);
                    if (!_advised.TryGetValue(k, out var set)) _advised[k] = set = new HashSet<IntPtr>();
                    set.Add(hWnd != IntPtr.Zero ? hWnd : _mainWnd);
                }
                return true;
            }
        }

        /// <summary>A key may hold several keys back to back, each as long as the TR's input key field.</summary>
        private static IEnumerable<string> Keys(string tr, string key)
        {
            key = key ?? "";
            int size = ResCatalog.Get(tr)?.InputBlocks.FirstOrDefault()?.Fields.FirstOrDefault()?.ByteSize ?? 0;
            if (size <= 0 || key.Length <= size) { yield return key.Trim(); yield break; }
            for (int i = 0; i < key.Length; i += size) yield return key.Substring(i, Math.Min(size, key.Length - i)).Trim();
        }

        public bool Unadvise(IntPtr hWnd, string tr, string key)
        {
            lock (Sync)
            {
                bool r = false;
                foreach (string one in Keys(tr, key))
                {
                    var k = (tr.Trim().ToUpperInvariant(), one);
                    if (!_advised.TryGetValue(k, out var set)) continue;
                    r |= set.Remove(hWnd != IntPtr.Zero ? hWnd : _mainWnd);
                    if (set.Count == 0) _advised.Remove(k);
                }
                return r;
            }
        }

        public bool UnadviseWindow(IntPtr hWnd)
        {
            lock (Sync)
            {
                foreach (var k in _advised.Keys.ToList())
                {
                    _advised[k].Remove(hWnd);
                    if (_advised[k].Count == 0) _advised.Remove(k);
                }
                return true;
            }
        }

        /// <summary>Keys advised for a real-time TR (so the market feeds only what is watched).</summary>
        public HashSet<string> AdvisedKeys(string tr)
        {
            lock (Sync) return new HashSet<string>(_advised.Keys.Where(k => k.tr == tr).Select(k => k.key));
        }

        /// <summary>Posts one real-time record to every window that advised (tr, key) or (tr, "").</summary>
        public void PostReal(string tr, string key, Rec values)
        {
            ResLayout layout = ResCatalog.Get(tr);
            ResBlockDef blk = layout?.LastOutputBlock;
            if (blk == null) return;
            List<IntPtr> targets;
            lock (Sync)
            {
                targets = new List<IntPtr>();
                if (_advised.TryGetValue((tr, key ?? ""), out var a)) targets.AddRange(a);
                if (!string.IsNullOrEmpty(key) && _advised.TryGetValue((tr, ""), out var b)) targets.AddRange(b);
            }
            byte[] bytes = RecordCodec.Encode(blk, values);
            foreach (IntPtr h in targets.Distinct())
            {
                IntPtr[] p = Packets.Real(tr, key, bytes);
                FreeLater(p[0]); FreeLater(p[1]);
                int msg = _msgBase + WinMsg.RECEIVE_REAL_DATA;
                lock (_outbox) _outbox.Enqueue(() => WinMsg.Post(h, msg, IntPtr.Zero, p[0]));
            }
        }

        /// <summary>Real-time posts wait here until the worker has let go of every lock (see Worker's flush).</summary>
        private readonly Queue<Action> _outbox = new Queue<Action>();

        private void FlushOutbox()
        {
            while (true)
            {
                Action a;
                lock (_outbox) { if (_outbox.Count == 0) return; a = _outbox.Dequeue(); }
                a();
            }
        }

        /// <summary>Runs a on the worker after what it is doing now (e.g. order events after the order's reply).</summary>
        public void Later(Action a) => _worker.After(0, a);

        private void FreeLater(IntPtr p) { lock (_lateFree) _lateFree.Enqueue((DateTime.UtcNow.AddSeconds(60), p)); }

        private void Tick()
        {
            lock (_lateFree)
                while (_lateFree.Count > 0 && _lateFree.Peek().at < DateTime.UtcNow) Marshal.FreeHGlobal(_lateFree.Dequeue().p);
            if (!IsConnected) return;
            Market.Step();
            Orders.Match();
            News.Step();
        }
    }

    /// <summary>One background thread running delayed actions in time order, and a repeating tick.</summary>
    internal sealed class Worker
    {
        private readonly List<(DateTime at, long seq, Action a)> _q = new List<(DateTime, long, Action)>();
        private long _seq;

        private readonly Action _afterEach;

        public Worker(Action afterEach)
        {
            _afterEach = afterEach;
            new Thread(Run) { IsBackground = true, Name = "xingAPI stand-in" }.Start();
        }

        public void After(int ms, Action a)
        {
            lock (_q)
            {
                _q.Add((DateTime.UtcNow.AddMilliseconds(ms), ++_seq, a));
                _q.Sort((x, y) => x.at != y.at ? x.at.CompareTo(y.at) : x.seq.CompareTo(y.seq));
                Monitor.Pulse(_q);
            }
        }

        public void Every(int ms, Action a)
        {
            After(ms, () => { try { a(); } finally { Every(ms, a); } });
        }

        private void Run()
        {
            while (true)
            {
                Action a;
                lock (_q)
                {
                    while (_q.Count == 0 || _q[0].at > DateTime.UtcNow)
                    {
                        int wait = _q.Count == 0 ? 1000 : Math.Max(1, (int)(_q[0].at - DateTime.UtcNow).TotalMilliseconds);
                        Monitor.Wait(_q, wait);
                    }
                    a = _q[0].a;
                    _q.RemoveAt(0);
                }
                try { a(); _afterEach?.Invoke(); }
                catch (Exception ex) { Console.Error.WriteLine("[xingAPI stand-in] " + ex); }
            }
        }
    }
}
