/*
 * Reads and writes KEY=VALUE settings files under the profile folder. LoadAccountSetting and
 * SaveAccountSetting move the login and account values in GlobalLsLogin, plus the copy-trade
 * driver F account, to and from disk, with passwords protected by DPAPI for the current Windows
 * user. Module-to-account assignments are saved from a snapshot and restored only for accounts the
 * account registry can resolve. Grid column popup menus get their English captions swapped for
 * Korean, and a weak table of already handled views and controls keeps each handler from being
 * attached twice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace CYRETOR
{
    /// <summary>
    /// 폴더, 수수료율, 로그인/계좌 설정과 모듈 계좌지정의 저장/복원.
    /// 설정 파일은 {ProfileDir} 아래 "KEY=VALUE" 줄 (UTF-8).
    /// </summary>
    public static class GlobalSetting
    {
        /// <summary>최상위 폴더: Windows 는 C:\CYRETOR, 그 밖에는 홈 폴더의 CYRETOR.</summary>
        public static readonly string Base_DIR = Path.DirectorySeparatorChar == '\\'
            ? @"C:\CYRETOR"
            : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CYRETOR");
        /// <summary>
        /// Every folder derives from Base_DIR, so changing the root moves profile, ranking,
        /// copy-trade and log folders together.
        /// </summary>
        public static readonly string ProfileDir = Path.Combine(Base_DIR, "PROFILE");
        public static readonly string Ranking_DIR = Path.Combine(Base_DIR, "RANKING");
        public static readonly string CopyTrade_DIR = Path.Combine(Base_DIR, "COPYTRADE");
        public static readonly string Log_DIR = Path.Combine(Base_DIR, "LOG");

        /// <summary>매도 시 수수료+세금(%) — 수익률 계산에서 뺀다.</summary>
        public static double 수수료율 = 0.2;

        static string AccountFile => Path.Combine(ProfileDir, "account_setting.ini");
        static string ModuleAssignFile => Path.Combine(ProfileDir, "module_assign.ini");

        #region 로그인/계좌 설정
        /// <summary>GlobalLsLogin 값을 파일에서 읽는다. 파일이 없으면 false.</summary>
        public static bool LoadAccountSetting()
        {
            // A null result means the file is missing, so the method returns false and
            // GlobalLsLogin keeps its current values.
            var d = ReadKv(AccountFile);
            if (d == null) return false;
            // Flags are true only for exactly "1"; a missing key reads as "", so it becomes false.
            GlobalLsLogin.실서버여부 = Get(d, "REAL") == "1";
            GlobalLsLogin.AutoLogin = Get(d, "AUTOLOGIN") == "1";
            GlobalLsLogin.AutoAssignAcc = Get(d, "AUTOASSIGN") == "1";
            GlobalLsLogin.LoginId = Get(d, "ID");
            // Empty stored values stay empty, and values that cannot be decrypted come back
            // unchanged.
            GlobalLsLogin.LoginPw = 비밀번호복호화(Get(d, "PW"));
            GlobalLsLogin.CertPw = 비밀번호복호화(Get(d, "CERTPW"));
            GlobalLsLogin.AcctPw = 비밀번호복호화(Get(d, "ACCTPW"));
            GlobalLsLogin.ExcludedAccounts = Get(d, "EXCLUDED");
            // 보유를 운전자 F 로 서버에 올리는 계좌 (카피트레이드)
            COPYTRADE.Choojong.운전자F계좌 = Get(d, "F_DRIVER_ACC");
            // 접속 서버 (없으면 기본값 유지)
            if (Get(d, "REAL_HOST").Length > 0) GlobalLsLogin.실서버주소 = Get(d, "REAL_HOST");
            if (Get(d, "DEMO_HOST").Length > 0) GlobalLsLogin.모의서버주소 = Get(d, "DEMO_HOST");
            // The default port survives any value that is not a positive integer, such as "abc" or
            // "0".
            if (int.TryParse(Get(d, "PORT"), out int port) && port > 0) GlobalLsLogin.서버포트 = port;
            return true;
        }

        /// <summary>GlobalLsLogin 값을 저장한다. 자동로그인이 꺼져 있으면 비밀번호는 저장하지 않고, 켜져 있으면 암호화해 저장한다.</summary>
        public static void SaveAccountSetting()
        {
            // With auto-login off, the three password keys are written empty, so the next load
            // yields blank passwords and earlier saved ones are erased.
            bool keepPw = GlobalLsLogin.AutoLogin;
            var lines = new List<string>
            {
                "REAL=" + (GlobalLsLogin.실서버여부 ? "1" : "0"),
                "AUTOLOGIN=" + (GlobalLsLogin.AutoLogin ? "1" : "0"),
                "AUTOASSIGN=" + (GlobalLsLogin.AutoAssignAcc ? "1" : "0"),
                "ID=" + (GlobalLsLogin.LoginId ?? ""),
                "PW=" + (keepPw ? 비밀번호암호화(GlobalLsLogin.LoginPw) : ""),
                "CERTPW=" + (keepPw ? 비밀번호암호화(GlobalLsLogin.CertPw) : ""),
                "ACCTPW=" + (keepPw ? 비밀번호암호화(GlobalLsLogin.AcctPw) : ""),
                "EXCLUDED=" + (GlobalLsLogin.ExcludedAccounts ?? ""),
                "F_DRIVER_ACC=" + (COPYTRADE.Choojong.운전자F계좌 ?? ""),
                "REAL_HOST=" + GlobalLsLogin.실서버주소,
                "DEMO_HOST=" + GlobalLsLogin.모의서버주소,
                "PORT=" + GlobalLsLogin.서버포트,
            };
            // The whole file is rewritten, so any key not in this list is dropped.
            WriteLines(AccountFile, lines);
        }

        /// <summary>저장할 비밀번호: 현재 Windows 사용자의 DPAPI 로 암호화한 Base64. 빈 값은 빈 값.</summary>
        public static string 비밀번호암호화(string pw) =>
            string.IsNullOrEmpty(pw) ? "" : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(pw), null, DataProtectionScope.CurrentUser));

        /// <summary>비밀번호암호화 의 역. 풀리지 않는 값(암호화 전에 평문으로 저장된 파일)은 그대로 돌려준다.</summary>
        public static string 비밀번호복호화(string saved)
        {
            if (string.IsNullOrEmpty(saved)) return "";
            // A bad Base64 string throws FormatException, and data protected under another Windows
            // user fails to unprotect; both fall into the catch.
            try { return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved), null, DataProtectionScope.CurrentUser)); }
            catch (Exception) { return saved; }
        }
        #endregion

        #region 모듈 계좌지정
        /// <summary>현재 모듈 계좌지정을 저장 (모듈키=계좌번호).</summary>
        public static void SaveModuleAssign()
        {
            // Overwrites the file with the current snapshot, so an empty snapshot leaves an empty
            // file.
            WriteLines(ModuleAssignFile, GlobaObvoro.모듈할당스냅샷().Select(kv => kv.Key + "=" + kv.Value));
        }

        /// <summary>저장된 모듈 계좌지정 중 로그인 계좌에 있는 것을 복원. 복원한 건수.</summary>
        public static int LoadModuleAssign()
        {
            var d = ReadKv(ModuleAssignFile);
            if (d == null) return 0;
            int n = 0;
            foreach (var kv in d)
            {
                // Entries whose account is not among the logged-in accounts are skipped without a
                // log line.
                ACCOUNT acc = GlobaObvoro.GetAcc(kv.Value);
                if (acc == null) continue;
                // Only successful assignments are counted; failures are logged with the reason
                // from TrySetModuleAcc.
                if (GlobaObvoro.TrySetModuleAcc(kv.Key, acc, out string reason)) n++;
                else MyLog.WriteLoginLog("[계좌지정] 복원 실패 " + kv.Key + "=" + kv.Value + " : " + reason);
            }
            return n;
        }
        #endregion

        #region 그리드 컬럼 메뉴 한글화
        /// <summary>
        /// The lookup ignores case, so a caption like "best fit" still matches.
        /// </summary>
        static readonly Dictionary<string, string> 메뉴한글 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Sort Ascending", "오름차순 정렬" },
            { "Sort Descending", "내림차순 정렬" },
            { "Clear Sorting", "정렬 해제" },
            { "Clear All Sorting", "모든 정렬 해제" },
            { "Group By This Column", "이 컬럼으로 그룹" },
            { "Show Group By Box", "그룹 박스 보이기" },
            { "Hide Group By Box", "그룹 박스 숨기기" },
            { "Hide This Column", "이 컬럼 숨기기" },
            { "Column Chooser", "컬럼 선택" },
            { "Best Fit", "너비 맞춤" },
            { "Best Fit (all columns)", "전체 너비 맞춤" },
            { "Filter Editor...", "필터 편집..." },
            { "Show Find Panel", "찾기 보이기" },
            { "Hide Find Panel", "찾기 숨기기" },
            { "Show Auto Filter Row", "자동 필터 행 보이기" },
            { "Hide Auto Filter Row", "자동 필터 행 숨기기" },
            { "Clear Filter", "필터 해제" },
        };
        /// <summary>이미 처리한 뷰/컨트롤 (닫힌 창은 붙잡지 않는다).</summary>
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, object> 적용된뷰 =
            new System.Runtime.CompilerServices.ConditionalWeakTable<object, object>();

        /// <summary>처음이면 표시하고 true.</summary>
        static bool 처음(object o)
        {
            // ConditionalWeakTable.Add throws if the key is already present, so this check must
            // come before the Add.
            if (적용된뷰.TryGetValue(o, out _)) return false;
            적용된뷰.Add(o, null);
            return true;
        }

        /// <summary>
        /// 컨트롤 아래 모든 그리드의 컬럼 메뉴를 한글로 바꾼다. 뒤에 추가되는 컨트롤과 MDI 자식 창에도 적용한다.
        /// </summary>
        public static void ApplyGridColumnMenuAll(Control _root)
        {
            if (_root == null) return;
            ApplyTree(_root);
            // The MDI handler is attached once per form; each child walked on activation is
            // protected by its own first-time guards.
            if (_root is Form f && f.IsMdiContainer && 처음(f))
            {
                f.MdiChildActivate += (s, e) => { if (f.ActiveMdiChild != null) ApplyTree(f.ActiveMdiChild); };
            }
        }

        static void ApplyTree(Control c)
        {
            // Each GridView in the control gets the popup handler at most once, even when
            // ApplyTree reaches it again.
            if (c is DevExpress.XtraGrid.GridControl gc)
            {
                foreach (var v in gc.ViewCollection)
                    if (v is DevExpress.XtraGrid.Views.Grid.GridView gv && 처음(gv))
                        gv.PopupMenuShowing += GridView_PopupMenuShowing;
            }
            // ControlAdded is subscribed once per control, and controls added later are walked the
            // same way.
            if (처음(c))
            {
                c.ControlAdded += (s, e) => ApplyTree(e.Control);
            }
            // Revisiting children already handled is harmless because every attachment is guarded
            // by 처음.
            foreach (Control ch in c.Controls) ApplyTree(ch);
        }

        static void GridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Items whose caption is not in the table keep their original text.
            if (e.Menu == null) return;
            foreach (DevExpress.Utils.Menu.DXMenuItem it in e.Menu.Items)
                if (it.Caption != null && 메뉴한글.TryGetValue(it.Caption, out string ko)) it.Caption = ko;
        }
        #endregion

        #region 파일
        static Dictionary<string, string> ReadKv(string _path)
        {
            if (!File.Exists(_path)) return null;
            var d = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(_path, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                // Lines without '=', with '=' first, or starting with '#' are skipped. A later
                // duplicate key overwrites an earlier one. The split is at the first '=', so
                // "A=b=c" stores A as "b=c".
                if (i <= 0 || line.StartsWith("#")) continue;
                d[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            return d;
        }

        /// <summary>
        /// Missing keys give "" rather than null, so callers can use .Length directly.
        /// </summary>
        static string Get(Dictionary<string, string> d, string k) => d.TryGetValue(k, out string v) ? v : "";

        static void WriteLines(string _path, IEnumerable<string> _lines)
        {
            // Creates the profile folder on first save when it does not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            // UTF8Encoding(false) writes no byte-order mark, and ReadKv reads the text back as
            // UTF-8.
            File.WriteAllLines(_path, _lines, new UTF8Encoding(false));
        }
        #endregion
    }
}
