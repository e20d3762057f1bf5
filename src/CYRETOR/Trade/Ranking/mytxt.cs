/*
 * Saves ranking settings as line-based text files under GlobalSetting.Ranking_DIR and loads them
 * back into JM objects and static setting classes. Each writer creates the folder if it is
 * missing, empties any existing file, then appends one line per entry. Each reader writes a
 * console note when its file is missing and matches lines against a dictionary keyed by stock
 * code. The lock, ETF-exclusion and hoga-exclusion files hold one code per line, while value.txt
 * and acc.txt hold key:value lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using System.IO;

namespace CYRETOR.Trade.Ranking
{
    public static class MYTXT
    {
        /// <summary>
        /// The paths are fixed when the type initializes; changing GlobalSetting.Ranking_DIR
        /// afterwards does not move them.
        /// </summary>
        private static readonly String DIR = GlobalSetting.Ranking_DIR;
        private static readonly String PATH_LOCK = Path.Combine(DIR, "lock.txt");
        private static readonly String PATH_VALUE = Path.Combine(DIR, "value.txt");
        private static readonly String PATH_ACC = Path.Combine(DIR, "acc.txt");
        private static readonly String PATH_ETFEXEP = Path.Combine(DIR, "etfexep.txt");
        private static readonly String PATH_HOGA_SCALER = Path.Combine(DIR, "hogaScalerRankingExep.txt");

        /// <summary>
        /// Loads lock.txt and then value.txt. The lock flag is only ever set to true, so a stock
        /// that is already locked stays locked even if the file no longer lists it.
        /// </summary>
        public static void ReadTxt(Dictionary<String, JM> jmDic)
        {
            List<String> list = new List<String>();
            String path = PATH_LOCK;
            if (File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    String str;
                    while ((str = reader.ReadLine()) != null)
                    {
                        list.Add(str);
                    }
                }
            }
            else
            {
                Console.WriteLine("파일이 존재하지 않습니다.");
            }
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Each line is used as the key exactly as read; codes not in jmDic are
                    // ignored.
                    if (jmDic.TryGetValue(list[i], out JM jm))
                    {
                        jm.ranking.IsLockingMsMd = true;
                    }
                }
            }
            #region "value.txt로드"
            list = new List<String>();
            path = PATH_VALUE;
            if (File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    String str;
                    while ((str = reader.ReadLine()) != null)
                    {
                        list.Add(str);
                    }
                }
            }
            else
            {
                Console.WriteLine("value 파일이 존재하지 않습니다.");
            }
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // A line must split into exactly two parts, so a blank line, a line without
                    // ':' or a value containing ':' is skipped. For example, "매수금액1:500000" sets
                    // 매수금액1 to 500000, while an unknown key or an unparsable number leaves the
                    // current value.
                    String[] kvPair = list[i].Split(':');
                    if (kvPair.Length == 2)
                    {
                        long l = 0;
                        switch (kvPair[0])
                        {
                            case "매수금액0": if (long.TryParse(kvPair[1], out l)) { RankingMmSetting.매수금액0 = l; } break;
                            case "매수금액1": if (long.TryParse(kvPair[1], out l)) { RankingMmSetting.매수금액1 = l; } break;
                            case "매수금액2": if (long.TryParse(kvPair[1], out l)) { RankingMmSetting.매수금액2 = l; } break;
                            case "매수금액3": if (long.TryParse(kvPair[1], out l)) { RankingMmSetting.매수금액3 = l; } break;
                            case "CD매도시간": if (long.TryParse(kvPair[1], out l)) { RankingMmSetting.CD매도시간 = l; } break;
                            case "CD매수시간": if (long.TryParse(kvPair[1], out l)) { RankingMmSetting.CD매수시간 = l; } break;
                            default: break;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Writes the codes of locked stocks to lock.txt; the output is the same as WriteTxt_Lock
        /// for a non-empty dictionary.
        /// </summary>
        public static void SetMMLock(Dictionary<String, JM> jmDic)
        {
            String directory = DIR;
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            String path = PATH_LOCK;
            if (File.Exists(path))
            {
                // The file is emptied first and then opened in append mode, so it ends up holding
                // only this run's lines.
                File.WriteAllText(path, string.Empty);
            }
            using (StreamWriter writer = new StreamWriter(path, true))
            {
                foreach (JM jm in jmDic.Values)
                {
                    if (jm.ranking.IsLockingMsMd)
                    {
                        writer.WriteLine(jm.종목코드);
                    }
                }
            }
        }

        /// <summary>
        /// A null dictionary writes nothing; an empty one leaves lock.txt emptied but never opens a
        /// writer.
        /// </summary>
        public static void WriteTxt_Lock(Dictionary<String, JM> jmDic)
        {
            if (jmDic != null)
            {
                //handling DIR
                String directory = DIR;
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                //handling file
                String filePath = PATH_LOCK;
                if (File.Exists(filePath))
                {
                    File.WriteAllText(filePath, string.Empty);
                }
                if (jmDic.Count > 0)
                {
                    using (StreamWriter writer = new StreamWriter(filePath, true))
                    {
                        foreach (JM jm in jmDic.Values)
                        {
                            if (jm.ranking.IsLockingMsMd)
                            {
                                writer.WriteLine(jm.종목코드);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the six keys in the key:value form that ReadTxt parses, so saving and loading
        /// gives back the same values.
        /// </summary>
        public static void WriteTxt_Setting()
        {
            String directory = DIR;
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            String path = PATH_VALUE;
            if (File.Exists(path))
            {
                File.WriteAllText(path, string.Empty);
            }
            using (StreamWriter writer = new StreamWriter(path, true))
            {
                writer.WriteLine(String.Format("매수금액0:{0}", RankingMmSetting.매수금액0));
                writer.WriteLine(String.Format("매수금액1:{0}", RankingMmSetting.매수금액1));
                writer.WriteLine(String.Format("매수금액2:{0}", RankingMmSetting.매수금액2));
                writer.WriteLine(String.Format("매수금액3:{0}", RankingMmSetting.매수금액3));
                writer.WriteLine(String.Format("CD매도시간:{0}", RankingMmSetting.CD매도시간));
                writer.WriteLine(String.Format("CD매수시간:{0}", RankingMmSetting.CD매수시간));
            }
        }
        /// <summary>
        /// Sets account fields from acc.txt. PW, SERPW and P pass through GlobalSetting.비밀번호복호화,
        /// and P fills both 임시계좌비밀번호 and 임시계좌비밀번호_B. As in value.txt, a value containing ':' is
        /// skipped, and a missing file leaves every field unchanged.
        /// </summary>
        public static void ReadAcc()
        {
            String path = PATH_ACC;
            if (File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    String str;
                    while ((str = reader.ReadLine()) != null)
                    {
                        String[] kvPair = str.Split(':');
                        if (kvPair.Length == 2)
                        {
                            switch (kvPair[0])
                            {
                                case "REAL": MySetting.임시실서버여부 = kvPair[1]; break;
                                case "AUTOLOGIN": MySetting.임시자동로그인 = kvPair[1]; break;
                                case "AUTOACC": MySetting.임시자동계좌설정 = kvPair[1]; break;
                                case "ID": MySetting.이베스트아이디 = kvPair[1]; break;
                                case "PW": MySetting.이베스트비밀번호 = GlobalSetting.비밀번호복호화(kvPair[1]); break;
                                case "SERPW": MySetting.이베스트인증비밀번호 = GlobalSetting.비밀번호복호화(kvPair[1]); break;
                                case "A": MySetting.임시계좌번호 = kvPair[1]; break;
                                case "B": MySetting.임시계좌번호_B = kvPair[1]; break;
                                case "P": MySetting.임시계좌비밀번호 = MySetting.임시계좌비밀번호_B = GlobalSetting.비밀번호복호화(kvPair[1]); break;
                                default: break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes acc.txt in the form ReadAcc reads. REAL comes from the bool 이베스트실서버여부 as "1" or
        /// "0", but it is read back as a string into 임시실서버여부. A comes from OBVORO.계좌번호. No B line
        /// is written, so on the next read 임시계좌번호_B keeps whatever value it had.
        /// </summary>
        public static void WriteTxt_Acc()
        {
            String directory = DIR;
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            String path = PATH_ACC;
            if (File.Exists(path))
            {
                File.WriteAllText(path, string.Empty);
            }
            using (StreamWriter writer = new StreamWriter(path, true))
            {
                writer.WriteLine("REAL:" + (MySetting.이베스트실서버여부 ? "1" : "0"));
                writer.WriteLine("AUTOLOGIN:" + MySetting.임시자동로그인);
                writer.WriteLine("AUTOACC:" + MySetting.임시자동계좌설정);
                writer.WriteLine("ID:" + MySetting.이베스트아이디);
                // The passwords pass through GlobalSetting.비밀번호암호화 here, and ReadAcc passes the
                // same keys through 비밀번호복호화.
                writer.WriteLine("PW:" + GlobalSetting.비밀번호암호화(MySetting.이베스트비밀번호));
                writer.WriteLine("SERPW:" + GlobalSetting.비밀번호암호화(MySetting.이베스트인증비밀번호));


                writer.WriteLine("A:" + OBVORO.계좌번호);
                writer.WriteLine("P:" + GlobalSetting.비밀번호암호화(OBVORO.계좌비밀번호));
            }
        }
        /// <summary>
        /// Writes the code of each stock whose etf제외여부 is true.
        /// </summary>
        public static void WriteEtfExep(Dictionary<String, JM> etfDic)
        {
            String directory = DIR;
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            String path = PATH_ETFEXEP;
            if (File.Exists(path))
            {
                File.WriteAllText(path, string.Empty);
            }
            using (StreamWriter writer = new StreamWriter(path, true))
            {
                foreach (JM jm in etfDic.Values)
                {
                    if (jm.ranking.etf제외여부)
                    {
                        writer.WriteLine(jm.종목코드);
                    }
                }
            }
        }

        /// <summary>
        /// Like the lock file, this only sets flags to true and never clears them.
        /// </summary>
        public static void ReadEtfExep(Dictionary<String, JM> etfDic)
        {
            List<String> list = new List<String>();
            String path = PATH_ETFEXEP;
            if (File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    String str;
                    while ((str = reader.ReadLine()) != null)
                    {
                        if (etfDic.TryGetValue(str, out JM jm))
                        {
                            jm.ranking.etf제외여부 = true;
                        }
                    }
                }
            }
            else
            {
                Console.WriteLine("파일이 존재하지 않습니다.");
            }
        }

        /// <summary>
        /// Writes only codes, one per line, for stocks flagged 호가규모순위에서제외여부.
        /// </summary>
        public static void WriteHogaRankingExep(Dictionary<string, JM> jmDic) //종목명없이 저장
        {
            String directory = DIR;
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            String path = PATH_HOGA_SCALER;
            if (File.Exists(path))
            {
                File.WriteAllText(path, string.Empty);
            }
            using (StreamWriter writer = new StreamWriter(path, true))
            {
                foreach (JM j in jmDic.Values)
                {
                    if (j.ranking.호가규모순위에서제외여부)
                    {
                        writer.WriteLine(j.종목코드);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the exclusion flag and adds each matching stock to the dictionary from
        /// RankingValue.GetHogaRankHiddenDic. Dictionary.Add throws ArgumentException for a code
        /// that is already present, such as a duplicate line or a second read into the same
        /// dictionary, and that ends the read at that line.
        /// </summary>
        public static void ReadHogaRankingExep(Dictionary<string, JM> jmDic)
        {
            Dictionary<String, JM> hashtable = RankingValue.GetHogaRankHiddenDic();
            String path = PATH_HOGA_SCALER;
            if (File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    String str;
                    while ((str = reader.ReadLine()) != null)
                    {
                        JM jm;
                        if (jmDic.TryGetValue(str, out jm))
                        {
                            jm.ranking.호가규모순위에서제외여부 = true;
                            hashtable.Add(jm.종목코드, jm);
                        }
                    }
                }
            }
            else
            {
                Console.WriteLine("호가순위에서제외할종목 파일이 존재하지 않습니다.");
            }
        }
    }
}
