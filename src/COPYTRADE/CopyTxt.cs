/*
 * Saves copy-trade settings and state as small text files under GlobalSetting.CopyTrade_DIR and
 * loads them back into static settings. Reset, account and Choojong settings are written as
 * KEY:VALUE lines and read back line by line; per-driver keys end in a suffix A to G that indexes
 * seven-slot arrays. Holdings are written per driver and loan date as pipe-separated rows, then
 * re-split against the broker's current holdings, with any unmatched remainder kept under the
 * empty driver name. Apply운전자자동배정 moves shares from that empty-driver bucket to drivers based on
 * their reported holdings and rewrites the holdings file, and pending-order driver mappings are
 * saved and restored the same way.
 */
using CYRETOR;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace COPYTRADE
{
    public static class CopyTxt
    {
        /// <summary>
        /// These paths are fixed once, when the class is first used, so a later change to
        /// GlobalSetting.CopyTrade_DIR does not move these files.
        /// </summary>
        private static readonly string DIR = GlobalSetting.CopyTrade_DIR;
        private static readonly string PATH_RESET = Path.Combine(DIR, "reset.txt");
        private static readonly string PATH_ACC = Path.Combine(DIR, "acc.txt");
        private static readonly string PATH_CHOOJONG = Path.Combine(DIR, "choojong.txt");
        private static readonly string PATH_HAVE_STATE = Path.Combine(DIR, "have_state.txt");
        private static readonly string PATH_NONE_DRIVER = Path.Combine(DIR, "none_driver.txt");

        /// <summary>
        /// Rewrites reset.txt from MySetting, creating the directory first if it is missing.
        /// </summary>
        public static void WriteTxt_Reset()
        {
            string dirPath = DIR;
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            string filePath = PATH_RESET;
            // Truncating first and then opening in append mode leaves the file holding only the
            // two lines below: RESET with 1 or 0, and RESET_DATE as yyyyMMdd.
            if (File.Exists(filePath))
            {
                File.WriteAllText(filePath, string.Empty);
            }

            using (StreamWriter writer = new StreamWriter(filePath, true))
            {
                writer.WriteLine("RESET:" + (MySetting.자동리스타트여부 == true ? "1" : "0"));
                writer.WriteLine("RESET_DATE:" + MySetting.마지막자동리스타트일자.ToString("yyyyMMdd"));
            }
        }

        /// <summary>
        /// A missing file leaves both settings unchanged, and keys absent from the file keep their
        /// current values.
        /// </summary>
        public static void ReadReset()
        {
            string filePath = PATH_RESET;
            if (File.Exists(filePath))
            {

                using (StreamReader reader = new StreamReader(filePath))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Lines are split on every colon, so a value containing ':' yields more
                        // than two parts and the line is ignored; unknown keys are ignored as
                        // well.
                        string[] parts = line.Split(':');
                        if (parts.Length == 2)
                        {
                            switch (parts[0])
                            {
                                case "RESET":
                                    // The flag is stored in 자동리스타트여부읽어옴, not in the 자동리스타트여부 field
                                    // that WriteTxt_Reset writes from; any value other than "1"
                                    // reads as false.
                                    MySetting.자동리스타트여부읽어옴 = parts[1] == "1";
                                    break;
                                case "RESET_DATE":
                                    if (DateTime.TryParseExact(parts[1], "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out DateTime resetDate))
                                    {
                                        MySetting.마지막자동리스타트일자 = resetDate;
                                    }
                                    else
                                    {
                                        MySetting.마지막자동리스타트일자 = DateTime.Now.AddDays(-1); // 기본값 설정
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites acc.txt with the server flag, auto-login value, ID, the two 이베스트 passwords, and
        /// the account number and password from OBVORO.
        /// </summary>
        public static void WriteTxt_Acc()
        {
            string dirPath = DIR;
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            string filePath = PATH_ACC;
            if (File.Exists(filePath))
            {
                File.WriteAllText(filePath, string.Empty);
            }

            using (StreamWriter writer = new StreamWriter(filePath, true))
            {
                writer.WriteLine("REAL:" + (MySetting.이베스트실서버여부 == true ? "1" : "0"));
                writer.WriteLine("AUTOLOGIN:" + MySetting.임시자동로그인);
                writer.WriteLine("ID:" + MySetting.이베스트아이디);
                // Passwords pass through GlobalSetting.비밀번호암호화 here and are reversed by 비밀번호복호화 in
                // ReadAcc, so the two calls must stay paired.
                writer.WriteLine("PW:" + GlobalSetting.비밀번호암호화(MySetting.이베스트비밀번호));
                writer.WriteLine("SERPW:" + GlobalSetting.비밀번호암호화(MySetting.이베스트인증비밀번호));
                writer.WriteLine("A:" + OBVORO.계좌번호);
                writer.WriteLine("P:" + GlobalSetting.비밀번호암호화(OBVORO.계좌비밀번호));
            }
        }

        /// <summary>
        /// Uses the same KEY:VALUE rule as ReadReset: a line that does not split into exactly two
        /// parts is skipped.
        /// </summary>
        public static void ReadAcc()
        {
            string filePath = PATH_ACC;
            if (File.Exists(filePath))
            {

                using (StreamReader reader = new StreamReader(filePath))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] parts = line.Split(':');
                        if (parts.Length == 2)
                        {
                            switch (parts[0])
                            {
                                case "REAL":
                                    // REAL, A and P load into the 임시 fields rather than the fields
                                    // WriteTxt_Acc reads from, while ID, PW and SERPW load
                                    // straight into the 이베스트 settings.
                                    MySetting.임시실서버여부 = parts[1];
                                    break;
                                case "AUTOLOGIN":
                                    MySetting.임시자동로그인 = parts[1];
                                    break;
                                case "ID":
                                    MySetting.이베스트아이디 = parts[1];
                                    break;
                                case "PW":
                                    MySetting.이베스트비밀번호 = GlobalSetting.비밀번호복호화(parts[1]);
                                    break;
                                case "SERPW":
                                    MySetting.이베스트인증비밀번호 = GlobalSetting.비밀번호복호화(parts[1]);
                                    break;
                                case "A":
                                    MySetting.임시계좌번호 = parts[1];
                                    break;
                                case "P":
                                    MySetting.임시계좌비밀번호 = GlobalSetting.비밀번호복호화(parts[1]);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes four global switches followed by sixteen keys for each of the seven drivers, to
        /// choojong.txt or to the given path.
        /// </summary>
        public static void WriteTxt_Choojong(string _filePath = null)
        {
            string filePath = _filePath ?? PATH_CHOOJONG;
            // The directory is taken from the full path, so a relative file name resolves against
            // the current directory.
            string dirPath = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(filePath));
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            if (File.Exists(filePath))
            {
                File.WriteAllText(filePath, string.Empty);
            }

            using (StreamWriter writer = new StreamWriter(filePath, true))
            {
                writer.WriteLine(string.Format("CASHLIMIT:{0}", Choojong.운용자금제한));
                writer.WriteLine(string.Format("MS_ALL:{0}", Choojong.추종매수가능최상단스위치 ? 1 : 0));
                writer.WriteLine(string.Format("MD_ALL:{0}", Choojong.추종매도가능최상단스위치 ? 1 : 0));
                writer.WriteLine(string.Format("AUTOMD_ALL:{0}", Choojong.자동보정매도가능최상단스위치 ? 1 : 0));

                // ===== 운전자별(A~G) 속성 =====
                for (int idx = 0; idx < 7; idx++)
                {
                    // Slot idx becomes the suffix 'A' + idx, so idx 2 writes RATIO_C, MS_C and so
                    // on; ReadChoojong reverses this mapping.
                    char ch = (char)('A' + idx);
                    writer.WriteLine(string.Format("RATIO_{0}:{1}",   ch, Choojong.추종배율[idx]));
                    writer.WriteLine(string.Format("MS_{0}:{1}",      ch, Choojong.추종매수가능[idx] ? 1 : 0));
                    writer.WriteLine(string.Format("MARGIN_{0}:{1}",  ch, Choojong.신용사용여부[idx] ? 1 : 0));
                    writer.WriteLine(string.Format("NRATIO_{0}:{1}",  ch, Choojong.지정가비율[idx]));
                    writer.WriteLine(string.Format("USE_NTICK_{0}:{1}", ch, Choojong.지정가틱매수사용[idx] ? 1 : 0));
                    writer.WriteLine(string.Format("NTICK_{0}:{1}",   ch, Choojong.지정가틱[idx]));
                    writer.WriteLine(string.Format("USE_GIVEUPVALUE_{0}:{1}",       ch, Choojong.추종스위치_매수포기금액[idx] ? 1 : 0));
                    writer.WriteLine(string.Format("GIVEUPVALUE_{0}:{1}",           ch, Choojong.추종매수포기호가잔량금액[idx]));
                    writer.WriteLine(string.Format("USE_GIVEUPRATIO_{0}:{1}",       ch, Choojong.추종스위치_매수포기비율[idx] ? 1 : 0));
                    writer.WriteLine(string.Format("GIVEUPRATIO_{0}:{1}",           ch, Choojong.추종매수포기호가잔량비율[idx]));
                    writer.WriteLine(string.Format("USE_NONEGIVEUPTIME_{0}:{1}",    ch, Choojong.미체결포기시간사용[idx] ? 1 : 0));
                    writer.WriteLine(string.Format("NONEGIVEUPTIME_{0}:{1}",        ch, Choojong.미체결포기시간[idx]));
                    writer.WriteLine(string.Format("USE_NONEGIVEUPRATIO_{0}:{1}",   ch, Choojong.미체결포기비율사용[idx] ? 1 : 0));
                    writer.WriteLine(string.Format("NONEGIVEUPRATIO_{0}:{1}",       ch, Choojong.미체결포기비율[idx]));
                    writer.WriteLine(string.Format("MD_{0}:{1}",      ch, Choojong.추종매도가능[idx] ? 1 : 0));
                    writer.WriteLine(string.Format("AUTOMD_{0}:{1}",  ch, Choojong.자동보정매도가능[idx] ? 1 : 0));
                }
            }
        }

        /// <summary>
        /// Lines are applied in file order, so a key that appears twice ends with its last value,
        /// and keys missing from the file keep their current values.
        /// </summary>
        public static void ReadChoojong(string _filePath = null)
        {
            string filePath = _filePath ?? PATH_CHOOJONG;
            if (File.Exists(filePath))
            {
                using (StreamReader reader = new StreamReader(filePath))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] parts = line.Split(':');
                        if (parts.Length != 2) continue;

                        string key   = parts[0];
                        string value = parts[1];

                        // ----- 전역 스위치 -----
                        if (key == "CASHLIMIT")
                        {
                            // A non-numeric limit falls back to 100; the per-driver numeric keys
                            // below likewise fall back to fixed defaults rather than keeping the
                            // previous value.
                            Choojong.운용자금제한 = long.TryParse(parts[1], out long tmp) ? tmp : 100L;
                        }
                        else if (key == "MS_ALL")   Choojong.추종매수가능최상단스위치 = value == "1";
                        else if (key == "MD_ALL")   Choojong.추종매도가능최상단스위치 = value == "1";
                        else if (key == "AUTOMD_ALL") Choojong.자동보정매도가능최상단스위치 = value == "1";

                        else
                        {
                            // 키 끝이 _A/_B/... 형태인 운전자별 키 분리
                            char suffix = key[key.Length - 1];
                            // The last character maps to a slot, so 'C' - 'A' = 2; any other
                            // character, including lowercase letters and digits, gives an index
                            // outside 0..6 and the line is dropped.
                            int idx = suffix - 'A';
                            if (idx < 0 || idx >= 7) continue;          // 운전자 접미사가 아님 → 무시

                            // 접미사 앞의 '_' 위치를 찾아 prefix 분리
                            int underscore = key.LastIndexOf('_');
                            if (underscore < 0) continue;
                            // LastIndexOf keeps multi-part prefixes intact, so
                            // USE_NONEGIVEUPTIME_B gives the prefix USE_NONEGIVEUPTIME and slot 1;
                            // an unknown prefix falls through the switch with no effect.
                            string prefix = key.Substring(0, underscore);

                            switch (prefix)
                            {
                                case "RATIO":   Choojong.추종배율[idx]              = double.TryParse(value, out double dr) ? dr : 0.01; break;
                                case "MS":      Choojong.추종매수가능[idx]          = value == "1"; break;
                                case "MARGIN":  Choojong.신용사용여부[idx]          = value == "1"; break;
                                case "NRATIO":  Choojong.지정가비율[idx]          = double.TryParse(value, out double dn) ? dn : 2.5; break;
                                case "USE_NTICK": Choojong.지정가틱매수사용[idx] = value == "1"; break;
                                case "NTICK":     Choojong.지정가틱[idx] = int.TryParse(value, out int n3) ? n3 : 5; break;

                                case "USE_GIVEUPVALUE":  Choojong.추종스위치_매수포기금액[idx]            = value == "1"; break;
                                case "GIVEUPVALUE":      Choojong.추종매수포기호가잔량금액[idx]            = long.TryParse(value, out long g1) ? g1 : 10000L; break;
                                case "USE_GIVEUPRATIO":  Choojong.추종스위치_매수포기비율[idx]            = value == "1"; break;
                                case "GIVEUPRATIO":      Choojong.추종매수포기호가잔량비율[idx]            = double.TryParse(value, out double gr) ? gr : 0.3; break;

                                case "USE_NONEGIVEUPTIME":   Choojong.미체결포기시간사용[idx]              = value == "1"; break;
                                case "NONEGIVEUPTIME":       Choojong.미체결포기시간[idx]                  = int.TryParse(value, out int nb) ? nb : 300; break;
                                case "USE_NONEGIVEUPRATIO":  Choojong.미체결포기비율사용[idx]              = value == "1"; break;
                                case "NONEGIVEUPRATIO":      Choojong.미체결포기비율[idx]                  = double.TryParse(value, out double nrb) ? nrb : 2.5; break;

                                case "MD":      Choojong.추종매도가능[idx]          = value == "1"; break;
                                case "AUTOMD":  Choojong.자동보정매도가능[idx]      = value == "1"; break;
                            }
                        }
                    }
                }
            }
        }

        //=======================================================================
        // 보유 종목별 운전자 분량 영속화 (have_state.txt)
        //=======================================================================
        // 파일 형식 (파이프 구분):
        //   #종목코드|운전자|신용일자|보유수량|매도가능수량|평균매수단가|매입금액|신용금액|신용이자
        // 신용일자가 없는 보유는 신용일자 칸에 "MAX" 로 기록한다.

        public static void WriteTxt_HaveState()
        {
            string dirPath = DIR;
            if (!Directory.Exists(dirPath))
                Directory.CreateDirectory(dirPath);

            // 항상 파일을 새로 덮어씀
            using (StreamWriter writer = new StreamWriter(PATH_HAVE_STATE, false))
            {
                // The header starts with '#', so ReadHaveState skips it. Positions that are null,
                // lack jm, or have a non-positive quantity are skipped, and the last two columns,
                // 신용금액 and 신용이자, are always written as 0.
                writer.WriteLine("#종목코드|운전자|신용일자|보유수량|매도가능수량|평균매수단가|매입금액|신용금액|신용이자");

                // 운전자별로 별도 행
                for (int i = 0; i < OBVORO.CntHave; i++)
                {
                    HAVE h = OBVORO.ArrayHave[i];
                    if (h == null || h.jm == null) continue;
                    if (h.보유수량 <= 0) continue;

                    // A position without 대출일자 is written with the MAX token, which ReadHaveState
                    // turns into DateTime.MaxValue and Apply운전자Split완료후0424 maps back to the empty
                    // loan key.
                    string dateStr = string.IsNullOrEmpty(h.대출일자) ? DATE_TOKEN_MAX : h.대출일자;

                    foreach (var kv in h.copy.Snapshot운전자())
                    {
                        string driver = kv.Key;
                        // 운전자 미지정("") 분량은 저장하지 않음
                        if (string.IsNullOrEmpty(driver)) continue;
                        CYRETOR.Trade.CopyTrade.Item.운전자분량 p = kv.Value;
                        if (p.보유수량 <= 0) continue;

                        writer.WriteLine(string.Format(
                            "{0}|{1}|{2}|{3}|{4}|{5}|{6}|0|0",
                            h.jm.종목코드, driver, dateStr,
                            p.보유수량, p.매도가능수량, p.평균매수단가, p.매입금액));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the saved rows grouped by stock code; a missing file gives an empty dictionary,
        /// which makes the split step return without changes.
        /// </summary>
        public static Dictionary<string, List<HaveSnapshot>> ReadHaveState()
        {
            // 종목코드 -> HaveSnapshot 리스트
            Dictionary<string, List<HaveSnapshot>> result = new Dictionary<string, List<HaveSnapshot>>();
            if (!File.Exists(PATH_HAVE_STATE)) return result;

            using (StreamReader reader = new StreamReader(PATH_HAVE_STATE))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (string.IsNullOrWhiteSpace(line)) continue;
                    if (line.StartsWith("#")) continue; // 주석

                    string[] parts = line.Split('|');
                    // A row needs all nine columns; any extra columns are ignored.
                    if (parts.Length < 9) continue;

                    // 운전자 미지정 행은 무시
                    if (string.IsNullOrEmpty(parts[1])) continue;

                    DateTime loanDate;
                    // A date that is neither MAX nor a valid yyyyMMdd drops the whole row.
                    if (parts[2] == DATE_TOKEN_MAX) loanDate = DateTime.MaxValue;
                    else if (!DateTime.TryParseExact(
                                 parts[2], "yyyyMMdd", null,
                                 System.Globalization.DateTimeStyles.None, out loanDate))
                        continue;

                    // TryParse leaves 0 on failure, so a malformed number becomes a zero quantity
                    // or amount instead of dropping the row.
                    long.TryParse(parts[3], out long 보유);
                    long.TryParse(parts[4], out long 가능);
                    long.TryParse(parts[5], out long 평균);
                    long.TryParse(parts[6], out long 금액);
                    long.TryParse(parts[7], out long 신용);
                    long.TryParse(parts[8], out long 신용이자);

                    HaveSnapshot s = new HaveSnapshot
                    {
                        종목코드 = parts[0],
                        운전자   = parts[1] ?? "",
                        신용일자   = loanDate,
                        보유수량 = 보유,
                        매도가능수량 = 가능,
                        평균매수단가 = 평균,
                        매입금액   = 금액,
                        신용금액   = 신용,
                        신용이자   = 신용이자,
                    };

                    // Rows keep their file order within each stock, and that order later decides
                    // which driver is served first when the broker quantity runs short.
                    if (!result.TryGetValue(s.종목코드, out var list))
                    {
                        list = new List<HaveSnapshot>();
                        result[s.종목코드] = list;
                    }
                    list.Add(s);
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the per-driver portions of each held position from have_state.txt. It needs
        /// OBVORO.cACC and its jmTradeDic populated. Saved rows are grouped by stock and loan date
        /// and matched to the entry in haveByLoanDate. The broker's quantities are then handed to
        /// drivers in row order, and any leftover goes to the empty driver. Stocks or dates with no
        /// match are left untouched.
        /// </summary>
        public static void Apply운전자Split완료후0424()
        {
            var snap = ReadHaveState();
            if (snap.Count == 0) return;

            foreach (var jmKvp in MyGlobal.GetJmDic())
            {
                string code = jmKvp.Key;
                JM jm = jmKvp.Value;

                if (!snap.TryGetValue(code, out var heldList)) continue;

                // 신용일자별로 행을 묶는다
                var datesMap = new Dictionary<DateTime, List<HaveSnapshot>>();
                foreach (var s in heldList)
                {
                    if (!datesMap.TryGetValue(s.신용일자, out var arr))
                    {
                        arr = new List<HaveSnapshot>();
                        datesMap[s.신용일자] = arr;
                    }
                    arr.Add(s);
                }

                ACCOUNT cAcc = OBVORO.cACC;
                if (cAcc == null) continue;
                if (!cAcc.jmTradeDic.TryGetValue(code, out var jmTrade)) continue;

                foreach (var kvp in datesMap)
                {
                    DateTime loanDate = kvp.Key;
                    List<HaveSnapshot> rows = kvp.Value;
                    // MaxValue maps back to the empty key used for cash holdings; any other date
                    // must match its yyyyMMdd key exactly, or the group is skipped.
                    string loanKey = loanDate == DateTime.MaxValue ? "" : loanDate.ToString("yyyyMMdd");
                    if (!jmTrade.haveByLoanDate.TryGetValue(loanKey, out var have)) continue;

                    long rowsHeldSum = 0;
                    foreach (var r in rows) rowsHeldSum += r.보유수량;
                    string dateLabel = loanDate == DateTime.MaxValue ? "현금" : loanDate.ToString("yyyyMMdd");

                    // This is an integer average: 1,000,500 spent on 3 shares gives 333,500. It is
                    // used only for the leftover bucket.
                    long avgPrice = have.보유수량 > 0 ? have.매입금액 / have.보유수량 : 0;
                    long brokerQty = have.보유수량;
                    long brokerSell = have.매도가능수량;
                    long brokerBuy = have.매입금액;
                    long brokerCreditAmt = have.신용금액;
                    long brokerInterest = have.신용이자;

                    // 스냅샷 행 순서대로 broker 잔량 한도 안에서 운전자별 분량을 배분
                    var allocs = new List<(HaveSnapshot row, long qty, long sell, long buy, long credit, long interest)>();
                    int truncatedDrivers = 0;
                    foreach (var r in rows)
                    {
                        // Worked example: the broker holds 100 and the rows are A 70 and B 50. A
                        // takes 70. B takes min(50, 30) = 30 with frac 0.6, so B's 매도가능수량, 매입금액,
                        // 신용금액 and 신용이자 are scaled to 60% and capped at what the broker still has.
                        // Any later row finds brokerQty at 0 and is counted as truncated.
                        if (brokerQty <= 0) { truncatedDrivers++; continue; }
                        if (r.보유수량 <= 0) continue;

                        long take = Math.Min(r.보유수량, brokerQty);
                        double frac = (double)take / r.보유수량;
                        long takeSell = (long)(r.매도가능수량 * frac);
                        long takeBuy = (long)(r.매입금액 * frac);
                        long takeCredit = (long)(r.신용금액 * frac);
                        long takeInterest = (long)(r.신용이자 * frac);
                        if (takeSell > brokerSell) takeSell = brokerSell;
                        if (takeBuy > brokerBuy) takeBuy = brokerBuy;
                        if (takeCredit > brokerCreditAmt) takeCredit = brokerCreditAmt;
                        if (takeInterest > brokerInterest) takeInterest = brokerInterest;

                        allocs.Add((r, take, takeSell, takeBuy, takeCredit, takeInterest));
                        brokerQty -= take;
                        brokerSell -= takeSell;
                        brokerBuy -= takeBuy;
                        brokerCreditAmt -= takeCredit;
                        brokerInterest -= takeInterest;
                    }

                    // Existing driver portions are cleared first, so the result reflects only this
                    // allocation plus the leftover.
                    have.copy.Clear운전자();
                    foreach (var a in allocs)
                    {
                        CYRETOR.Trade.CopyTrade.Item.운전자분량 drvPart = have.copy.Get운전자(a.row.운전자);
                        drvPart.보유수량 = a.qty;
                        drvPart.매도가능수량 = a.sell;
                        drvPart.매입금액 = a.buy;
                        // The average price is copied from the saved row unchanged and is not
                        // derived from the scaled 매입금액.
                        drvPart.평균매수단가 = a.row.평균매수단가;
                    }

                    // 배분 후 남은 broker 잔량은 운전자 미지정("") 버킷으로
                    if (brokerQty > 0)
                    {
                        // The leftover cost is what remains of the broker's 매입금액, or, once that is
                        // used up, the quantity times the integer average: 20 shares at 333,500
                        // gives 6,670,000.
                        long restAmt = brokerBuy > 0 ? brokerBuy : brokerQty * avgPrice;
                        CYRETOR.Trade.CopyTrade.Item.운전자분량 rest = have.copy.Get운전자("");
                        rest.보유수량 = brokerQty;
                        rest.매도가능수량 = brokerSell < 0 ? 0 : brokerSell;
                        rest.매입금액 = restAmt;
                        rest.평균매수단가 = avgPrice;
                    }

                    // This only logs the mismatch: a broker holding of 100 against a snapshot of
                    // 80 reports 20 unassigned shares, while a snapshot of 120 reports an excess
                    // of 20.
                    if (rowsHeldSum < have.보유수량)
                    {
                        long remain = have.보유수량 - rowsHeldSum;
                        MyGlobal.RunEventTrProcess(string.Format(
                            "보유 영속화 부분적용 종목:{0} 신용일자:{1} broker:{2} snapshot:{3} → driver 적용 후 잔여 {4} 주는 운전자없음(\"\") 버킷으로",
                            code, dateLabel, have.보유수량, rowsHeldSum, remain));
                    }
                    else if (rowsHeldSum > have.보유수량)
                    {
                        long excess = rowsHeldSum - have.보유수량;
                        MyGlobal.RunEventTrProcess(string.Format(
                            "보유 영속화 부분적용 종목:{0} 신용일자:{1} broker:{2} snapshot:{3} → snapshot 초과분 {4} 주 / driver {5} 명 잘림(broker 잔량 부족)",
                            code, dateLabel, have.보유수량, rowsHeldSum, excess, truncatedDrivers));
                    }
                }
            }
        }

        // -----------------------------------------------------------------
        // 운전자 자동배정 — 운전자별 보유 스냅샷 수량 × 추종배율을 목표로,
        // 운전자 미지정("") 분량에서 해당 운전자 분량으로 옮긴다.
        // 현금 보유 행을 먼저, 그 다음 신용일자 순으로 차감한다.
        // -----------------------------------------------------------------
        public static (int processed, long movedQty, int skipped) Apply운전자자동배정(string _targetDriver = null)
        {
            int processed = 0;
            long movedQty = 0;
            int skipped = 0;

            // Without a target, drivers are processed in the fixed order A, B, E, C, D, F, G, so
            // earlier drivers draw from the shared empty-driver bucket first.
            string[] drivers = (_targetDriver != null)
                ? new[] { _targetDriver }
                : new[] { "A", "B", "E", "C", "D", "F", "G" };

            foreach (string drv in drivers)
            {
                // The slot comes from the first character only. A driver whose buy switch is off,
                // or whose 추종배율 is not positive, is passed over without counting as skipped.
                int slot = drv[0] - 'A';
                if (slot < 0 || slot >= 7) continue;
                if (!Choojong.추종매수가능[slot]) continue;
                double ratio = Choojong.추종배율[slot];
                if (ratio <= 0) continue;

                // A missing or empty snapshot is logged, and that driver is skipped.
                var snap = MyGlobal.운전자보유가져오기(drv);
                if (snap == null || snap.항목들 == null || snap.항목들.Count == 0)
                {
                    MyGlobal.RunEventTrProcess("운전자자동배정 skip: 운전자 " + drv + " 보유 데이터 비어있음");
                    continue;
                }

                foreach (var it in snap.항목들)
                {
                    // The target is the reported quantity times the ratio, truncated, with a floor
                    // of one share: 150 × 0.01 = 1.5 gives 1, and 50 × 0.01 = 0.5 gives 0, which
                    // is raised to 1.
                    long target = (long)(it.보유수량 * ratio);
                    if (target == 0 && it.보유수량 > 0 && ratio > 0) target = 1;
                    if (target <= 0) { skipped++; continue; }

                    JM jm;
                    if (!MyGlobal.GetJmDic().TryGetValue(it.종목코드, out jm) || jm == null) { skipped++; continue; }

                    ACCOUNT cAcc = OBVORO.cACC;
                    JMtrade jmTrade;
                    if (cAcc == null || !cAcc.jmTradeDic.TryGetValue(it.종목코드, out jmTrade)) { skipped++; continue; }

                    // This subtracts what the driver already holds across every loan date of the
                    // stock, so repeated runs move only the shortfall: a target of 5 with 3
                    // already assigned needs 2.
                    long need = target;
                    foreach (var hv in jmTrade.haveByLoanDate.Values)
                        if (hv.copy.TryGet운전자(drv, out var held)) need -= held.보유수량;
                    if (need <= 0) { skipped++; continue; }
                    long needStart = need;
                    // Only rows whose empty-driver portion is positive qualify; rows without 대출일자
                    // sort first, then the rest by 대출일자 ascending.
                    var haveRows = jmTrade.haveByLoanDate.Values
                        .Where(hh => hh.copy.TryGet운전자("", out var d) && d.보유수량 > 0)
                        .OrderByDescending(hh => string.IsNullOrEmpty(hh.대출일자))
                        .ThenBy(hh => hh.대출일자)
                        .ToList();

                    foreach (var h in haveRows)
                    {
                        if (need <= 0) break;
                        var p = h.copy.Get운전자("");
                        if (p.보유수량 <= 0) continue;
                        // This moves a proportional slice: taking 30 of 100 unassigned shares
                        // moves 30% of their 매도가능수량 and 매입금액, truncated.
                        long take = Math.Min(need, p.보유수량);
                        double frac = (double)take / p.보유수량;
                        long takeAvail = (long)(p.매도가능수량 * frac);
                        long takeAmt = (long)(p.매입금액 * frac);
                        long avgPrice = p.평균매수단가;

                        p.보유수량 -= take;
                        p.매도가능수량 -= takeAvail;
                        p.매입금액 -= takeAmt;
                        h.copy.운전자정리("");

                        var dest = h.copy.Get운전자(drv);
                        dest.보유수량 += take;
                        dest.매도가능수량 += takeAvail;
                        dest.매입금액 += takeAmt;
                        // The average is recomputed from the combined cost and quantity, and the
                        // source's average is used when the quantity is zero.
                        dest.평균매수단가 = dest.보유수량 > 0 ? (dest.매입금액 / dest.보유수량) : avgPrice;

                        need -= take;
                        movedQty += take;
                    }

                    // A stock counts as processed when any share moved, even if need was only
                    // partly met, and as skipped otherwise.
                    if (need < needStart) processed++;
                    else skipped++;
                }
            }

            // The file is saved once, after all drivers; a write failure is reported through
            // RunEventTrProcess, and the moves already made in memory stay in place.
            try { WriteTxt_HaveState(); }
            catch (Exception e) { MyGlobal.RunEventTrProcess("운전자자동배정 영속화 실패: " + e.Message); }

            return (processed, movedQty, skipped);
        }

        // 미체결 주문별 운전자 매핑 영속화 (none_driver.txt)
        public static void WriteTxt_NoneDriverMap()
        {
            string dirPath = DIR;
            if (!Directory.Exists(dirPath))
                Directory.CreateDirectory(dirPath);

            // The file is overwritten on each call, one order number|driver line per pending
            // order; orders with no driver mapping are left out.
            using (StreamWriter writer = new StreamWriter(PATH_NONE_DRIVER, false))
            {
                writer.WriteLine("#주문번호|운전자");
                for (int i = 0; i < OBVORO.CntNone; i++)
                {
                    NONE n = OBVORO.ArrayNone[i];
                    if (n == null) continue;
                    string drv = OBVORO.GetDriver(n.주문번호);
                    // 운전자 매핑이 있는 것만 저장
                    if (string.IsNullOrEmpty(drv)) continue;
                    writer.WriteLine(n.주문번호 + "|" + drv);
                }
            }
        }

        /// <summary>
        /// Reads order number to driver pairs, skipping blank lines, '#' lines, lines without a '|'
        /// and lines with an empty order number. A repeated order number keeps the last line's
        /// driver, and anything after a second '|' is ignored.
        /// </summary>
        public static Dictionary<string, string> ReadNoneDriverMap()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            if (!File.Exists(PATH_NONE_DRIVER)) return result;

            using (StreamReader reader = new StreamReader(PATH_NONE_DRIVER))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (string.IsNullOrWhiteSpace(line)) continue;
                    if (line.StartsWith("#")) continue;
                    string[] parts = line.Split('|');
                    if (parts.Length < 2) continue;
                    if (string.IsNullOrEmpty(parts[0])) continue;
                    result[parts[0]] = parts[1] ?? "";
                }
            }
            return result;
        }

        /// <summary>
        /// Restores saved drivers onto the current pending orders. An order that already has a
        /// driver keeps it, and saved entries for orders that are no longer pending are never used.
        /// </summary>
        public static void Apply운전자매핑완료후0425()
        {
            var map = ReadNoneDriverMap();
            if (map.Count == 0) return;

            for (int i = 0; i < OBVORO.CntNone; i++)
            {
                NONE n = OBVORO.ArrayNone[i];
                if (n == null) continue;
                if (!string.IsNullOrEmpty(OBVORO.GetDriver(n.주문번호))) continue; // 이미 설정됨
                if (map.TryGetValue(n.주문번호, out var drv))
                    OBVORO.SetDriver(n.주문번호, drv);
            }
        }

        // 신용일자가 없는 보유를 나타내는 토큰
        private const string DATE_TOKEN_MAX = "MAX";
    }
}
