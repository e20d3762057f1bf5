/*
 * Keeps one account's identity strings, cash and budget balances, pending buy reservations, open
 * orders and holdings. Cash, budget, the reservation list and the two fixed-size arrays are
 * changed under the single lock ObjObvoro. Holdings themselves live per stock code in jmTradeDic,
 * one HAVE per loan date, and ArrayHave only lists references to them. A buy first reserves money
 * with 매수예약, and 매수예약꺼내기 later takes that reservation out, refunding it or handing the amount
 * back. Removals fill the gap with the last element, so array order is not preserved.
 */
using System;
using System.Collections.Concurrent;

namespace CYRETOR
{
    /// <summary>
    /// Cash, budget and the holding and open-order arrays are guarded by ObjObvoro. The arrays hold
    /// CntHave/CntNone filled slots starting at index 0.
    /// </summary>
    public class ACCOUNT
    {
        public string 계좌번호 { get; set; }
        public string 계좌명 { get; set; } = "";
        public string 계좌비밀번호 { get; set; }
        // 사용자 지정 계좌 별명. 표시명: 별명이 있으면 별명, 없으면 계좌명.
        public string 계좌별명 { get; set; } = "";
        public string 계좌상세 { get; set; } = ""; // 구분 칸(상품명/계좌구분)
        public 트레이딩구분 트레이딩구분 { get; set; }

        /// <summary>
        /// Only the number is set; 계좌명, 계좌별명 and 계좌상세 keep their "" defaults, and 계좌비밀번호 stays
        /// null.
        /// </summary>
        public ACCOUNT(string _계좌번호)
        {
            this.계좌번호 = _계좌번호;
        }

        /// <summary>
        /// Null name, detail and alias arguments are stored as "".
        /// </summary>
        public ACCOUNT(string _계좌번호, string _계좌명, string _계좌상세, string _계좌별명)
        {
            this.계좌번호 = _계좌번호;
            this.계좌명 = _계좌명 ?? "";
            this.계좌상세 = _계좌상세 ?? "";
            this.계좌별명 = _계좌별명 ?? "";
        }

        /// <summary>
        /// Same text as ToString.
        /// </summary>
        public string Caption { get { return 계좌번호 + " " + 계좌명; } }

        // 화면 표시용 계좌명: 별명과 계좌명(별명과 다를 때)을 " · " 로 합치고, 상세가 있으면 " — " 뒤에 붙인다.
        public string 표시명
        {
            get
            {
                string 별명 = 계좌별명?.Trim() ?? "";
                string 명   = 계좌명?.Trim() ?? "";
                string 상세 = 계좌상세?.Trim() ?? "";
                var parts = new System.Collections.Generic.List<string>();
                if (!string.IsNullOrEmpty(별명)) parts.Add(별명);
                // The name is skipped when it equals the alias, so alias "A", name "A", detail "D"
                // gives "A — D", while alias "A", name "B" and no detail gives "A · B".
                if (!string.IsNullOrEmpty(명) && 명 != 별명) parts.Add(명);
                string 라벨 = string.Join(" · ", parts);
                if (string.IsNullOrEmpty(라벨) && string.IsNullOrEmpty(상세)) return "";
                if (string.IsNullOrEmpty(상세)) return 라벨;
                if (string.IsNullOrEmpty(라벨)) return 상세;
                return 라벨 + " — " + 상세;
            }
        }

        public override string ToString()
        {
            return (계좌번호 + " " + 계좌명);
        }

        /// <summary>
        /// Each get or set takes the lock separately, so a read followed by a set is not atomic;
        /// SetCash, 매수예약 and 매수예약꺼내기 do read and write under one lock.
        /// </summary>
        public long Cash
        {
            get { lock (ObjObvoro) { return _cash; } }
            set { lock (ObjObvoro) { _cash = value; } }
        }

        public long 운용자금
        {
            get { lock (ObjObvoro) { return _운용자금; } }
            set { lock (ObjObvoro) { _운용자금 = value; } }
        }

        /// <summary>
        /// These counts have unlocked setters. The methods below change them only under ObjObvoro.
        /// </summary>
        public int CntHave { get; set; }
        public int CntNone { get; set; }

        /// <summary>
        /// Keyed by stock code; 보유생성 adds entries and 보유찾기/보유제거 read them.
        /// </summary>
        public ConcurrentDictionary<string, JMtrade> jmTradeDic { get; set; } = new ConcurrentDictionary<string, JMtrade>();
        /// <summary>
        /// Fixed capacities of 400 holdings and 500 open orders; when an array is full, 보유생성 and
        /// 미체결생성 do not add to it.
        /// </summary>
        public HAVE[] ArrayHave { get; set; } = new HAVE[400];
        public NONE[] ArrayNone { get; set; } = new NONE[500];

        long _cash;
        long _운용자금;

        object ObjObvoro = new object();

