/*
 * Drives the FINAL strategy from two entry points: a per-second timer path and per-tick callbacks
 * for KRX and NXT fills. Every locked path calls 날짜확인 first, so a new calendar day resets the
 * once-per-day flags and per-code sets before any decision. Timed steps fire only within a
 * one-minute window of their configured time, and most mark their flag or set entry before
 * ordering, so they act once per day or per code. Candidates live in MyGlobal arrays filled by
 * 종목선정, trimmed by 후보제외하기 and read back through 후보목록.
 */
using System;
using System.Collections.Generic;
using CYRETOR;
using CYRETOR.Global.Value;

namespace FINAL
{
	/// <summary>
	/// FINAL 자동매매 엔진.
	/// - 매초(FrmFinal 타이머): 선정 시각에 후보 선정, 1·2회차 매수 시각에 일괄 매수, 매도 시각 매도,
	///   종료 전 10분 매수, 프리마켓 일괄매도, 시간외 단일가 매도, 장 마감 후 텔레그램 보고.
	/// - 체결(FinalHandler): 60분봉 갱신, 보유 종목의 최고수익률과 손절(시초가/수익률/분할/N일이평)·고가이격 CD매도,
	///   NXT 시간외 목표수익률 매도.
	/// 자동 주문은 OBVORO.IsReady 이고 계좌가 지정된 때만 나간다.
	/// </summary>
	public static class FinalEngine
	{
		/// <summary>
		/// Capacity of both candidate arrays; stocks beyond it are skipped, and the arrays are not
		/// resized.
		/// </summary>
		private const int 최대후보수 = 4000;
		/// <summary>
		/// Taken by the timer, market-close, exclusion and fill paths, so day flags, per-code sets
		/// and candidate arrays change under one caller at a time.
		/// </summary>
		private static readonly object lockObj = new object();

		// ---- 하루 한 번 처리 표시 (날짜가 바뀌면 초기화) ----
		private static DateTime _처리일자 = DateTime.MinValue;
		/// <summary>
		/// Each flag below marks a step as done for _처리일자; 날짜확인 clears them when the date changes.
		/// </summary>
		private static bool _선정완료;
		private static bool _1회차매수완료;
		private static bool _2회차매수완료;
		private static bool _종료전매수완료;
		private static bool _프리마켓초기화완료;
		private static bool _대체거래소일괄매도완료;
		private static bool _일일보고완료;
		/// <summary>
		/// A code in this set has already been sold by sell time today.
		/// </summary>
		private static readonly HashSet<string> _매도시각매도 = new HashSet<string>();
		/// <summary>
		/// Codes whose first regular-session tick has already been checked for the opening
		/// stop-loss, whether or not that check sold.
		/// </summary>
		private static readonly HashSet<string> _시초가확인 = new HashSet<string>();
		private static readonly HashSet<string> _이평손절 = new HashSet<string>();
		private static readonly HashSet<string> _시간외단일가매도 = new HashSet<string>();
		private static readonly HashSet<string> _대체거래소목표매도 = new HashSet<string>();

		/// <summary>
		/// 후보/후보제외 배열을 준비한다 (FrmFinal 생성 때).
		/// </summary>
		public static void Init()
		{
			// Arrays are created once and kept; later Init calls leave their contents alone.
			if (MyGlobal.CandidateArray == null) MyGlobal.CandidateArray = new Candidate[최대후보수];
			if (MyGlobal.CandidateFailArray == null) MyGlobal.CandidateFailArray = new Candidate[최대후보수];
		}

		/// <summary>
		/// Auto orders need OBVORO ready, an account set and Bootstrap ready; every order path in
		/// this class checks this.
		/// </summary>
		private static bool 주문가능 => OBVORO.IsReady && OBVORO.cACC != null && Bootstrap.IsReady;

