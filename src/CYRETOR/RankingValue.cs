/*
 * Holds the shared stock-ranking state and the grid display helpers used by the ranking screens.
 * 종목마스터반영 loads the master stock list under a lock. It splits the stocks into an ETF dictionary, a
 * main dictionary and four rank lists that differ by which stocks are excluded. The sorting
 * getters then reorder those same list objects in place, according to the MySetting modes, so
 * every caller shares the result of the latest sort. The remaining members apply the 12pt font to
 * DevExpress grids, custom-draw memo and check-box cells, relay news through static events, and
 * bring the process window to the front on a short one-shot timer.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace CYRETOR
{
	/// <summary>
	/// Every member is static, so the dictionaries, lists, events and timer are a single
	/// process-wide instance shared by all callers.
	/// </summary>
	public static class RankingValue
	{
		/// <summary>
		/// Created in the static constructor and started only by RunMyFocus; each tick turns it off
		/// again.
		/// </summary>
		private static Timer timerFocus;

		[System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetForegroundWindow")]
		private static extern bool SetForegroundWindow(IntPtr handle);

		[System.Runtime.InteropServices.DllImport("User32", EntryPoint = "BringWindowToTop")]
		private static extern void BringWindowToTop(IntPtr hwnd);

		// ─────────────────────────────────────────────────────────────
		// 폰트
		// ─────────────────────────────────────────────────────────────
		public static readonly System.Drawing.Font RankFont =
		    new System.Drawing.Font("굴림", 12f,
		        System.Drawing.FontStyle.Regular,
		        System.Drawing.GraphicsUnit.Point,
		        ((byte)(129)));

		/// <summary>
		/// Errors from setting fonts are swallowed, so one failing control does not stop the rest.
		/// Passing false for setRootFont leaves the root's own font alone and still updates every
		/// grid below it.
		/// </summary>
		public static void ApplyRankFont(Control root, bool setRootFont = true)
		{
		    if (root == null)
			    return;

		    if (setRootFont)
		    {
			    try
			    {
				    root.Font = RankFont;
			    }
			    catch
			    {
			    }
		    }

		    try
		    {
			    // Walks every descendant, not only direct children, because grids are often nested
			    // inside panels or tabs.
			    ApplyRankFontToGrids(root);
		    }
		    catch
		    {
		    }
		}

		// ─────────────────────────────────────────────────────────────
		// 3줄 고정 행 높이 - 12pt 폰트가 3줄 모두 보이도록 계산
		// AutoHeight + MaxLineCount=3 조합은 설정 타이밍에 따라 잘리는
		// 현상이 있어 한 줄 높이 × 3 + 여유로 명시적으로 고정합니다.
		// ─────────────────────────────────────────────────────────────
		public static void FixThreeLineRowHeight(GridView view)
		{
		    // Auto height is turned off so the fixed RowHeight below takes effect.
		    view.OptionsView.RowAutoHeight = false;
		    using (Graphics g = view.GridControl.CreateGraphics())
		    using (GraphicsCache cache = new GraphicsCache(g))
		    {
			    // Measures one line with a single glyph and a wide width limit, so the text cannot
			    // wrap and the height is exactly one line.
			    int oneLine = (int)Math.Ceiling(view.Appearance.Row.CalcTextSize(cache, "가", 1000).Height);
			    // Scales a 6-pixel gap by screen DPI. At 96 DPI it stays 6, at 144 DPI it becomes
			    // 9, so a 16-pixel line gives a row height of 16*3+6 = 54.
			    int margin = (int)Math.Ceiling(6f * g.DpiY / 96f);
			    view.RowHeight = oneLine * 3 + margin;
		    }
		}

		/// <summary>
		/// One appearance object is reused for every memo cell; DrawThreeLineMemo overwrites it
		/// from the cell's appearance on each call.
		/// </summary>
		private static readonly AppearanceObject memoDisplayAppearance = new AppearanceObject();

        // ─────────────────────────────────────────────────────────────
        // 상재료(O/X) 칸 그리기 - 켜지면 회색 채움 + 검은 체크마크, 꺼지면 테두리만
        // ─────────────────────────────────────────────────────────────
        public static void DrawSangJaeryoCell(RowCellCustomDrawEventArgs e, bool on)
        {
            // Paints the cell background first, because the grid's own drawing is not relied on
            // here.
            e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);

            // The box is half the smaller side of the cell, clamped to 14..26 pixels. A 100x40
            // cell gives 20, and a 20x20 cell gives 10, raised to 14.
            int box = Math.Min(e.Bounds.Width, e.Bounds.Height) / 2;
            if (box < 14) box = 14;
            if (box > 26) box = 26;
            Rectangle rect = new Rectangle(
                e.Bounds.X + (e.Bounds.Width - box) / 2,
                e.Bounds.Y + (e.Bounds.Height - box) / 2,
                box, box);

            if (on)
            {
                e.Cache.FillRectangle(상재료박스채움On, rect);
                e.Cache.DrawRectangle(상재료테두리, rect);
                // The check mark's three points are fractions of the box. For box 20, the offsets
                // from the box corner are (4,10), (8,14) and (16,5), after integer truncation.
                Point a = new Point(rect.X + (int)(box * 0.22f), rect.Y + (int)(box * 0.52f));
                Point b = new Point(rect.X + (int)(box * 0.42f), rect.Y + (int)(box * 0.74f));
                Point c = new Point(rect.X + (int)(box * 0.80f), rect.Y + (int)(box * 0.26f));
                e.Cache.DrawLine(상재료체크선, a, b);
                e.Cache.DrawLine(상재료체크선, b, c);
            }
            else
            {
                e.Cache.DrawRectangle(상재료테두리, rect);
            }
        }

        private static readonly SolidBrush 상재료박스채움On = new SolidBrush(Color.FromArgb(205, 205, 205));
        private static readonly Pen 상재료테두리 = new Pen(Color.FromArgb(150, 150, 150), 1.5f);
        private static readonly Pen 상재료체크선 = new Pen(Color.FromArgb(40, 40, 40), 2.5f)
        {
            StartCap = System.Drawing.Drawing2D.LineCap.Round,
            EndCap = System.Drawing.Drawing2D.LineCap.Round,
            LineJoin = System.Drawing.Drawing2D.LineJoin.Round
        };

        /// <summary>
        /// Draws at most three wrapped lines, centred vertically, and marks the event handled so
        /// the grid skips its default text drawing.
        /// </summary>
        public static void DrawThreeLineMemo(RowCellCustomDrawEventArgs e)
		{
		    e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);

		    memoDisplayAppearance.Assign(e.Appearance);
		    memoDisplayAppearance.Options.UseTextOptions = true;
		    memoDisplayAppearance.TextOptions.HAlignment = HorzAlignment.Near;
		    memoDisplayAppearance.TextOptions.VAlignment = VertAlignment.Top;
		    memoDisplayAppearance.TextOptions.WordWrap = WordWrap.Wrap;
		    memoDisplayAppearance.TextOptions.Trimming = Trimming.None;

		    // The measured line height is kept at least 1, so the division on the next line cannot
		    // be by zero.
		    int oneLine = Math.Max(1, (int)Math.Ceiling(memoDisplayAppearance.CalcTextSize(e.Cache, "가", 1000).Height));
		    // Leaves a 4-pixel vertical margin. With a 16-pixel line, a 54-pixel cell fits
		    // (50/16)=3 lines and a 40-pixel cell fits 2; the result is capped at 3.
		    int linesToDraw = Math.Min(3, Math.Max(0, (e.Bounds.Height - 4) / oneLine));

		    if (linesToDraw > 0 && e.Bounds.Width > 4 && !string.IsNullOrEmpty(e.DisplayText))
		    {
			    int textWidth = e.Bounds.Width - 4;
			    int textHeight = (int)Math.Ceiling(memoDisplayAppearance.CalcTextSize(e.Cache, e.DisplayText, textWidth).Height);
			    // The text block is the measured wrapped height, at least one line and at most the
			    // lines that fit. This lets one-line memos centre like ordinary cells.
			    int drawHeight = Math.Min(linesToDraw * oneLine, Math.Max(oneLine, textHeight));
			    Rectangle textRect = new Rectangle(
				    e.Bounds.X + 2,
				    e.Bounds.Y + (e.Bounds.Height - drawHeight) / 2,
				    textWidth,
				    drawHeight);
			    memoDisplayAppearance.DrawString(e.Cache, e.DisplayText, textRect);
		    }

		    // Set even when nothing was drawn, so an empty or too-small cell shows only its
		    // background.
		    e.Handled = true;
		}

		// 하위 컨트롤의 모든 그리드에 12pt 폰트 적용
		private static void ApplyRankFontToGrids(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				GridControl gc = c as GridControl;
				if (gc != null)
				{
					// Sets the control font and then each GridView's row, header, group, footer
					// and preview appearances. Views that are not GridView are skipped.
					gc.Font = RankFont;
					foreach (BaseView v in gc.Views)
					{
						GridView gv = v as GridView;
						if (gv == null)
							continue;
						SetApprFont(gv.Appearance.Row);
						SetApprFont(gv.Appearance.HeaderPanel);
						SetApprFont(gv.Appearance.GroupRow);
						SetApprFont(gv.Appearance.FooterPanel);
						SetApprFont(gv.Appearance.Preview);
					}
				}
				if (c.Controls.Count > 0)
					ApplyRankFontToGrids(c);
			}
		}

		private static void SetApprFont(AppearanceObject a)
		{
			a.Font = RankFont;
			// UseFont must be true or the appearance keeps inheriting its font from elsewhere.
			a.Options.UseFont = true;
		}

		#region Event
		public delegate void EventHandlerNws(Trade.Ranking.NEWS _NWS);
		public static event EventHandlerNws eventNews;
		#endregion

		public static void AddNews(Trade.Ranking.NEWS _nns)
		{
			// Inserted at index 0, so newsList runs newest first. Subscribers are notified after
			// the insert, so a handler sees the item already in the list.
			newsList.Insert(0, _nns);
			eventNews?.Invoke(_nns);
		}

		#region Event
		public delegate void EventHandlerNwsCon(string _sTitle, string _sBody);
		public static event EventHandlerNwsCon eventNewsContents;
		#endregion

		/// <summary>
		/// Stores nothing; the title and body go only to current subscribers of eventNewsContents.
		/// </summary>
		public static void AddNewsContents(string _sTitle, string _sBody)
		{
			eventNewsContents?.Invoke(_sTitle, _sBody);
		}

		/// <summary>
		/// 종목 마스터(t8436) 적재 뒤 랭킹용 사전과 목록을 채운다. ETF/ETN 은 ETFDic, 나머지는 JMDic 과 순위 목록.
		/// listRankBU 는 스팩 제외, listRankBS 는 우선주 제외, listRankB 는 둘 다 제외.
		/// </summary>
		public static void 종목마스터반영(System.Collections.Generic.IEnumerable<JM> _jms, System.Func<JM, bool> _isSpac)
		{
			// 서버 종목목록(GlobalSocket.ApplyJM_저장)이 먼저 왔으면 그 주식수를 옮긴다. 같은 잠금 아래서
			// 둘 중 늦게 오는 쪽이 주식수를 JM 에 싣는다.
			var jmDt = Trade.Ranking.MYSQL.GetJmDt();
			// Locking the shared table lets either this load or the server's stock list arrive
			// first. Whichever comes later copies the share counts onto the JM objects.
			lock (jmDt)
			{
				foreach (JM jm in _jms)
				{
					// Null entries and entries with no code are skipped.
					if (jm == null || string.IsNullOrEmpty(jm.종목코드)) continue;
					// ETF/ETN entries overwrite by code and never enter JMDic or any rank list.
					if (jm.etf구분 == "1" || jm.etf구분 == "2")
					{
						ETFDic[jm.종목코드] = jm;
						continue;
					}
					// A code already in JMDic is skipped entirely, so calling this again does not
					// add duplicates to the rank lists.
					if (JMDic.ContainsKey(jm.종목코드)) continue;
					JMDic[jm.종목코드] = jm;
					var row = jmDt.FindByshcode(jm.종목코드);
					if (row != null)
					{
						jm.상장주식수 = row.sangjangCnt;
						jm.유통주식수 = row.yootongCnt;
					}
					// A six-character code whose last character is not '0' counts as a preferred
					// share: "123455" counts, "123450" does not. Codes of any other length never
					// count.
					bool 우선주 = jm.종목코드.Length == 6 && jm.종목코드[5] != '0';
					// With no predicate, no stock is treated as a SPAC.
					bool 스팩 = _isSpac != null && _isSpac(jm);
					listRankAll.Add(jm);
					if (!스팩) listRankBU.Add(jm);
					if (!우선주) listRankBS.Add(jm);
					if (!스팩 && !우선주) listRankB.Add(jm);
				}
			}
		}

		public static System.Collections.Generic.Dictionary<string, JM> GetETFDic()
		{
			return ETFDic;
		}

		public static System.Collections.Generic.Dictionary<string, JM> GetHogaRankHiddenDic()
		{
			return hogaRankHiddenDic;
		}

		public static System.Collections.Generic.Dictionary<string, JM> GetJMDic()
		{
			return JMDic;
		}

		/// <summary>
		/// Returns a new list built from JMDic's values, unlike the other getters, which hand out
		/// the live collections.
		/// </summary>
		public static System.Collections.Generic.List<JM> GetJMList()
		{
			List<JM> list = JMDic.Values.ToList();
			return list;
		}

		public static System.Collections.Generic.Dictionary<string, JM> GetJMDicNewListing()
		{
			return JMDicNewListing;
		}
		public static System.Collections.Generic.List<JM> GetListRankAll()
		{
			return RankingValue.listRankAll;
		}

		public static System.Collections.Generic.List<JM> GetListRankB()
		{
			return RankingValue.listRankB;
		}

		public static System.Collections.Generic.List<JM> GetListRankBU()
		{
			return RankingValue.listRankBU;
		}

		public static System.Collections.Generic.List<JM> GetListRankBS()
		{
			return RankingValue.listRankBS;
		}

		/// <summary>
		/// Mode 2, 3 and 4 pick the BU, BS and B lists; any other value uses listRankAll.
		/// </summary>
		public static System.Collections.Generic.List<JM> GetSortedListUp()
		{
			System.Collections.Generic.List<JM> list = RankingValue.listRankAll;
			if (MySetting.currentListModeUp == 2)
				list = RankingValue.listRankBU;
			else if (MySetting.currentListModeUp == 3)
				list = RankingValue.listRankBS;
			else if (MySetting.currentListModeUp == 4)
				list = RankingValue.listRankB;

			if (list != null && list.Count > 0)
			{
				if(MySetting.isKijunHoga)
				{
					// Sorts ascending and then reverses, giving the highest change rate first.
					// Because the stored list itself is reordered, any other holder of it sees the
					// new order.
					list.Sort(delegate (JM x1, JM x2)
					{
						return x1.현재등락률_호가.CompareTo(x2.현재등락률_호가);
					});
					list.Reverse();
				}
				else
                {
					list.Sort(delegate (JM x1, JM x2)
					{
						return x1.현재등락률.CompareTo(x2.현재등락률);
					});
					list.Reverse();
				}
			}

			return list;
		}

		/// <summary>
		/// Same list choice as GetSortedListUp but driven by currentListModeDown. It is left in
		/// ascending order, so the lowest change rate comes first.
		/// </summary>
		public static System.Collections.Generic.List<JM> GetSortedListDown()
		{
			List<JM> list = RankingValue.listRankAll;

			if (MySetting.currentListModeDown == 2)
				list = RankingValue.listRankBU;
			else if (MySetting.currentListModeDown == 3)
				list = RankingValue.listRankBS;
			else if (MySetting.currentListModeDown == 4)
				list = RankingValue.listRankB;

			if (MySetting.isKijunHoga)
			{
				list.Sort(
				    delegate (JM x1, JM x2)
				{
					return x1.현재등락률_호가.CompareTo(x2.현재등락률_호가);
				});
				return list;
			}
			else
			{
				list.Sort(
				   delegate (JM x1, JM x2)
				   {
					   return x1.현재등락률.CompareTo(x2.현재등락률);
				   });
				return list;
			}
		}

		/// <summary>
		/// Picks its list by the down-list mode and sorts it ascending by 고현이격률, in place.
		/// </summary>
		public static System.Collections.Generic.List<JM> GetListRankHighGab()
		{
			List<JM> list = RankingValue.listRankAll;

			if (MySetting.currentListModeDown == 2)
				list = RankingValue.listRankBU;
			else if (MySetting.currentListModeDown == 3)
				list = RankingValue.listRankBS;
			else if (MySetting.currentListModeDown == 4)
				list = RankingValue.listRankB;

			list.Sort(
				delegate (JM x1, JM x2)
				{
					return x1.고현이격률.CompareTo(x2.고현이격률);
				});
			return list;
		}

		private static System.Collections.Generic.Dictionary<string, JM> ETFDic { get; set; } = new System.Collections.Generic.Dictionary<string, JM>();
		private static System.Collections.Generic.Dictionary<string, JM> JMDic { get; set; } = new System.Collections.Generic.Dictionary<string, JM>();
		private static System.Collections.Generic.Dictionary<string, JM> JMDicNewListing { get; set; } = new System.Collections.Generic.Dictionary<string, JM>();
		private static System.Collections.Generic.List<JM> listRankAll { get; set; } = new System.Collections.Generic.List<JM>();
		private static System.Collections.Generic.List<JM> listRankB { get; set; } = new System.Collections.Generic.List<JM>();
		private static System.Collections.Generic.List<JM> listRankBU { get; set; } = new System.Collections.Generic.List<JM>(); //상한 VI 중에 0.3% 미만 종목
		private static System.Collections.Generic.List<JM> listRankBS { get; set; } = new System.Collections.Generic.List<JM>(); //하한 VI 중에 0.3% 미만 종목
		public static System.Collections.Generic.List<string> newsFilterList { get; set; } = new System.Collections.Generic.List<string>();
		public static System.Collections.Generic.List<Trade.Ranking.NEWS> newsList { get; set; } = new System.Collections.Generic.List<Trade.Ranking.NEWS>();
		public static bool isUseMa20 { get; set; } = true;//중기 이평
		public static bool isUseMa60 { get; set; } = true;//장기 이평
		public static bool isUseMa120 { get; set; } = true;//초장기 이평
		public static long 체결건수적용금액 { get; set; } = 50000;
		private static System.Collections.Generic.Dictionary<string, JM> hogaRankHiddenDic { get; set; } = new System.Collections.Generic.Dictionary<string, JM>();

		public static bool isSole { get; set; } = false; //독주 후보(상위노출 종목 2개가 1%이상 이격)
		public static bool isSoleDown { get; set; } = false; //독주 후보(하위에서 상위로 급반등하여 상위노출 종목 2개가 1%이상 이격)

		static RankingValue()
		{
			// A 200 ms delay between RunMyFocus and the actual focus call.
			timerFocus = new Timer();
			timerFocus.Interval = 200;
			timerFocus.Tick += TimerFocus_Tick;
		}

		private static void TimerFocus_Tick(object sender, EventArgs e)
		{
			// Disabled first, so the timer fires once per RunMyFocus call.
			timerFocus.Enabled = false;
			string runningAssemblyName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
			System.Diagnostics.Process[] existingProcess = System.Diagnostics.Process.GetProcesses();
			foreach (System.Diagnostics.Process tempProcess in existingProcess)
			{
				// Under Mono the name of a process that has ended since GetProcesses() can't be read: pass over it.
				string name;
				try { name = tempProcess.ProcessName; } catch (InvalidOperationException) when (Type.GetType("Mono.Runtime") != null) { continue; }
				// Stops at the first process whose name matches this one. That may be this process
				// or another running instance of the same executable.
				if (name.ToString() == runningAssemblyName)
				{
					SetForegroundWindow(tempProcess.MainWindowHandle);
					BringWindowToTop(tempProcess.MainWindowHandle);
					break;
				}
			}
		}

		public static void RunMyFocus() //dll에서 포커스 맞추려면...저 함수가 굴러가면 된답니다
		{
			// Only starts the timer; the window is raised on the next tick through the Windows
			// Forms message loop.
			timerFocus.Enabled = true;
		}
	}
}