        /// <summary>
        /// Mode 1 adds, 0 replaces and -1 subtracts with a floor of zero; any other mode leaves
        /// cash unchanged.
        /// </summary>
        public void SetCash(int _isUpDwnFix, long _value)
        {
            lock (ObjObvoro)
            {
                if (_isUpDwnFix == 1) // 입금
                {
                    _cash += _value;
                }
                else if (_isUpDwnFix == 0) // 대체
                {
                    _cash = _value;
                }
                else if (_isUpDwnFix == -1) // 출금
                {
                    long remain = _cash - _value;
                    // Example: cash 1,000 with -1 and 1,500 gives 0, not -500.
                    _cash = remain < 0 ? 0 : remain;
                }
            }
        }

        // 운용자금에서 금액만큼 차감(0 미만으로 내려가지 않음)
        public void 운용자금차감(long _금액)
        {
            lock (ObjObvoro)
            {
                long remain = _운용자금 - _금액;
                // Example: budget 300 minus 500 gives 0.
                _운용자금 = remain < 0 ? 0 : remain;
            }
        }

        // 주문 거절 시 원복
        public void 운용자금원복(long _금액)
        {
            lock (ObjObvoro)
            {
                // Adds the full amount with no upper limit.
                _운용자금 += _금액;
            }
        }

        // 보내기 전에 예수금에서 뗀 매수 금액 (종목, 수량, 금액): 접수(SC0) 때 그 미체결로 옮기고, 접수 전에 거부되면 돌려준다.
        readonly System.Collections.Generic.List<(string code, long qty, long amt)> 매수예약목록 = new System.Collections.Generic.List<(string, long, long)>();

        public void 매수예약(string _shcode, long _수량, long _금액)
        {
            lock (ObjObvoro)
            {
                // Unlike SetCash with -1, this deduction has no floor, so cash can go below zero.
                _cash -= _금액;
                매수예약목록.Add((_shcode, _수량, _금액));
            }
        }

        // 종목·수량이 같은 가장 오래된 예약을 꺼낸다 (없으면 0). _돌려주기면 예수금에 되돌린다.
        public long 매수예약꺼내기(string _shcode, long _수량, bool _돌려주기)
        {
            lock (ObjObvoro)
            {
                // Entries are appended in call order, so the first match is the oldest; the amount
                // is not part of the match.
                int i = 매수예약목록.FindIndex(x => x.code == _shcode && x.qty == _수량);
                if (i < 0) return 0;
                long amt = 매수예약목록[i].amt;
                매수예약목록.RemoveAt(i);
                // Without a refund, the amount is only returned for the caller to use.
                if (_돌려주기) _cash += amt;
                return amt;
            }
        }

        /// <summary>
        /// Returns null when _accNo is not this account. When the array is full, the NONE is still
        /// built and returned but not stored, so 미체결찾기 will not find it.
        /// </summary>
        public NONE 미체결생성(string _accNo, JM _jm, string _주문번호, string _원주문번호, MDMSGB _매도수구분, long _주문수량, long _체결수량, long _미체결수량, long _주문가격, string _호가유형코드, 거래소 _거래소구분, string _매매구분캡션 = "", string _대출일자 = "", string _잔고구분 = "", bool _Is신용 = false, long _신용금액 = 0)
        {
            NONE nONE = null;
            if (_accNo == 계좌번호)
            {
                nONE = new NONE(_jm, _주문번호, _원주문번호, _매도수구분, _호가유형코드, _주문가격, _주문수량, _체결수량, _미체결수량, _거래소구분, _대출일자, _잔고구분, _Is신용, _신용금액);
                nONE.매매구분캡션 = _매매구분캡션 ?? "";
                nONE.계좌번호 = _accNo;
                lock (ObjObvoro)
                {
                    if (CntNone < ArrayNone.Length)
                    {
                        ArrayNone[CntNone] = nONE;
                        CntNone++;
                    }
                }
            }
            return nONE;
        }

