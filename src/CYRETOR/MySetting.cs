/*
 * Holds the program's process-wide settings as static members. Most are plain in-memory values
 * read and written by the rest of the program. Some groups are saved to disk as key=value text
 * lines: per-code custom MA text, chart colors plus the HTS receive flag, and ranking UI choices.
 * Each group has a Load that returns early when its file does not exist and keeps defaults for any
 * key that is absent or fails to parse. The file also defines a nesting counter for ranking-grid
 * refreshes and a timestamped log entry type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace CYRETOR
{

    /// <summary>
    /// Static settings store; no instance state, so every caller shares one copy of each value for
    /// the life of the process.
    /// </summary>
    public static class MySetting
    {
        public static string 임시계좌번호 { get; set; }

        public static string 임시계좌비밀번호 { get; set; }

        public static string 임시계좌번호_B { get; set; }

        public static string 임시계좌비밀번호_B { get; set; }

        public static string 이베스트아이디 { get; set; }
        public static string ebestIDpad { get; set; }

        public static string 사용자식별자 { get; set; }


        public static string 이베스트비밀번호 { get; set; }

        public static string 이베스트인증비밀번호 { get; set; }

        /// <summary>
        /// Kept as strings rather than bools, with "0" and "1" as the defaults.
        /// </summary>
        public static string 임시실서버여부 { get; set; } = "0";

        public static string 임시자동로그인 { get; set; } = "1";

        public static string 임시자동계좌설정 { get; set; } = "1";

        public static bool 이베스트실서버여부 { get; set; } = true;

        // 카피트레이드 자동 리스타트 (reset.txt)
        public static bool 자동리스타트여부 { get; set; }
        public static bool 자동리스타트여부읽어옴 { get; set; }
        /// <summary>
        /// Starts one day before class initialization, so the first comparison against today's date
        /// treats the last automatic restart as belonging to a previous day.
        /// </summary>
        public static DateTime 마지막자동리스타트일자 { get; set; } = DateTime.Now.AddDays(-1);



        /// <summary>
        /// _upDwnHigapGb picks the list (1 up, 2 down, 3 gap-up) and _stockGb picks the flag to set
        /// (1 preshare, 2 SPAC). The pair of flags for that list is then folded into a mode number:
        /// both on gives 1, only preshare gives 2, only SPAC gives 3, neither gives 4. For example,
        /// ChangeMode(1, 2, false) while isPreshareUp is true leaves currentListModeUp at 2. A
        /// _stockGb other than 1 or 2 only recomputes the mode from the current flags, and a
        /// _upDwnHigapGb outside 1–3 changes nothing.
        /// </summary>
        public static void ChangeMode(int _upDwnHigapGb, int _stockGb, bool _value)
        {
            if (_upDwnHigapGb == 1) //상승
            {
                if (_stockGb == 1) //선주
                {
                    isPreshareUp = _value;
                }
                else if (_stockGb == 2)//스펙
                {
                    isSpacUp = _value;
                }

                // Defaults to 1 (both on), and the three ifs below cover the other combinations,
                // which cannot overlap. So exactly one value results.
                int tempValue = 1;

                if (isPreshareUp && isSpacUp == false)
                    tempValue = 2;
                if (isPreshareUp == false && isSpacUp)
                    tempValue = 3;
                if (isPreshareUp == false && isSpacUp == false)
                    tempValue = 4;


                currentListModeUp = tempValue;
            }
            else if (_upDwnHigapGb == 2) //하락
            {
                if (_stockGb == 1) //선주
                {
                    isPreshareDwn = _value;
                }
                else if (_stockGb == 2)//스펙
                {
                    isSpacDwn = _value;
                }

                int tempValue = 1;

                if (isPreshareDwn && isSpacDwn == false)
                    tempValue = 2;
                if (isPreshareDwn == false && isSpacDwn)
                    tempValue = 3;
                if (isPreshareDwn == false && isSpacDwn == false)
                    tempValue = 4;

                currentListModeDown = tempValue;
            }
            else if (_upDwnHigapGb == 3) //갭상승
            {
                if (_stockGb == 1) //선주
                {
                    isPreshareHighGab = _value;
                }
                else if (_stockGb == 2)//스펙
                {
                    isSpacHighGab = _value;
                }

                int tempValue = 1;

                if (isPreshareHighGab && isSpacHighGab == false)
                    tempValue = 2;
                if (isPreshareHighGab == false && isSpacHighGab)
                    tempValue = 3;
                if (isPreshareHighGab == false && isSpacHighGab == false)
                    tempValue = 4;

                currentListModeHighGap = tempValue;
            }
        }

        /// <summary>
        /// Both flags of each pair start true, which matches the initial mode of 1 for each list.
        /// </summary>
        private static bool isPreshareUp { get; set; } = true;

        private static bool isSpacUp { get; set; } = true;
        public static int currentListModeUp { get; set; } = 1;


        private static bool isPreshareDwn { get; set; } = true;

        private static bool isSpacDwn { get; set; } = true;
        public static int currentListModeDown { get; set; } = 1;


        private static bool isPreshareHighGab { get; set; } = true;

        private static bool isSpacHighGab { get; set; } = true;
        public static int currentListModeHighGap { get; set; } = 1;


        public static bool 체크hts에게보내기 { get; set; } = true;
        public static bool 체크hts로부터받기 { get; set; } = true;
        public static bool isToHts { get; set; }   // HTS로 종목변경 전송
        public static bool isFromHts { get; set; }  // HTS로부터 종목변경 수신
        public static void Set_isToHts(bool _isToHts)
        {
           
        }
        /// <summary>
        /// Stores the flag first and then subscribes or unsubscribes the client's link from HTS.
        /// When ClassLS.client is null, only the flag changes, and no advise call happens until
        /// something calls this again.
        /// </summary>
        public static void Set_isFromHts(bool _isFromHts)
        {
            isFromHts = _isFromHts;
            if (ClassLS.client != null)
            {
                if (_isFromHts) ClassLS.client.AdviseLinkFromHTS();
                else ClassLS.client.UnAdviseLinkFromHTS();
            }
        }

        // ── 차트 색상 파일 경로 ──
        private static string ChartColorsFilePath => Path.Combine(@"C:\CYRETOR", "chart_colors.ini");

        // ── 잔존 MA 파일 경로 ──
        private static string CustomMaFilePath => Path.Combine(@"C:\CYRETOR", "custom_ma.ini");

        /// <summary>
        /// 랭킹표 행별 잔존 MA 텍스트.
        /// key = 종목코드, value = 정규화 텍스트.
        /// </summary>
        private static readonly Dictionary<string, string> _customMaDict = new Dictionary<string, string>();
        /// <summary>
        /// Guards _customMaDict. Get, Set, Load and the snapshot in Save all take it, so readers
        /// never see the dictionary half-rebuilt by LoadCustomMa.
        /// </summary>
        private static readonly object _customMaLock = new object();

        /// <summary>
        /// Returns "" rather than null, both for an empty code and for a code with no entry, so
        /// callers can display the result directly.
        /// </summary>
        public static string GetCustomMa(string shcode)
        {
            if (string.IsNullOrEmpty(shcode)) return "";
            lock (_customMaLock)
            {
                string v;
                return _customMaDict.TryGetValue(shcode, out v) ? v : "";
            }
        }

        /// <summary>
        /// Null text counts as empty. Text that is blank after trimming removes the code's entry
        /// instead of storing an empty value, which keeps every stored value non-empty.
        /// </summary>
        public static void SetCustomMa(string shcode, string text)
        {
            if (string.IsNullOrEmpty(shcode)) return;
            lock (_customMaLock)
            {
                string clean = (text ?? "").Trim();
                if (string.IsNullOrEmpty(clean))
                    _customMaDict.Remove(shcode);
                else
                    _customMaDict[shcode] = clean;
            }
        }
        /// <summary>잔존 MA INI 로드.</summary>
        public static void LoadCustomMa()
        {
            try
            {
                // When the INI does not exist, the in-memory entries are left untouched rather
                // than cleared.
                if (!File.Exists(CustomMaFilePath)) return;
                lock (_customMaLock)
                {
                    // Clears before reading, so this is a full replace rather than a merge. If
                    // reading throws, the catch below leaves the dictionary empty.
                    _customMaDict.Clear();
                    foreach (string line in File.ReadAllLines(CustomMaFilePath))
                    {
                        if (string.IsNullOrWhiteSpace(line)) continue;
                        int eq = line.IndexOf('=');
                        // eq <= 0 skips lines with no '=' or a leading '='. eq at the last index
                        // skips lines ending in '='. For "A=5,20" the key is "A" and the value is
                        // "5,20". Only the first '=' splits, so later '=' characters stay in the
                        // value.
                        if (eq <= 0 || eq >= line.Length - 1) continue;
                        string key = line.Substring(0, eq).Trim();
                        string val = line.Substring(eq + 1).Trim();
                        if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(val))
                            _customMaDict[key] = val;
                    }
                }
            }
            catch { }
        }

        /// <summary>잔존 MA INI 저장.</summary>
        public static void SaveCustomMa()
        {
            // Writes every entry as key=value, one per line, which is the layout LoadCustomMa
            // parses back. Any failure, such as a write error, is swallowed.
            try
            {
                if (!Directory.Exists(@"C:\CYRETOR")) Directory.CreateDirectory(@"C:\CYRETOR");
                var sb = new StringBuilder();
                // Only the snapshot into the StringBuilder holds the lock, so the disk write
                // happens without blocking Get and Set.
                lock (_customMaLock)
                {
                    foreach (var kv in _customMaDict)
                    {
                        sb.Append(kv.Key).Append('=').AppendLine(kv.Value);
                    }
                }
                File.WriteAllText(CustomMaFilePath, sb.ToString());
            }
            catch { }
        }

        // ── 차트 색상 저장/불러오기 ──
        public static void SaveChartColors()
        {
            // Each color is stored as its signed 32-bit ARGB integer. For example, opaque black is
            // written as -16777216.
            var sb = new StringBuilder();
            sb.AppendLine($"MA5={ColorMA5.ToArgb()}");
            sb.AppendLine($"MA20={ColorMA20.ToArgb()}");
            sb.AppendLine($"MA60={ColorMA60.ToArgb()}");
            sb.AppendLine($"MA120={ColorMA120.ToArgb()}");
            sb.AppendLine($"MA330={ColorMA330.ToArgb()}");
            sb.AppendLine($"MACustom={ColorMACustom.ToArgb()}");
            sb.AppendLine($"MACustom2={ColorMACustom2.ToArgb()}");
            sb.AppendLine($"MACustom3={ColorMACustom3.ToArgb()}");
            sb.AppendLine($"BolBorder={ColorBollingerBorder.ToArgb()}");
            sb.AppendLine($"BolFill={ColorBollingerFill.ToArgb()}");
            sb.AppendLine($"Line={ColorLine.ToArgb()}");
            sb.AppendLine($"Diagonal={ColorDiagonal.ToArgb()}");
            sb.AppendLine($"UpperLine={ColorUpperLine.ToArgb()}");
            sb.AppendLine($"Jisu={ColorJisu.ToArgb()}");
            // bool interpolates as "True" or "False", which bool.TryParse in LoadChartColors
            // accepts back.
            sb.AppendLine($"isFromHts={isFromHts}");
            File.WriteAllText(ChartColorsFilePath, sb.ToString());
        }

        /// <summary>
        /// Reads keys written by SaveChartColors. Any key that is absent or whose value is not an
        /// integer leaves the current color unchanged.
        /// </summary>
        public static void LoadChartColors()
        {
            if (!File.Exists(ChartColorsFilePath)) return;
            try
            {
                var dict = new Dictionary<string, int>();
                var dictStr = new Dictionary<string, string>();
                foreach (var line in File.ReadAllLines(ChartColorsFilePath))
                {
                    // A limit of 2 keeps everything after the first '=' as the value. Keys are not
                    // trimmed here, unlike in LoadRankingUiPrefs.
                    var parts = line.Split(new[] { '=' }, 2);
                    if (parts.Length == 2)
                    {
                        dictStr[parts[0]] = parts[1];
                        // Every pair is kept as a string for isFromHts, and only integer-parsable
                        // values go into dict for the colors.
                        if (int.TryParse(parts[1], out int val))
                            dict[parts[0]] = val;
                    }
                }

                if (dict.ContainsKey("MA5")) ColorMA5 = System.Drawing.Color.FromArgb(dict["MA5"]);
                if (dict.ContainsKey("MA20")) ColorMA20 = System.Drawing.Color.FromArgb(dict["MA20"]);
                if (dict.ContainsKey("MA60")) ColorMA60 = System.Drawing.Color.FromArgb(dict["MA60"]);
                if (dict.ContainsKey("MA120")) ColorMA120 = System.Drawing.Color.FromArgb(dict["MA120"]);
                if (dict.ContainsKey("MA330")) ColorMA330 = System.Drawing.Color.FromArgb(dict["MA330"]);
                if (dict.ContainsKey("MACustom")) ColorMACustom = System.Drawing.Color.FromArgb(dict["MACustom"]);
                if (dict.ContainsKey("MACustom2")) ColorMACustom2 = System.Drawing.Color.FromArgb(dict["MACustom2"]);
                if (dict.ContainsKey("MACustom3")) ColorMACustom3 = System.Drawing.Color.FromArgb(dict["MACustom3"]);
                if (dict.ContainsKey("BolBorder")) ColorBollingerBorder = System.Drawing.Color.FromArgb(dict["BolBorder"]);
                if (dict.ContainsKey("BolFill")) ColorBollingerFill = System.Drawing.Color.FromArgb(dict["BolFill"]);
                if (dict.ContainsKey("Line")) ColorLine = System.Drawing.Color.FromArgb(dict["Line"]);
                if (dict.ContainsKey("Diagonal")) ColorDiagonal = System.Drawing.Color.FromArgb(dict["Diagonal"]);
                if (dict.ContainsKey("UpperLine")) ColorUpperLine = System.Drawing.Color.FromArgb(dict["UpperLine"]);
                if (dict.ContainsKey("Jisu")) ColorJisu = System.Drawing.Color.FromArgb(dict["Jisu"]);
                // Assigns isFromHts directly rather than through Set_isFromHts, so loading this
                // value makes no advise or unadvise call on the client.
                if (dictStr.ContainsKey("isFromHts") && bool.TryParse(dictStr["isFromHts"], out bool fv)) isFromHts = fv;
            }
            catch { }
        }
        public static bool isVisibleHighGab { get; set; } = true;


        public static bool 체크네이버 { get; set; } = true;


        // ── 랭킹 UI 사용자 설정 INI ──
        // setting_ranking_ui.ini : 매도호가 수량 4단계 / 호가창 TopMost / 팝업조건.
        private static string RankingUiFilePath => Path.Combine(GlobalSetting.ProfileDir, "setting_ranking_ui.ini");

        /// <summary>
        /// Saves the ranking UI choices to the profile directory from GlobalSetting, creating that
        /// directory if needed. Any I/O failure is swallowed.
        /// </summary>
        public static void SaveRankingUiPrefs()
        {
            try
            {
                if (!Directory.Exists(GlobalSetting.ProfileDir)) Directory.CreateDirectory(GlobalSetting.ProfileDir);
                var sb = new StringBuilder();
                sb.AppendLine($"MsChoice0={MsChoice0}");
                sb.AppendLine($"MsChoice1={MsChoice1}");
                sb.AppendLine($"MsChoice2={MsChoice2}");
                sb.AppendLine($"MsChoice3={MsChoice3}");
                sb.AppendLine($"HogaTopMost={HogaTopMost}");
                sb.AppendLine($"팝업_매매알림={팝업_매매알림}");
                sb.AppendLine($"팝업_돌파알림={팝업_돌파알림}");
                sb.AppendLine($"팝업_신규매수청산={팝업_신규매수청산}");
                sb.AppendLine($"외부연동_랭킹포커스={외부연동_랭킹포커스}");
                // Written with Encoding.UTF8, and LoadRankingUiPrefs reads with the same encoding,
                // so the Korean keys survive the round trip.
                File.WriteAllText(RankingUiFilePath, sb.ToString(), Encoding.UTF8);
            }
            catch { }
        }

        /// <summary>
        /// Numeric keys need long.TryParse and flag keys need bool.TryParse to succeed. Otherwise
        /// the current value stays, which on a fresh start is the default declared below.
        /// </summary>
        public static void LoadRankingUiPrefs()
        {
            if (!File.Exists(RankingUiFilePath)) return;
            try
            {
                Dictionary<string, string> kv = new Dictionary<string, string>();
                foreach (string line in File.ReadAllLines(RankingUiFilePath, Encoding.UTF8))
                {
                    string[] p = line.Split(new[] { '=' }, 2);
                    // Keys and values are trimmed here, so "MsChoice0 = 5000" still matches.
                    if (p.Length == 2) kv[p[0].Trim()] = p[1].Trim();
                }
                string s;
                long l;
                bool b;
                if (kv.TryGetValue("MsChoice0", out s) && long.TryParse(s, out l)) MsChoice0 = l;
                if (kv.TryGetValue("MsChoice1", out s) && long.TryParse(s, out l)) MsChoice1 = l;
                if (kv.TryGetValue("MsChoice2", out s) && long.TryParse(s, out l)) MsChoice2 = l;
                if (kv.TryGetValue("MsChoice3", out s) && long.TryParse(s, out l)) MsChoice3 = l;
                if (kv.TryGetValue("HogaTopMost", out s) && bool.TryParse(s, out b)) HogaTopMost = b;
                if (kv.TryGetValue("팝업_매매알림", out s) && bool.TryParse(s, out b)) 팝업_매매알림 = b;
                if (kv.TryGetValue("팝업_돌파알림", out s) && bool.TryParse(s, out b)) 팝업_돌파알림 = b;
                if (kv.TryGetValue("팝업_신규매수청산", out s) && bool.TryParse(s, out b)) 팝업_신규매수청산 = b;
                if (kv.TryGetValue("외부연동_랭킹포커스", out s) && bool.TryParse(s, out b)) 외부연동_랭킹포커스 = b;
            }
            catch { }
        }

        // 1차 순위창 매도호가 금액 선택값
        public static long MsChoice0 { get; set; } = 10000;
        /// <summary>
        /// These four amounts default to 10000, 5000, 3000 and 1000, and SaveRankingUiPrefs and
        /// LoadRankingUiPrefs persist them.
        /// </summary>
        public static long MsChoice1 { get; set; } = 5000;
        public static long MsChoice2 { get; set; } = 3000;
        public static long MsChoice3 { get; set; } = 1000;
        public static bool HogaTopMost { get; set; } = true; // 매도호가 창 항상 위에 표시 (설정 저장/복원 대상)

        // 팝업 조건 (기본 true)
        public static bool 팝업_매매알림 { get; set; } = true;
        public static bool 팝업_돌파알림 { get; set; } = true;
        public static bool 팝업_신규매수청산 { get; set; } = true;
        public static bool 외부연동_랭킹포커스 { get; set; } = true;

        public static bool isKijunHoga { get; set; } = true;

        public static System.Drawing.Color ColorMA5 { get; set; } = System.Drawing.Color.Black;
        public static System.Drawing.Color ColorMA20 { get; set; } = System.Drawing.Color.Black;
        public static System.Drawing.Color ColorMA60 { get; set; } = System.Drawing.Color.Black;
        public static System.Drawing.Color ColorMA120 { get; set; } = System.Drawing.Color.Black;
        public static System.Drawing.Color ColorMA330 { get; set; } = System.Drawing.Color.Black;
        public static System.Drawing.Color ColorMACustom { get; set; } = System.Drawing.Color.Black;
        public static System.Drawing.Color ColorMACustom2 { get; set; } = System.Drawing.Color.DarkOrange;
        public static System.Drawing.Color ColorMACustom3 { get; set; } = System.Drawing.Color.Purple;
        public static System.Drawing.Color ColorBollingerBorder { get; set; } = System.Drawing.Color.Black;
        public static System.Drawing.Color ColorBollingerFill { get; set; } = System.Drawing.Color.Black;
        public static System.Drawing.Color ColorLine { get; set; } = System.Drawing.Color.Blue;
        public static System.Drawing.Color ColorDiagonal { get; set; } = System.Drawing.Color.Black;
        public static System.Drawing.Color ColorUpperLine { get; set; } = System.Drawing.Color.Red;
        public static System.Drawing.Color ColorJisu { get; set; } = System.Drawing.Color.Gray;
    }

    /// <summary>
    /// Counts nested refresh sections so code can tell whether a ranking-grid refresh is under way.
    /// Each Begin must be paired with an End.
    /// </summary>
    internal static class RankingGridRefresh
    {
        private static int _depth;

        /// <summary>
        /// True while at least one Begin has no matching End. With two nested Begins, it stays true
        /// until the second End.
        /// </summary>
        public static bool Active => _depth > 0;

        public static void Begin()
        {
            _depth++;
        }

        public static void End()
        {
            // Stops at zero, so an extra End cannot push the count negative and leave Active false
            // too early for the next Begin.
            if (_depth > 0) _depth--;
        }

        /// <summary>
        /// Logs an HTS link event fired while the grid was refreshing. A failure inside
        /// MyLog.AddLogMM is swallowed so the caller continues.
        /// </summary>
        public static void LogSuppressed(string code, string where)
        {
            try
            {
                MyLog.AddLogMM($"[HTS링크 억제] {code} 그리드 갱신 중 자발 발화({where})");
            }
            catch
            {
            }
        }
    }

    public static class RankingMmSetting
    {
        public static bool isOpenMsFrm { get; set; } = false;

        public static bool isSound { get; set; } = true;

        public static bool sndVi발동 { get; set; } = true;


        public static bool sndVi고점발동예상 { get; set; } = true;

        public static bool snd상한가근접 { get; set; } = true;

        public static bool snd10호가이내근접 { get; set; } = true;
        public static bool snd체결건수소리알람 { get; set; } = true;


        /// <summary>
        /// Threshold values as plain public fields rather than properties: 25 for approaching the
        /// upper limit and 27 for the expected VI-high display.
        /// </summary>
        public static double rateSangApproach = 25;

        public static double rateDispExpViHigh = 27;



      

        public static double 지수율유가증권 { get; set; }
        public static double 지수율코스닥 { get; set; }



        public static bool 유가_지수하락사운드_시초대비1 = false;
        public static bool 유가_지수하락사운드_시초대비2 = false;
        public static bool 유가_지수하락사운드_시초대비3 = false;
        public static bool 유가_지수하락사운드_시초대비4 = false;
        public static bool 유가_지수하락사운드_시초대비5 = false;

        public static bool 유가_지수하락사운드_고점대비1 = false;
        public static bool 유가_지수하락사운드_고점대비2 = false;
        public static bool 유가_지수하락사운드_고점대비3 = false;
        public static bool 유가_지수하락사운드_고점대비4 = false;
        public static bool 유가_지수하락사운드_고점대비5 = false;



        public static bool 코스_지수하락사운드_시초대비1 = false;
        public static bool 코스_지수하락사운드_시초대비2 = false;
        public static bool 코스_지수하락사운드_시초대비3 = false;
        public static bool 코스_지수하락사운드_시초대비4 = false;
        public static bool 코스_지수하락사운드_시초대비5 = false;


        public static bool 코스_지수하락사운드_고점대비1 = false;
        public static bool 코스_지수하락사운드_고점대비2 = false;
        public static bool 코스_지수하락사운드_고점대비3 = false;
        public static bool 코스_지수하락사운드_고점대비4 = false;
        public static bool 코스_지수하락사운드_고점대비5 = false;


        //=======

        public static DateTime 유가_지수하락시각_시초대비1 = DateTime.Now.AddMinutes(-5);
        /// <summary>
        /// Each of these timestamps starts five minutes before type initialization, so any
        /// elapsed-time check against them begins with five minutes already passed.
        /// </summary>
        public static DateTime 유가_지수하락시각_시초대비2 = DateTime.Now.AddMinutes(-5);
        public static DateTime 유가_지수하락시각_시초대비3 = DateTime.Now.AddMinutes(-5);
        public static DateTime 유가_지수하락시각_시초대비4 = DateTime.Now.AddMinutes(-5);
        public static DateTime 유가_지수하락시각_시초대비5 = DateTime.Now.AddMinutes(-5);

        public static DateTime 유가_지수하락시각_고점대비1 = DateTime.Now.AddMinutes(-5);
        public static DateTime 유가_지수하락시각_고점대비2 = DateTime.Now.AddMinutes(-5);
        public static DateTime 유가_지수하락시각_고점대비3 = DateTime.Now.AddMinutes(-5);
        public static DateTime 유가_지수하락시각_고점대비4 = DateTime.Now.AddMinutes(-5);
        public static DateTime 유가_지수하락시각_고점대비5 = DateTime.Now.AddMinutes(-5);



        public static DateTime 코스_지수하락시각_시초대비1 = DateTime.Now.AddMinutes(-5);
        public static DateTime 코스_지수하락시각_시초대비2 = DateTime.Now.AddMinutes(-5);
        public static DateTime 코스_지수하락시각_시초대비3 = DateTime.Now.AddMinutes(-5);
        public static DateTime 코스_지수하락시각_시초대비4 = DateTime.Now.AddMinutes(-5);
        public static DateTime 코스_지수하락시각_시초대비5 = DateTime.Now.AddMinutes(-5);


        public static DateTime 코스_지수하락시각_고점대비1 = DateTime.Now.AddMinutes(-5);
        public static DateTime 코스_지수하락시각_고점대비2 = DateTime.Now.AddMinutes(-5);
        public static DateTime 코스_지수하락시각_고점대비3 = DateTime.Now.AddMinutes(-5);
        public static DateTime 코스_지수하락시각_고점대비4 = DateTime.Now.AddMinutes(-5);
        public static DateTime 코스_지수하락시각_고점대비5 = DateTime.Now.AddMinutes(-5);



        public static bool 유가_지수복귀사운드_시초대비 { get; set; } = false;
        public static bool 유가_지수복귀사운드_고점대비 { get; set; } = false;
        public static bool 코스_지수복귀사운드_시초대비 { get; set; } = false;
        public static bool 코스_지수복귀사운드_고점대비 { get; set; } = false;

        public static bool isTeleSendMaemae { get; set; } = false;

        /// <summary>
        /// Four buy amounts that default to the same 10000, 5000, 3000 and 1000 steps as
        /// MsChoice0–3, but nothing in this file persists them.
        /// </summary>
        public static long 매수금액0 { get; set; } = 10000;
        public static long 매수금액1 { get; set; } = 5000;
        public static long 매수금액2 { get; set; } = 3000;
        public static long 매수금액3 { get; set; } = 1000;


        /// <summary>
        /// Both default to 300.
        /// </summary>
        public static long CD매수시간 { get; set; } = 300;
        public static long CD매도시간 { get; set; } = 300;


        public static long limitSichongMsCntRank { get; set; } = 1000;
        public static long limitSichongMsCntRank2 { get; set; } = 10000;
    }


    public static class SETTINGFrmViewerRank2
    {
        public static bool isSoundBuyEtf { get; set; }

        public static bool isSoundCheyulAmount { get; set; }

        public static double valueSoundCheyulAmount { get; set; }

        public static bool 깜박임스위치 { get; set; }

        public static bool 깜박임방향 { get; set; }
    }

    public static class SettingNetwork
    {
        public static bool 라인값실시간수신 { get; set; }

        public static bool 라인값실시간발신 { get; set; }

        public static bool 추종etf실시간수신 { get; set; }

        public static bool 추종etf실시간발신 { get; set; }
    }

    /// <summary>
    /// One log entry: the raw DateTime plus display text that already carries the time prefix.
    /// </summary>
    public class 로그아이템
    {
        public DateTime time;
        public string txt;

        public 로그아이템(DateTime _time, string _txt)
        {
            time = _time;

            // Only the time of day is prefixed. For example, 09:05:03 with "start" gives "09:05:03
            // start", while time keeps the full date.
            txt = _time.ToString("HH:mm:ss") + " " + _txt;
        }
    }
}
