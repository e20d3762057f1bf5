// Stand-in for the ranking server (not the real one). A small TCP server on 127.0.0.1 that speaks
// CYRETOR GlobalSocket's protocol (see Codec.cs) on one port, ClientUsaKor's 48-byte-header
// protocol on a second one and ReplayClient's on a third. It answers every request kind from the
// plain data files of its data folder (DataStore.cs), keeps what clients send in those files, relays
// changes to the other connected clients, and pushes market data from its files on a timer. On the
// first port it also serves the TcpPushClient feeds: high signals (고점신호) and news (뉴스푸시).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using XingStandIn;

namespace RankingServerStandIn
{
    public sealed class RankingServer
    {
        const int EndId = 999999999;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>The 17 Final dumps the client asks for once per process (tag-only request → same tag reply).</summary>
        public static readonly string[] FinalReads = { "파널일봉", "파널상장", "파널분할", "파널엔일", "파널증거", "파널홀딩", "파널설정", "파널씨디", "파널매매", "파널필터", "파널매개", "파널종목", "파널스윙", "파널잔고", "파널메모", "파널테마", "파널선정" };
        /// <summary>Fixed-size Final settings: field specs in wire order (Codec.WriteFields), kept in final/settings.txt.</summary>
        static readonly Dictionary<string, string> SettingSpecs = new Dictionary<string, string>
        {
            { "파널설정", "iittttddddddlll" }, { "파널씨디", "bbllbid" }, { "파널매매", "bbbbbbbbb" },
            { "파널필터", "ll" }, { "파널매개", "ddt" }, { "파널스윙", "ibddbii" },
        };
        /// <summary>Request kinds longer than 4 characters (TcpPushClient's feeds).</summary>
        static readonly string[] LongKinds = { "고점신호요청", "최근뉴스요청" };
        /// <summary>Count-prefixed Final tables: file and record spec.</summary>
        static readonly Dictionary<string, (string file, string spec)> FinalTables = new Dictionary<string, (string, string)>
        {
            { "파널분할", ("final/splits.txt", "cDdb") }, { "파널증거", ("final/margin.txt", "ciii") },
            { "파널홀딩", ("etf_holdings.txt", "ccd") }, { "파널종목", ("final/jongmok.txt", "cbbi") },
            { "파널잔고", ("final/janggo.txt", "cldDi") }, { "파널메모", ("final/memo.txt", "csD") },
            { "파널선정", ("final/seonjeong.txt", "ci") },
        };

        readonly DataStore store;
        readonly List<Client> clients = new List<Client>();
        TcpListener listener, usaListener, replayListener;
        Thread timer;
        volatile bool running;
        int fillNo;
        DateTime started, tapeChecked;

        public int Port { get; private set; }
        public int UsaKorPort { get; private set; }
        public int ReplayPort { get; private set; }
        /// <summary>Time between two rounds of market-data pushes to each logged-in client.</summary>
        public TimeSpan PushInterval { get; set; } = TimeSpan.FromSeconds(30);
        /// <summary>Delay of the first push round after a login.</summary>
        public TimeSpan FirstPushDelay { get; set; } = TimeSpan.FromSeconds(3);
        /// <summary>The time of day the power map and 고점신호 answer for.</summary>
        public Func<DateTime> Clock { get; set; } = () => DateTime.Now;
        public string DataDir => store.Dir;
        public Action<string> Log { get; set; } = s => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + s);

        /// <param name="dataDir">Data folder; null = the "data" folder beside the assembly.</param>
        public RankingServer(string dataDir = null)
        {
            store = new DataStore(dataDir ?? Path.Combine(Path.GetDirectoryName(typeof(RankingServer).Assembly.Location), "data"));
        }

        sealed class Client
        {
            public TcpClient Tcp;
            public Stream Stream;
            public readonly object SendGate = new object();
            public string Id = "?";
            public volatile bool LoggedIn;
            public DateTime NextPush;
            public bool Pushed;
            public string[] Subscribed = new string[0];
            /// <summary>The feed a TcpPushClient asked for (고점신호 / 뉴스푸시); null for GlobalSocket.</summary>
            public string Feed;
        }

        // ------------------------------------------------------------------ lifecycle

        public void Start(int port) => Start(port, -1);

        /// <summary>Listens on 127.0.0.1:port (0 = a free port) and, unless negative, on usaKorPort for ClientUsaKor and on replayPort for ReplayClient.</summary>
        public void Start(int port, int usaKorPort, int replayPort = -1)
        {
            if (running) throw new InvalidOperationException("already started");
            running = true;
            fillNo = (int)DateTime.Now.TimeOfDay.TotalSeconds * 10;
            started = tapeChecked = DateTime.Now;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            StartThread("RankAccept", () => AcceptLoop(listener, ServeMain));
            if (usaKorPort >= 0)
            {
                usaListener = new TcpListener(IPAddress.Loopback, usaKorPort);
                usaListener.Start();
                UsaKorPort = ((IPEndPoint)usaListener.LocalEndpoint).Port;
                StartThread("UsaKorAccept", () => AcceptLoop(usaListener, ServeUsaKor));
            }
            if (replayPort >= 0)
            {
                replayListener = new TcpListener(IPAddress.Loopback, replayPort);
                replayListener.Start();
                ReplayPort = ((IPEndPoint)replayListener.LocalEndpoint).Port;
                StartThread("ReplayAccept", () => AcceptLoop(replayListener, ServeReplay));
            }
            timer = StartThread("RankPush", TimerLoop);
            Log($"ranking server stand-in on 127.0.0.1:{Port}" + (usaListener != null ? $", ClientUsaKor on {UsaKorPort}" : "")
                + (replayListener != null ? $", replay on {ReplayPort}" : "") + $", data {store.Dir}");
        }

        public void Stop()
        {
            if (!running) return;
            running = false;
            try { listener?.Stop(); } catch { }
            try { usaListener?.Stop(); } catch { }
            try { replayListener?.Stop(); } catch { }
            Client[] all;
            lock (clients) { all = clients.ToArray(); clients.Clear(); }
            // Tells GlobalSocket the server is going (its 접속해제 case), then closes.
            foreach (var c in all) { Send(c, new Codec.Body("접속해제")); try { c.Tcp.Close(); } catch { } }
            timer?.Join(2000);
        }

        static Thread StartThread(string name, ThreadStart body)
        {
            var t = new Thread(body) { IsBackground = true, Name = name };
            t.Start();
            return t;
        }

        void AcceptLoop(TcpListener l, Action<TcpClient> serve)
        {
            while (running)
            {
                TcpClient tcp;
                try { tcp = l.AcceptTcpClient(); }
                catch { if (!running) return; continue; }
                tcp.NoDelay = true;
                tcp.SendTimeout = 10000;
                StartThread("RankClient", () => serve(tcp));
            }
        }

        // ------------------------------------------------------------------ GlobalSocket connections

        void ServeMain(TcpClient tcp)
        {
            var c = new Client { Tcp = tcp, Stream = tcp.GetStream() };
            lock (clients) clients.Add(c);
            try
            {
                while (running)
                {
                    byte[] body = Codec.ReadFrame(c.Stream);
                    if (body == null) break;
                    if (body.Length < 8) continue;
                    try
                    {
                        if (!Handle(c, body)) break;
                    }
                    catch (Exception ex) { Log($"{c.Id} {Codec.Tag(body)}: {ex.Message}"); }
                }
            }
            catch (Exception ex) { if (running) Log($"{c.Id} dropped: {ex.Message}"); }
            finally { Drop(c); }
        }