		private static void 날짜확인(DateTime now)
		{
			// Only the date part is compared, so the first call after midnight resets everything.
			if (_처리일자 == now.Date) return;
			_처리일자 = now.Date;
			_선정완료 = _1회차매수완료 = _2회차매수완료 = _종료전매수완료 = false;
			_프리마켓초기화완료 = _대체거래소일괄매도완료 = _일일보고완료 = false;
			_매도시각매도.Clear();
			_시초가확인.Clear();
			_이평손절.Clear();
			_시간외단일가매도.Clear();
			_대체거래소목표매도.Clear();
		}

		private static void 로그(JM jm, string txt)
		{
			// With a null jm, only the global log is written.
			jm?.final.AddLog(txt);
			MyGlobal.AddLog(로그구분.매매, jm == null ? txt : $"{jm.종목명}({jm.종목코드}) {txt}");
		}

		#region 매초 처리

		/// <summary>
		/// True during the minute that starts at the configured time of day; only its TimeOfDay is
		/// used. Example: 09:30:00 gives true from 09:30:00 up to just before 09:31:00, so a first
		/// tick at 09:31 misses it.
		/// </summary>
		private static bool 시각도래(DateTime now, DateTime 시각)
		{
			if (시각 == DateTime.MinValue) return false;
			DateTime t = now.Date.Add(시각.TimeOfDay);
			return now >= t && now < t.AddMinutes(1);
		}

		public static void OnTimerTick(DateTime now)
		{
			lock (lockObj)
			{
				날짜확인(now);
				// The day reset runs even while orders are blocked, so flags don't carry over to
				// the next day.
				if (!주문가능) return;

				DateTime 장시작 = MyGlobal.장시작시각;
				DateTime 장종료 = MyGlobal.장종료시각;
				bool 정규장 = now >= 장시작 && now < 장종료;

				// 프리마켓 종료(정규장 시작 10분 전): 프리마켓 VI/호가 상태와 CD매도 정리
				if (!_프리마켓초기화완료 && now >= 장시작.AddMinutes(-10) && now < 장종료)
				{
					// The flag is set before the call, so the reset runs once per day even if the
					// call throws.
					_프리마켓초기화완료 = true;
					NxtTradeGlobal.프리마켓관련필드초기화();
				}

				// 프리마켓 일괄 매도 (대체거래소)
				if (!_대체거래소일괄매도완료 && NxtTradeGlobal.대체거래소일괄매도스위치 && NxtTradeGlobal.대체거래소개장여부반환()
					&& NxtTradeGlobal.대체거래소일괄매도시각 != DateTime.MinValue
					&& now >= NxtTradeGlobal.대체거래소일괄매도시각 && now < 장시작)
				{
					// Runs only between the configured sell time and the regular open, and only
					// after an NXT tick has marked NXT open.
					_대체거래소일괄매도완료 = true;
					대체거래소일괄매도();
				}

				if (정규장)
				{
					// 선정·매수는 정한 시각부터 1분 안에만 (늦게 켠 날은 건너뜀)
					if (!_선정완료 && 시각도래(now, MyGlobal.timeSunjung))
					{
						_선정완료 = true;
						종목선정(now);
					}
					// Both rounds need selection to have run today; if the app starts after the
					// selection minute, neither round buys.
					if (_선정완료 && !_1회차매수완료 && 시각도래(now, MyGlobal.timeMs1))
					{
						_1회차매수완료 = true;
						일괄매수(1);
					}
					if (_선정완료 && !_2회차매수완료 && 시각도래(now, MyGlobal.timeMs2))
					{
						_2회차매수완료 = true;
						일괄매수(2);
					}
					// Sell-time checks run every second during the regular session.
					매도시각처리(now);
				}

				// 시간외 단일가 (16:00 ~ 18:00)
				if (OBVORO.시간외단일가매매스위치 && now >= now.Date.AddHours(16) && now < now.Date.AddHours(18))
					시간외단일가매도();

				// 장 마감 후 한 번 텔레그램 보고
				if (!_일일보고완료 && now >= 장종료 && 장종료 != DateTime.MinValue && now.Date == 장종료.Date)
				{
					// The flag is set even when Telegram sending is off, so the report is never
					// retried that day.
					_일일보고완료 = true;
					if (OBVORO.IsTelegramReceiveOn)
						TeleBotSender.텔레그램전송(MyGlobal.HaveArray, MyGlobal.HaveCount, PnlHelper.실현손익목록반환());
				}
			}
		}

