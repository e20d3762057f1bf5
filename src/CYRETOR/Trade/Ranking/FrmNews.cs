/*
 * Shows a live news feed in a grid where the user can highlight or drop headlines by keyword,
 * fetch article bodies, get chat-model summaries and place buy orders by double-clicking a row.
 * News arrives through RankingValue events on other threads and is moved to the UI thread with
 * BeginInvoke. There 뉴스삽입 filters each item, marks highlight words, puts it in newsList (bound to
 * the grid) and newsDic (keyed by UNIQID), and requests its body. Received bodies go into a
 * concurrent queue that a background thread drains, asking the chat model and writing the parsed
 * reply back onto the NEWS found in newsDic. A 2.9-second timer refreshes rate, market cap and
 * elapsed time on every row, and five buy amounts map to five grid columns.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OpenAI.Chat;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using OpenAI;
using Timer = System.Windows.Forms.Timer;

namespace CYRETOR.Trade.Ranking
{ 
    public partial class FrmNews : XtraForm
    {
        /// <summary>
        /// Stock lookup taken from RankingValue once, at construction.
        /// </summary>
        Dictionary<string, JM> jmDic;
        #region 검색어 설정관련
        /// <summary>
        /// Highlight words rebuilt by btnApply_Click for btnApply1; a title containing one gets
        /// that word colored in titleCaption.
        /// </summary>
        List<string> 강조리스트 = new List<string>();
        private string 강조어구 { get; set; } = "";
        /// <summary>
        /// Exclude words rebuilt by btnApply_Click for btnApply2; 뉴스삽입 drops any news whose title
        /// contains one before it reaches the list.
        /// </summary>
        List<string> 제외리스트 = new List<string>();
        private string 제외어구 { get; set; } = "";
        /// <summary>
        /// Matches a square-bracketed span with its brackets, e.g. "[tag]"; btnApply_Click replaces
        /// each such span with a space, so bracketed text never becomes a keyword.
        /// </summary>
        const string 표현 = @"\[[^\]]*\]";
        #endregion 검색어 설정관련
        #region 뉴스관련
        /// <summary>
        /// Bound to the grid; items are inserted at index 0, so the newest news is the top row.
        /// </summary>
        BindingList<NEWS> newsList = new BindingList<NEWS>();
        /// <summary>
        /// Lets the GPT worker find the news a reply belongs to by its UNIQID; Dictionary.Add
        /// throws if the same UNIQID is inserted twice.
        /// </summary>
        Dictionary<int, NEWS> newsDic = new Dictionary<int, NEWS>();
        #endregion
        #region 매수금액 설정 변수
        /// <summary>
        /// Amounts in units of 10,000 (매수주문하기 multiplies by 10000), one for each of the five
        /// columns in this order; e.g. 1000 means 10,000,000.
        /// </summary>
        int 매수금액1 = 1000;
        int 매수금액2 = 3000;
        int 매수금액3 = 5000;
        int 매수금액4 = 10000;
        int 매수금액5 = 20000;
        #endregion 매수금액 설정 변수

        /// <summary>
        /// Row refresh timer, started in the constructor.
        /// </summary>
        Timer ti = new Timer();
        Timer tiNewsBody = new Timer();
        /// <summary>
        /// Body requests held back because the previous one went out less than 340 ms earlier;
        /// tiNewsBody sends them one per tick.
        /// </summary>
        Queue<NEWS> queReqBody = new Queue<NEWS>();
        /// <summary>
        /// Starts 10 seconds in the past so the first body request is sent at once rather than
        /// queued.
        /// </summary>
        DateTime timeReqBody = DateTime.Now.AddSeconds(-10);
        /// <summary>
        /// Last stock code sent to the HTS, so clicking more rows of the same stock does not send
        /// it again.
        /// </summary>
        string codeToEbestHts = "";

        #region ChatGPT 관련
        /// <summary>
        /// Lookbehind and lookahead capture the text between two "@#" markers without the markers;
        /// "@#123@# text" yields "123".
        /// </summary>
        const string 표현2 = @"(?<=@#).*?(?=@#)";
        OpenAI.Chat.ChatClient client;
        /// <summary>
        /// Parts 1 and 2 of every prompt; textGptUser below becomes part 3 and can be edited in the
        /// GPT panel.
        /// </summary>
        string textGptFix = "1.아래 본문과 비슷한 뉴스가 이전에 나온게 있으면 '%&OK', 없으면 '%&NO'로 표현해주고 뉴스 나온 날짜도 적어워.2.아래 본문이 진행 예정이면 '%&예정', 확정 사항이면 ''%&확정', 현재 진행되고 있는거면 '%&현재'라고 대답해줘.";
        string textGptUser = "아래 본문을 3줄로 요약하고 붙여 쓰지 말고 한줄씩 써줘..";
        /// <summary>
        /// Set once the worker has been started; 물어보기 asks nothing while it is false.
        /// </summary>
        bool isRunChatGpt = false;
        /// <summary>
        /// Hands news with bodies from the UI thread to the GPT worker; ARE wakes the worker after
        /// each enqueue.
        /// </summary>
        ConcurrentQueue<NEWS> conQue = new ConcurrentQueue<NEWS>();
        AutoResetEvent ARE = new AutoResetEvent(false);
        #endregion ChatGPT 관련

        #region 패널이동
        /// <summary>
        /// Which floating panel a header drag moves: 1 filter, 2 GPT, 3 buy amounts; set in
        /// panel_MouseDown.
        /// </summary>
        int wherePanel = 0;
        /// <summary>
        /// Negated cursor offset inside the header at the moment of the press.
        /// </summary>
        Point mCurrentPosition = new Point(0, 0);
        #endregion 패널이동
        /// <summary>
        /// Builds the UI, replays earlier news, subscribes to news events, binds the grid and
        /// starts the refresh timer and the GPT worker.
        /// </summary>
        public FrmNews()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true);
            // The news panel fills the form; the three floating panels stay hidden until their
            // buttons show them.
            panelNws.Dock = DockStyle.Fill;
            jmDic = RankingValue.GetJMDic();
            #region 이전 뉴스 로딩
            // Earlier news is replayed through the same insert path, oldest first, so that it ends
            // newest on top like live news. The lists are still empty at this point, so nothing is
            // excluded or highlighted.
            List<NEWS> nwsLi = RankingValue.newsList;
            for (int i = nwsLi.Count - 1; i >= 0; i--)
            {
                // false marks replayed news, so no body request or sound is made for it.
                뉴스삽입(false, nwsLi[i]);
            }
            #endregion 이전 뉴스 로딩

            // Both subscriptions are removed in FrmNews_FormClosing; the same handler methods are
            // used so -= matches them.
            RankingValue.eventNews += new RankingValue.EventHandlerNws(GlobalValue_eventNews);
            RankingValue.eventNewsContents += new RankingValue.EventHandlerNwsCon(GlobalValue_eventNewsContents);
            // Because the source is a BindingList, later Insert(0) calls appear in the grid as new
            // top rows.
            gridNws.DataSource = newsList;

            memoEdit1.Text = 강조어구;
            memoEdit2.Text = 제외어구;
            // Writes the five default amounts into the column captions.
            매수금액세팅적용();
            ti.Interval = 2900;
            ti.Tick += Ti_Tick;
            ti.Start();

            // Not started here; RequstNewsBodyForEbest starts it only when it has to queue a
            // request.
            tiNewsBody.Interval = 3400;
            tiNewsBody.Tick += TiNewsBody_Tick;

            InitializeChatGpt();
        }



        /// <summary>
        /// Copies the current rate and market cap from each row's stock and recomputes elapsed
        /// time; rows with no stock keep their old values. The format shows minutes and seconds
        /// only, so 1 h 05 min 10 s appears as "05:10".
        /// </summary>
        private void Ti_Tick(object sender, EventArgs e)
        {
            foreach (NEWS nws in newsList)
            {
                if (nws.jm != null)
                {
                    nws.등락률 = nws.jm.현재등락률;
                    nws.시총 = nws.jm.시총;
                    TimeSpan span = DateTime.Now - nws.time;
                    nws.경과시간 = string.Format(@"{0:mm\:ss}", span);
                }
            }
            // The NEWS fields are set directly, so the grid is told to redraw to show the new
            // values.
            dgvNws.RefreshData();
            
        }



        /// <summary>
        /// Unsubscribes so RankingValue no longer calls into this form once it closes.
        /// </summary>
        private void FrmNews_FormClosing(object sender, FormClosingEventArgs e)
        {
            RankingValue.eventNews -= new RankingValue.EventHandlerNws(GlobalValue_eventNews);
            RankingValue.eventNewsContents -= new RankingValue.EventHandlerNwsCon(GlobalValue_eventNewsContents);
        }

        #region 뉴스관련
        /// <summary>
        /// Runs on the thread that raised the event; BeginInvoke queues the insert on the UI thread
        /// without waiting for it.
        /// </summary>
        private void GlobalValue_eventNews(NEWS _NWS)
        {
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                뉴스삽입(true, _NWS);
            }));
        }

        /// <summary>
        /// Filters, highlights and lists one news item; for new news it may also request the body
        /// and speak an alert.
        /// </summary>
        private void 뉴스삽입(bool _isNew, NEWS _NWS)
        {
            #region 제외 이슈
            // String.Contains is an ordinal substring test, so the word "AB" drops every title
            // that contains "AB" anywhere.
            foreach (string st in 제외리스트)
            {
                if (_NWS.title.Contains(st)) return;
            }
            #endregion 제외 이슈
            #region 강조
            강조확인(_NWS);
            #endregion 강조
            newsList.Insert(0, _NWS);
            // Locked because the GPT worker reads newsDic on another thread.
            lock (newsDic) newsDic.Add(_NWS.UNIQID, _NWS);
            if (_isNew)
            {
                // Body request and sound happen only for news flagged with a single stock code.
                if (_NWS.종목코드하나여부)
                {
                    RequstNewsBodyForEbest(_NWS);
                    // Sound needs the global sound setting, the checkbox, a known stock and a
                    // highlight word found by 강조확인.
                    if (RankingMmSetting.isSound && chkSnd.Checked)
                    {
                        if (_NWS.jm != null)
                        {
                            if (!string.IsNullOrEmpty(_NWS.검출된강조어))
                            {
                                Sound.AddTtsUnit(5, string.Format("뉴스검출 {0}... {1}", _NWS.jm, _NWS.검출된강조어));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wraps a found word in &lt;color=#ffff00&gt; tags; the title column uses an HTML-drawing
        /// hypertext label, so the word shows in yellow.
        /// </summary>
        private void 강조확인(NEWS _NWS)
        {
            foreach (string st in 강조리스트)
            {
                if (_NWS.title.Contains(st))
                {
                    _NWS.titleCaption = _NWS.title.Replace(st, "<color=#ffff00>" + st + "</color>");
                    _NWS.검출된강조어 = st;
                }
            }
        }

        /// <summary>
        /// Re-applies highlighting to every listed row after the word list changes; with an empty
        /// list every titleCaption goes back to the plain title.
        /// </summary>
        private void 강조확인전체()
        {
            if (강조리스트.Count > 0)
            {
                foreach (NEWS nws in newsList)
                {
                    foreach (string st2 in 강조리스트)
                    {
                        if (!string.IsNullOrEmpty(st2))
                        {
                            if (nws.title.Contains(st2))
                            {
                                nws.titleCaption = nws.title.Replace(st2, "<color=#ffff00>" + st2 + "</color>");
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (NEWS nws in newsList)
                {
                    nws.titleCaption = nws.title;
                }
            }
        }

        /// <summary>
        /// Each 3.4-second tick sends one queued body request and stops the timer once the queue is
        /// empty or yields null.
        /// </summary>
        private void TiNewsBody_Tick(object sender, EventArgs e)
        {
            Timer ti = sender as Timer;
            if (ti != null)
            {
                if (queReqBody.Count > 0)
                {
                    NEWS nws = queReqBody.Dequeue();
                    if (nws != null)
                    {
                        // Updated here as well, so a direct request right after a queued one is
                        // still held back by RequstNewsBodyForEbest.
                        timeReqBody = DateTime.Now;
                        Xing.RankingHandlers.GetNewsContents(nws.realkey);
                    }
                    else
                    {
                        ti.Stop();
                    }
                }
                else
                {
                    ti.Stop();
                }
            }
        }

        /// <summary>
        /// Throttles body requests: if more than 340 ms have passed since the last one it is sent
        /// now, otherwise queued. E.g. a request at t=0 s is sent, one at t=0.2 s is queued and
        /// goes out on the next timer tick about 3.4 s later.
        /// </summary>
        private void RequstNewsBodyForEbest(NEWS _NWS)
        {
            if (DateTime.Now > timeReqBody.AddMilliseconds(340))
            {
                timeReqBody = DateTime.Now;
                Xing.RankingHandlers.GetNewsContents(_NWS.realkey);
            }
            else
            {
                queReqBody.Enqueue(_NWS);
                tiNewsBody.Start();
            }
        }

        /// <summary>
        /// Attaches a received body to the first listed news whose title contains the received
        /// title; newsList is newest first, so the newest match wins.
        /// </summary>
        private void GlobalValue_eventNewsContents(string _sTitle, string _sBody)
        {
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                foreach (NEWS nws in newsList)
                {
                    if (nws.title.Contains(_sTitle))
                    {
                        nws.뉴스본문 = _sBody;
                        // Passing the news on puts it in the GPT queue; a body with no matching
                        // title is only logged.
                        AddRequrestFotChatGpt(nws);
                        break;
                    }
                }
                System.Console.WriteLine("본문수신----------------------------------------------------------------------");
                System.Console.WriteLine(_sTitle + " 바디크기:" + _sBody.Length.ToString());
            }));
        }



        /// <summary>
        /// A click focuses the row, shows its title and GPT reply below the grid and sends its
        /// stock to the HTS; a double-click also places a buy order first.
        /// </summary>
        private void dgvNws_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hinfo = dgvNws.CalcHitInfo(e.Location);
            if (hinfo.HitTest == GridHitTest.ColumnButton) return;
            if (!hinfo.InRow) return;
            // Negative handles are rows that are not data rows, such as the auto-filter row.
            if (hinfo.RowHandle < 0) return;
            if (dgvNws.IsGroupRow(hinfo.RowHandle)) return;
            if (e.Clicks == 2)
            {
                NEWS nws = dgvNws.GetRow(hinfo.RowHandle) as NEWS;
                if (nws != null)
                {
                    if (nws.jm != null)
                    {
                        // The clicked column decides which of the five amounts is used.
                        매수주문하기(nws, hinfo.Column); 
                    }
                }
            }
            memoEditNws.Text = "";
            dgvNws.FocusedRowHandle = hinfo.RowHandle;
            object row = dgvNws.GetRow(hinfo.RowHandle);
            if (row != null)
            {
                NEWS nws = row as NEWS;
                if (nws != null)
                {
                    memoEditNws.Text = nws.title + "\n\r" + nws.chatGpt;
                    if (nws.jm != null)
                    {
                        ToHts(nws.jm);
                    }
                }
            }
        }

        /// <summary>
        /// Asks again for the body of the focused row, throttled like new news.
        /// </summary>
        private void btnReqBody_Click(object sender, EventArgs e)
        {
            if (dgvNws.FocusedRowHandle > -1)
            {
                object row = dgvNws.GetRow(dgvNws.FocusedRowHandle);
                if (row != null)
                {
                    NEWS nws = row as NEWS;
                    if (nws != null)
                    {
                        RequstNewsBodyForEbest(nws);
                    }
                }
            }
        }

        

        /// <summary>
        /// Sends the stock code to the HTS only when the setting allows it and the code differs
        /// from the last one sent.
        /// </summary>
        public void ToHts(JM tmpjm)
        {
            if (MySetting.체크hts에게보내기)
            {
                if (codeToEbestHts != tmpjm.종목코드)
                {
                    codeToEbestHts = tmpjm.종목코드;
                    Xing.RankingHandlers.ToHts(tmpjm.종목코드);
                }
            }
        }
        #endregion 뉴스관련

        #region 검색어 설정 관련
        /// <summary>
        /// Toggles the filter panel; when showing, centers it horizontally at y=200 with height
        /// form minus 400. A 1484-wide form and the 865-wide panel give x = 742 - 432 = 310.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (panelFilter.Visible)
            {
                panelFilter.Visible = false;
            }
            else
            {
                panelFilter.Location = new Point(this.Width/2-panelFilter.Width/2, 200);
                panelFilter.Size = new Size(panelFilter.Width, this.Height-400);
                panelFilter.Visible = true;
            }
        }

        private void btnCloseFilter_Click(object sender, EventArgs e)
        {
            panelFilter.Visible = false;
        }

        /// <summary>
        /// Each time the panel is shown the exclude column is widened to 400.
        /// </summary>
        private void panelFilter_VisibleChanged(object sender, EventArgs e)
        {
            if (panelFilter.Visible)
            {
                sidePanelException.Width = 400;
            }
        }

        /// <summary>
        /// Shared by both apply buttons; sender picks the list. Text is parsed by turning line
        /// breaks into spaces, blanking bracketed spans and splitting on spaces with empty parts
        /// dropped, so "abc [x]\nxyz" gives ["abc", "xyz"].
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            if (btn != null)
            {
                if (btn == btnApply1)
                {
                    강조리스트.Clear();
                    string text = memoEdit1.Text.Trim();
                    text = text.Replace("\r\n", " ");
                    text = text.Replace("\r", " ");
                    text = text.Replace("\n", " ");
                    Regex regex = new Regex(표현);
                    MatchCollection matches = regex.Matches(text);
                    foreach (Match match in matches)
                    {
                        if (match.Success)
                        {
                            // Replace blanks every occurrence of the same bracketed text, not just
                            // this match.
                            text = text.Replace(match.Value, " ");
                        }
                    }
                    if (!string.IsNullOrEmpty(text))
                    {
                        string[] str = text.Split(' ');
                        if (str.Length > 0)
                        {
                            for (int i = 0; i < str.Length; i++)
                            {
                                string word = str[i].Trim();
                                if (!string.IsNullOrEmpty(word))
                                {
                                    강조리스트.Add(word);
                                }
                            }
                        }
                    }
                    // Highlighting is redone on rows already shown; the exclude list below has no
                    // such step and acts only on news inserted later.
                    강조확인전체();

                    System.Console.WriteLine("강조리스트--------------");
                    foreach (string jm in 강조리스트)
                    {                        
                         System.Console.WriteLine(jm);
                    }
                    System.Console.WriteLine("-----------------------");
                }
                else if (btn == btnApply2)
                {
                    제외리스트.Clear();
                    string text = memoEdit2.Text.Trim();
                    text = text.Replace("\r\n", " ");
                    text = text.Replace("\r", " ");
                    text = text.Replace("\n", " ");
                    Regex regex = new Regex(표현);
                    MatchCollection matches = regex.Matches(text);
                    foreach (Match match in matches)
                    {
                        if (match.Success)
                        {
                            text = text.Replace(match.Value, " ");
                        }
                    }
                    if (!string.IsNullOrEmpty(text))
                    {
                        string[] str = text.Split(' ');
                        if (str.Length > 0)
                        {
                            for (int i = 0; i < str.Length; i++)
                            {
                                string word = str[i].Trim();
                                if (!string.IsNullOrEmpty(word))
                                {
                                    제외리스트.Add(word);
                                }
                            }
                        }
                    }

                    System.Console.WriteLine("제외리스트--------------");
                    foreach (string jm in 제외리스트)
                    {
                        System.Console.WriteLine(jm);
                    }
                    System.Console.WriteLine("-----------------------");
                }
            }
        }
        #endregion 검색어 설정 관련
        private void btnFind_Click(object sender, EventArgs e)
        {
            제목에서찾기();
        }

        private void txtFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                제목에서찾기();
            }
        }

        /// <summary>
        /// Builds a DevExpress filter of OR-ed Contains tests on titleCaption, one per
        /// space-separated word; "a b" becomes "Contains([titleCaption], 'a') Or
        /// Contains([titleCaption], 'b')". Empty input clears the filter instead.
        /// </summary>
        private void 제목에서찾기()
        {
            #region 제목 filter 관련
            string 제목필터식 = txtFilter.Text.Trim();
            if (string.IsNullOrEmpty(제목필터식))
            {
                btnClear.PerformClick();
                return;
            }
            string[] str2 = txtFilter.Text.Trim().Split(' ');
            if (str2.Length > 0)
            {
                int i2 = 0;
                string filter = string.Empty;
                for (int i = 0; i < str2.Length; i++)
                {
                    if (!string.IsNullOrEmpty(str2[i]))
                    {
                        if (++i2 > 1) filter += " Or ";
                        // Doubling single quotes keeps a quote in the word inside the criteria
                        // string literal.
                        filter += string.Format("Contains([titleCaption], '{0}')", str2[i].Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrEmpty(filter))
                {
                    dgvNws.ActiveFilterString = filter;
                }
            }
            #endregion
        }

        /// <summary>
        /// Removes the grid filter, empties the search box and puts focus back in it.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            dgvNws.ActiveFilterString = null;
            txtFilter.Text = "";
            txtFilter.Focus();
        }

        #region ChatGpt 관련
        /// <summary>
        /// Before showing, the panel is placed like the filter panel and the memo is reloaded from
        /// textGptUser, so edits that were never applied are lost.
        /// </summary>
        private void btnChatGPT_Click(object sender, EventArgs e)
        {
            if (!panelChatGPT.Visible)
            {
                panelChatGPT.Location = new Point(this.Width / 2 - panelChatGPT.Width / 2, 200);
                panelChatGPT.Size = new Size(panelChatGPT.Width, this.Height - 400);
                memoEditChatGPT.Text = textGptUser;
            }
            panelChatGPT.Visible = !panelChatGPT.Visible;
        }

        /// <summary>
        /// Takes effect only for prompts built after this point; replies already received stay as
        /// they are.
        /// </summary>
        private void btnApplyChatGPT_Click(object sender, EventArgs e)
        {
            textGptUser = memoEditChatGPT.Text.Trim(); 
        }
        private void btnCloseChatGPT_Click(object sender, EventArgs e)
        {
            panelChatGPT.Visible = false;
        }
        #endregion ChatGpt 관련

        /// <summary>
        /// Reads the API key and an optional endpoint from app settings, creates a gpt-4o chat
        /// client and starts the worker.
        /// </summary>
        private void InitializeChatGpt()
        {
            string apiKey = System.Configuration.ConfigurationManager.AppSettings["OpenAIKey"] ?? "YOUR_OPENAI_API_KEY";
            string baseAddress = System.Configuration.ConfigurationManager.AppSettings["OpenAIBaseAddress"];
            OpenAIClientOptions options = new OpenAIClientOptions();
            if (!string.IsNullOrEmpty(baseAddress)) options.Endpoint = new Uri(baseAddress);
            client = new OpenAI.Chat.ChatClient("gpt-4o", new System.ClientModel.ApiKeyCredential(apiKey), options);
            RunLoopChatGpt();
            isRunChatGpt = true;
        }

        private void AddRequrestFotChatGpt(NEWS _news)
        {
            // Sets that arrive before the worker waits merge into one wake-up; the worker then
            // takes every item queued meanwhile.
            conQue.Enqueue(_news);
            ARE.Set();
        }

        /// <summary>
        /// Background thread, so it does not keep the process running; the loop itself never exits.
        /// </summary>
        private void RunLoopChatGpt()
        {
            Thread th = new Thread(() =>
            {
                while (true)
                {
                    ARE.WaitOne();
                    // Several Sets collapse into one wake-up, so each wake-up asks for every queued
                    // item, one after the other, whatever became of the one before.
                    NEWS nws;
                    while (conQue.TryDequeue(out nws))
                    {
                        물어보기(nws);
                    }
                }
            });
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// Prompt layout: ask for the reply to start with @#UNIQID@#, then parts 1 and 2, then "3."
        /// with the user text, then the body. Errors are logged and the worker moves on to the next
        /// item.
        /// </summary>
        private void 물어보기(NEWS _nns)
        {
            if (isRunChatGpt)
            {
                string 질문 = string.Format("제일 앞에 @#{0}@# 넣어서 대답해줘.\n\r{1}3.{2}\n\r\n\r 본문:{3}", _nns.UNIQID, textGptFix, textGptUser, _nns.뉴스본문);
                try
                {
                    // Waits on the async call on the worker thread, so only one request is in
                    // flight at a time.
                    물어보기Async(질문).GetAwaiter().GetResult();
                }
                catch (Exception ex)
                {
                    MyLog.AddLogMM("GPT에러: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Parses a reply: the first @# pair gives the news ID; if it is numeric, the 재탕 and 진행
        /// flags are read, markers and numbering are stripped, and the results are written onto
        /// that NEWS. These writes happen on the worker thread and reach the grid on the next
        /// Ti_Tick refresh.
        /// </summary>
        private async Task 물어보기Async(string _질문)
        {
            ChatCompletion completion = await client.CompleteChatAsync(_질문);
            string resultContent = completion.Content[0].Text.Trim();
            // 정규식 패턴: '@#'과 '@#' 사이에 있는 모든 문자열을 찾는 패턴
            var regex = new Regex(표현2);
            var matchesLi = regex.Matches(resultContent);
            foreach (Match match in matchesLi)
            {
                if (match.Success)
                {
                    string s = match.Value.ToString();
                    int nonsID=0;
                    // A non-numeric ID stores nothing, but it is still logged and the loop still
                    // stops.
                    if (int.TryParse(s, out nonsID))
                    {
                        if (!string.IsNullOrEmpty(s))
                        {
                            //--재탕 & 진행여부
                            string 재탕 = "";
                            // Flags are searched anywhere in the reply; OK is checked before NO,
                            // and 예정 before 확정 before 현재.
                            if (resultContent.Contains("%&OK"))
                            {
                                재탕 = "O";
                            }
                            else if (resultContent.Contains("%&NO"))
                            {
                                재탕 = "X";
                            }
                            string 진행 = "";
                            if (resultContent.Contains("%&예정"))
                            {
                                진행 = "예정";
                            }
                            else if (resultContent.Contains("%&확정"))
                            {
                                진행 = "확정";
                            }
                            else if (resultContent.Contains("%&현재"))
                            {
                                진행 = "현재";
                            }

                            resultContent = resultContent.Replace("@#" + match.Value + "@#", "");
                            resultContent = resultContent.Replace("%&OK", "").Replace("%&NO", "").Replace("%&예정", "").Replace("%&확정", "").Replace("%&현재", "");
                            // Removes the "1. ", "2. ", "3. " numbering the prompt invites.
                            resultContent = resultContent.Replace("1. ", "").Replace("2. ", "").Replace("3. ", "");
                            // Puts a line break after every period for display in the memo.
                            resultContent = resultContent.Replace(".", ".\n\r");
                            NEWS nns;
                            bool found;
                            // A reply whose ID is not in newsDic changes nothing. That includes
                            // news dropped by the exclude list. The UI thread adds to newsDic
                            // while this runs on the GPT worker, so both sides lock it.
                            lock (newsDic) found = newsDic.TryGetValue(nonsID, out nns);
                            if (found)
                            {
                                nns.재탕 = 재탕;
                                nns.진행 = 진행;
                                nns.chatGpt = resultContent;
                            }
                        }
                    }
                    System.Console.WriteLine("인식자:" + match.Value);
                    System.Console.WriteLine(resultContent);
                    // Only the first successful match is handled.
                    break;
                }
            }
        }
        #region 이벤트

        private void btnCloseMsValue_Click(object sender, EventArgs e)
        {
            panelSetMsValue.Visible = false;
        }

        private void btnSetMsValue_Click(object sender, EventArgs e)
        {
            panelSetMsValue.Visible = !panelSetMsValue.Visible;
        }

        /// <summary>
        /// Loads the saved amounts into the boxes each time the panel opens, so closing without
        /// saving discards edits.
        /// </summary>
        private void panelSetMsValue_VisibleChanged(object sender, EventArgs e)
        {
            if (panelSetMsValue.Visible)
            {
                textEditMsValue1.Text = 매수금액1.ToString();
                textEditMsValue2.Text = 매수금액2.ToString();
                textEditMsValue3.Text = 매수금액3.ToString();
                textEditMsValue4.Text = 매수금액4.ToString();
                textEditMsValue5.Text = 매수금액5.ToString();
                panelSetMsValue.Location = new Point(this.Width / 2 - panelSetMsValue.Width / 2, 200);               
            }
        }

        /// <summary>
        /// All five boxes are parsed before anything is stored; one bad entry shows a message and
        /// keeps every old amount.
        /// </summary>
        private void btnSaveMsValue_Click(object sender, EventArgs e)
        {
            int ms1;
            if (!int.TryParse(textEditMsValue1.Text.Trim(), out ms1))
            {
                XtraMessageBox.Show("매수금액 입력을 확인해 보세요.");
                return;
            }
            int ms2;
            if (!int.TryParse(textEditMsValue2.Text.Trim(), out ms2))
            {
                XtraMessageBox.Show("매수금액 입력을 확인해 보세요.");
                return;
            }
            int ms3;
            if (!int.TryParse(textEditMsValue3.Text.Trim(), out ms3))
            {
                XtraMessageBox.Show("매수금액 입력을 확인해 보세요.");
                return;
            }
            int ms4;
            if (!int.TryParse(textEditMsValue4.Text.Trim(), out ms4))
            {
                XtraMessageBox.Show("매수금액 입력을 확인해 보세요.");
                return;
            }
            int ms5;
            if (!int.TryParse(textEditMsValue5.Text.Trim(), out ms5))
            {
                XtraMessageBox.Show("매수금액 입력을 확인해 보세요.");
                return;
            }
            매수금액1 = ms1;
            매수금액2 = ms2;
            매수금액3 = ms3;
            매수금액4 = ms4;
            매수금액5 = ms5;
            매수금액세팅적용();
            panelSetMsValue.Visible = false;
        }

        /// <summary>
        /// The second caption line shows each amount with grouping, e.g. 20000 as "20,000";
        /// ColumnHeaderAutoHeight lets both lines show.
        /// </summary>
        private void 매수금액세팅적용()
        {
            gridColumnRate.Caption = "%\n\r" + 매수금액1.ToString("#,#");
            gridColumnSichong.Caption = "시총\n\r" + 매수금액2.ToString("#,#");
            gridColumnRe.Caption = "재탕\n\r" + 매수금액3.ToString("#,#");
            gridColumnProcess.Caption = "진행\n\r" + 매수금액4.ToString("#,#");
            gridColumnTitle.Caption = "제목\n\r" + 매수금액5.ToString("#,#");
        }

        /// <summary>
        /// Enter moves to the next box by sending Tab.
        /// </summary>
        private void textEditMsValue1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }


        #endregion 이벤트
        #region 매수주문
        /// <summary>
        /// Places a market buy for the row's stock using the clicked column's amount. Example: 1000
        /// in the % column gives 10,000,000; at a price of 52,000 the check 10,000,000 &gt; 52,520
        /// passes and 수량 is 192.
        /// </summary>
        private void 매수주문하기(NEWS nns, GridColumn _column)
        {
            // Any combo text containing "A" selects type A; the rest select B.
            string 타입 = cbBoxTradeGb.Text.Contains("A") ? "A" : "B";
            if (string.IsNullOrEmpty(OBVORO.계좌번호))
            {
                XtraMessageBox.Show("타입A에 지정된 계좌가 없습니다");
                return;
            }
            else if (string.IsNullOrEmpty(OBVORO.계좌비밀번호))
            {
                XtraMessageBox.Show("타입A에 지정된 계좌번호가 없습니다");
                return;
            }

            int ms = 0;
            if (_column == gridColumnRate) ms = 매수금액1;
            else if (_column == gridColumnSichong) ms = 매수금액2;
            else if (_column == gridColumnRe) ms = 매수금액3;
            else if (_column == gridColumnProcess) ms = 매수금액4;
            else if (_column == gridColumnTitle) ms = 매수금액5;
            ms = ms * 10000;
            // An order goes out only when the amount exceeds the price by more than 1% and the
            // price is positive.
            if (ms > nns.jm.현재가 * 101 / 100)
            {
                if (nns.jm.현재가 > 0)
                {
                    if (ms > nns.jm.현재가 * 101 / 100)
                    {
                        // Integer quotient, so the leftover amount is not spent.
                        long 수량 = (ms / nns.jm.현재가);
                        if (수량 > 0)
                        {
                            OBVORO.SendOrder("", "", nns.jm, 신정취.신규주문, 수량, 0, "2", "03", "", "000", "");
                        }
                    }
                }
            }
        }
        #endregion 
        /// <summary>
        /// Moves the selected panel by the cursor's shift since the press: press at (10,5), cursor
        /// at (14,8) moves it by (4,3). The panel moves with the cursor, so e stays near the press
        /// point.
        /// </summary>
        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (wherePanel == 1)
                {
                    panelFilter.Location = new Point(panelFilter.Location.X + (mCurrentPosition.X + e.X), panelFilter.Location.Y + (mCurrentPosition.Y + e.Y));
                }
                else if (wherePanel == 2)
                {
                    panelChatGPT.Location = new Point(panelChatGPT.Location.X + (mCurrentPosition.X + e.X), panelChatGPT.Location.Y + (mCurrentPosition.Y + e.Y));
                }
                else if (wherePanel == 3)
                {
                    panelSetMsValue.Location = new Point(panelSetMsValue.Location.X + (mCurrentPosition.X + e.X), panelSetMsValue.Location.Y + (mCurrentPosition.Y + e.Y));
                }
            }
        }
        /// <summary>
        /// Records which floating panel's header was pressed and where, for panel_MouseMove.
        /// </summary>
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                PanelControl panel = sender as PanelControl;
                if (panel != null)
                {
                    if (panel == panelControl2 || panel == panelControl3)
                    {
                        wherePanel = 1;
                    }
                    else if (panel == panelControlChatGPT)
                    {
                        wherePanel = 2;
                    }
                    else if (panel == panelControl9)
                    {
                        wherePanel = 3;
                    }
                }
                // Stored negated so panel_MouseMove can add e to get the shift.
                mCurrentPosition = new Point(-e.X, -e.Y);
            }
        }
        /// <summary>
        /// Shows the drop cursor only for file drags over a panel header.
        /// </summary>
        private void panel_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
    }
}