        void Drop(Client c)
        {
            bool had;
            lock (clients) had = clients.Remove(c);
            try { c.Tcp.Close(); } catch { }
            if (had) Log($"{c.Id} disconnected");
        }

        void Send(Client c, byte[] frame)
        {
            try
            {
                lock (c.SendGate) c.Stream.Write(frame, 0, frame.Length);
            }
            catch { Drop(c); }
        }

        void Send(Client c, Codec.Body b) => Send(c, b.Frame());

        /// <summary>Sends a frame to every logged-in client except <paramref name="except"/> (feed clients: to those of <paramref name="feed"/>).</summary>
        void Broadcast(byte[] frame, Client except, string feed = null)
        {
            Client[] all;
            lock (clients) all = clients.Where(x => x.LoggedIn && x != except && x.Feed == feed).ToArray();
            foreach (var c in all) Send(c, frame);
        }

        /// <summary>Handles one request. Returns false to close the connection.</summary>
        bool Handle(Client c, byte[] body)
        {
            string tag = Codec.Tag(body, LongKinds);
            var r = new Codec.Reader(body);
            if (tag == "폴링폴링") return true;
            if (tag == "접속해제") { Log($"{c.Id} 접속해제"); return false; }
            if (tag == "접속요청") { Login(c, r); return true; }
            if (!c.LoggedIn) { Log($"{c.Id} {tag} before login ignored"); return true; }
            Log($"{c.Id} {tag} ({body.Length})");
            lock (store)
            {
                if (Array.IndexOf(FinalReads, tag) >= 0 && body.Length == 8) { Send(c, FinalDump(tag)); return true; }
                if (tag.StartsWith("파널")) { FinalWrite(c, tag, body, r); return true; }
                switch (tag)
                {
                    case "종목요청":
                        foreach (var s in store.Stocks) Send(c, StockFrame(s));
                        // Terminator: the client reads both Int64 before testing the code, so it keeps the full 36-byte body.
                        Send(c, new Codec.Body("종목저장").Code("ENDEND").Text(" ").Str("").I64(0).I64(0));
                        break;
                    case "종목저장": StockSave(r); break;
                    case "종목삭제": StockDelete(r.Code()); break;
                    case "테마요청":
                        foreach (var t in store.Rows("themes.txt")) Send(c, ThemeFrame("테마신규", t));
                        Send(c, new Codec.Body("테마신규").I32(EndId).Str(""));
                        foreach (var m in store.Rows("theme_members.txt")) Send(c, MemberFrame(m));
                        Send(c, new Codec.Body("테종신규").I32(EndId).I32(EndId).Code("ENDEND").Str(""));
                        break;
                    case "테마신규": ThemeNew(r.Str()); break;
                    case "테마수정": ThemeEdit(r.I32(), r.Str()); break;
                    case "테마삭제": ThemeDelete(r.I32()); break;
                    case "테종신규": MemberNew(r.I32(), r.Code(), r.Str()); break;
                    case "테종수정": MemberEdit(r.I32(), r.Str()); break;
                    case "테종삭제": MemberDelete(r.I32()); break;
                    case "전체호가":
                        {
                            var b = new Codec.Body("전체호가");
                            foreach (var l in store.Rows("lines.txt")) LineRecord(b, l);
                            Send(c, b);
                        }
                        break;
                    case "개별호가":
                        {
                            string code = r.Code12();
                            var row = new[] { code, r.U8().ToString(), r.U8().ToString(), r.U8().ToString(), r.U8().ToString(), r.I32().ToString(Inv), r.I32().ToString(Inv) };
                            store.Put("lines.txt", code, row);
                            Broadcast(LineRecord(new Codec.Body("개별호가"), row).Frame(), c);
                        }
                        break;
                    case "이티에프":
                        {
                            var b = new Codec.Body("이티에프");
                            foreach (var e in store.Rows("etfs.txt")) b.Code12(e[0]).Str(store.Field(e, 1));
                            Send(c, b);
                        }
                        break;
                    case "홀딩종목":
                        {
                            var b = new Codec.Body("홀딩종목");
                            foreach (var h in store.Rows("etf_holdings.txt")) b.Code(h[0]).Fixed(store.Field(h, 1), 16).F64(Codec.ToDouble(store.Field(h, 2)));
                            Send(c, b);
                        }
                        break;
                    case "전체추종":
                        {
                            var b = new Codec.Body("전체추종");
                            foreach (var f in store.Rows("etf_follow.txt")) b.Code(f[0]).Code(store.Field(f, 1));
                            Send(c, b);
                        }
                        break;
                    case "개별추종":
                        {
                            string code = r.Code(), etf = r.Code();
                            bool none = etf.Length == 0 || etf == "000000";
                            store.Put("etf_follow.txt", code, none ? null : new[] { code, etf });
                            Broadcast(new Codec.Body("개별추종").Code(code).Code(none ? "000000" : etf).Frame(), c);
                        }
                        break;
                    case "요청종메":
                        foreach (var m in store.Rows("memos.txt")) Send(c, new Codec.Body("종목메모").Code(m[0]).Text(store.Field(m, 1)));
                        break;
                    case "종목메모":
                        {
                            string code = r.Code(), memo = r.Text();
                            store.Put("memos.txt", code, memo.Length == 0 ? null : new[] { code, memo });
                            Broadcast(new Codec.Body("종목메모").Code(code).Text(memo).Frame(), c);
                        }
                        break;
                    case "전체메랭":
                        foreach (var m in store.Rows("rankmemos.txt")) Send(c, new Codec.Body("메모랭크").Code(m[0]).Str(store.Field(m, 1)).Str(store.Field(m, 2)));
                        break;
                    case "메모랭크":
                        {
                            string code = r.Code(), rank = r.Str(), memo = r.Str();
                            store.Put("rankmemos.txt", code, rank.Length == 0 && memo.Length == 0 ? null : new[] { code, rank, memo });
                            Broadcast(new Codec.Body("메모랭크").Code(code).Str(rank).Str(memo).Frame(), c);
                        }
                        break;
                    case "전삭메랭":
                    case "전삭메렝":
                        store.Rows("rankmemos.txt").Clear();
                        store.Save("rankmemos.txt");
                        // GlobalSocket sends 전삭메랭 but handles only 전삭메렝: the clear goes out in the spelling it handles, to all.
                        Broadcast(new Codec.Body("전삭메렝").Frame(), null);
                        break;
                    case "상재료체":
                        {
                            string code = r.Code();
                            bool on = r.U8() != 0;
                            store.Put("sangjaeryo.txt", code, on ? new[] { code } : null);
                            Broadcast(new Codec.Body("상재료체").Code(code).Bool(on).Frame(), c);
                        }
                        break;
                    case "상재료요":
                        {
                            var rows = store.Rows("sangjaeryo.txt");
                            var b = new Codec.Body("상재료전").I32(rows.Count);
                            foreach (var s in rows) b.Code(s[0]);
                            Send(c, b);
                        }
                        break;
                    case "공지요청":
                        Send(c, new Codec.Body("메인공지").Text(store.Field(store.Rows("notice.txt").FirstOrDefault(), 0)));
                        break;
                    case "메인공지":
                        {
                            string text = r.Text();
                            var rows = store.Rows("notice.txt");
                            rows.Clear();
                            rows.Add(new[] { text });
                            store.Save("notice.txt");
                            Broadcast(new Codec.Body("메인공지").Text(text).Frame(), c);
                        }
                        break;
                    case "요청뉴필":
                        foreach (var w in store.Rows("newsfilter.txt")) Send(c, new Codec.Body("뉴스필터").Str(w[0]));
                        break;
                    case "이평요청":
                        {
                            var rows = store.Rows("ma.txt");
                            var b = new Codec.Body("분봉이평").I32(rows.Count);
                            foreach (var m in rows)
                            {
                                b.Code(m[0]).U8((byte)Codec.ToInt(store.Field(m, 1)));
                                for (int k = 2; k <= 5; k++) b.I64(Codec.ToLong(store.Field(m, k)));
                                b.U8((byte)Codec.ToInt(store.Field(m, 6)));
                                for (int k = 7; k <= 10; k++) b.I64(Codec.ToLong(store.Field(m, k)));
                            }
                            Send(c, b);
                        }
                        break;
                    case "운전요청":
                        foreach (string d in store.Rows("drivers.txt").Select(x => x[0]).Distinct().ToList()) Send(c, DriverFrame(d));
                        break;
                    case "운전보유":
                        {
                            string time = r.Fixed(14), driver = r.U16Fixed(2).Trim('\0', ' ');
                            int n = r.I32();
                            var rows = store.Rows("drivers.txt");
                            rows.RemoveAll(x => x[0] == driver);
                            for (int i = 0; i < n; i++) rows.Add(new[] { driver, time, r.Code(), r.I32().ToString(Inv), r.I32().ToString(Inv) });
                            if (n == 0) rows.Add(new[] { driver, time, "", "0", "0" });
                            store.Save("drivers.txt");
                            Broadcast(DriverFrame(driver).Frame(), c);
                        }
                        break;
                    case "추종매매":
                        {
                            string driver = r.U16Fixed(2).Trim('\0', ' '), code = r.Code();
                            int no = r.I32(), side = r.I32(), qty = r.I32(), price = r.I32();
                            long avg = body.Length >= 61 ? BitConverter.ToInt64(body, 53) : 0;
                            Broadcast(Fill(driver, code, no, side, qty, price, avg), c);
                        }
                        break;
                    case "로그전송":
                        store.Append("logs.txt", Now(), c.Id, tag, r.Code() + " " + r.Fixed(14) + " " + r.Text());
                        break;
                    case "추종수익":
                        {
                            long profit = r.I64();
                            store.Append("logs.txt", Now(), c.Id, tag, r.Text() + " " + profit.ToString(Inv));
                        }
                        break;
                    case "추종로그":
                        store.Append("logs.txt", Now(), c.Id, tag, string.Join(" ", r.U16Fixed(12).Trim('\0', ' '), r.U16Fixed(2).Trim('\0'), r.U16Fixed(4).Trim('\0'), r.I64().ToString(Inv), r.I64().ToString(Inv), r.Text()));
                        break;
                    case "선택종목":
                        store.Append("logs.txt", Now(), c.Id, tag, r.Code12() + " " + (r.U8() != 0 ? "pick" : "unpick") + " " + r.Fixed(20));
                        break;
                    case "구독설정":
                        {
                            int n = r.I32();
                            var codes = new string[n];
                            for (int i = 0; i < n; i++) codes[i] = r.Code();
                            c.Subscribed = codes;
                        }
                        break;
                    case "추목요청": Send(c, HeavenFrame()); break;
                    case "거래요청": Send(c, HistoryFrame()); break;
                    case "파맵차트":
                        {
                            string code = r.Code();
                            var rows = PmSoFar().Where(x => x[0] == code).ToList();
                            var b = new Codec.Body("파맵차트").Code(code).I32(rows.Count);
                            // The minute goes out as minutes after 09:00 (FrmPowerMapChart's axis, 0-390).
                            foreach (var p in rows) b.I16((short)(Codec.ToInt(p[1]) / 100 * 60 + Codec.ToInt(p[1]) % 100 - 540)).I32(Codec.ToInt(p[2])).I32(Codec.ToInt(p[3])).I32(Codec.ToInt(p[4])).I32(Codec.ToInt(store.Field(p, 5)));
                            Send(c, b);
                        }
                        break;
                    case "고점신호요청":
                        c.Feed = "고점신호";
                        Send(c, HighSignalFrame());
                        break;
                    case "최근뉴스요청":
                        c.Feed = "뉴스푸시";
                        Send(c, new Codec.Body("최근뉴스").Text("[" + string.Join(",", NewsSince(DateTime.MinValue)) + "]"));
                        break;
                    default:
                        Log($"{c.Id} unknown request {tag}");
                        break;
                }
            }
            return true;
        }