		/// <summary>
		/// 종료 전 10분 매수 (MarketCloseBuyTimer): 선정됐지만 아직 보유하지 않은 후보를 1회차 목표금액까지 매수.
		/// </summary>
		public static void OnMarketCloseBuyTick(DateTime now)
		{
			lock (lockObj)
			{
				날짜확인(now);
				// Runs only when the close-buy option, auto-buy and ordering are all on, and at
				// most once per day.
				if (_종료전매수완료 || !MyGlobal.종료전10분매수 || !MyGlobal.IsAutoMs || !주문가능) return;
				DateTime 장종료 = MyGlobal.장종료시각;
				// The window is the last ten minutes before close. Example: a 15:30 close gives
				// 15:20:00 up to just before 15:30.
				if (now < 장종료.AddMinutes(-10) || now >= 장종료) return;
				// Set before the loop, so a later tick in the window does not retry candidates
				// that failed.
				_종료전매수완료 = true;

				List<JM> 매수목록 = new List<JM>();
				foreach (JM jm in 후보목록())
				{
					if (!jm.final.isAutoMs) continue;
					HAVE have = jm.final.have;
					// Candidates that already hold shares are skipped; round 1 is passed to the
					// quantity calculation.
					if (have != null && have.보유수량 > 0) continue;
					if (매수하기(jm, 1, "종료전10분매수")) 매수목록.Add(jm);
				}
				if (매수목록.Count > 0) MyGlobal.AddLog(로그구분.매매, $"[종료전10분매수] {매수목록.Count}종목 주문");
			}
		}

		#endregion

		#region 후보 선정

		/// <summary>
		/// 선정 시각: 시가 대비 상승(시가 이격률 이상)한 종목 중 나머지 조건을 모두 통과하면 후보, 하나라도 떨어지면 후보제외(사유).
		/// </summary>
		public static void 종목선정(DateTime now)
		{
			// Both arrays are overwritten from index 0; old entries past the new counts remain but
			// fall outside the counts.
			Candidate[] cand = MyGlobal.CandidateArray;
			Candidate[] fail = MyGlobal.CandidateFailArray;
			int cCnt = 0, fCnt = 0;

			foreach (JM jm in MyGlobal.JmDic.Values)
			{
				if (jm == null || jm.현재가 <= 0 || jm.시가 <= 0) continue;

				// Percentage rise from the open. Example: open 10,000 and current 10,350 give
				// 3.5%. A stock below 시가대비현재가이격률, or not above its open, becomes neither a
				// candidate nor an exclusion.
				double 시가이격 = (jm.현재가 - jm.시가) * 100.0 / jm.시가;
				if (시가이격 < MyGlobal.시가대비현재가이격률 || jm.현재가 <= jm.시가) continue;

				string 사유 = 선정조건확인(jm, now);
				Candidate c = new Candidate(jm, now) { 메모 = jm.final.Memo ?? string.Empty };
				if (사유 == null)
				{
					// Once the array is full, further passing stocks are dropped with no state
					// change and no log.
					if (cCnt >= cand.Length) continue;
					cand[cCnt++] = c;
					jm.final.isSelected = true;
					jm.final.선정상태 = 선정상태.후보;
					jm.final.제외사유 = string.Empty;
					로그(jm, $"후보 선정 (시가이격 {시가이격:0.00}%)");
					GlobalSocket.파널후보송신(now, jm.종목코드, true, jm.final.Themes);
				}
				else
				{
					if (fCnt >= fail.Length) continue;
					fail[fCnt++] = c;
					jm.final.isSelected = false;
					jm.final.선정상태 = 선정상태.후보탈락;
					jm.final.제외사유 = 사유;
					jm.final.AddLog("후보 탈락: " + 사유);
				}
			}

			MyGlobal.CandidateCount = cCnt;
			MyGlobal.CandidateFailCount = fCnt;
			MyGlobal.AddLog(로그구분.시스템, $"[종목선정] {now:HH:mm:ss} 후보 {cCnt} / 탈락 {fCnt}");
		}