        public void 미체결제거(string _accNo, string _주문번호)
        {
            if (_accNo == 계좌번호)
            {
                lock (ObjObvoro)
                {
                    // Only the first entry with that order number is removed.
                    for (int i = 0; i < CntNone; i++)
                    {
                        if (ArrayNone[i].주문번호 == _주문번호)
                        {
                            if (i != CntNone - 1 && CntNone > 1)
                            {
                                // Example: with 3 orders, removing index 0 moves the order at
                                // index 2 into slot 0 and the count becomes 2.
                                ArrayNone[i] = ArrayNone[CntNone - 1];
                            }
                            CntNone--;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A linear scan under the lock that returns the first match, or null for another account
        /// or an unknown order number.
        /// </summary>
        public NONE 미체결찾기(string _accNo, string _주문번호)
        {
            if (_accNo == 계좌번호)
            {
                lock (ObjObvoro)
                {
                    for (int i = 0; i < CntNone; i++)
                    {
                        if (ArrayNone[i].주문번호 == _주문번호)
                        {
                            return ArrayNone[i];
                        }
                    }
                }
            }
            return null;
        }

        // 종목별 미체결 주문 총액: 주문가격(0=시장가 → 시장가단가) × 주문수량 합.
        public long 종목별미체결주문금액(string _shcode, long _시장가단가)
        {
            // Does not check the account number. Example: a market order (price 0) of 3 shares
            // with a unit price of 10,000, plus a 9,500 order of 2 shares, totals 30,000 + 19,000
            // = 49,000.
            long 합계 = 0;
            lock (ObjObvoro)
            {
                for (int i = 0; i < CntNone; i++)
                {
                    NONE n = ArrayNone[i];
                    if (n == null || n.종목코드 != _shcode) continue;
                    // Uses 주문수량, the full order quantity.
                    합계 += (n.주문가격 == 0 ? _시장가단가 : n.주문가격) * n.주문수량;
                }
            }
            return 합계;
        }

        /// <summary>
        /// _accNo is not compared with 계좌번호 here; it is only recorded on the HAVE.
        /// </summary>
        public void 보유생성(string _accNo, string _shcode, long _보유수량, long _매도가능수량,
            long _평균매수단가, long _매입금액, long _평가금액, long _평가손익, double _수익률,
            string _잔고구분 = "", string _대출일자 = "", string _만기일자 = "",
            long _신용금액 = 0, long _신용이자 = 0)
        {
            // 대출일자 단위로 보유를 구분한다(같은 종목·계좌라도 대출건별로 별도 HAVE).
            // JMtrade 가 아직 없을 때만 종목마스터를 찾아 생성한다.
            if (!jmTradeDic.TryGetValue(_shcode, out var jt))
            {
                CYRETOR.Global.Value.GlobalSise.jmDic.TryGetValue(_shcode, out var 종목마스터);
                if (종목마스터 == null)
                    MyLog.WriteLoginLog("[ACCOUNT.보유생성] acc=" + _accNo + " shcode=" + _shcode + " — jmDic 에도 없음(8436 미수신?) jmTradeDic.Count=" + jmTradeDic.Count);
                // If another thread added the entry after TryGetValue, GetOrAdd returns that entry
                // instead. A missing master is logged, and the JMtrade is still created with a
                // null JM.
                jt = jmTradeDic.GetOrAdd(_shcode, _ => new JMtrade(종목마스터));
            }
            // A null loan date maps to the "" key.
            var h = jt.GetOrCreateHave(_대출일자);

            h.계좌번호 = _accNo; // 보유가 속한 계좌 기록
            // The HAVE's values are written outside ObjObvoro.
            h.SetValue(_보유수량, _매도가능수량, _평균매수단가, _매입금액, _평가금액, _평가손익, _수익률,
                _잔고구분, _대출일자, _만기일자,
                _신용금액, _신용이자);

            lock (ObjObvoro)
            {
                bool i계좌보유존재 = false;
                // The HAVE is looked up by reference, so repeated calls for the same stock and
                // loan date refresh one slot instead of adding duplicates.
                for (int i = 0; i < CntHave; i++)
                {
                    if (ReferenceEquals(ArrayHave[i], h))
                    {
                        i계좌보유존재 = true;
                        break;
                    }
                }
                if (!i계좌보유존재)
                {
                    if (CntHave < ArrayHave.Length)
                    {
                        ArrayHave[CntHave] = h;
                        CntHave++;
                    }
                }
            }
        }

        public void 보유제거(string ccNo, string _종목코드)
        {
            // Targets the "" (no loan date) holding.
            보유제거(ccNo, _종목코드, "");
        }

        public void 보유제거(string ccNo, string _종목코드, string _대출일자)
        {
            if (ccNo != 계좌번호) return;

            // A null loan date is treated as "".
            string key = _대출일자 ?? "";
            HAVE targetHave = null;
            if (jmTradeDic.TryGetValue(_종목코드, out var jt))
            {
                jt.haveByLoanDate.TryGetValue(key, out targetHave);
                if (targetHave != null)
                {
                    // The HAVE is reset but stays in haveByLoanDate, so 보유찾기 still returns it
                    // afterwards; its next buy starts its Final data afresh.
                    targetHave.보유초기화(key != "");
                    targetHave.final = new FINAL.FinalHave(targetHave);
                }
            }

            // The array entry is removed only when a HAVE was found in jmTradeDic. Removal swaps
            // in the last element, as in 미체결제거.
            if (targetHave != null)
            {
                lock (ObjObvoro)
                {
                    for (int j = 0; j < CntHave; j++)
                    {
                        if (ReferenceEquals(ArrayHave[j], targetHave))
                        {
                            if (j != CntHave - 1 && CntHave > 1)
                            {
                                ArrayHave[j] = ArrayHave[CntHave - 1];
                            }
                            CntHave--;
                            break;
                        }
                    }
                }
            }
        }

        public HAVE 보유찾기(string ccNo, string _종목코드)
        {
            return 보유찾기(ccNo, _종목코드, "");
        }

        public HAVE 보유찾기(string ccNo, string _종목코드, string _대출일자)
        {
            // Returns null for another account or an unknown stock code. For a known stock, an
            // unknown loan date also gives null.
            if (ccNo != 계좌번호) return null;
            if (!jmTradeDic.TryGetValue(_종목코드, out var jt)) return null;
            jt.haveByLoanDate.TryGetValue(_대출일자 ?? "", out var h);
            return h;
        }
    }
}
