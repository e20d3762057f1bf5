/*
 * Runs the program's ranking-server client, GlobalSocket, and the MYSQL tables it fills against a
 * RankingServer on loopback, each program run inside Isolated.Run. StartProgram must come first:
 * it loads the stock master from stocks.txt, hooks the dump-completed event and connects. Replies
 * arrive asynchronously on the reader thread, so the tests poll for their effects with Wait, and
 * each run ends with 연결정상해제 and the server's Stop. DataCopy gives each server its own writable
 * copy of the data files; this is how one test sees edits survive a restart and another changes
 * memos between connections. Reader_framing_rules swaps the server for a bare listener and writes
 * raw frames built by Frame.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Ranking;
using RankingServerStandIn;
using Xunit;

namespace CYRETOR.Tests
{
    /// <summary>
    /// GlobalSocket (the program's ranking-server client) and MYSQL against the stand-in server on a free
    /// loopback port. GlobalSocket and ClientUsaKor are pointed at it through their address and port fields.
    /// </summary>
    public class RankingServerTests
    {
        /// <summary>
        /// Carries "port,usaKorPort" from the test into both program runs of the restart test.
        /// </summary>
        internal const string PortVar = "CYRETOR_TEST_RANKING_PORT";

        internal static string DataCopy()
        {
            // Copies every file under the test's data folder, subfolders included, into a new temp
            // folder named by a GUID, so each server writes to files no other test shares.
            string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            string dst = Path.Combine(Path.GetTempPath(), "rankdata-" + Guid.NewGuid().ToString("N"));
            foreach (string f in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
            {
                // Cutting src plus one separator off the path leaves the relative path:
                // data\sub\a.txt becomes sub\a.txt under dst.
                string to = Path.Combine(dst, f.Substring(src.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
            return dst;
        }

        internal static RankingServer Server(string dir, int port = 0)
        {
            // Logging is discarded unless a test replaces Log, as the restart test does to count
            // disconnects.
            var s = new RankingServer(dir) { Log = _ => { } };
            // Port 0 lets the server take a free port; tests read the chosen one back from Port
            // and UsaKorPort, and the reconnect test passes the old port to come back on it.
            s.Start(port, 0);
            return s;
        }

        /// <summary>
        /// Writes a private static field; here used only for the address and port fields.
        /// </summary>
        internal static void Set(Type t, string field, object v) =>
            t.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, v);

        /// <summary>The start's order: stock master in jmDic, then GlobalSocket.서버연결 with the dump hook.</summary>
        internal static void StartProgram(int port, int usaKorPort)
        {
            Set(typeof(GlobalSocket), "ipAddress", IPAddress.Loopback);
            Set(typeof(GlobalSocket), "port", port);
            Set(typeof(ClientUsaKor), "ipAddress", IPAddress.Loopback);
            Set(typeof(ClientUsaKor), "port", usaKorPort);
            // This ID is sent in the login request, as Reader_framing_rules checks.
            MySetting.이베스트아이디 = "demo";
            // Each stocks.txt row gives the code in column 0 and the name in column 2.
            var master = Rows("stocks.txt").Select(r => new JM(r[0], r[2])).ToList();
            foreach (var jm in master) GlobalSise.jmDic[jm.종목코드] = jm;
            RankingValue.종목마스터반영(master, _ => false);
            // The hook is attached before 서버연결 so a dump completion arriving quickly on the reader
            // thread is not missed.
            GlobalSocket.OnAllDumpsCompleted += Bootstrap.MarkServerDumpDone;
            Assert.True(GlobalSocket.서버연결());
        }

        /// <summary>
        /// Skips empty lines and lines starting with '#', then splits on '|'.
        /// </summary>
        internal static string[][] Rows(string file) =>
            File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", file))
                .Where(l => l.Length > 0 && l[0] != '#').Select(l => l.Split('|')).ToArray();

        internal static void Wait(Func<bool> done, string what, int ms = 15000)
        {
            // Polls every 50 ms until done is true, throwing TimeoutException with the given label
            // after ms milliseconds, 15 s by default.
            var until = DateTime.Now.AddMilliseconds(ms);
            // The program fills its tables on the socket's reader thread: a look that meets a change in progress
            // (an enumeration of a table being filled) is taken again.
            bool Done() { try { return done(); } catch (InvalidOperationException) { return false; } }
            while (!Done())
            {
                if (DateTime.Now > until) throw new TimeoutException(what);
                Thread.Sleep(50);
            }
        }

        internal static JM Jm(string code) => GlobalSise.jmDic[code];
        internal static RANKDataSet.ViewThemaRow[] Views() => MYSQL.GetViewThemaDt().Rows.Cast<RANKDataSet.ViewThemaRow>().ToArray();
        internal static RANKDataSet.themajongmokRow[] Members() => MYSQL.GetThemaJmDt().Rows.Cast<RANKDataSet.themajongmokRow>().ToArray();

        [Fact]
        public void Login_accepted_brings_the_dumps_then_the_cascade()
        {
            Isolated.Run(() =>
            {
                var srv = Server(DataCopy());
                try
                {
                    StartProgram(srv.Port, srv.UsaKorPort);
                    // Each table's row count must equal the number of data rows in its file.
                    Wait(() => Bootstrap.ServerDumpDone, "ServerDumpDone");
                    Assert.True(GlobalSocket.서버사용가능);
                    Assert.Equal(Rows("stocks.txt").Length, MYSQL.GetJmDt().Count);
                    Assert.Equal(Rows("themes.txt").Length, MYSQL.GetThemaDt().Count);
                    Assert.Equal(Rows("theme_members.txt").Length, MYSQL.GetThemaJmDt().Count);
                    Assert.Equal("반도체", GlobalSise.themaDic[1].themaName);
                    Assert.Contains("005930", GlobalSise.themaDic[1].shcodes);
                    var view = Views().Where(v => v.id_themaJm == 1).Single();
                    Assert.Equal("삼성전자", view.jmName);
                    Assert.Equal("메모리 1위", view.memo);

                    // Starts the cascade directly; rank memos, the notice and stock memos are each
                    // awaited because they arrive separately.
                    GlobalSocket.Cascade_After1405();
                    Wait(() => Bootstrap.Cascade8Done, "Cascade 5/5");
                    Wait(() => Jm("000660").ranking.rank == "A", "전체메랭");
                    Assert.Equal("HBM 대장", Jm("000660").ranking.memoRank);
                    Assert.Equal(Rows("notice.txt")[0][0], MYSQL.notice);
                    Wait(() => Jm("005930").ranking.종목메모 == Rows("memos.txt")[0][1], "요청종메");
                }
                finally { GlobalSocket.연결정상해제(); srv.Stop(); }
            });
        }

        [Fact]
        public void Theme_and_memo_edits_reach_the_server_and_come_back_after_a_restart()
        {
            // The server lives outside both program runs, so the second run meets the state the
            // first one left.
            var srv = Server(DataCopy());
            var log = new System.Collections.Concurrent.ConcurrentQueue<string>();
            // Every server log line is kept so the disconnect messages can be counted at the end.
            srv.Log = log.Enqueue;
            Environment.SetEnvironmentVariable(PortVar, srv.Port + "," + srv.UsaKorPort);
            try
            {
                Isolated.Run(() =>
                {
                    var p = Environment.GetEnvironmentVariable(PortVar).Split(',').Select(int.Parse).ToArray();
                    StartProgram(p[0], p[1]);
                    Wait(() => Bootstrap.ServerDumpDone, "ServerDumpDone");
                    int added = 0;
                    GlobalSocket.ThemaAdded += (id, name) => added = id;
                    // 테마저장 returns 0 here; the new theme's id only arrives with the server's reply
                    // through ThemaAdded.
                    Assert.Equal(0, MYSQL.테마저장("테스트테마"));
                    Wait(() => added > 0, "테마신규 back");
                    Assert.Equal("테스트테마", MYSQL.GetThemaDt().FindByid(added).themaName);

                    MYSQL.테마종목신규(added.ToString(), "005930", "첫 메모");
                    Wait(() => Members().Any(r => r.themaid == added), "테종신규 back");
                    var member = Members().Single(r => r.themaid == added);
                    Assert.Equal("삼성전자", member.jmName);
                    // The new member also appears in the stock's own theme list.
                    Assert.Contains(added, Jm("005930").테마IDs);
                    Assert.Equal(1, MYSQL.테마종목메모수정(member.id.ToString(), "고친 메모"));
                    Wait(() => MYSQL.GetThemaJmDt().FindByid(member.id).memo == "고친 메모", "테종수정 back");
                    MYSQL.테마명수정(added.ToString(), "고친테마");
                    Wait(() => GlobalSise.themaDic[added].themaName == "고친테마", "테마수정 back");

                    MYSQL.등급메모저장(false, Jm("005930"), "S", "등급 메모");
                    MYSQL.SaveNotice("새 공지");
                    // Gives the last two sends time to reach the server before the connection is
                    // closed.
                    Thread.Sleep(500);
                    GlobalSocket.연결정상해제();
                });
                // The program starts again: what was sent comes back from the server.
                Isolated.Run(() =>
                {
                    var p = Environment.GetEnvironmentVariable(PortVar).Split(',').Select(int.Parse).ToArray();
                    StartProgram(p[0], p[1]);
                    Wait(() => Bootstrap.ServerDumpDone, "ServerDumpDone");
                    // Only the renamed theme has that name after the restart, so Single finds it.
                    var thema = GlobalSise.themaDic.Values.Single(t => t.themaName == "고친테마");
                    var member = Views().Single(v => v.themaid == thema.ID);
                    Assert.Equal("고친 메모", member.memo);
                    Assert.Equal("005930", member.shcode);
                    GlobalSocket.Cascade_After1405();
                    Wait(() => Jm("005930").ranking.memoRank == "등급 메모", "메모랭크 after restart");
                    Assert.Equal("S", Jm("005930").ranking.rank);
                    Wait(() => MYSQL.notice == "새 공지", "메인공지 after restart");
                    // Clear-all is asked as 전삭메랭 and comes back as 전삭메렝, the spelling GlobalSocket handles.
                    GlobalSocket.랭크메모전체삭제요청보내기();
                    Wait(() => Jm("000660").ranking.rank == "" && Jm("005930").ranking.memoRank == "", "전삭메렝");

                    // Deleting the theme also takes its members out of the stock's theme list.
                    Assert.Equal(1, MYSQL.테마삭제(thema.ID.ToString()));
                    Wait(() => MYSQL.GetThemaDt().FindByid(thema.ID) == null, "테마삭제 back");
                    Wait(() => !Jm("005930").테마IDs.Contains(thema.ID), "테종삭제 with the theme");
                    GlobalSocket.연결정상해제();
                });
                // Each close told the server (접속해제) before the socket went.
                Thread.Sleep(300);
                // Two runs, each closed with 연결정상해제, give exactly two such lines.
                Assert.Equal(2, log.Count(l => l.EndsWith(" 접속해제")));
            }
            finally { srv.Stop(); }
        }

        [Fact]
        public void A_dropped_server_alerts_then_the_daemon_reconnects_and_resyncs()
        {
            Isolated.Run(() =>
            {
                // The folder is kept so the restarted server reads the same, edited files.
                string dir = DataCopy();
                var srv = Server(dir);
                // The port is kept so the new server listens where the client will reconnect.
                int port = srv.Port;
                try
                {
                    StartProgram(port, srv.UsaKorPort);
                    Wait(() => Bootstrap.ServerDumpDone, "ServerDumpDone");
                    int reconnected = 0;
                    GlobalSocket.Reconnected += () => reconnected++;

                    srv.Stop();
                    Wait(() => !GlobalSocket.서버사용가능, "drop noticed");
                    Assert.False(GlobalSocket.접속끊김팝업);   // the alert went out, once per outage

                    // While it was down the server's rank memo changed; the reconnect asks for memos again.
                    File.AppendAllText(Path.Combine(dir, "rankmemos.txt"), "005930|B|재접속 메모\n");
                    // Same folder, same port: the rank memo line appended above is what the
                    // reconnect must bring in.
                    srv = Server(dir, port);
                    // Reconnection gets 20 s, longer than the default wait.
                    Wait(() => reconnected == 1, "Reconnected", 20000);
                    Assert.True(GlobalSocket.서버사용가능);
                    Assert.True(GlobalSocket.접속끊김팝업);
                    Wait(() => Jm("005930").ranking.memoRank == "재접속 메모", "전체메랭 after reconnect");
                }
                finally { GlobalSocket.연결정상해제(); srv.Stop(); }
            });
        }

        /// <summary>Bytes of one frame: "@#", the given length field, then the body.</summary>
        internal static byte[] Frame(int length, string tag, params byte[][] parts)
        {
            var body = new MemoryStream();
            // Only the first 8 bytes of the tag's UTF-16 form are written, four characters, so
            // every tag here is four characters long.
            if (tag != null) body.Write(Encoding.Unicode.GetBytes(tag), 0, 8);
            foreach (var p in parts) body.Write(p, 0, p.Length);
            var f = new MemoryStream();
            f.Write(Encoding.Unicode.GetBytes("@#"), 0, 4);
            // A negative length writes the body's true length; any other value is written as
            // given, which lets a test send a header whose length is wrong.
            f.Write(BitConverter.GetBytes(length < 0 ? (int)body.Length : length), 0, 4);
            body.WriteTo(f);
            return f.ToArray();
        }

        internal static byte[] Text(string s) => Encoding.Unicode.GetBytes(s);

        [Fact]
        public void Reader_framing_rules()
        {
            Isolated.Run(() =>
            {
                // A bare listener on a free port plays the server, so raw bytes can be written to
                // the client.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                try
                {
                    Set(typeof(GlobalSocket), "ipAddress", IPAddress.Loopback);
                    Set(typeof(GlobalSocket), "port", ((IPEndPoint)listener.LocalEndpoint).Port);
                    MySetting.이베스트아이디 = "demo";
                    Assert.True(GlobalSocket.서버연결());
                    using (var peer = listener.AcceptTcpClient())
                    {
                        var s = peer.GetStream();
                        var head = new byte[8];
                        // Read may return fewer bytes than asked, so both reads loop until the
                        // buffer is full.
                        for (int o = 0; o < 8;) o += s.Read(head, o, 8 - o);
                        // The first 4 bytes are the "@#" marker in UTF-16; the body length is the
                        // Int32 at offset 4.
                        int len = BitConverter.ToInt32(head, 4);
                        var login = new byte[len];
                        for (int o = 0; o < len;) o += s.Read(login, o, len - o);
                        // The login body is the request tag, then "JL", then the ID set above.
                        Assert.Equal("접속요청JLdemo", Encoding.Unicode.GetString(login));

                        void Send(byte[] b) => s.Write(b, 0, b.Length);
                        // Refused login: the socket stays open, nothing is requested.
                        Send(Frame(-1, "접속요청", new byte[] { 0 }));
                        // A header without the marker is dropped whole; the next 8 bytes are a fresh header.
                        Send(Encoding.ASCII.GetBytes("XXXXXXXX"));
                        // A zero-length body is skipped; a body shorter than its tag and short bodies are dropped
                        // by the frame's own catch and length checks; the reader goes on.
                        Send(Frame(0, null));
                        // Four bytes cannot hold the 8-byte tag.
                        Send(Frame(4, null, new byte[4]));
                        Send(Frame(-1, "메모랭크", new byte[6]));
                        Send(Frame(-1, "메인공지", Text("살아 있음")));
                        Wait(() => MYSQL.notice == "살아 있음", "reader survived");
                        // The notice is handled although login was refused, and the client still
                        // counts the server as unusable.
                        Assert.False(GlobalSocket.서버사용가능);

                        // Accepted login: the first body byte is 1.
                        Send(Frame(-1, "접속요청", new byte[] { 1 }));
                        Wait(() => GlobalSocket.서버사용가능, "accepted");
                        // A length outside 0..100,000,000 ends the connection.
                        Send(Frame(100 * 1000 * 1000 + 1, "메인공지"));
                        // Both flags must drop: the server is marked unusable and the socket is
                        // closed.
                        Wait(() => !GlobalSocket.서버사용가능 && !GlobalSocket.isConnect, "dropped on a bad length");
                    }
                }
                finally { GlobalSocket.연결정상해제(); listener.Stop(); }
            });
        }
    }
}