		/// <summary>
		/// 통과하면 null, 아니면 탈락 사유.
		/// </summary>
		private static string 선정조건확인(JM jm, DateTime now)
		{
			// Checks run in order, and the first failure becomes the reason.
			if (!OBVORO.시가총액조건통과여부(jm)) return $"시가총액 {jm.시총:#,##0}억";

			if (jm.상한가 > 0)
			{
				// Room to the upper limit as a percentage of the current price. Example: limit
				// 13,000 and current 12,000 give 8.33%, which fails when the setting is higher.
				double 상한가이격 = (jm.상한가 - jm.현재가) * 100.0 / jm.현재가;
				if (상한가이격 < MyGlobal.상한가대비현재이격률) return $"상한가 이격률 {상한가이격:0.00}%";
			}

			FinalJm.분봉 bong = 기준분봉(jm, now);
			if (bong == null || !bong.형성됨) return "분봉 없음";
			// Rise over the open of the reference 60-minute bar.
			double 분봉이격 = (jm.현재가 - bong.시가) * 100.0 / bong.시가;
			if (분봉이격 < MyGlobal.분봉대비현재가이격률) return $"분봉 이격률 {분봉이격:0.00}%";

			int n = MyGlobal.KijunDay;
			if (n > 0)
			{
				List<Day> days = jm.final.DayList;
				// Compares against the first n entries of DayList; the current price must be above
				// every one of their closes.
				if (days == null || days.Count < n) return $"일봉 부족 ({days?.Count ?? 0}/{n})";
				long 최고종가 = 0;
				for (int i = 0; i < n; i++) if (days[i].close > 최고종가) 최고종가 = days[i].close;
				if (jm.현재가 <= 최고종가) return $"{n}일 최고종가 {최고종가:#,##0} 이하";
			}

			// 거래대금(백만원) 대 기준 거래금액(억)
			if (MyGlobal.기준일봉대비거래금액 > 0 && jm.거래대금 * 1000000L < MyGlobal.기준일봉대비거래금액 * 100000000L)
				return $"거래대금 {jm.거래대금 / 100:#,##0}억";

			// Reached only when all checks pass. The amount check above converts 거래대금 (millions)
			// and the setting (억) to won; for example, 5,000 against 60 fails and is reported as
			// 50억.
			return null;
		}

		/// <summary>
		/// 정석: 선정 시각이 속한 60분봉, 직전: 그 앞 60분봉.
		/// </summary>
		public static FinalJm.분봉 기준분봉(JM jm, DateTime now)
		{
			// Searches newest first for the bar that contains now. 정석 mode returns that bar;
			// otherwise it returns the bar before it, or null when it is the first. If no bar
			// contains now, the result is null, which is reported as "분봉 없음".
			List<FinalJm.분봉> list = jm.final.육십분봉리스트;
			for (int i = list.Count - 1; i >= 0; i--)
			{
				if (now >= list[i].시작시각 && now < list[i].시작시각.AddHours(1))
				{
					if (MyGlobal.정석분봉여부) return list[i];
					return i > 0 ? list[i - 1] : null;
				}
			}
			return null;
		}

