/*
 * Receives real-time packets and decodes them by field layouts read from .res files. For order
 * events it updates the account's holdings, pending orders and cash before raising the matching
 * GlobalSise event. Order events are subscribed once; trade, quote and VI feeds are subscribed in
 * batches. Each packet's TR code selects a cached layout, and the R reader pulls named fields from
 * the raw bytes. A switch then routes the packet to its handler, and subscribers see state that
 * already includes it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using CYRETOR.Global.Value;
using XingApiLib;

namespace CYRETOR
{
    public static partial class ClassLS
    {
        #region 실시간 등록
        /// <summary>
        /// Set before advising, so a failed registration is not retried on a later call.
        /// </summary>
        static bool 주문체결등록됨;

        /// <summary>주문접수/체결/정정/취소/거부 (SC0~SC4) 실시간 등록 (한 번).</summary>
        static void 주문체결실시간등록()
        {
            if (client == null || 주문체결등록됨) return;
            주문체결등록됨 = true;
            foreach (string tr in new[] { "SC0", "SC1", "SC2", "SC3", "SC4" })
                if (!client.AdviseReal(tr, "")) MyLog.WriteLoginLog("[실시간] " + tr + " 등록 실패");
        }

        /// <summary>
        /// 전 종목 체결(S3_ 코스피 / K3_ 코스닥)과 호가(H1_ / HA_), VI(전체) 실시간 등록. 100종목씩 키를 이어 붙인다.
        /// </summary>
        static void 시세실시간등록(List<JM> _jms)
        {
            if (client == null) return;
            // 시장구분 "2" goes to the K group (K3_ and HA_), and every other value goes to S (S3_ and
            // H1_).
            foreach (var grp in _jms.GroupBy(j => j.시장구분 == "2" ? "K" : "S"))
            {
                string 체결 = grp.Key == "K" ? "K3_" : "S3_";
                string 호가 = grp.Key == "K" ? "HA_" : "H1_";
                // Keys are joined without separators, so only exactly six-character codes are
                // kept.
                var codes = grp.Select(j => j.종목코드).Where(c => c != null && c.Length == 6).ToList();
                for (int i = 0; i < codes.Count; i += 100)
                {
                    // Codes are sent 100 at a time. For example, 250 codes give keys of 100, 100
                    // and 50 codes, or 600, 600 and 300 characters.
                    string key = string.Concat(codes.Skip(i).Take(100));
                    client.AdviseReal(체결, key);
                    client.AdviseReal(호가, key);
                }
            }
            // VI is registered once with the key "000000" instead of per-stock keys.
            client.AdviseReal("VI_", "000000");
            MyLog.WriteLoginLog("[실시간] 시세 등록 " + _jms.Count + "종목");
        }
        #endregion

        #region 실시간 레이아웃
        /// <summary>실시간 TR 의 출력 필드 위치 (attr 이면 필드마다 1바이트 구분자).</summary>
        class RealLayout
        {
            /// <summary>
            /// Maps each field name to its byte offset and length. Lookups ignore case.
            /// </summary>
            public Dictionary<string, (int off, int len)> 필드 = new Dictionary<string, (int, int)>(StringComparer.OrdinalIgnoreCase);
        }
        static readonly ConcurrentDictionary<string, RealLayout> realLayouts = new ConcurrentDictionary<string, RealLayout>();

        static RealLayout 레이아웃(string _tr)
        {
            // Built once per TR and cached. A missing file or parse error caches an empty layout,
            // so every field of that TR reads as "" or 0 afterwards.
            return realLayouts.GetOrAdd(_tr, tr =>
            {
                var rl = new RealLayout();
                try
                {
                    string path = ResPath(tr);
                    if (!File.Exists(path)) { MyLog.WriteNetLog("[실시간] " + tr + ".res 없음"); return rl; }
                    ResLayout L = ResParser.Load(path);
                    ResBlockDef blk = L.LastOutputBlock;
                    if (blk == null) return rl;
                    int extra = 0;
                    foreach (ResFieldDef f in blk.Fields)
                    {
                        // With attributes each field is followed by one extra byte, so each later
                        // field shifts one byte further. For example, fields at 0, 6 and 16 become
                        // 0, 7 and 18.
                        rl.필드[f.Name] = (f.Offset + extra, f.ByteSize);
                        if (L.HasAttr) extra++;
                    }
                }
                catch (Exception ex) { MyLog.WriteNetLog("[실시간] " + tr + " 레이아웃 예외 " + ex.Message); }
                return rl;
            });
        }

        sealed class R
        {
            readonly RealLayout L; readonly byte[] d;
            public R(RealLayout _l, byte[] _d) { L = _l; d = _d; }
            public string S(string f)
            {
                // An unknown field, or one that would run past the end of the packet, reads as "".
                // N and D then return 0.
                if (!L.필드.TryGetValue(f, out var p) || p.off + p.len > d.Length) return "";
                return RealDataHelper.Rs(d, p.off, p.len).TrimEnd('\0');
            }
            /// <summary>
            /// A value that fails to parse gives 0.
            /// </summary>
            public long N(string f) { long.TryParse(S(f), NumberStyles.Any, CultureInfo.InvariantCulture, out long v); return v; }
            public double D(string f) { double.TryParse(S(f), NumberStyles.Any, CultureInfo.InvariantCulture, out double v); return v; }
            /// <summary>
            /// A seven-character code starting with A or Q loses its first character; "A123456"
            /// becomes "123456". Other values pass through unchanged.
            /// </summary>
            public string Code(string f) { string c = S(f); return c.Length == 7 && (c[0] == 'A' || c[0] == 'Q') ? c.Substring(1) : c; }
            public DateTime T(string f)
            {
                string s = S(f);
                // Only the first six characters are read as HHmmss and placed on today's date.
                // Anything unparseable gives DateTime.MinValue.
                if (s.Length >= 6 && DateTime.TryParseExact(s.Substring(0, 6), "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t))
                    return DateTime.Today.Add(t.TimeOfDay);
                return DateTime.MinValue;
            }
        }
        #endregion

        private static void Client_OnReceiveRealData(object sender, ReceiveRealDataEventArgs e)
        {
            string tr = (e.Packet.szTrCode ?? "").Trim();
            // Packets without raw data or a TR code are dropped.
            if (e.RawData == null || tr.Length == 0) return;
            try
            {
                var r = new R(레이아웃(tr), e.RawData);
                switch (tr)
                {
                    case "S3_": case "K3_": 체결수신(r); break;
                    case "H1_": case "HA_": 호가수신(r); break;
                    case "VI_": Vi수신(r); break;
                    case "SC0": SC0수신(r); break;
                    case "SC1": SC1수신(r); break;
                    case "SC2": SC2수신(r); break;
                    case "SC3": SC3수신(r); break;
                    case "SC4": SC4수신(r); break;
                }
            }
            catch (Exception ex)
            {
                // One bad packet is logged and does not stop later packets from being handled.
                MyLog.WriteNetLog("[실시간] " + tr + " 처리 예외 " + ex);
            }
        }

        #region 시세
        static void 체결수신(R r)
        {
            var p = new ChegyulPacket
            {
                종목코드 = r.Code("shcode"),
                거래소 = "KRX",
                가격 = r.D("price"),
                등락률 = r.D("drate"),
                부호 = r.S("sign"),
                시가 = r.D("open"),
                고가 = r.D("high"),
                저가 = r.D("low"),
                누적거래량 = r.N("volume"),
                누적거래대금 = r.N("value"),   // 백만원 단위
                체결량 = r.N("cvolume"),
                가중평균가 = r.N("w_avrg"),
                체결구분 = r.S("cgubun"),
                장정보 = r.S("status"),
                체결시각 = r.T("chetime"),
                고가시각 = r.T("hightime"),
                매도누적체결건수 = r.N("mdchecnt"),
                매수누적체결건수 = r.N("mschecnt"),
            };
            // A sign of "4" or "5" forces the rate negative whatever sign drate carried; other
            // signs keep the parsed value.
            if (p.부호 == "4" || p.부호 == "5") p.등락률 = -Math.Abs(p.등락률);
            GlobalSise.RaiseChegyul(p);
        }

        static void 호가수신(R r)
        {
            var p = new HogaPacket
            {
                종목코드 = r.Code("shcode"),
                호가시각 = r.T("hotime"),
                동시호가구분 = r.S("donsigubun"),
                krx총매도잔량 = r.N("totofferrem"),
                krx총매수잔량 = r.N("totbidrem"),
            };
            // Ten levels per side, read from fields numbered 1 to 10.
            for (int i = 0; i < 10; i++)
            {
                p.매도호가[i] = r.N("offerho" + (i + 1));
                p.매수호가[i] = r.N("bidho" + (i + 1));
                p.krx매도잔량[i] = r.N("offerrem" + (i + 1));
                p.krx매수잔량[i] = r.N("bidrem" + (i + 1));
            }
            // The unt totals and levels are filled with the KRX values, so readers of either set
            // see the same numbers.
            p.unt총매도잔량 = p.krx총매도잔량;
            p.unt총매수잔량 = p.krx총매수잔량;
            Array.Copy(p.krx매도잔량, p.unt매도잔량, 10);
            Array.Copy(p.krx매수잔량, p.unt매수잔량, 10);
            GlobalSise.RaiseHoga(p);
        }

        static void Vi수신(R r)
        {
            string code = r.Code("ref_shcode");
            // Falls back to shcode when ref_shcode is empty.
            if (code.Length == 0) code = r.Code("shcode");
            var p = new ViPacket
            {
                종목코드 = code,
                거래소 = r.S("exchname").Contains("NXT") ? "NXT" : "KRX",
                vi구분 = r.S("vi_gubun"),
                정적기준가격 = r.N("svi_recprice"),
                발동가격 = r.N("vi_trgprice"),
            };
            GlobalSise.RaiseVi(p);
        }
        #endregion

        #region 주문체결 (계좌 잔고/미체결 반영 후 알림)
        /// <summary>
        /// accno1 is preferred, with accno as the fallback.
        /// </summary>
        static string 계좌(R r) { string a = r.S("accno1"); return a.Length > 0 ? a : r.S("accno"); }
        static HAVE 보유(ACCOUNT acc, string _accNo, string _code, string _대출일)
        {
            string loan = (_대출일 ?? "").Trim();
            return acc.보유찾기(_accNo, _code, loan.Trim('0').Length == 0 ? "" : loan);
        }
        /// <summary>
        /// NXT if the member number or exchange name contains "NXT"; otherwise KRX.
        /// </summary>
        static 거래소 거래소구분(R r) => (r.S("mbrno") + r.S("exchname")).Contains("NXT") ? 거래소.NXT : 거래소.KRX;

        static void SC0수신(R r)
        {
            string code = r.Code("shtcode"); if (code.Length == 0) code = r.Code("expcode");
            var p = new SC0Packet
            {
                accNo = 계좌(r),
                종목코드 = code,
                주문유형코드 = r.S("trcode"),
                주문번호 = 주문번호(r.S("ordno")),
                매도수구분 = r.S("bnstp"),
                주문수량 = r.N("ordqty"),
                주문가격 = r.N("ordprc"),
                원주문번호 = 주문번호(r.S("orgordno")),
                통신매체구분 = r.S("tongsingb"),
                호가유형코드 = r.S("hogagb"),
                대출일 = r.S("loandt"),
                신용구분 = r.S("singb"),
            };
            // 신규 주문 접수: 미체결 생성
            ACCOUNT acc = GlobaObvoro.GetAcc(p.accNo);
            // A pending order is created only for code SONAT000, a known stock, and an order
            // number not already pending. A repeated SC0 for the same order does not create a
            // duplicate.
            if (acc != null && p.주문유형코드 == "SONAT000" && GlobalSise.jmDic.TryGetValue(p.종목코드 ?? "", out JM jm)
                && acc.미체결찾기(p.accNo, p.주문번호) == null)
            {
                MDMSGB side = p.매도수구분 == "1" ? MDMSGB.매도 : MDMSGB.매수;
                // The order is credit when the loan date holds anything other than zeros and
                // spaces.
                bool 신용 = (p.대출일 ?? "").Trim('0', ' ').Length > 0;
                NONE none = acc.미체결생성(p.accNo, jm, p.주문번호, p.원주문번호, side, p.주문수량, 0, p.주문수량, p.주문가격, p.호가유형코드,
                    거래소구분(r), side == MDMSGB.매도 ? "매도" : "매수", 신용 ? p.대출일 : "", p.신용구분, 신용, 0);
                // A buy moves its share of the account's buy reservation onto the pending order,
                // to be released as it fills, is modified or is cancelled.
                if (none != null && side == MDMSGB.매수) none.예약금액 = acc.매수예약꺼내기(p.종목코드, p.주문수량, false);
            }
            GlobalSise.RaiseSC0(p);
        }

        static void SC1수신(R r)
        {
            var p = new SC1Packet
            {
                accNo = 계좌(r),
                종목코드 = r.Code("Isuno"),
                체결번호 = r.N("execno"),
                주문번호 = 주문번호(r.S("ordno")),
                원주문번호 = 주문번호(r.S("orgordno")),
                매도수구분 = r.S("bnstpcode"),
                주문수량 = r.N("ordqty"),
                체결수량 = r.N("execqty"),
                주문가격 = r.N("ordprc"),
                체결가격 = r.N("execprc"),
                호가유형코드 = r.S("ordprcptncode"),
                대출일 = r.S("loandt"),
                신용거래코드 = r.S("mgntrncode"),
                통신매체구분 = r.S("commdacode"),
                신용금액 = r.N("crdtexecamt"),
                평균매입가 = r.N("avrpchsprc"),
            };
            ACCOUNT acc = GlobaObvoro.GetAcc(p.accNo);
            if (acc != null && p.체결수량 > 0) 체결반영(acc, p);
            GlobalSise.RaiseSC1(p);
        }

        /// <summary>
        /// 체결: 미체결 수량을 줄이고 보유를 늘리거나(매수) 줄인다(매도). 예수금은 매수 대금만큼 줄고(주문 전에 떼어 둔
        /// 예약금은 돌려받는다) 매도 대금만큼 는다. 신용 체결은 대출금(신용금액)을 뺀 몫만 움직인다.
        /// </summary>
        static void 체결반영(ACCOUNT acc, SC1Packet p)
        {
            NONE none = acc.미체결찾기(p.accNo, p.주문번호);
            // The reservation is released only for the filled quantity. A fill with no pending
            // order releases nothing.
            long 예약 = none?.예약금해제(p.체결수량) ?? 0;
            // A credit fill moves only the part not covered by the loan. For example, 10 at 5,000
            // with a 30,000 credit amount gives 20,000.
            long 대금 = p.체결수량 * p.체결가격 - p.신용금액;
            // A buy adds back the released reservation and subtracts the payment; a sell adds the
            // proceeds. For example, a cash buy of 10 at 5,000 that releases 50,000 changes cash
            // by 0.
            acc.SetCash(1, p.매도수구분 == "2" ? 예약 - 대금 : 대금);
            if (none != null)
            {
                none.체결수량 += p.체결수량;
                none.미체결수량 -= p.체결수량;
                // Modifiable quantity never exceeds what remains unfilled.
                if (none.수정가능수량 > none.미체결수량) none.수정가능수량 = Math.Max(0, none.미체결수량);
                if (none.미체결수량 <= 0) acc.미체결제거(p.accNo, p.주문번호);
            }

            string loan = (p.대출일 ?? "").Trim();
            if (loan.Trim('0').Length == 0) loan = "";
            HAVE have = acc.보유찾기(p.accNo, p.종목코드, loan);
            long q = p.체결수량, px = p.체결가격;
            if (p.매도수구분 == "2")
            {
                if (have == null && loan.Length == 0 && ReferenceEquals(acc, GlobaObvoro.GetModuleAcc("Ranking")) && GlobalSise.jmDic.TryGetValue(p.종목코드, out JM rjm))
                {
                    // 랭킹 계좌의 새 보유는 그 종목의 랭킹 매매설정 HAVE(RankingJm.have)에 든다: 설정 창, 차트, 청산 루프가 같은 HAVE 를 본다.
                    JMtrade jt = acc.jmTradeDic.GetOrAdd(p.종목코드, _ => new JMtrade(rjm));
                    rjm.ranking.have.trade = jt;
                    jt.haveByLoanDate[""] = rjm.ranking.have;
                }
                // With no holding, or an empty one, a fresh holding is created with quantity,
                // sellable quantity and average all taken from this fill.
                if (have == null || have.보유수량 <= 0)
                {
                    acc.보유생성(p.accNo, p.종목코드, q, q, px, q * px, q * px, 0, 0, loan.Length > 0 ? "유통융자" : "현금", loan, "", p.신용금액, 0);
                }
                else
                {
                    // For example, 10 held at 1,000 (10,000) plus 5 filled at 1,300 gives 15
                    // shares, 16,500 and an average of 1,100. Value at the fill price is 19,500,
                    // profit is 3,000, and the rate is about 18.18%. Integer division truncates
                    // the average.
                    long qty = have.보유수량 + q;
                    long amt = have.매입금액 + q * px;
                    acc.보유생성(p.accNo, p.종목코드, qty, have.매도가능수량 + q, amt / qty, amt, qty * px, qty * px - amt,
                        amt > 0 ? (qty * px - amt) * 100.0 / amt : 0, have.잔고구분, have.대출일자, have.만기일자, have.신용금액 + p.신용금액, have.신용이자);
                }
            }
            else if (have != null)
            {
                long qty = have.보유수량 - q;
                // Selling the whole holding, or more, removes it.
                if (qty <= 0)
                {
                    acc.보유제거(p.accNo, p.종목코드, loan);
                }
                else
                {
                    long avg = have.평균매수단가;
                    // The average stays the same and the amount is recomputed for the remaining
                    // quantity. Sellable quantity is capped at what is left.
                    long amt = avg * qty;
                    have.SetValue(qty, Math.Min(have.매도가능수량, qty), avg, amt, qty * px, qty * px - amt,
                        amt > 0 ? (qty * px - amt) * 100.0 / amt : 0, have.잔고구분, have.대출일자, have.만기일자, have.신용금액, have.신용이자);
                }
            }
        }

        static void SC2수신(R r)
        {
            var p = new SC2Packet
            {
                accNo = 계좌(r),
                종목코드 = r.Code("Isuno"),
                주문번호 = 주문번호(r.S("ordno")),
                원주문번호 = 주문번호(r.S("orgordno")),
                매도수구분 = r.S("bnstpcode"),
                매매구분캡션 = r.S("bnstpcode") == "1" ? "매도정정" : "매수정정",
                정정확인수량 = r.N("mdfycnfqty"),
                정정확인가격 = r.N("mdfycnfprc"),
                호가유형코드 = r.S("ordprcptncode"),
            };
            ACCOUNT acc = GlobaObvoro.GetAcc(p.accNo);
            if (acc != null)
            {
                // A modify splits quantity off the original order, and the original is removed
                // once nothing remains.
                NONE org = acc.미체결찾기(p.accNo, p.원주문번호);
                if (org != null)
                {
                    long 예약 = org.예약금해제(p.정정확인수량);
                    org.미체결수량 -= p.정정확인수량;
                    if (org.미체결수량 <= 0) acc.미체결제거(p.accNo, p.원주문번호);
                    // If SC0 already created the new order it is reused; otherwise one is created
                    // with the original's side, exchange, loan date and credit data.
                    NONE moved = acc.미체결찾기(p.accNo, p.주문번호) ?? acc.미체결생성(p.accNo, org.jm, p.주문번호, p.원주문번호, org.매도수구분,
                        p.정정확인수량, 0, p.정정확인수량, p.정정확인가격, p.호가유형코드, org.거래소구분, p.매매구분캡션, org.대출일자, org.잔고구분, org.Is신용, org.신용금액);
                    // 정정된 매수는 새 가격의 몫(신용은 증거금)을 예약하고, 옛 예약과의 차이를 예수금에서 떼거나 돌려준다.
                    long 새예약 = 예약 > 0 && p.정정확인가격 > 0 ? org.예약할금액(p.정정확인수량, p.정정확인가격) : 예약;
                    if (moved != null) { moved.예약금액 += 새예약; acc.SetCash(1, 예약 - 새예약); }
                }
            }
            GlobalSise.RaiseSC2(p);
        }

        static void SC3수신(R r)
        {
            var p = new SC3Packet
            {
                accNo = 계좌(r),
                종목코드 = r.Code("Isuno"),
                원주문번호 = 주문번호(r.S("orgordno")),
                매매구분 = r.S("bnstpcode"),
                취소확인수량 = r.N("canccnfqty"),
                주문가격 = r.N("ordprc"),
                대출일 = r.S("loandt"),
            };
            ACCOUNT acc = GlobaObvoro.GetAcc(p.accNo);
            NONE org = acc?.미체결찾기(p.accNo, p.원주문번호);
            // 취소된 매도 수량은 다시 팔 수 있고, 취소된 매수의 예약금은 예수금으로 돌아온다.
            if (acc != null && p.매매구분 == "1") 보유(acc, p.accNo, p.종목코드, p.대출일)?.매도가능수량조정(p.취소확인수량);
            if (org != null)
            {
                // Releases the reservation for the cancelled quantity into cash before the pending
                // quantity is reduced.
                acc.SetCash(1, org.예약금해제(p.취소확인수량));
                org.미체결수량 -= p.취소확인수량;
                if (org.수정가능수량 > org.미체결수량) org.수정가능수량 = Math.Max(0, org.미체결수량);
                if (org.미체결수량 <= 0) acc.미체결제거(p.accNo, p.원주문번호);
            }
            GlobalSise.RaiseSC3(p);
        }

        static void SC4수신(R r)
        {
            var p = new SC4Packet
            {
                accNo = 계좌(r),
                종목코드 = r.Code("Isuno"),
                주문번호 = 주문번호(r.S("ordno")),
                원주문번호 = 주문번호(r.S("orgordno")),
                매매구분 = r.S("bnstpcode"),
                거부수량 = r.N("rjtqty"),
                주문가격 = r.N("ordprc"),
                주문구분 = r.S("ordxctptncode"),
                대출일 = r.S("loandt"),
                통신매체구분 = r.S("commdacode"),
            };
            ACCOUNT acc = GlobaObvoro.GetAcc(p.accNo);
            NONE none = acc?.미체결찾기(p.accNo, p.주문번호);
            if (none != null)
            {
                // 접수 뒤 거부된 신규 주문: 남은 매도 수량과 매수 예약금을 돌려준다.
                if (none.매도수구분 == MDMSGB.매도) 보유(acc, p.accNo, p.종목코드, none.대출일자)?.매도가능수량조정(none.미체결수량);
                else acc.SetCash(1, none.예약금해제(none.미체결수량));
                // The rejected order is removed outright, whatever quantity was left.
                acc.미체결제거(p.accNo, p.주문번호);
            }
            GlobalSise.RaiseSC4(p);
        }
        #endregion
    }
}