        void Login(Client c, Codec.Reader r)
        {
            string kind = r.U16Fixed(4);
            string id = r.Text();
            bool ok;
            lock (store)
            {
                var allow = store.Rows("allow.txt");
                ok = allow.Count == 0 || allow.Any(a => a[0] == id);
            }
            c.Id = id + "(" + kind + ")";
            c.NextPush = DateTime.Now + FirstPushDelay;
            Send(c, new Codec.Body("접속요청").Bool(ok));
            c.LoggedIn = ok;
            Log($"{c.Id} 접속요청 → {ok}");
        }

        static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        // ------------------------------------------------------------------ stocks, themes, members

        static Codec.Body StockFrame(string[] s) =>
            new Codec.Body("종목저장").Code(s[0]).Text(((s.Length > 1 ? s[1] : "") + " ").Substring(0, 1))
                .Str(s.Length > 2 ? s[2] : "").I64(Codec.ToLong(s.Length > 3 ? s[3] : "")).I64(Codec.ToLong(s.Length > 4 ? s[4] : ""));

        void StockSave(Codec.Reader r)
        {
            string code = r.Code(), market = r.U16Fixed(2).Trim(), name = r.Str();
            long listed = r.I64(), flt = r.I64();
            var old = store.Stock(code);
            var row = new[] { code, market, name, listed.ToString(Inv), flt.ToString(Inv), store.Field(old, 5) };
            store.Put("stocks.txt", code, row);
            Broadcast(StockFrame(row).Frame(), null);
        }

        void StockDelete(string code)
        {
            if (store.Stock(code) == null) return;
            store.Put("stocks.txt", code, null);
            var members = store.Rows("theme_members.txt");
            foreach (var m in members.Where(m => store.Field(m, 2) == code).ToList())
            {
                members.Remove(m);
                Broadcast(new Codec.Body("테종삭제").I32(Codec.ToInt(m[0])).Frame(), null);
            }
            store.Save("theme_members.txt");
            Broadcast(new Codec.Body("종목삭제").Code(code).Frame(), null);
        }

        static Codec.Body ThemeFrame(string tag, string[] t) => new Codec.Body(tag).I32(Codec.ToInt(t[0])).Str(t.Length > 1 ? t[1] : "");

        static Codec.Body MemberFrame(string[] m) =>
            new Codec.Body("테종신규").I32(Codec.ToInt(m[0])).I32(Codec.ToInt(m[1])).Code(m[2]).Str(m.Length > 3 ? m[3] : "");

        int NextId(string file) => store.Rows(file).Select(x => Codec.ToInt(x[0])).DefaultIfEmpty(0).Max() + 1;