		/// <summary>
		/// 후보에서 빼 후보제외 목록으로 옮긴다 (FrmCandExclude). 후보가 아니면 false.
		/// </summary>
		public static bool 후보제외하기(JM jm, string 사유)
		{
			if (jm == null) return false;
			lock (lockObj)
			{
				Candidate[] cand = MyGlobal.CandidateArray;
				int cnt = MyGlobal.CandidateCount;
				int idx = -1;
				for (int i = 0; i < cnt; i++)
				{
					if (cand[i]?.Jm == jm) { idx = i; break; }
				}
				if (idx < 0) return false;

				Candidate c = cand[idx];
				// Shifts later entries left so the candidates stay contiguous and in order.
				for (int i = idx; i < cnt - 1; i++) cand[i] = cand[i + 1];
				cand[cnt - 1] = null;
				MyGlobal.CandidateCount = cnt - 1;

				Candidate[] fail = MyGlobal.CandidateFailArray;
				// When the exclusion array is full, the candidate is still removed from the
				// candidate list but is not recorded as excluded.
				if (MyGlobal.CandidateFailCount < fail.Length)
				{
					fail[MyGlobal.CandidateFailCount] = c;
					MyGlobal.CandidateFailCount++;
				}

				jm.final.isSelected = false;
				jm.final.선정상태 = 선정상태.후보탈락;
				jm.final.제외사유 = 사유;
				로그(jm, "후보 제외: " + 사유);
				GlobalSocket.파널후보송신(DateTime.Now, jm.종목코드, false, jm.final.Themes);
				return true;
			}
		}

		private static List<JM> 후보목록()
		{
			List<JM> list = new List<JM>();
			Candidate[] cand = MyGlobal.CandidateArray;
			int cnt = MyGlobal.CandidateCount;
			for (int i = 0; i < cnt; i++)
				if (cand[i]?.Jm != null && cand[i].Jm.final.isSelected) list.Add(cand[i].Jm);
			return list;
		}

		#endregion

		#region 매수

		private static void 일괄매수(int 회차)
		{
			// With auto-buy off, the round does nothing, though the caller has already set its day
			// flag.
			if (!MyGlobal.IsAutoMs) return;
			List<JM> 매수목록 = new List<JM>();
			foreach (JM jm in 후보목록())
			{
				if (!jm.final.isAutoMs) continue;
				if (매수하기(jm, 회차, $"{회차}회차 매수")) 매수목록.Add(jm);
			}
			MyGlobal.AddLog(로그구분.매매, $"[{회차}회차 매수] {매수목록.Count}종목 주문");
			// The socket message is sent even when no orders were placed.
			GlobalSocket.파널매수송신(회차, 매수목록);
		}

		private static bool 매수하기(JM jm, int 회차, string 구분)
		{
			// Stocks without a current price or an upper limit are not bought.
			if (jm.현재가 <= 0 || jm.상한가 <= 0) return false;
			long cnt = OBVORO.일괄주문시주문수량구하기(jm, 회차);
			if (cnt <= 0) return false;
			OBVORO.CD매수혹은시장가매수(jm, cnt);
			// State becomes 선정 once an order is sent, regardless of whether it fills.
			jm.final.선정상태 = 선정상태.선정;
			로그(jm, $"{구분} {cnt:#,##0}주 (현재가 {jm.현재가:#,##0})");
			return true;
		}

		#endregion

		#region 매도 (시각)

		private static IEnumerable<HAVE> 자동매도보유()
		{
			HAVE[] arr = MyGlobal.HaveArray;
			int cnt = MyGlobal.HaveCount;
			// Nothing is yielded while auto-sell is off globally.
			if (arr == null || !MyGlobal.IsAutoMd) yield break;
			for (int i = 0; i < cnt && i < arr.Length; i++)
			{
				HAVE h = arr[i];
				// Skips empty slots, zero sellable quantity and stocks with auto-sell turned off.
				if (h?.jm == null || h.매도가능수량 < 1 || !h.jm.final.isAutoMd) continue;
				yield return h;
			}
		}

