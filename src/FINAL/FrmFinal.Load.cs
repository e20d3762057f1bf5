/*
 * Runs the FINAL trading screen. The constructor fills in default market hours and the account
 * list, initialises FinalEngine, creates five WinForms timers and subscribes to two static events,
 * which it drops again on FormClosed. Load binds four grids to DataSetViewer tables, copies the
 * global settings into the controls, starts the timers and only then sets OBVORO.IsReady. Each
 * second, tiDisp advances FinalEngine and redraws the status, logs, holdings and open orders,
 * while a second timer syncs the candidate and fail tables. Four dictionaries tie each source
 * object to its DataRow so rows are updated in place and removed when the object disappears.
 * Setting buttons check text input before writing a global and its label, and RunShutDwn stops the
 * timers, sends everything to the server, disconnects and kills the process.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYRETOR;
using DevExpress.XtraEditors;
using FINAL.Viewer;

namespace FINAL
{
	/// <summary>
	/// FrmFinal: 생성, 로드(설정 표시, 그리드 바인딩, 타이머), 화면 갱신, 매수·매도 설정 버튼, 서버 송신과 종료 처리.
	/// </summary>
	public partial class FrmFinal : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The JM that chkAutoMs_jm and chkAutoMd_Jm edit; while it is null their handlers do
		/// nothing.
		/// </summary>
		private JM curJm;
		/// <summary>
		/// True only while 설정표시 runs; the per-JM checkbox handlers test it so that values set by
		/// code are not written back as user edits.
		/// </summary>
		private bool isProgrammaticChange;
		private bool isAutoTerminate;
		/// <summary>
		/// Checked every minute by timerAppTerminate; its SignalAppTerminate event is hooked up in
		/// FrmView_Load.
		/// </summary>
		private AutoAppTerminator terminator;

		/// <summary>
		/// One-second timer that drives FinalEngine.OnTimerTick and most screen refreshes.
		/// </summary>
		private System.Windows.Forms.Timer tiDisp;
		private System.Windows.Forms.Timer TimerCandidateDisplay;
		private System.Windows.Forms.Timer timerAppTerminate;
		/// <summary>
		/// Fires every 500 ms straight into the static CDTradeGlobal.OnCdTimerTick.
		/// </summary>
		private System.Windows.Forms.Timer CDBuyTimer;
		private System.Windows.Forms.Timer MarketCloseBuyTimer;

		/// <summary>
		/// Owns the four DataTables bound to the grids; the dictionaries below point at rows inside
		/// these tables.
		/// </summary>
		private readonly DataSetViewer dsViewer = new DataSetViewer();
		/// <summary>
		/// Each map links a source object to its row in the matching dsViewer table, and the
		/// refresh methods always add or remove the map entry and the table row together.
		/// </summary>
		private readonly Dictionary<HAVE, DataRow> haveRows = new Dictionary<HAVE, DataRow>();
		private readonly Dictionary<NONE, DataRow> noneRows = new Dictionary<NONE, DataRow>();
		private readonly Dictionary<JM, DataRow> candidateRows = new Dictionary<JM, DataRow>();
		private readonly Dictionary<JM, DataRow> failRows = new Dictionary<JM, DataRow>();
		/// <summary>
		/// Code last sent to HTS, so selecting the same item again sends nothing.
		/// </summary>
		private string codeToHts;
		/// <summary>
		/// Upper limit on items kept in each log list box; older lines are dropped from the bottom.
		/// </summary>
		private const int 최대로그줄수 = 1000;

		public FrmFinal()
		{
			// 장 운영 시각 (자동종료, 프리마켓 일괄매도 시각 검증, 60분봉이 쓴다)
			if (MyGlobal.장시작시각 == DateTime.MinValue) MyGlobal.장시작시각 = DateTime.Today.AddHours(9);
			// Defaults apply only to unset values, for example an unset start becomes today 09:00
			// and an unset end today 15:30, and the candle window is then copied from them, so it
			// always matches market hours.
			if (MyGlobal.장종료시각 == DateTime.MinValue) MyGlobal.장종료시각 = DateTime.Today.AddHours(15).AddMinutes(30);
			MyGlobal.봉시작시간 = MyGlobal.장시작시각;
			MyGlobal.봉마지막시간 = MyGlobal.장종료시각;

			// 계좌 콤보: FINAL 모듈에 지정된 계좌
			MyGlobal.accList = new List<ACCOUNT>();
			// The list holds one account at most and stays empty when OBVORO.cACC is null.
			if (OBVORO.cACC != null) MyGlobal.accList.Add(OBVORO.cACC);

			// FinalEngine is initialised before InitializeComponent, so it runs before any control
			// exists.
			FinalEngine.Init();

			InitializeComponent();

			// Passing components puts the timers in the form's container so they are disposed
			// along with the form.
			tiDisp = new System.Windows.Forms.Timer(components) { Interval = 1000 };
			tiDisp.Tick += TiDisp_Tick;
			TimerCandidateDisplay = new System.Windows.Forms.Timer(components) { Interval = 1000 };
			TimerCandidateDisplay.Tick += TimerCandidateDisplay_Tick;
			timerAppTerminate = new System.Windows.Forms.Timer(components) { Interval = 60000 };
			CDBuyTimer = new System.Windows.Forms.Timer(components) { Interval = 500 };
			CDBuyTimer.Tick += CDTradeGlobal.OnCdTimerTick;
			MarketCloseBuyTimer = new System.Windows.Forms.Timer(components) { Interval = 1000 };
			MarketCloseBuyTimer.Tick += MarketCloseBuyTimer_Tick;

			terminator = new AutoAppTerminator();
			// 60000 ms, so the terminator checks once a minute.
			timerAppTerminate.Tick += terminator.CheckForAppTermination;

			MyGlobal.AccNoChanged += MyGlobal_AccNoChanged;
			CYRETOR.Global.Value.Bootstrap.FinalDump17DoneEvent += Bootstrap_FinalDump17DoneEvent;
			// The two handlers sit on static events, which would otherwise keep the form reachable
			// and call into it after it has closed.
			FormClosed += (s, e) =>
			{
				MyGlobal.AccNoChanged -= MyGlobal_AccNoChanged;
				CYRETOR.Global.Value.Bootstrap.FinalDump17DoneEvent -= Bootstrap_FinalDump17DoneEvent;
			};
		}

		private void FrmView_Load(object sender, EventArgs e)
		{
			// Usable cash is reset before the grids are bound and the labels filled.
			CashGlobal.사용가능금액재설정하기();

			GridControlCandidate.DataSource = dsViewer.Candidate;
			GridControlCandidateFail.DataSource = dsViewer.Fail;
			GridControlHave.DataSource = dsViewer.HAVE;
			GridControlNone.DataSource = dsViewer.NONE;

			설정표시();

			// Timers start only after the grids are bound and the settings shown, so their first
			// ticks see filled controls.
			terminator.SignalAppTerminate += Terminator_SignalAppTerminate;
			tiDisp.Start();
			TimerCandidateDisplay.Start();
			timerAppTerminate.Start();
			CDBuyTimer.Start();
			MarketCloseBuyTimer.Start();

			// 설정 표시가 끝난 뒤부터 스위치 변경을 받는다 (chkStopLoss, chkTelegram)
			OBVORO.IsReady = true;
			// The log shows "(미지정)" when no account number is set.
			MyGlobal.AddLog(로그구분.시스템, "FINAL 시작 — 계좌 " + (OBVORO.계좌번호 ?? "(미지정)"));
		}

		private void Bootstrap_FinalDump17DoneEvent()
		{
			// 서버의 FINAL 설정이 폼보다 늦게 오면 다시 표시
			if (IsDisposed || !IsHandleCreated) return;
			// BeginInvoke moves the redraw onto the UI thread, and the check above skips it when
			// there is no window handle, since BeginInvoke fails without one.
			BeginInvoke(new Action(설정표시));
		}

		private void MyGlobal_AccNoChanged(string _accNo)
		{
			if (IsDisposed || !IsHandleCreated) return;
			// The row maps and tables are cleared together, so the next 보유표시/미체결표시 tick rebuilds
			// the rows for the new account without stale mappings.
			BeginInvoke(new Action(() =>
			{
				haveRows.Clear();
				noneRows.Clear();
				dsViewer.HAVE.Clear();
				dsViewer.NONE.Clear();
				CashGlobal.사용가능금액재설정하기();
				MyGlobal.AddLog(로그구분.시스템, "계좌 변경: " + _accNo);
			}));
		}

		#region 설정 표시

		/// <summary>
		/// Unset times (MinValue or MaxValue) show as "-"; any other time shows as hours and
		/// minutes, e.g. 09:05.
		/// </summary>
		private static string 시각표시(DateTime t) => t == DateTime.MinValue || t == DateTime.MaxValue ? "-" : t.ToString("HH:mm");

		/// <summary>
		/// 전역 설정값을 스위치와 라벨에 보인다.
		/// </summary>
		private void 설정표시()
		{
			// The flag is reset in finally, so an exception while filling controls cannot leave
			// the per-JM handlers muted.
			isProgrammaticChange = true;
			try
			{
				chkAutoMs.Checked = MyGlobal.IsAutoMs;
				chkAutoMd.Checked = MyGlobal.IsAutoMd;
				자동매매표시();
				lblAmountMs.Text = MyGlobal.MsAmount.ToString("#,##0");

				// Only the box matching KijunDay is checked; a value outside 3–5 leaves all three
				// unchecked.
				Chk3Day.Checked = MyGlobal.KijunDay == 3;
				Chk4Day.Checked = MyGlobal.KijunDay == 4;
				Chk5Day.Checked = MyGlobal.KijunDay == 5;
				chkJungseokCandle.Checked = MyGlobal.정석분봉여부;
				// chkPrevCandle always shows the opposite of chkJungseokCandle.
				chkPrevCandle.Checked = !MyGlobal.정석분봉여부;

				LblJmSelectTime.Text = 시각표시(MyGlobal.timeSunjung);
				LblFirstMsTime.Text = 시각표시(MyGlobal.timeMs1);
				LblSecondMsTime.Text = 시각표시(MyGlobal.timeMs2);
				LblMinSepRate.Text = MyGlobal.분봉대비현재가이격률.ToString("0.00");
				LblHighSepRate.Text = MyGlobal.상한가대비현재이격률.ToString("0.00");
				LblStartSepRate.Text = MyGlobal.시가대비현재가이격률.ToString("0.00");
				lblKijunDayVolumeDiff.Text = MyGlobal.기준일봉대비거래금액.ToString("#,##0");
				Chk2ndBuyMore.Checked = OBVORO.이회차추가매수스위치;
				lblLeastMarketCap.Text = NumberToHangeulHelper.큰숫자억단위및조단위문자열로바꾸기(OBVORO.최소시가총액반환());
				lblMostMarketCap.Text = NumberToHangeulHelper.큰숫자억단위및조단위문자열로바꾸기(OBVORO.최대시가총액반환());

				LblTotalBetAmnt.Text = MyGlobal.TotalBetAmount.ToString("#,##0");
				ChkTotalBetAmount.Checked = CashGlobal.베팅금액사용여부;
				chkUseAllCanAmount.Checked = CashGlobal.사용가능금액전체사용스위치;
				ChkMarkeEndAutoBuy.Checked = MyGlobal.종료전10분매수;

				lblDefaulMdTime.Text = 시각표시(MdTimeHelper.GetGlobalMdTime());
				ChkOpenPriceCut.Checked = MyGlobal.시초가손절여부;
				LblOpenPriceCut.Text = MyGlobal.OpenPriceCutLossRate.ToString("0.0");
				ChkCutLoss.Checked = OBVORO.수익률기준손절스위치;
				LblFirstBuyStopLoss.Text = MyGlobal.StopLossRate.ToString("0.0");
				chkSinglePriceSell.Checked = OBVORO.시간외단일가매매스위치;
				lblSinglePriceSell.Text = OBVORO.시간외단일가매도목표수익률.ToString("0.0");
				chkNxtSell.Checked = NxtTradeGlobal.대체거래소수익률기반매도스위치;
				lblNxtSellRate.Text = NxtTradeGlobal.대체거래소매도목표수익률.ToString("0.0");
				chkNxtSellTime.Checked = NxtTradeGlobal.대체거래소일괄매도스위치;
				lblNxtSellTime.Text = 시각표시(NxtTradeGlobal.대체거래소일괄매도시각);

				ChkFollowHigh.Checked = CDTradeGlobal.IsFollowHighOn;
				LblHighSep_Hoga.Text = CDTradeGlobal.고가이격CD매도_호가.ToString();
				LblHighSep_Prcnt.Text = CDTradeGlobal.고가이격CD매도_이격률.ToString("0.0");
				ChkCdBuy.Checked = CDTradeGlobal.IsAutoCdMs;
				ChkCdSell.Checked = CDTradeGlobal.IsAutoCdMd;
				LblCdBuyPeriod.Text = CDTradeGlobal.CD매수기간_초단위.ToString();
				LblCdSellPeriod.Text = CDTradeGlobal.CD매도기간_초단위.ToString();

				chkStopLoss.Checked = StopLossHelper.IsStopLossOn;
				lblFirstStopLoss.Text = StopLossHelper.FirstStopLossRate.ToString("0.00");
				lblSecondStopLoss.Text = StopLossHelper.SecondStopLossRate.ToString("0.00");
				lblNdaySell.Text = MaGlobal.DefaultNDay.ToString();
				chkTelegram.Checked = OBVORO.IsTelegramReceiveOn;
			}
			finally
			{
				isProgrammaticChange = false;
			}
		}

		private void 자동매매표시()
		{
			LblDisplayAutoMsOn.Text = MyGlobal.IsAutoMs ? "자동매수 켜져있음" : "자동매수 꺼져있음";
			LblDisplayAutoMdOn.Text = MyGlobal.IsAutoMd ? "자동매도 켜져있음" : "자동매도 꺼져있음";
		}

		#endregion

		#region 타이머 — 엔진, 상태/로그/보유/미체결/후보 표시

		private void TiDisp_Tick(object sender, EventArgs e)
		{
			try
			{
				// An engine exception is logged rather than thrown, so this tick still redraws the
				// screen and the timer keeps running.
				FinalEngine.OnTimerTick(DateTime.Now);
			}
			catch (Exception ex)
			{
				MyGlobal.AddLog(로그구분.에러, "[FinalEngine] " + ex.Message);
			}
			상태표시();
			로그표시();
			보유표시();
			미체결표시();
		}

		private void TimerCandidateDisplay_Tick(object sender, EventArgs e)
		{
			// One routine serves both tables; the last argument chooses the fail columns or the
			// buy-setting columns.
			후보표시(dsViewer.Candidate, candidateRows, MyGlobal.CandidateArray, MyGlobal.CandidateCount, false);
			후보표시(dsViewer.Fail, failRows, MyGlobal.CandidateFailArray, MyGlobal.CandidateFailCount, true);
		}

		private void MarketCloseBuyTimer_Tick(object sender, EventArgs e)
		{
			FinalEngine.OnMarketCloseBuyTick(DateTime.Now);
		}

		private void 상태표시()
		{
			long 평가손익합 = 0;
			HAVE[] arr = MyGlobal.HaveArray;
			int cnt = MyGlobal.HaveCount;
			// The loop stops at HaveCount or at the array length, whichever comes first, and does
			// nothing when the array is null.
			for (int i = 0; arr != null && i < cnt && i < arr.Length; i++) 평가손익합 += PnlHelper.평가손익(arr[i]);

			LblCash.Text = $"현금: {MyGlobal.cash:#,##0}";
			LblCanUseAmount.Text = $"사용가능금액: {CashGlobal.사용가능금액반환():#,##0}";
			// TotalBetAmount is shown multiplied by 10000, so 500 displays as 5,000,000.
			LblBetAmount.Text = $"베팅금액: {MyGlobal.TotalBetAmount * 10000:#,##0}";
			// Expected profit is realised profit plus the summed valuation profit of the holdings.
			lblPnL.Text = $"예상수익: {PnlHelper.실현손익합계 + 평가손익합:#,##0}";
			lblCntChe.Text = $"체결 {MyGlobal.cntCheyul:#,##0}";
			lblCntHoga.Text = $"호가 {MyGlobal.cntHoga:#,##0}";
		}

		private void 로그표시()
		{
			ConcurrentQueue<로그> q = MyGlobal.뷰어용로그;
			int n = 0;
			// At most 500 entries per tick; n++ is checked before TryDequeue, so the check that
			// stops the loop removes no item, and any remainder is shown on the next tick.
			while (n++ < 500 && q.TryDequeue(out 로그 item))
			{
				// System and error entries go to their own lists; every other kind goes to the
				// trade list.
				ListBoxControl lst = item.구분 == 로그구분.시스템 ? LstBxLog_System
					: item.구분 == 로그구분.에러 ? LstBxLog_Error
					: LstBxLog_Trade;
				// New lines go on top, and the list is trimmed from the bottom back to 최대로그줄수.
				lst.Items.Insert(0, item.txt);
				while (lst.Items.Count > 최대로그줄수) lst.Items.RemoveAt(lst.Items.Count - 1);
			}
		}

		private static void 값설정(DataRow row, string col, object value)
		{
			// A cell is written only when its value differs, so unchanged cells raise no row
			// change.
			if (!Equals(row[col], value)) row[col] = value;
		}

		private static int 상장일수(JM jm)
		{
			// An unset listing date gives int.MaxValue / 2 in place of a real day count.
			if (jm.상장일자 == DateTime.MinValue) return int.MaxValue / 2;
			// For example, a JM listed ten days before today gives 10.
			return (int)(DateTime.Today - jm.상장일자.Date).TotalDays;
		}

		private static (long 이평, int n, double 이격률) 이동평균(JM jm)
		{
			N일이동평균 ma = MaGlobal.종목별N일이동평균반환하기(jm.종목코드);
			// With no average or N below 1, the result is a zero average, MaGlobal.DefaultNDay and
			// a zero rate.
			if (ma == null || ma.N일 < 1) return (0L, MaGlobal.DefaultNDay, 0.0);
			long 이평 = ma.이동평균가(jm.현재가);
			// Percent gap from the average, e.g. price 10,500 against average 10,000 gives 5.0; a
			// non-positive average gives 0.
			double r = 이평 > 0 ? (jm.현재가 - 이평) * 100.0 / 이평 : 0.0;
			return (이평, ma.N일, r);
		}

		private void 보유표시()
		{
			HAVE[] arr = MyGlobal.HaveArray;
			int cnt = MyGlobal.HaveCount;
			HashSet<HAVE> 현재 = new HashSet<HAVE>();
			DataTable table = dsViewer.HAVE;

			for (int i = 0; arr != null && i < cnt && i < arr.Length; i++)
			{
				HAVE h = arr[i];
				// Entries with no JM or a quantity below 1 are left out of 현재, so any row they had
				// is removed below.
				if (h?.jm == null || h.보유수량 < 1) continue;
				현재.Add(h);
				JM jm = h.jm;
				if (!haveRows.TryGetValue(h, out DataRow row))
				{
					row = table.NewRow();
					// The JM object itself is stored in the jmClass column of the new row.
					row["jmClass"] = jm;
					table.Rows.Add(row);
					haveRows.Add(h, row);
				}
				var (이평, n, 이평이격) = 이동평균(jm);
				long 평가금액 = jm.현재가 * h.보유수량;
				값설정(row, "종목명", jm.종목명);
				값설정(row, "종목코드", jm.종목코드);
				값설정(row, "CD매도_초", jm.final.CD매도총시간);
				// A positive per-JM tolerance wins; otherwise the global CD sell tolerance is
				// shown.
				값설정(row, "고가이격_퍼센트", jm.final.CD매도고가이격허용치_퍼센트 > 0 ? jm.final.CD매도고가이격허용치_퍼센트 : CDTradeGlobal.고가이격CD매도_이격률);
				값설정(row, "고가이격_호가", jm.final.CD매도고가이격허용치_호가 > 0 ? jm.final.CD매도고가이격허용치_호가 : (long)CDTradeGlobal.고가이격CD매도_호가);
				값설정(row, "보유수량", h.보유수량);
				값설정(row, "매도가능수량", h.매도가능수량);
				값설정(row, "등락률", jm.현재등락률);
				값설정(row, "고가이격률", jm.고현이격률);
				값설정(row, "N일이동평균가", 이평);
				값설정(row, "N일이평손절", n);
				값설정(row, "이동평균이격률", 이평이격);
				값설정(row, "평균매수가격", h.평균매수단가);
				값설정(row, "평가금액", 평가금액);
				값설정(row, "평가손익", PnlHelper.평가손익(h));
				값설정(row, "수익률", PnlHelper.평가수익률(h));
				값설정(row, "테마", jm.final.Themes ?? string.Empty);
				값설정(row, "매입일자", h.final.매입일자);
				값설정(row, "최고수익률", h.final.최고수익률);
			}

			// Every key in 현재 was also added to haveRows, so equal counts mean both sets match;
			// the key list is copied because entries are removed during the loop.
			if (현재.Count != haveRows.Count)
			{
				foreach (HAVE h in new List<HAVE>(haveRows.Keys))
				{
					if (현재.Contains(h)) continue;
					table.Rows.Remove(haveRows[h]);
					haveRows.Remove(h);
				}
			}
		}

		private void 미체결표시()
		{
			NONE[] arr = MyGlobal.NoneArray;
			int cnt = MyGlobal.NoneCount;
			HashSet<NONE> 현재 = new HashSet<NONE>();
			DataTable table = dsViewer.NONE;

			for (int i = 0; arr != null && i < cnt && i < arr.Length; i++)
			{
				NONE n = arr[i];
				// Orders with no JM get no row, and an existing row for them is removed below.
				if (n?.jm == null) continue;
				현재.Add(n);
				if (!noneRows.TryGetValue(n, out DataRow row))
				{
					row = table.NewRow();
					row["jmClass"] = n.jm;
					table.Rows.Add(row);
					noneRows.Add(n, row);
				}
				값설정(row, "주문번호", n.주문번호 ?? string.Empty);
				값설정(row, "매매구분", n.매매구분캡션 ?? string.Empty);
				값설정(row, "종목명", n.jm.종목명);
				값설정(row, "종목코드", n.jm.종목코드);
				값설정(row, "주문수량", n.주문수량);
				값설정(row, "체결수량", n.체결수량);
				값설정(row, "미체결수량", n.미체결수량);
				값설정(row, "수정가능수량", n.수정가능수량);
				값설정(row, "주문가격", n.주문가격);
			}

			if (현재.Count != noneRows.Count)
			{
				foreach (NONE n in new List<NONE>(noneRows.Keys))
				{
					if (현재.Contains(n)) continue;
					table.Rows.Remove(noneRows[n]);
					noneRows.Remove(n);
				}
			}
		}

		private void 후보표시(DataTable table, Dictionary<JM, DataRow> rows, Candidate[] arr, int cnt, bool isFail)
		{
			HashSet<JM> 현재 = new HashSet<JM>();
			DateTime now = DateTime.Now;

			for (int i = 0; arr != null && i < cnt && i < arr.Length; i++)
			{
				Candidate c = arr[i];
				JM jm = c?.Jm;
				// A JM that appears twice is shown once, with the data of its first entry.
				if (jm == null || !현재.Add(jm)) continue;
				if (!rows.TryGetValue(jm, out DataRow row))
				{
					row = table.NewRow();
					row["jmClass"] = jm;
					table.Rows.Add(row);
					rows.Add(jm, row);
				}
				var (_, _, 이평이격) = 이동평균(jm);
				값설정(row, "종목코드", jm.종목코드);
				값설정(row, "종목명", jm.종목명);
				값설정(row, "게시시각", c.선정시각);
				값설정(row, "상장일자", 상장일수(jm));
				값설정(row, "현재가", jm.현재가);
				값설정(row, "등락률", jm.현재등락률);
				값설정(row, "고가이격률", jm.고현이격률);
				값설정(row, "시가총액", jm.시총);
				값설정(row, "거래대금", jm.거래대금);
				값설정(row, "선정상태", jm.final.선정상태.ToString());
				값설정(row, "메모", jm.final.Memo ?? string.Empty);
				값설정(row, "테마", jm.final.Themes ?? string.Empty);
				값설정(row, "이동평균이격률", 이평이격);
				값설정(row, "선정횟수", jm.final.선정횟수);
				if (isFail)
				{
					값설정(row, "제외사유", jm.final.제외사유 ?? string.Empty);
				}
				else
				{
					// When FinalEngine.기준분봉 returns null, 봉시가 shows 0.
					FinalJm.분봉 bong = FinalEngine.기준분봉(jm, c.선정시각);
					값설정(row, "자동매수", jm.final.isAutoMs);
					값설정(row, "자동매도", jm.final.isAutoMd);
					값설정(row, "매수금액", jm.final.MsAmount);
					값설정(row, "손절허용치", jm.final.StopLossRate);
					값설정(row, "시장가여부", jm.final.isMarketBuy);
					값설정(row, "주문단가", jm.final.manualBuyPrice);
					값설정(row, "주문수량", jm.final.manualBuyQuantity);
					값설정(row, "봉시가", bong?.시가 ?? 0L);
				}
			}

			// As in 보유표시, 현재 is a subset of the map keys, so a count mismatch means some rows are
			// stale.
			if (현재.Count != rows.Count)
			{
				foreach (JM jm in new List<JM>(rows.Keys))
				{
					if (현재.Contains(jm)) continue;
					table.Rows.Remove(rows[jm]);
					rows.Remove(jm);
				}
			}
		}

		#endregion

		#region 매수 관련 설정

		private static bool 시각입력(TextEdit txt, out DateTime t)
		{
			// Needs exactly four digits, hours then minutes, e.g. "0930" gives 09:30 on today's
			// date; anything else shows a message and focuses the box.
			if (DateTime.TryParseExact(txt.Text.Trim(), "HHmm", null, DateTimeStyles.None, out t)) return true;
			XtraMessageBox.Show("시각은 HHmm 형식으로 입력해야 합니다. 입력값: " + txt.Text, "입력 오류");
			txt.Focus();
			return false;
		}

		private static bool 숫자입력(TextEdit txt, out double v)
		{
			// Negative numbers and text that does not parse are rejected, and the caller then
			// leaves its setting unchanged.
			if (double.TryParse(txt.Text.Trim(), out v) && v >= 0) return true;
			XtraMessageBox.Show("0 이상의 숫자를 입력해주세요. 입력값: " + txt.Text, "입력 오류");
			txt.Focus();
			return false;
		}

		private void chkAutoMs_CheckedChanged(object sender, EventArgs e)
		{
			MyGlobal.IsAutoMs = chkAutoMs.Checked;
			자동매매표시();
		}

		private void chkAutoMd_CheckedChanged(object sender, EventArgs e)
		{
			MyGlobal.IsAutoMd = chkAutoMd.Checked;
			자동매매표시();
		}

		private void btnAmountMs_Click(object sender, EventArgs e)
		{
			string input = txtAmountMs.Text.Trim();
			// Thousands separators are allowed, so "1,000,000" is accepted, while zero or a
			// negative amount is refused; the label changes only if JMOptionGlobal accepts the
			// value.
			if (!long.TryParse(input, NumberStyles.AllowThousands, null, out long value) || value < 1)
			{
				XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input, "입력 오류");
				return;
			}
			var (isSuccess, msg) = JMOptionGlobal.종목별매수금액변경(value);
			if (!isSuccess)
			{
				XtraMessageBox.Show(msg, "입력 오류");
				return;
			}
			lblAmountMs.Text = value.ToString("#,##0");
		}

		private void ChkDay_CheckedChanged(object sender, EventArgs e)
		{
			CheckEdit chk = sender as CheckEdit;
			// Shared by the three day boxes; an uncheck is ignored, so only the box being checked
			// sets KijunDay.
			if (chk == null || !chk.Checked) return;
			if (chk == Chk3Day) MyGlobal.KijunDay = 3;
			else if (chk == Chk4Day) MyGlobal.KijunDay = 4;
			else if (chk == Chk5Day) MyGlobal.KijunDay = 5;
		}

		private void chkJungseokCandle_CheckedChanged(object sender, EventArgs e)
		{
			MyGlobal.정석분봉여부 = chkJungseokCandle.Checked;
		}

		private void BtnJmSelectTime_Click(object sender, EventArgs e)
		{
			if (!시각입력(TxtJmSelectTime, out DateTime t)) return;
			MyGlobal.timeSunjung = t;
			LblJmSelectTime.Text = t.ToString("HH:mm");
		}

		private void BtnFirstMsTime_Click(object sender, EventArgs e)
		{
			if (!시각입력(TxtFirstMsTime, out DateTime t)) return;
			MyGlobal.timeMs1 = t;
			LblFirstMsTime.Text = t.ToString("HH:mm");
		}

		private void BtnSecondMsTime_Click(object sender, EventArgs e)
		{
			if (!시각입력(TxtSecondMsTime, out DateTime t)) return;
			MyGlobal.timeMs2 = t;
			LblSecondMsTime.Text = t.ToString("HH:mm");
		}

		// 분봉 이격률
		private void BtnMinSepRate_Click(object sender, EventArgs e)
		{
			if (!숫자입력(SpinMinSepRate, out double v)) return;
			MyGlobal.분봉대비현재가이격률 = v;
			LblMinSepRate.Text = v.ToString("0.00");
		}

		// 상한가 이격률
		private void BtnHighSepRate_Click(object sender, EventArgs e)
		{
			if (!숫자입력(SpinHighSepRate, out double v)) return;
			MyGlobal.상한가대비현재이격률 = v;
			LblHighSepRate.Text = v.ToString("0.00");
		}

		// 시가 이격률
		private void BtnStartSepRate_Click(object sender, EventArgs e)
		{
			if (!숫자입력(SpinStartSepRate, out double v)) return;
			MyGlobal.시가대비현재가이격률 = v;
			LblStartSepRate.Text = v.ToString("0.00");
		}

		private void BtnKijunDayVolumeDiff_Click(object sender, EventArgs e)
		{
			string input = TxtKijunDayVolumeDiff.Text.Trim();
			// Unlike the buy amount, zero is accepted here.
			if (!long.TryParse(input, NumberStyles.AllowThousands, null, out long value) || value < 0)
			{
				XtraMessageBox.Show("가능한 값을 입력해주세요. 입력값: " + input, "입력 오류");
				return;
			}
			MyGlobal.기준일봉대비거래금액 = value;
			lblKijunDayVolumeDiff.Text = value.ToString("#,##0");
		}

		#endregion

		#region 매도 관련 설정

		private void btnDefaulMdTime_Click(object sender, EventArgs e)
		{
			if (!시각입력(txtDefaultMdTime, out DateTime t)) return;
			MdTimeHelper.SetGlobalMdTime(t);
			lblDefaulMdTime.Text = t.ToString("HH:mm");
		}

		// 수익률 손절(%) — 전 종목의 손절 허용치
		private void BtnFirstBuyStopLoss_Click(object sender, EventArgs e)
		{
			if (!숫자입력(TxtFirstBuyStopLoss, out double v)) return;
			OBVORO.전종목손절비율재설정하기(v);
			LblFirstBuyStopLoss.Text = v.ToString("0.0");
		}

		private void btnSingplePriceSell_Click(object sender, EventArgs e)
		{
			if (!숫자입력(TxtSinPriceSell, out double v)) return;
			OBVORO.시간외단일가매도목표수익률 = v;
			lblSinglePriceSell.Text = v.ToString("0.0");
		}

		private void ChkFollowHigh_CheckedChanged(object sender, EventArgs e)
		{
			CDTradeGlobal.IsFollowHighOn = ChkFollowHigh.Checked;
		}

		#endregion

		#region 현재 종목

		private void chkAutoMs_jm_CheckedChanged(object sender, EventArgs e)
		{
			if (isProgrammaticChange || curJm == null) return;
			// The flag is set on the JM directly and also passed to JMOptionGlobal.ChangeIsAutoMs.
			curJm.final.isAutoMs = chkAutoMs_jm.Checked;
			JMOptionGlobal.ChangeIsAutoMs(curJm, chkAutoMs_jm.Checked);
		}

		private void chkAutoMd_Jm_CheckedChanged(object sender, EventArgs e)
		{
			if (isProgrammaticChange || curJm == null) return;
			curJm.final.isAutoMd = chkAutoMd_Jm.Checked;
			JMOptionGlobal.ChangeIsAutoMd(curJm, chkAutoMd_Jm.Checked);
		}

		// 선택한 종목을 HTS 로 보낸다 (같은 종목을 거듭 보내지 않음)
		private void DisplayJmToHts(JM _jm)
		{
			// Nothing is sent when the HTS setting is off or no JM is given.
			if (_jm == null || !MySetting.체크hts에게보내기) return;
			if (codeToHts == _jm.종목코드) return;
			codeToHts = _jm.종목코드;
			CYRETOR.Trade.Ranking.Xing.RankingHandlers.ToHts(_jm.종목코드);
		}

		#endregion

		#region 서버 송신, 종료

		/// <summary>
		/// FINAL 설정 전부와 잔고·메모를 서버에 보낸다.
		/// </summary>
		private void 설정전체서버송신()
		{
			// Each category is sent in turn; an exception here skips the memo flag reset below.
			GlobalSocket.파널설정변경사항서버송신();
			GlobalSocket.파널씨디변경사항서버송신();
			GlobalSocket.파널매매변경사항서버송신();
			GlobalSocket.파널필터변경사항서버송신();
			GlobalSocket.파널매개변경사항서버송신();
			GlobalSocket.파널종목변경사항서버송신();
			GlobalSocket.파널스윙변경사항서버송신();
			GlobalSocket.파널잔고서버송신();
			GlobalSocket.파널메모일괄서버송신();

			// 보낸 메모는 변경 표시를 지운다
			foreach (JM jm in MyGlobal.JmDic.Values) jm.final.IsMemoChanged = false;
			FinalJm.MemoChangeCount = 0;
		}

		private void 타이머정지()
		{
			// Each Stop has its own try, so one failure does not leave the other timers running.
			try { tiDisp.Stop(); } catch { }
			try { TimerCandidateDisplay.Stop(); } catch { }
			try { timerAppTerminate?.Stop(); } catch { }
			try { CDBuyTimer.Stop(); } catch { }
			try { MarketCloseBuyTimer.Stop(); } catch { }
		}

		/// <summary>
		/// 자동 종료 확인 후: 설정을 서버에 보내고 연결을 정리한 뒤 프로그램을 끝낸다.
		/// </summary>
		private async Task RunShutDwn()
		{
			// IsShuttingDown is set before anything else, ahead of stopping the timers.
			CYRETOR.Global.Value.Bootstrap.IsShuttingDown = true;
			타이머정지();
			// A send failure is logged and shutdown carries on.
			try { 설정전체서버송신(); }
			catch (Exception ex) { MyGlobal.AddLog(로그구분.에러, "[자동종료] 설정 송신 실패: " + ex.Message); }

			// 송신이 나갈 시간을 준다
			await Task.Delay(1000);

			try { GlobalSocket.연결정상해제(); } catch { }
			// Kill ends the process at once, so FormClosed and the rest of the normal close path
			// do not run.
			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}

		#endregion
	}
}