        // Theme and member edits go to every client, the sender included: ids are numbered here.
        void ThemeNew(string name)
        {
            if (name.Trim().Length == 0) return;
            var row = new[] { NextId("themes.txt").ToString(Inv), name, "0" };
            store.Rows("themes.txt").Add(row);
            store.Save("themes.txt");
            Broadcast(ThemeFrame("테마신규", row).Frame(), null);
        }

        void ThemeEdit(int id, string name)
        {
            var row = store.Find("themes.txt", id.ToString(Inv));
            if (row == null) return;
            row[1] = name;
            store.Save("themes.txt");
            Broadcast(ThemeFrame("테마수정", row).Frame(), null);
        }

        void ThemeDelete(int id)
        {
            string key = id.ToString(Inv);
            if (store.Find("themes.txt", key) == null) return;
            var members = store.Rows("theme_members.txt");
            foreach (var m in members.Where(m => store.Field(m, 1) == key).ToList())
            {
                members.Remove(m);
                Broadcast(new Codec.Body("테종삭제").I32(Codec.ToInt(m[0])).Frame(), null);
            }
            store.Save("theme_members.txt");
            store.Put("themes.txt", key, null);
            Broadcast(new Codec.Body("테마삭제").I32(id).Frame(), null);
        }

        void MemberNew(int themaId, string code, string memo)
        {
            string tk = themaId.ToString(Inv);
            if (store.Find("themes.txt", tk) == null || store.Stock(code) == null) return;
            var members = store.Rows("theme_members.txt");
            if (members.Any(m => store.Field(m, 1) == tk && store.Field(m, 2) == code)) return;
            var row = new[] { NextId("theme_members.txt").ToString(Inv), tk, code, memo };
            members.Add(row);
            store.Save("theme_members.txt");
            Broadcast(MemberFrame(row).Frame(), null);
        }

        void MemberEdit(int id, string memo)
        {
            var row = store.Find("theme_members.txt", id.ToString(Inv));
            if (row == null) return;
            if (row.Length < 4) Array.Resize(ref row, 4);
            row[3] = memo;
            store.Put("theme_members.txt", row[0], row);
            Broadcast(new Codec.Body("테종수정").I32(id).Str(memo).Frame(), null);
        }

        void MemberDelete(int id)
        {
            if (store.Find("theme_members.txt", id.ToString(Inv)) == null) return;
            store.Put("theme_members.txt", id.ToString(Inv), null);
            Broadcast(new Codec.Body("테종삭제").I32(id).Frame(), null);
        }

        /// <summary>code (12-byte UTF-16), four flags, buy line, sell line: 24 bytes (lines.txt row).</summary>
        static Codec.Body LineRecord(Codec.Body b, string[] l)
        {
            b.Code12(l[0]);
            for (int k = 1; k <= 4; k++) b.U8((byte)(Codec.ToInt(k < l.Length ? l[k] : "0") != 0 ? 1 : 0));
            return b.I32(Codec.ToInt(l.Length > 5 ? l[5] : "0")).I32(Codec.ToInt(l.Length > 6 ? l[6] : "0"));
        }

        // ------------------------------------------------------------------ drivers and fills

        Codec.Body DriverFrame(string driver)
        {
            var rows = store.Rows("drivers.txt").Where(x => x[0] == driver).ToList();
            string time = rows.Select(x => store.Field(x, 1)).FirstOrDefault() ?? DateTime.Now.ToString("yyyyMMddHHmmss");
            var held = rows.Where(x => store.Field(x, 2).Length > 0 && Codec.ToLong(store.Field(x, 4)) > 0).ToList();
            var b = new Codec.Body("운전보유").Fixed(time, 14, (byte)'0').Text(driver.Substring(0, 1)).I32(held.Count);
            // Wire order per stock: code, average price, quantity.
            foreach (var h in held) b.Code(h[2]).I32(Codec.ToInt(h[3])).I32(Codec.ToInt(h[4]));
            return b;
        }

        /// <summary>Applies a driver's fill to drivers.txt and returns the 61-byte 추종매매 frame for the followers.</summary>
        byte[] Fill(string driver, string code, int no, int side, int qty, int price, long avg)
        {
            var rows = store.Rows("drivers.txt");
            string now = DateTime.Now.ToString("yyyyMMddHHmmss");
            var row = rows.FirstOrDefault(x => x[0] == driver && store.Field(x, 2) == code);
            bool allSold = false;
            if (side == 1)
            {
                if (row != null)
                {
                    long left = Codec.ToLong(row[4]) - qty;
                    if (left <= 0) { rows.Remove(row); allSold = true; }
                    else row[4] = left.ToString(Inv);
                }
            }
            else
            {
                rows.RemoveAll(x => x[0] == driver && store.Field(x, 2).Length == 0);
                if (row == null) rows.Add(row = new[] { driver, now, code, price.ToString(Inv), qty.ToString(Inv) });
                else
                {
                    long q = Codec.ToLong(row[4]), a = Codec.ToLong(row[3]);
                    row[3] = ((a * q + (long)price * qty) / (q + qty)).ToString(Inv);
                    row[4] = (q + qty).ToString(Inv);
                }
                if (avg == 0) avg = Codec.ToLong(row[3]);
            }
            foreach (var x in rows.Where(x => x[0] == driver)) x[1] = now;
            if (!rows.Any(x => x[0] == driver)) rows.Add(new[] { driver, now, "", "0", "0" });
            store.Save("drivers.txt");

            // Quote snapshot: 52-week low, previous day's volume, market cap in 억.
            var year = store.LastYear(code).ToList();
            int low52 = year.Count > 0 ? year.Min(d => d.Low) : 0;
            long baseVol = year.Count > 0 ? year[year.Count - 1].Volume : 0;
            long cap = year.Count > 0 ? (long)(year[year.Count - 1].Close * (double)Codec.ToLong(store.Field(store.Stock(code), 3)) / 100000000) : 0;
            return new Codec.Body("추종매매").Text(driver.Substring(0, 1)).Code(code).I32(no).I32(side).I32(qty).I32(price)
                .Bool(allSold).I32(low52).I64(baseVol).I64(cap).I64(avg).Frame();
        }

        /// <summary>추목회신: driver D's holdings with the follow ETF that drove each (etf, code, average, quantity).</summary>
        Codec.Body HeavenFrame()
        {
            var held = store.Rows("drivers.txt").Where(x => x[0] == "D" && store.Field(x, 2).Length > 0 && Codec.ToLong(store.Field(x, 4)) > 0).ToList();
            var b = new Codec.Body("추목회신").I32(held.Count);
            foreach (var h in held)
            {
                string etf = store.Field(store.Find("etf_follow.txt", h[2]), 1);
                b.Code(etf.Length > 0 ? etf : "000000").Code(h[2]).F64(Codec.ToDouble(h[3])).I64(Codec.ToLong(h[4]));
            }
            return b;
        }

        // ------------------------------------------------------------------ trade history (거래알림 / 거래이력)

        int LastDate() { var d = store.Candles.Dates; return d.Length == 0 ? 0 : int.Parse(d[d.Length - 1].ToString("yyyyMMdd"), Inv); }