		private static void 매도시각처리(DateTime now)
		{
			foreach (HAVE h in 자동매도보유())
			{
				string code = h.jm.종목코드;
				if (_매도시각매도.Contains(code)) continue;
				// A per-stock sell time overrides the global one; MaxValue means no sell time.
				DateTime mdTime = MdTimeHelper.GetIndivJmMdTimeApply(code) ? MdTimeHelper.GetIndivJmMdTime(code) : MdTimeHelper.GetGlobalMdTime();
				if (mdTime == DateTime.MaxValue || now < mdTime) continue;
				// Marked before ordering, so each code is sold by time at most once a day.
				_매도시각매도.Add(code);
				로그(h.jm, $"매도시각({mdTime:HH:mm}) 매도 {h.매도가능수량:#,##0}주");
				OBVORO.CD매도혹은시장가매도(h.jm, h.매도가능수량, CD매매유형.일반);
			}
		}

		private static void 대체거래소일괄매도()
		{
			int n = 0;
			foreach (HAVE h in 자동매도보유())
			{
				로그(h.jm, $"프리마켓 일괄매도 {h.매도가능수량:#,##0}주");
				NXT매도(h.jm, h.매도가능수량, CD매매유형.일반);
				n++;
			}
			MyGlobal.AddLog(로그구분.매매, $"[프리마켓 일괄매도] {n}종목");
		}

		private static void NXT매도(JM jm, long cnt, CD매매유형 유형)
		{
			// Places a CD sell on NXT when auto CD sell is on, otherwise an NXT market sell.
			if (CDTradeGlobal.IsAutoCdMd) CDTradeGlobal.CD매도주문실행하기(OBVORO.cACC, jm, cnt, 유형, "NXT");
			else OBVORO.NXT시장가매도주문(jm, cnt);
		}

		/// <summary>
		/// 시간외 단일가: 목표수익률 이상인 보유를 현재가 지정가로 매도 (호가유형 82, 종목당 하루 한 번).
		/// </summary>
		private static void 시간외단일가매도()
		{
			foreach (HAVE h in 자동매도보유())
			{
				string code = h.jm.종목코드;
				if (_시간외단일가매도.Contains(code)) continue;
				// Example: with a 3% target, 2.8% is skipped and checked again next second; at
				// 3.1% the holding sells once.
				double r = PnlHelper.평가수익률(h);
				if (r < OBVORO.시간외단일가매도목표수익률) continue;
				_시간외단일가매도.Add(code);
				long cnt = h.매도가능수량;
				로그(h.jm, $"시간외단일가 매도 {cnt:#,##0}주 @{h.jm.현재가:#,##0} (수익률 {r:0.00}%)");
				// The sellable quantity is reduced before the order is sent.
				OBVORO.매도가능수량차감(h.jm, cnt);
				OBVORO.SendOrder("신규", "1", code, "", "82", cnt, h.jm.현재가, "KRX");
			}
		}

		#endregion

		#region 체결

