/*
 * Keeps replay and news server connection settings in a key=value text file under the profile
 * directory. Every getter and setter first calls EnsureLoaded, which reads the file once. Every
 * setter then rewrites the whole file through Save. One lock serializes loading and saving.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using CYRETOR.Global.Value;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>
    /// 호가매매 사용자 설정 (setting_hogameme.ini, GlobalSetting.ProfileDir) — 리플레이 서버·뉴스서버 접속 정보.
    /// 처음 읽을 때 파일에서 불러오고, 값을 바꿀 때마다 저장한다.
    /// </summary>
    public static class AppSettings
    {
        /// <summary>
        /// Shared by EnsureLoaded and Save so a load and a rewrite never interleave.
        /// </summary>
        private static readonly object _lock = new object();
        private static bool _loaded;
        private static string _replayHost = "";
        private static int _replayPort;
        private static string _replayAuthToken = "";
        private static string _newsHost = "";
        private static int _newsPort;

        private static string FilePath => Path.Combine(GlobalSetting.ProfileDir, "setting_hogameme.ini");

        public static string ReplayHost
        {
            get { EnsureLoaded(); return _replayHost; }
            // Null is stored as an empty string, so getters never return null.
            set { EnsureLoaded(); _replayHost = value ?? ""; Save(); }
        }

        public static int ReplayPort
        {
            get { EnsureLoaded(); return _replayPort; }
            // Loading before assigning matters because Save writes all five fields; otherwise the
            // file would be rewritten with defaults for the other four.
            set { EnsureLoaded(); _replayPort = value; Save(); }
        }

        public static string ReplayAuthToken
        {
            get { EnsureLoaded(); return _replayAuthToken; }
            set { EnsureLoaded(); _replayAuthToken = value ?? ""; Save(); }
        }

        /// <summary>뉴스서버 주소 (NewsServerClient). 비어 있으면 프로그램의 서버 주소(ServerHost)로 접속한다.</summary>
        public static string NewsHost
        {
            get { EnsureLoaded(); return _newsHost; }
            set { EnsureLoaded(); _newsHost = value ?? ""; Save(); }
        }

        public static int NewsPort
        {
            get { EnsureLoaded(); return _newsPort; }
            set { EnsureLoaded(); _newsPort = value; Save(); }
        }

        private static void EnsureLoaded()
        {
            lock (_lock)
            {
                if (_loaded) return;
                // Set before reading, so a missing or unreadable file is not retried and the
                // defaults (empty strings, port 0) stay.
                _loaded = true;
                try
                {
                    if (!File.Exists(FilePath)) return;
                    var kv = new Dictionary<string, string>();
                    foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
                    {
                        // Splits on the first '=' only, so "ReplayAuthToken=a=b" gives value
                        // "a=b"; lines without '=' are skipped and a later duplicate key
                        // overwrites an earlier one.
                        string[] p = line.Split(new[] { '=' }, 2);
                        if (p.Length == 2) kv[p[0].Trim()] = p[1].Trim();
                    }
                    if (kv.TryGetValue("ReplayHost", out string h)) _replayHost = h;
                    // A non-numeric port leaves the field at its previous value, 0 by default.
                    if (kv.TryGetValue("ReplayPort", out string s) && int.TryParse(s, out int port)) _replayPort = port;
                    if (kv.TryGetValue("ReplayAuthToken", out string t)) _replayAuthToken = t;
                    if (kv.TryGetValue("NewsHost", out string nh)) _newsHost = nh;
                    if (kv.TryGetValue("NewsPort", out string np) && int.TryParse(np, out int nport)) _newsPort = nport;
                }
                catch (System.Exception ex) { MyLog.WriteHogaLog("[AppSettings] 로드 실패: " + ex.Message); }
            }
        }

        private static void Save()
        {
            lock (_lock)
            {
                try
                {
                    // Creates the profile folder first so WriteAllText doesn't fail on a fresh
                    // install; any I/O error is only logged.
                    if (!Directory.Exists(GlobalSetting.ProfileDir)) Directory.CreateDirectory(GlobalSetting.ProfileDir);
                    var sb = new StringBuilder();
                    sb.AppendLine($"ReplayHost={_replayHost}");
                    sb.AppendLine($"ReplayPort={_replayPort}");
                    sb.AppendLine($"ReplayAuthToken={_replayAuthToken}");
                    sb.AppendLine($"NewsHost={_newsHost}");
                    sb.AppendLine($"NewsPort={_newsPort}");
                    File.WriteAllText(FilePath, sb.ToString(), Encoding.UTF8);
                }
                catch (System.Exception ex) { MyLog.WriteHogaLog("[AppSettings] 저장 실패: " + ex.Message); }
            }
        }
    }
}