        Codec.Body HistoryFrame()
        {
            var daily = store.Candles;
            var dates = daily.Dates;
            int D = dates.Length;
            var raw = new Codec.Body("");
            raw.I32(LastDate()).I32(D);
            foreach (var d in dates) raw.I32(int.Parse(d.ToString("yyyyMMdd"), Inv));
            int start52 = D == 0 ? 0 : Array.FindIndex(dates, d => d > dates[D - 1].AddYears(-1));
            raw.I32(Math.Max(0, start52)).I32(daily.ByCode.Count);
            var index = new Dictionary<DateTime, int>();
            for (int i = 0; i < D; i++) index[dates[i]] = i;
            foreach (var kv in daily.ByCode)
            {
                var vol = new uint[D];
                foreach (var day in kv.Value) vol[index[day.Date]] = (uint)Math.Min(uint.MaxValue, Math.Max(0, day.Volume));
                raw.Code(kv.Key);
                foreach (uint v in vol) raw.Bytes(BitConverter.GetBytes(v));
            }
            byte[] plain = raw.Payload();
            var zipped = new MemoryStream();
            using (var gz = new GZipStream(zipped, CompressionMode.Compress, true)) gz.Write(plain, 0, plain.Length);
            return new Codec.Body("거래이력").I32(plain.Length).Bytes(zipped.ToArray());
        }

        // ------------------------------------------------------------------ Final module

        Codec.Body FinalDump(string tag)
        {
            var b = new Codec.Body(tag);
            if (SettingSpecs.TryGetValue(tag, out string sspec))
            {
                var row = store.Find("final/settings.txt", tag);
                if (row != null) Codec.WriteFields(b, sspec, row.Skip(1).ToArray());
                return b;
            }
            if (FinalTables.TryGetValue(tag, out var t))
            {
                var rows = store.Rows(t.file);
                b.I32(rows.Count);
                foreach (var row in rows) Codec.WriteFields(b, t.spec, row);
                return b;
            }
            var daily = store.Candles;
            switch (tag)
            {
                case "파널일봉":
                    b.I32(daily.ByCode.Count);
                    foreach (var kv in daily.ByCode)
                    {
                        b.Code(kv.Key).I32(kv.Value.Count);
                        int prev = 0;
                        foreach (var d in kv.Value)
                        {
                            double rate = prev == 0 ? 0 : (d.Close - prev) * 100.0 / prev;
                            b.I64(d.Date.Ticks).I32(d.Open).I32(d.High).I32(d.Low).I32(d.Close).I64(d.Volume).F64(Math.Round(rate, 2)).F64(d.Split);
                            prev = d.Close;
                        }
                    }
                    break;
                case "파널상장":
                    {
                        var stocks = store.Stocks.ToList();
                        b.I32(stocks.Count);
                        foreach (var s in stocks) b.Code(s[0]).I64(Codec.ToDate(store.Field(s, 5)).Ticks).I64(Codec.ToLong(store.Field(s, 3)));
                    }
                    break;
                case "파널엔일":
                    {
                        // Per stock N−1 and the sum of its last N−1 closes (today's price makes the N-th):
                        // N from its 파널종목 option, else the 파널스윙 default N.
                        int defN = Codec.ToInt(store.Field(store.Find("final/settings.txt", "파널스윙"), 1));
                        if (defN <= 0) defN = 20;
                        var recs = new List<(string code, int n, double v)>();
                        foreach (var code in daily.ByCode.Keys)
                        {
                            int n = Codec.ToInt(store.Field(store.Find("final/jongmok.txt", code), 3));
                            if (n <= 0) n = defN;
                            double sum = store.SumCloses(code, n - 1);
                            if (sum > 0) recs.Add((code, n - 1, sum));
                        }
                        b.I32(LastDate()).I32(recs.Count);
                        foreach (var x in recs) b.Code(x.code).I32(x.n).F64(Math.Round(x.v, 2));
                    }
                    break;
                case "파널테마":
                    {
                        var byCode = new Dictionary<string, List<string>>();
                        foreach (var m in store.Rows("theme_members.txt"))
                        {
                            string name = store.Field(store.Find("themes.txt", store.Field(m, 1)), 1);
                            if (name.Length == 0) continue;
                            if (!byCode.TryGetValue(m[2], out var l)) byCode[m[2]] = l = new List<string>();
                            if (!l.Contains(name)) l.Add(name);
                        }
                        b.I32(byCode.Count);
                        foreach (var kv in byCode)
                        {
                            b.Code(kv.Key).I32(kv.Value.Count);
                            foreach (var n in kv.Value) b.Str(n);
                        }
                    }
                    break;
            }
            return b;
        }

        void FinalWrite(Client c, string tag, byte[] body, Codec.Reader r)
        {
            if (SettingSpecs.TryGetValue(tag, out string sspec))
            {
                if (body.Length < 8 + Codec.FixedSize(sspec)) return;
                var f = Codec.ReadFields(r, sspec);
                store.Put("final/settings.txt", tag, new[] { tag }.Concat(f).ToArray());
                Broadcast(FinalDump(tag).Frame(), c);
                return;
            }
            switch (tag)
            {
                case "파널종목":
                case "파널잔고":
                    {
                        // The client sends the whole table: it replaces the stored one.
                        var t = FinalTables[tag];
                        int n = r.I32();
                        var rows = store.Rows(t.file);
                        rows.Clear();
                        for (int i = 0; i < n; i++) rows.Add(Codec.ReadFields(r, t.spec));
                        store.Save(t.file);
                        // Holdings of the previous day are read at the next start; option changes are live.
                        if (tag == "파널종목") Broadcast(Wrap(body), c);
                    }
                    break;
                case "파널메모":
                    {
                        // Only changed memos come: merged by code.
                        var t = FinalTables[tag];
                        int n = r.I32();
                        var rows = store.Rows(t.file);
                        for (int i = 0; i < n; i++)
                        {
                            var f = Codec.ReadFields(r, t.spec);
                            rows.RemoveAll(x => x[0] == f[0]);
                            if (f[1].Length > 0) rows.Add(f);
                        }
                        store.Save(t.file);
                        Broadcast(Wrap(body), c);
                    }
                    break;
                case "파널후보":
                    {
                        var f = Codec.ReadFields(r, "cbs");
                        store.Put("final/hubo.txt", f[0], f);
                        Broadcast(Wrap(body), c);
                    }
                    break;
                case "파널매수":
                    {
                        int round = r.I32();
                        var at = new TimeSpan(r.I64());
                        var picked = new List<string>();
                        while (r.Has(14))
                        {
                            string code = r.Code();
                            long price = r.I64();
                            picked.Add(code + "@" + price.ToString(Inv));
                            var row = store.Find("final/seonjeong.txt", code);
                            store.Put("final/seonjeong.txt", code, new[] { code, (Codec.ToInt(store.Field(row, 1)) + 1).ToString(Inv) });
                        }
                        store.Append("logs.txt", Now(), c.Id, tag, $"{round}회차 {at:hh\\:mm\\:ss} " + string.Join(" ", picked));
                    }
                    break;
                default:
                    Log($"{c.Id} unknown Final kind {tag} ({body.Length})");
                    break;
            }
        }

        static byte[] Wrap(byte[] body) => new Codec.Body("").Bytes(body).Frame();

        // ------------------------------------------------------------------ pushes