		/// <summary>
		/// KRX 체결: 60분봉, 보유 최고수익률, 손절과 고가이격 CD매도.
		/// </summary>
		public static void OnKrxChegyul(JM jm, string 장정보, DateTime 체결시각, long 가격)
		{
			// Counts every tick, including those for unknown stocks or zero prices.
			MyGlobal.cntCheyul++;
			if (jm == null || 가격 <= 0) return;
			// The 60-minute bars are fed on every tick, held or not, because 기준분봉 reads them
			// during selection.
			jm.final.육십분봉체결반영(체결시각, 가격);

			HAVE have = jm.final.have;
			if (have == null || have.보유수량 < 1 || have.평균매수단가 <= 0) return;

			double r = (가격 - have.평균매수단가) * 100.0 / have.평균매수단가;
			// The peak return updates on every tick, even outside session hours and when auto-sell
			// is off.
			if (r > have.final.최고수익률) have.final.최고수익률 = r;

			lock (lockObj)
			{
				DateTime now = DateTime.Now;
				날짜확인(now);
				if (!주문가능 || !MyGlobal.IsAutoMd || !jm.final.isAutoMd) return;
				// Sell rules apply only during the regular session.
				if (now < MyGlobal.장시작시각 || now >= MyGlobal.장종료시각) return;
				if (have.매도가능수량 < 1) return;
				string code = jm.종목코드;

				// 시초가 손절: 정규장 첫 체결에서 한 번, 평균매수가 대비 갭하락이 허용치 이상이면 전량
				if (!_시초가확인.Contains(code))
				{
					// Marked on the first session tick whether or not it sells, so the gap check
					// only ever sees that first price.
					_시초가확인.Add(code);
					// Example: OpenPriceCutLossRate 3, average price 10,000 and a first tick at
					// 9,650 give -3.5%, so the whole sellable quantity is sold.
					if (MyGlobal.시초가손절여부 && MyGlobal.OpenPriceCutLossRate > 0 && r <= -MyGlobal.OpenPriceCutLossRate)
					{
						로그(jm, $"시초가 손절 {have.매도가능수량:#,##0}주 ({r:0.00}%)");
						OBVORO.CD매도혹은시장가매도(jm, have.매도가능수량, CD매매유형.시초가매도);
						return;
					}
				}

				// 수익률 손절
				if (OBVORO.수익률기준손절스위치 && jm.final.StopLossRate > 0 && r <= -jm.final.StopLossRate)
				{
					// No marker is kept here, so later ticks can order again while 매도가능수량 is at
					// least 1.
					로그(jm, $"수익률 손절 {have.매도가능수량:#,##0}주 ({r:0.00}% ≤ -{jm.final.StopLossRate:0.0}%)");
					OBVORO.CD매도혹은시장가매도(jm, have.매도가능수량, CD매매유형.전량손절);
					return;
				}

				// 분할 손절: 1차에 절반, 2차에 전량
				if (StopLossHelper.IsStopLossOn)
				{
					// The second stage is checked first, so a deep drop sells everything even if
					// the first stage never ran.
					if (StopLossHelper.SecondStopLossRate > 0 && r <= -StopLossHelper.SecondStopLossRate && have.final._손절상태 != 손절상태.전량손절)
					{
						have.final._손절상태 = 손절상태.전량손절;
						로그(jm, $"2차 손절(전량) {have.매도가능수량:#,##0}주 ({r:0.00}%)");
						OBVORO.CD매도혹은시장가매도(jm, have.매도가능수량, CD매매유형.전량손절);
						return;
					}
					if (StopLossHelper.FirstStopLossRate > 0 && r <= -StopLossHelper.FirstStopLossRate && have.final._손절상태 == 손절상태.미설정)
					{
						have.final._손절상태 = 손절상태.절반손절;
						// Half rounds up. Example: 7 sellable gives 4.
						long half = (have.매도가능수량 + 1) / 2;
						로그(jm, $"1차 손절(절반) {half:#,##0}주 ({r:0.00}%)");
						OBVORO.CD매도혹은시장가매도(jm, half, CD매매유형.절반손절);
						return;
					}
				}

				// N일 이동평균 손절 (전일 이전에 산 스윙 보유)
				if (have.final.매입일자.Date < now.Date && !_이평손절.Contains(code))
				{
					N일이동평균 ma = MaGlobal.종목별N일이동평균반환하기(code);
					if (ma != null && ma.N일 > 1)
					{
						// 이동평균가 is given the current tick price.
						long 이평 = ma.이동평균가(가격);
						if (이평 > 0 && 가격 < 이평)
						{
							_이평손절.Add(code);
							로그(jm, $"{ma.N일}일 이평({이평:#,##0}) 이탈 매도 {have.매도가능수량:#,##0}주");
							OBVORO.CD매도혹은시장가매도(jm, have.매도가능수량, CD매매유형.스윙매도);
							return;
						}
					}
				}

				// 고가이격 CD매도 (CD매도가 켜져 있을 때): 고가는 보유 중 가장 높았던 가격 (평균매수가 × 최고수익률)
				long 보유고가 = (long)Math.Round(have.평균매수단가 * (1 + have.final.최고수익률 / 100.0));
				// Skipped when a CD sell for this stock already exists, so orders don't stack.
				if (CDTradeGlobal.IsFollowHighOn && CDTradeGlobal.IsAutoCdMd && 가격 < 보유고가
					&& !CDTradeGlobal.특정종목의CD매도존재하는지여부(OBVORO.cACC, jm))
				{
					// A positive per-stock tolerance overrides the global setting; the tick count
					// below works the same way.
					double 퍼센트 = jm.final.CD매도고가이격허용치_퍼센트 > 0 ? jm.final.CD매도고가이격허용치_퍼센트 : CDTradeGlobal.고가이격CD매도_이격률;
					long 호가 = jm.final.CD매도고가이격허용치_호가 > 0 ? jm.final.CD매도고가이격허용치_호가 : CDTradeGlobal.고가이격CD매도_호가;
					double 고가이격 = (보유고가 - 가격) * 100.0 / 보유고가;
					bool 퍼센트도달 = 퍼센트 > 0 && 고가이격 >= 퍼센트;
					// Either a percentage drop from the peak or falling n ticks below it triggers
					// the sell. Example: peak 11,200 and price 10,900 give 2.68%.
					bool 호가도달 = 호가 > 0 && 가격 <= 고가대비N호가아래(보유고가, 호가);
					if (퍼센트도달 || 호가도달)
					{
						로그(jm, $"고가이격 CD매도 {have.매도가능수량:#,##0}주 (보유 고가 {보유고가:#,##0} 대비 {고가이격:0.00}%)");
						CDTradeGlobal.CD매도주문실행하기(OBVORO.cACC, jm, have.매도가능수량, CD매매유형.고가이격매도, "KRX");
					}
				}
			}
		}

