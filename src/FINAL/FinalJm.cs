using System;
using System.Collections.Generic;
using CYRETOR;
using CYRETOR.Global.Value;

namespace FINAL
{
	/// <summary>
	/// 종목별 FINAL(데이) 매매 데이터 — jm.final.
	/// 개별 매매 옵션, 일봉(최신 우선), 60분봉, 최우선호가, VI 상태, 메모, 종목로그.
	/// </summary>
	public class FinalJm
	{
		/// <summary>
		/// 메모가 바뀐 종목 수 — 파널메모일괄서버송신이 보낼 건수.
		/// </summary>
		public static int MemoChangeCount;

		public JM jm;

		public FinalJm(JM _jm)
		{
			jm = _jm;
		}

		/// <summary>
		/// FINAL 계좌에서 이 종목의 보유. 계좌가 이 종목을 들고 있지 않으면 null.
		/// </summary>
		public HAVE have
		{
			get
			{
				HAVE h = OBVORO.cACC != null ? OBVORO.보유찾기(jm.종목코드) : null;
				return h != null && h.보유수량 > 0 ? h : null;
			}
		}

		// ---- 개별 매매 옵션 ----
		private long? _msAmount;
		/// <summary>
		/// 1회 매수금액 (만원) — 따로 정하지 않으면 전체 설정(MyGlobal.MsAmount)을 따른다.
		/// </summary>
		public long MsAmount
		{
			get => _msAmount ?? MyGlobal.MsAmount;
			set => _msAmount = value;
		}
		public bool isAutoMs = true;
		public bool isAutoMd = true;
		private double? _stopLossRate;
		/// <summary>
		/// 손절 허용치(%) — 따로 정하지 않으면 전체 설정(MyGlobal.StopLossRate)을 따른다.
		/// </summary>
		public double StopLossRate
		{
			get => _stopLossRate ?? MyGlobal.StopLossRate;
			set => _stopLossRate = value;
		}

		// ---- 수동 매수 (후보 그리드) ----
		public long manualBuyPrice;
		public long manualBuyQuantity;
		public bool isMarketBuy;

		// ---- CD 매매 ----
		/// <summary>
		/// CD 매도/매수를 나누어 보낼 총 시간 (초) — 0 이면 CalculateCd 가 나눌 수 없음.
		/// </summary>
		public long CD매도총시간 = 50;
		public long CD매수총시간 = 50;
		public double CD매도고가이격허용치_퍼센트;
		public long CD매도고가이격허용치_호가;

		// ---- 상태 ----
		public 매매상태 현재매매상태 = 매매상태.탐색중;
		public bool isSelected;
		public 선정상태 선정상태 = 선정상태.일반;
		public int 선정횟수;
		public string Themes = string.Empty;
		public vi상태 viState = vi상태.해제;
		/// <summary>
		/// 후보 제외(FrmCandExclude) 때 입력한 사유 — 후보제외 그리드의 "제외사유".
		/// </summary>
		public string 제외사유 = string.Empty;

		/// <summary>
		/// 당일 분할(수정주가) 비율 — JM.오늘분할비율과 같은 값 (0 은 분할 없음 = 1).
		/// </summary>
		public double 오늘분할비율
		{
			get => jm.오늘분할비율 != 0 ? jm.오늘분할비율 : 1.0;
			set => jm.오늘분할비율 = value;
		}

		// ---- 메모 ----
		public string Memo = string.Empty;
		public DateTime MemoTime;
		public bool IsMemoChanged;

		// ---- 종목 로그 ----
		public List<Log> Logs = new List<Log>();

		public void AddLog(string _entry)
		{
			lock (Logs) Logs.Add(new Log(DateTime.Now, _entry));
		}

		// ---- 최우선 호가 ----
		public string 동시호가구분 = string.Empty;
		public long 매도1호가;
		public long 매수1호가;

		public void 호가수신(string _동시호가구분, long _매도1호가, long _매수1호가)
		{
			MyGlobal.cntHoga++;
			동시호가구분 = _동시호가구분 ?? string.Empty;
			매도1호가 = _매도1호가;
			매수1호가 = _매수1호가;
		}