        void TimerLoop()
        {
            while (running)
            {
                Thread.Sleep(500);
                try
                {
                    PlayTape();
                    Client[] due;
                    lock (clients) due = clients.Where(x => x.LoggedIn && x.NextPush <= DateTime.Now).ToArray();
                    foreach (var c in due)
                    {
                        c.NextPush = DateTime.Now + PushInterval;
                        lock (store)
                        {
                            if (c.Feed == null) Push(c);
                            else if (c.Feed == "고점신호") Send(c, HighSignalFrame());
                        }
                    }
                }
                catch (Exception ex) { Log("push: " + ex.Message); }
            }
        }

        /// <summary>Sends the driver fills of driver_tape.txt whose time after the server's start has just passed.</summary>
        void PlayTape()
        {
            DateTime now = DateTime.Now, from = tapeChecked;
            tapeChecked = now;
            lock (store)
            {
                foreach (string item in NewsSince(from)) Broadcast(new Codec.Body("뉴스푸시").Text(item).Frame(), null, "뉴스푸시");
                foreach (var t in store.Rows("driver_tape.txt"))
                {
                    if (!TimeSpan.TryParse(t[0], Inv, out TimeSpan at)) continue;
                    DateTime when = started + at;
                    if (when <= from || when > now) continue;
                    byte[] frame = Fill(t[1], t[2], ++fillNo, Codec.ToInt(t[3]), Codec.ToInt(t[4]), Codec.ToInt(t[5]), 0);
                    Log($"tape fill {t[1]} {t[2]} side {t[3]} x{t[4]} @{t[5]}");
                    Broadcast(frame, null);
                    // Then the driver's whole holdings after the fill, so the snapshot a client keeps follows the trade.
                    Broadcast(DriverFrame(t[1]).Frame(), null);
                }
            }
        }

        void Push(Client c)
        {
            var b = new Codec.Body("노바이존");
            var rows = store.Rows("nobuy.txt");
            b.I32(rows.Count);
            foreach (var x in rows) Codec.WriteFields(b, "cb", x);
            Send(c, b);

            rows = store.Rows("flows.txt");
            b = new Codec.Body("외인기관").I32(rows.Count);
            foreach (var x in rows) Codec.WriteFields(b, "clll", x.Take(4).ToArray());
            foreach (var x in rows) Codec.WriteFields(b, "clll", new[] { x[0] }.Concat(x.Skip(4)).ToArray());
            Send(c, b);

            // A code with a power-map chart gets its values at the chart's last minute so far (백만 → 억).
            rows = store.Rows("powermap.txt");
            var pm = PmSoFar().GroupBy(x => x[0]).ToDictionary(g => g.Key, g => g.Last());
            b = new Codec.Body("파워맵 ").I32(rows.Count);
            foreach (var x in rows)
                Codec.WriteFields(b, "cii", pm.TryGetValue(x[0], out var p) ? new[] { x[0], (Codec.ToInt(p[3]) / 100).ToString(Inv), (Codec.ToInt(p[4]) / 100).ToString(Inv) } : x);
            Send(c, b);

            rows = store.Rows("kiwoom.txt");
            b = new Codec.Body("키움순위").I32(rows.Count);
            foreach (var x in rows) Codec.WriteFields(b, "ci", x);
            Send(c, b);

            PushThemes(c);

            rows = store.Rows("overseas.txt");
            b = new Codec.Body("해외시세").I32(rows.Count);
            foreach (var x in rows)
            {
                byte[] name = Encoding.UTF8.GetBytes(store.Field(x, 2));
                if (name.Length > 255) Array.Resize(ref name, 255);
                b.U8((byte)store.Field(x, 0).FirstOrDefault()).U8((byte)store.Field(x, 1).FirstOrDefault()).U8((byte)name.Length).Bytes(name).F64(Codec.ToDouble(store.Field(x, 3)));
            }
            Send(c, b);

            var swap = store.Rows("swap.txt").FirstOrDefault();
            if (swap != null) Send(c, new Codec.Body("교체지표").F64(Codec.ToDouble(swap[0])).F64(Codec.ToDouble(store.Field(swap, 1))));

            Send(c, new Codec.Body("거래알림").I32(LastDate()));

            rows = store.Rows("final/janggo.txt");
            b = new Codec.Body("파널보유").I32(rows.Count);
            foreach (var x in rows) b.Code(x[0]).I64(Codec.ToLong(store.Field(x, 1)));
            Send(c, b);

            if (!c.Pushed)
            {
                c.Pushed = true;
                foreach (var h in store.Rows("final/hubo.txt")) Send(c, Codec.WriteFields(new Codec.Body("파널후보"), "cbs", h));
                // 파널수정: today's scheduled adjusted-price stocks (final/splits.txt rows of kind 1 dated today).
                var due = store.Rows("final/splits.txt").Where(x => store.Field(x, 3) == "1" && Codec.ToDate(store.Field(x, 1)) == DateTime.Today).ToList();
                b = new Codec.Body("파널수정").I32(due.Count);
                foreach (var x in due) b.Code(x[0]);
                Send(c, b);
            }
        }

        /// <summary>Theme map, ranking and positions computed from themes, members and the last daily change.</summary>
        void PushThemes(Client c)
        {
            var themes = store.Rows("themes.txt").ToList();
            var members = new List<string>[themes.Count];
            var avg = new double[themes.Count];
            for (int t = 0; t < themes.Count; t++)
            {
                string id = themes[t][0];
                members[t] = store.Rows("theme_members.txt").Where(m => store.Field(m, 1) == id && store.Stock(m[2]) != null)
                    .Select(m => m[2]).Distinct().OrderByDescending(store.LastRate).ThenBy(x => x, StringComparer.Ordinal).ToList();
                avg[t] = members[t].Count == 0 ? 0 : members[t].Average(store.LastRate);
            }
            // Rank 1.. for themes whose members rose on average; the others are dormant (0).
            var ranked = Enumerable.Range(0, themes.Count).Where(t => members[t].Count > 0 && avg[t] > 0).OrderByDescending(t => avg[t]).Take(255).ToList();
            var rank = new ushort[themes.Count];
            for (int i = 0; i < ranked.Count; i++) rank[ranked[i]] = (ushort)(i + 1);

            var shown = ranked.Take(64).ToList();
            var b = new Codec.Body("테마순위").I32(shown.Count);
            foreach (int t in shown)
            {
                b.U8((byte)rank[t]).Fixed(themes[t][1], 64);
                for (int k = 0; k < 3; k++) b.Code(k < members[t].Count ? members[t][k] : "");
            }
            b.I32(shown.Count);
            for (int i = 0; i < shown.Count; i++)
            {
                var m = members[shown[i]];
                b.U8((byte)i).U8((byte)Math.Min(12, m.Count));
                for (int k = 0; k < 12; k++) b.Code(k < m.Count ? m[k] : "");
            }
            Send(c, b);

            var codes = new List<string>();
            var of = new Dictionary<string, List<int>>();
            for (int t = 0; t < themes.Count; t++)
                foreach (var code in members[t])
                {
                    if (!of.TryGetValue(code, out var l)) { of[code] = l = new List<int>(); codes.Add(code); }
                    l.Add(t);
                }
            if (codes.Count == 0)
            {
                Send(c, new Codec.Body("테마자리").Fixed("", 12).I32(0).I32(0));
                return;
            }
            var map = new Codec.Body("테마소속").Fixed("", 12).I32(themes.Count);
            foreach (var t in themes) map.Fixed(t[1], 64).U8((byte)(Codec.ToInt(store.Field(t, 2)) != 0 ? 1 : 0));
            map.I32(codes.Count);
            foreach (var code in codes)
            {
                map.Code(code).U8((byte)of[code].Count);
                foreach (int t in of[code]) map.U16v((ushort)t);
            }
            // The version names the map's content. The map goes out every round: a client that loaded it
            // before its stock master resolves the codes again only when it gets a map.
            byte[] content = map.Payload();
            uint h = 2166136261;
            for (int i = 20; i < content.Length; i++) h = (h ^ content[i]) * 16777619;
            string ver = "TM" + (h % 10000000000L).ToString("D10", Inv);
            byte[] frame = map.Frame();
            Array.Copy(Encoding.ASCII.GetBytes(ver), 0, frame, 16, 12);
            Send(c, frame);
            var pos = new Codec.Body("테마자리").Fixed(ver, 12).I32(themes.Count);
            foreach (ushort rk in rank) pos.U16v(rk);
            pos.I32(codes.Count);
            foreach (var code in codes)
                foreach (int t in of[code])
                {
                    int p = members[t].IndexOf(code) + 1;
                    pos.U16v((ushort)p).U8((byte)(rank[t] > 0 && p <= 3 ? p : 0));
                }
            Send(c, pos);
        }