		/// <summary>
		/// 고가에서 n 호가 내려간 가격.
		/// </summary>
		private static long 고가대비N호가아래(long 고가, long n)
		{
			long p = 고가;
			// Steps down one tick at a time through ArrnageDwn(p - 1), stopping early once p
			// reaches 1.
			for (long i = 0; i < n && p > 1; i++) p = HOGASYS.ArrnageDwn(p - 1);
			return p;
		}

		/// <summary>
		/// NXT 체결: 대체거래소가 열린 것으로 표시하고, 정규장 밖이면 목표수익률 이상 보유를 NXT 매도.
		/// </summary>
		public static void OnNxtChegyul(string 종목코드, long 가격, DateTime 체결시각)
		{
			MyGlobal.cntCheyul++;
			// Any NXT tick, even for an unknown code, marks NXT open for the premarket batch sell.
			NxtTradeGlobal.대체거래소개장여부설정(true);
			if (가격 <= 0 || !MyGlobal.JmDic.TryGetValue(종목코드, out JM jm)) return;

			lock (lockObj)
			{
				DateTime now = DateTime.Now;
				날짜확인(now);
				if (!주문가능 || !NxtTradeGlobal.대체거래소수익률기반매도스위치) return;
				if (!MyGlobal.IsAutoMd || !jm.final.isAutoMd) return;
				// Runs only outside the regular session.
				if (now >= MyGlobal.장시작시각 && now < MyGlobal.장종료시각) return;
				if (_대체거래소목표매도.Contains(종목코드)) return;

				HAVE have = jm.final.have;
				if (have == null || have.매도가능수량 < 1 || have.평균매수단가 <= 0) return;
				double r = (가격 - have.평균매수단가) * 100.0 / have.평균매수단가;
				if (r < NxtTradeGlobal.대체거래소매도목표수익률) return;

				// Each code sells on this rule at most once a day.
				_대체거래소목표매도.Add(종목코드);
				로그(jm, $"NXT 목표수익률 매도 {have.매도가능수량:#,##0}주 ({r:0.00}%)");
				NXT매도(jm, have.매도가능수량, CD매매유형.익절매도);
			}
		}

		#endregion
	}
}