		public void VI상태설정하기(vi상태 _상태)
		{
			if (viState == _상태) return;
			viState = _상태;
			AddLog("VI 상태: " + _상태);
		}

		/// <summary>
		/// 프리마켓(NXT) 종료 후 — 프리마켓 중 받은 VI 상태와 최우선호가를 비운다.
		/// </summary>
		public void 프리마켓종료후관련필드초기화()
		{
			viState = vi상태.해제;
			동시호가구분 = string.Empty;
			매도1호가 = 0L;
			매수1호가 = 0L;
		}

		// ---- 일봉 (최신 우선: DayList[0] = 직전 거래일) ----
		public List<Day> DayList = new List<Day>();

		/// <summary>
		/// 서버 일봉 덤프를 Day 로 변환해 최신 날짜 우선으로 적재 (오늘 봉 제외). 호출자의 목록은 바꾸지 않는다.
		/// </summary>
		public void ApplyDailyDump(List<DailyDumpRow> rows)
		{
			var list = new List<Day>();
			if (rows != null)
			{
				DateTime today = DateTime.Today;
				foreach (DailyDumpRow r in rows)
				{
					if (r.Date.Date >= today) continue;
					list.Add(new Day(r.Date, r.Open, r.Close, Math.Abs(r.Volume), r.SplitCoef));
				}
			}
			list.Sort((a, b) => DateTime.Compare(b.date, a.date));
			DayList = list;
		}

		/// <summary>
		/// 당일 분할 — 지난 일봉 종가를 원래 종가 / ratio 로 (반복 호출해도 누적되지 않음).
		/// </summary>
		public void Apply오늘수정주가(double ratio)
		{
			if (ratio <= 0 || DayList == null) return;
			foreach (Day d in DayList)
			{
				d.close = (long)Math.Round(d.closeRaw / ratio);
			}
		}

		// ---- 60분봉 (장시작시각부터 1시간 단위) ----
		public class 분봉
		{
			public DateTime 시작시각;
			public long 시가;
			public long 고가;
			public long 저가;
			public long 종가;
			public bool 형성됨 => 시가 > 0;
		}

		public List<분봉> 육십분봉리스트 = new List<분봉>();

		/// <summary>
		/// 장시작시각 ~ 장종료시각을 60분 단위로 나눈 빈 봉 목록을 만든다.
		/// </summary>
		public void 육십분봉리스트생성()
		{
			var list = new List<분봉>();
			DateTime start = MyGlobal.장시작시각;
			DateTime end = MyGlobal.장종료시각;
			if (start == DateTime.MinValue || end <= start)
			{
				start = DateTime.Today.AddHours(9);
				end = DateTime.Today.AddHours(15).AddMinutes(30);
			}
			for (DateTime t = start; t < end; t = t.AddHours(1))
				list.Add(new 분봉 { 시작시각 = t });
			육십분봉리스트 = list;
		}

		/// <summary>
		/// 체결가를 체결시각이 속한 60분봉에 반영. 정규장 밖의 체결은 무시.
		/// </summary>
		public void 육십분봉체결반영(DateTime _체결시각, long _가격)
		{
			if (_가격 <= 0) return;
			분봉 bong = 육십분봉찾기(_체결시각);
			if (bong == null) return;
			if (!bong.형성됨)
			{
				bong.시가 = bong.고가 = bong.저가 = _가격;
			}
			if (_가격 > bong.고가) bong.고가 = _가격;
			if (_가격 < bong.저가) bong.저가 = _가격;
			bong.종가 = _가격;
		}

		public 분봉 육십분봉찾기(DateTime _시각)
		{
			List<분봉> list = 육십분봉리스트;
			for (int i = list.Count - 1; i >= 0; i--)
			{
				if (_시각 >= list[i].시작시각 && _시각 < list[i].시작시각.AddHours(1)) return list[i];
			}
			return null;
		}
	}
}