        // ------------------------------------------------------------------ TcpPushClient feeds (high signals, news)

        /// <summary>Today's pmchart.txt rows (code|HHmm|price|…) of the minutes that have passed by the clock.</summary>
        IEnumerable<string[]> PmSoFar()
        {
            int now = Codec.ToInt(Clock().ToString("HHmm", Inv));
            return store.Rows("pmchart.txt").Where(x => Codec.ToInt(x[1]) <= now);
        }

        /// <summary>
        /// Each stock's day so far (the brokerage stand-in's DayPath from its last daily close): its open and high
        /// (the previous close before 09:00, then from the session's first price), the signal on now and the
        /// signals fired today.
        /// </summary>
        readonly Dictionary<string, (DayPath path, long open, long high, string on, string fired)> today = new Dictionary<string, (DayPath, long, long, string, string)>();

        /// <summary>
        /// 고점신호 from the session's prices so far, step by step: near the day's high (the price within 0.5% of
        /// it, up from the open) or falling from it (2% or more under it, the high having fired earlier). One
        /// line a stock that fired today: code|peak now|sell now|signals now|signals fired today (names, in
        /// the order they first fired).
        /// </summary>
        Codec.Body HighSignalFrame()
        {
            var sb = new StringBuilder();
            DateTime now = Clock();
            foreach (var kv in store.Candles.ByCode)
            {
                long close = kv.Value[kv.Value.Count - 1].Close;
                if (!today.TryGetValue(kv.Key, out var d) || d.path.At.Date != now.Date)
                    d = (new DayPath(kv.Key, close, now), close, close, "", "");
                while (d.path.Next(now) != null)
                {
                    if (d.path.At.TimeOfDay < DayPath.OpenTime) continue;
                    if (d.path.At.TimeOfDay == DayPath.OpenTime) d.open = d.high = d.path.Price;
                    d.high = Math.Max(d.high, d.path.Price);
                    double off = (d.path.Price - d.high) * 100.0 / d.high;
                    string sig = off >= -0.5 && d.path.Price > d.open ? "고가근접" : off <= -2 && d.fired.Contains("고가근접") ? "고가이탈" : "";
                    d.on = sig.Length > 0 ? sig + " " + off.ToString("0.0", Inv) + "%" : "";
                    if (sig.Length > 0 && !d.fired.Contains(sig)) d.fired += (d.fired.Length > 0 ? "," : "") + sig;
                }
                today[kv.Key] = d;
                if (d.fired.Length == 0) continue;
                sb.Append(kv.Key).Append(d.on.StartsWith("고가근접") ? "|1|0|" : d.on.Length > 0 ? "|0|1|" : "|0|0|").Append(d.on).Append('|').Append(d.fired).Append('\n');
            }
            return new Codec.Body("고점신호").Text(sb.ToString());
        }

        /// <summary>
        /// JSON items of news.txt published after <paramref name="from"/> and by the last timer check: a row
        /// is published at the server's start plus its offset (negative = before the start).
        /// </summary>
        IEnumerable<string> NewsSince(DateTime from)
        {
            var rows = store.Rows("news.txt");
            for (int i = 0; i < rows.Count; i++)
            {
                var n = rows[i];
                if (!TimeSpan.TryParse(n[0], Inv, out TimeSpan at)) continue;
                DateTime when = started + at;
                if (when <= from || when > tapeChecked) continue;
                string codes = string.Join(",", store.Field(n, 1).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(Json));
                yield return $"{{\"id\":{i + 1},\"codes\":[{codes}],\"title\":{Json(store.Field(n, 4))},\"source\":{Json(store.Field(n, 2))},"
                    + $"\"channel\":{Json(store.Field(n, 3))},\"ts\":{Json(when.ToString("yyyy-MM-ddTHH:mm:ss", Inv))}}}";
            }
        }

        static string Json(string v)
        {
            var sb = new StringBuilder("\"");
            foreach (char ch in v ?? "")
                if (ch == '"' || ch == '\\') sb.Append('\\').Append(ch);
                else if (ch < ' ') sb.Append("\\u").Append(((int)ch).ToString("x4", Inv));
                else sb.Append(ch);
            return sb.Append('"').ToString();
        }

        // ------------------------------------------------------------------ ClientUsaKor (48-byte header protocol)

        static byte[] UsaFrame(string code, byte[] body)
        {
            body = body ?? new byte[0];
            var f = new byte[48 + body.Length];
            Array.Copy(Encoding.ASCII.GetBytes(code), 0, f, 0, 4);
            Array.Copy(Encoding.ASCII.GetBytes("ranking-standin".PadRight(20)), 0, f, 4, 20);
            Array.Copy(Encoding.ASCII.GetBytes("".PadRight(20)), 0, f, 24, 20);
            Array.Copy(BitConverter.GetBytes(body.Length), 0, f, 44, 4);
            Array.Copy(body, 0, f, 48, body.Length);
            return f;
        }

        /// <summary>UTF-16 text space-padded (or cut) to exactly <paramref name="bytes"/> bytes.</summary>
        static byte[] U16Pad(string s, int bytes)
        {
            int chars = bytes / 2;
            s = (s ?? "").Length > chars ? s.Substring(0, chars) : (s ?? "").PadRight(chars);
            return Codec.U16.GetBytes(s);
        }

