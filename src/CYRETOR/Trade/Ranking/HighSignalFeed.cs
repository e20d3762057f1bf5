/*
 * Keeps an in-memory table of high-signal flags per stock code, filled from frames pushed over a
 * TcpPushClient. Start reads the address, registers the "고점신호" handler and starts the client, and
 * does this once. Receive parses each frame into _dic under _lock and then advances LastRecv and
 * Version. Snapshot gives readers a copy taken under the same lock, so a poller can compare
 * Version with its last value to decide whether to redraw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CYRETOR.Trade.Hogameme.Services;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>고점신호 한 종목 (지표서버 "고점신호" 푸시).</summary>
    public class HighSig
    {
        /// <summary>지금 고점 신호가 켜져 있다.</summary>
        public bool peakNow { get; set; }
        /// <summary>지금 매도 신호가 켜져 있다.</summary>
        public bool sellNow { get; set; }
        /// <summary>지금 켜진 신호 이름들.</summary>
        public string sigsNow { get; set; } = "";
        /// <summary>오늘 발생했던 신호 이력.</summary>
        public string fireSigs { get; set; } = "";
    }

    /// <summary>
    /// 지표서버의 고점신호 수신 (FrmHighSignalTest). TcpPushClient 프레임으로 접속해 kind "고점신호" 를 받는다.
    /// 페이로드는 UTF-16LE 텍스트, 한 줄에 한 종목: 종목코드|peakNow(0/1)|sellNow(0/1)|sigsNow|fireSigs.
    /// 주소는 {GlobalSetting.ProfileDir}\setting_highsignal.ini 의 Host=, Port= (파일이 없으면 프로그램의 서버 ServerHost, 랭킹서버 포트).
    /// </summary>
    public static class HighSignalFeed
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, HighSig> _dic = new Dictionary<string, HighSig>();
        private static TcpPushClient _tcp;

        /// <summary>Snapshot 이 바뀔 때마다 1 증가.</summary>
        public static int Version { get; private set; }
        /// <summary>마지막 수신 시각 (MinValue = 아직 없음).</summary>
        public static DateTime LastRecv { get; private set; } = DateTime.MinValue;
        public static string Status { get; private set; } = "중지";

        public static void Start()
        {
            lock (_lock)
            {
                // Start connects only once, but a failed address check leaves _tcp null, so a
                // later call tries again.
                if (_tcp != null) return;
                ReadAddress(out string host, out int port);
                if (string.IsNullOrWhiteSpace(host) || port <= 0)
                {
                    Status = "주소 미설정";
                    return;
                }
                _tcp = new TcpPushClient(host, port, "RANK_HIGHSIG", "HighSignal");
                _tcp.On("고점신호", (body, off) => Receive(body, off));
                // This runs on every OnConnected raise, so the request kind is sent each time a
                // connection is made.
                _tcp.OnConnected += () => { Status = "연결"; _tcp.SendKind("고점신호요청"); };
                _tcp.OnLog += msg => { if (!(_tcp?.IsConnected ?? false)) Status = "재접속 대기"; };
                Status = "접속중";
                _tcp.Start();
            }
        }

        public static Dictionary<string, HighSig> Snapshot()
        {
            // The copy is shallow and shares HighSig objects, but Receive replaces entries with
            // new objects rather than changing them, so values in a snapshot never change later.
            lock (_lock) return new Dictionary<string, HighSig>(_dic);
        }

        private static void Receive(byte[] body, int off)
        {
            // If off is at or past the end of the body, text is empty: no entries change, but
            // LastRecv and Version still advance.
            string text = body.Length > off ? Encoding.Unicode.GetString(body, off, body.Length - off) : "";
            lock (_lock)
            {
                foreach (string line in text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] f = line.TrimEnd('\r').Split('|');
                    // A line with fewer than three fields or a blank code is skipped. Nothing is
                    // ever removed, so a code missing from a frame keeps its earlier entry.
                    if (f.Length < 3 || f[0].Trim().Length == 0) continue;
                    // Example: "AAA|1|0|x|y" gives peakNow true, sellNow false, sigsNow "x" and
                    // fireSigs "y". Any flag text other than "1" reads as false, and fields after
                    // the fifth are ignored.
                    _dic[f[0].Trim()] = new HighSig
                    {
                        peakNow = f[1].Trim() == "1",
                        sellNow = f[2].Trim() == "1",
                        sigsNow = f.Length > 3 ? f[3] : "",
                        fireSigs = f.Length > 4 ? f[4] : "",
                    };
                }
                LastRecv = DateTime.Now;
                Version++;
            }
        }

        private static void ReadAddress(out string host, out int port)
        {
            // The defaults are set first, so the ini file overrides only the keys it contains.
            host = System.Configuration.ConfigurationManager.AppSettings["ServerHost"] ?? ""; port = GlobalSocket.port;
            try
            {
                string path = Path.Combine(GlobalSetting.ProfileDir, "setting_highsignal.ini");
                if (!File.Exists(path)) return;
                foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
                {
                    int i = raw.IndexOf('=');
                    if (i <= 0) continue;
                    string k = raw.Substring(0, i).Trim(), v = raw.Substring(i + 1).Trim();
                    // A Port value that does not parse leaves port at 0, and Start then rejects it
                    // as unset.
                    if (k.Equals("Host", StringComparison.OrdinalIgnoreCase)) host = v;
                    else if (k.Equals("Port", StringComparison.OrdinalIgnoreCase)) int.TryParse(v, out port);
                }
            }
            catch (Exception ex)
            {
                // On a read error, the host and port gathered so far are kept and the error is
                // only logged.
                MyLog.AddLogMM("[고점신호 설정] " + ex.Message);
            }
        }
    }
}