        void ServeUsaKor(TcpClient tcp)
        {
            var s = tcp.GetStream();
            bool ok = false;
            string user = "?";
            try
            {
                s.Write(UsaFrame("0000", null), 0, 48);
                while (running)
                {
                    byte[] h = Codec.ReadExact(s, 48);
                    if (h == null) break;
                    string code = Encoding.ASCII.GetString(h, 0, 4);
                    int len = BitConverter.ToInt32(h, 44);
                    if (len < 0 || len > 100 * 1000 * 1000) break;
                    byte[] body = len > 0 ? Codec.ReadExact(s, len) : new byte[0];
                    if (body == null) break;
                    Log($"usakor {user} {code} ({len})");
                    var reply = new MemoryStream();
                    string replyCode = code;
                    lock (store)
                    {
                        switch (code)
                        {
                            case "0001":
                                {
                                    string[] p = Codec.U16.GetString(body).Split('\n');
                                    user = p[0];
                                    var acc = store.Rows("usakor_accounts.txt");
                                    ok = acc.Count == 0 || acc.Any(a => a[0] == p[0] && store.Field(a, 1) == (p.Length > 1 ? p[1] : ""));
                                    replyCode = ok ? "0003" : "0002";
                                    if (!ok) reply.Write(Codec.U16.GetBytes("아이디 또는 비밀번호가 맞지 않습니다"), 0, Codec.U16.GetByteCount("아이디 또는 비밀번호가 맞지 않습니다"));
                                }
                                break;
                            case "0159":
                                // ETF close sums over 19/59/119/239/479 days (0 when fewer days are held).
                                foreach (var e in store.Rows("etfs.txt"))
                                {
                                    reply.Write(U16Pad(e[0], 32), 0, 32);
                                    foreach (int n in new[] { 19, 59, 119, 239, 479 }) reply.Write(BitConverter.GetBytes(store.SumCloses(e[0], n)), 0, 8);
                                }
                                break;
                            case "0165":
                                // One-year high and its date per stock.
                                foreach (var st in store.Stocks)
                                {
                                    var top = store.LastYear(st[0]).OrderByDescending(d => d.High).ThenByDescending(d => d.Date).FirstOrDefault();
                                    if (top == null) continue;
                                    reply.Write(U16Pad(top.Date.ToString("yyyy-MM-dd", Inv), 400), 0, 400);
                                    reply.Write(U16Pad(st[0], 12), 0, 12);
                                    reply.Write(BitConverter.GetBytes((double)top.High), 0, 8);
                                }
                                break;
                            case "0151":
                                foreach (var e in store.Rows("etf_info.txt"))
                                {
                                    reply.Write(U16Pad(e[0], 12), 0, 12);
                                    reply.Write(U16Pad(store.Field(e, 1), 400), 0, 400);
                                    reply.Write(U16Pad(store.Field(e, 1), 40), 0, 40);
                                    reply.Write(U16Pad(store.Field(e, 2), 20), 0, 20);
                                    reply.Write(BitConverter.GetBytes(Codec.ToDate(store.Field(e, 3)).Ticks), 0, 8);
                                    reply.Write(BitConverter.GetBytes(Codec.ToDouble(store.Field(e, 4))), 0, 8);
                                }
                                break;
                            default:
                                replyCode = null;
                                break;
                        }
                    }
                    if (replyCode == null || (!ok && code != "0001")) continue;
                    byte[] f = UsaFrame(replyCode, reply.ToArray());
                    s.Write(f, 0, f.Length);
                }
            }
            catch (Exception ex) { if (running) Log("usakor dropped: " + ex.Message); }
            finally { try { tcp.Close(); } catch { } }
        }

        // ------------------------------------------------------------------ replay server (ReplayClient's protocol)
        // Requests are bare UTF-8 JSON objects: auth, then fetch (date, from_sequence, limit, start/end as ISO
        // times). Each answer is [Int32 length][meta JSON]; a fetch's meta (count, next_sequence, done) is
        // followed by count frames [Int32 length][UInt16 header length][header JSON tr/key/t][raw block].
        // The frames come from replay.txt, one recorded session, played for whatever date is asked.

        void ServeReplay(TcpClient tcp)
        {
            var s = tcp.GetStream();
            try
            {
                string req;
                while (running && (req = ReadJson(s)) != null)
                {
                    string action = JsonField(req, "action");
                    Log("replay " + action);
                    // Every token is accepted, as allow.txt without ids accepts every login.
                    var reply = new MemoryStream();
                    if (action == "auth") WriteMeta(reply, "{\"ok\":true}");
                    else if (action == "fetch") lock (store) Fetch(reply, req);
                    else if (action != "stop") WriteMeta(reply, "{\"ok\":false,\"error\":\"unknown action " + action + "\"}");
                    reply.WriteTo(s);
                }
            }
            catch (Exception ex) { if (running) Log("replay dropped: " + ex.Message); }
            finally { try { tcp.Close(); } catch { } }
        }

        void Fetch(Stream s, string req)
        {
            DateTime date = Codec.ToDate(JsonField(req, "date"));
            if (date == DateTime.MinValue) { WriteMeta(s, "{\"ok\":false,\"error\":\"bad date\"}"); return; }
            TimeSpan Tod(string iso) => DateTime.TryParse(iso, Inv, DateTimeStyles.None, out DateTime t) ? t.TimeOfDay : TimeSpan.Zero;
            TimeSpan start = Tod(JsonField(req, "start_time")), end = Tod(JsonField(req, "end_time"));
            if (end == TimeSpan.Zero) end = TimeSpan.FromDays(1);
            int from = Codec.ToInt(JsonField(req, "from_sequence")), limit = Math.Max(1, Codec.ToInt(JsonField(req, "limit")));
            var rows = store.Rows("replay.txt");
            var due = Enumerable.Range(from, Math.Max(0, rows.Count - from))
                .Where(i => TimeSpan.TryParse(rows[i][0], Inv, out TimeSpan t) && t >= start && t <= end).ToList();
            var sent = due.Take(limit).ToList();
            int next = sent.Count > 0 ? sent[sent.Count - 1] + 1 : rows.Count;
            WriteMeta(s, $"{{\"ok\":true,\"count\":{sent.Count},\"next_sequence\":{next},\"done\":{(due.Count <= limit ? "true" : "false")}}}");
            foreach (int i in sent)
            {
                var row = rows[i];
                string t = (date + TimeSpan.Parse(row[0], Inv)).ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
                byte[] head = Encoding.UTF8.GetBytes($"{{\"tr\":{Json(store.Field(row, 1))},\"key\":{Json(store.Field(row, 2))},\"t\":\"{t}\"}}");
                byte[] raw = Encoding.ASCII.GetBytes(store.Field(row, 3));
                s.Write(BitConverter.GetBytes(2 + head.Length + raw.Length), 0, 4);
                s.Write(BitConverter.GetBytes((ushort)head.Length), 0, 2);
                s.Write(head, 0, head.Length);
                s.Write(raw, 0, raw.Length);
            }
        }

        static void WriteMeta(Stream s, string json)
        {
            byte[] b = Encoding.UTF8.GetBytes(json);
            s.Write(BitConverter.GetBytes(b.Length), 0, 4);
            s.Write(b, 0, b.Length);
        }

        /// <summary>One JSON object as the client wrote it (it ends where its braces close); null when the peer closed.</summary>
        static string ReadJson(Stream s)
        {
            var b = new MemoryStream();
            int depth = 0;
            bool inText = false, escaped = false;
            for (int c; (c = s.ReadByte()) >= 0;)
            {
                if (depth == 0 && c != '{') continue;
                b.WriteByte((byte)c);
                if (inText) { if (escaped) escaped = false; else if (c == '\\') escaped = true; else if (c == '"') inText = false; }
                else if (c == '"') inText = true;
                else if (c == '{') depth++;
                else if (c == '}' && --depth == 0) return Encoding.UTF8.GetString(b.ToArray());
            }
            return null;
        }

        /// <summary>A top-level text, number or true/false field of a flat JSON object (null when absent).</summary>
        static string JsonField(string json, string key)
        {
            var m = Regex.Match(json, "\"" + key + "\"\\s*:\\s*(?:\"([^\"]*)\"|([-0-9.]+|true|false))");
            return !m.Success ? null : m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
        }
    }
}
