/*
 * Sends trade notices, holdings summaries and ranking screenshots to Telegram channels through one
 * bot client, and starts a spoken alert when chosen users post a message. Callers put 보낼거 items on
 * a shared queue through the Add methods, and each Add signals an AutoResetEvent. A background
 * thread started by GenerateTeleBot empties the queue and hands each item to 텔레그램전송, which uses
 * the item's 구분 string to choose the channel and the format. GenerateTeleBot must run first,
 * because it creates Bot and starts the sending thread, and the thread only empties the queue
 * while isTeleConnected is true.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telegram.Bot; // 텔레그램 봇 관련 namespace
using Telegram.Bot.Args; // 매개변수 관련 namespace

namespace CYRETOR.Trade.Ranking
{
    public static class MyTelegram
    {
        /// <summary>
        /// Read from the App.config key TelegramToken when the type initializes; to use another
        /// token, assign it before GenerateTeleBot, which builds the client from it.
        /// </summary>
        public static String teleToken { get; set; } = System.Configuration.ConfigurationManager.AppSettings["TelegramToken"] ?? "YOUR_TELEGRAM_BOT_TOKEN";
        /// <summary>The Bot API server's address (App.config TelegramBaseAddress); null is Telegram's own.</summary>
        public static String teleBaseAddress { get; set; } = System.Configuration.ConfigurationManager.AppSettings["TelegramBaseAddress"];
        /// <summary>
        /// Used with an "@" prefix only for screenshots, screen text and TestSend; trade, holdings
        /// and copy-trade messages go to fixed channel names in 텔레그램전송.
        /// </summary>
        public static String channelName { get; set; } = "sample_channel_main";
        public static TelegramBotClient Bot; // 생성한 텔레그램 봇
        /// <summary>
        /// Shared between the Add methods, which may run on any thread, and the single sending
        /// thread; the concurrent queue lets both sides work on it without a lock.
        /// </summary>
        public static ConcurrentQueue<보낼거> teleConQue_All { get; set; } = new ConcurrentQueue<보낼거>();
        public static bool isTeleConnected { get; set; }
        public static DateTime timeTeleSended = DateTime.Now;
        /// <summary>
        /// Wakes the sending thread. If Set is called while the thread is still draining, the event
        /// stays signaled, so the next WaitOne returns at once and no queued item is left waiting.
        /// </summary>
        private static AutoResetEvent teleARE = new AutoResetEvent(false);
        /// <summary>
        /// Holds the id of the last handled message, so the same message delivered twice in a row
        /// raises only one alert; only the latest id is kept.
        /// </summary>
        private static int id = -99999999;
        /// <summary>
        /// Compared with the sender's username in Bot_OnMessage; a text message from any of the
        /// three names queues the spoken alert.
        /// </summary>
        public static String teleWriter1 { get; set; } = "sample_user_1";
        public static String teleWriter2 { get; set; } = "sample_user_2";
        public static String teleWriter3 { get; set; } = "sample_user_3";
        public static String 알림메세지 { get; set; } = "텔레그램! 텔레그램!";
        /// <summary>
        /// Builds the client from teleToken and teleBaseAddress, subscribes Bot_OnMessage, sets the
        /// connected flag and starts a sending thread; it returns false if building the client
        /// throws. Each successful call starts one more sending thread.
        /// </summary>
        public static bool GenerateTeleBot()
        {
            try
            {
                Bot = new TelegramBotClient(new TelegramBotClientOptions(teleToken, teleBaseAddress));
                if (Bot != null)
                {
                    Bot.OnMessage += Bot_OnMessage;
                    isTeleConnected = true;
                    // The thread starts after isTeleConnected is set, so its first pass drains
                    // anything queued before the bot existed.
                    InitialTeleThread();//텔레쓰레드 가동, 보내는 역할!
                    return true;
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Does nothing when no client was ever created.
        /// </summary>
        public static void CloseTeleBot()
        {
            if (Bot != null)
            {
                Bot.Close();
            }
        }

        /// <summary>
        /// Writes the bot's own account details to the console; Bot must already exist.
        /// </summary>
        public static async void GetTelegramBotName()
        {
            var me = await Bot.GetMe().ConfigureAwait(false);
            Console.WriteLine(me);
        }

        /// <summary>
        /// Posts "Test" plus the current time to channelName and shows any failure in a message
        /// box.
        /// </summary>
        public static async void TestSend()
        {
            try
            {
                await Bot.SendMessage("@" + MyTelegram.channelName, "Test " + DateTime.Now.ToString()).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Ignores messages without text, skips a repeat of the last id, and passes 8 and 알림메세지 to
        /// Sound.AddTtsUnit when the sender matches one of the teleWriter names. Errors, such as a
        /// message with no From, are caught and written to the console.
        /// </summary>
        private static Task Bot_OnMessage(Telegram.Bot.Types.Message message, Telegram.Bot.Types.Enums.UpdateType type)
        {
            try
            {
                if (message == null || message.Text == null) return Task.CompletedTask; // 실시간 채팅을 쳤는지 확인
                if (id != message.Id)
                {
                    id = message.Id;
                    // A missing username becomes the literal "Null", so the empty check below only
                    // catches an empty name.
                    String user = message.From.Username ?? "Null";
                    if (!String.IsNullOrEmpty(user))//데이터 가져오기에 성공했다면
                    {
                        if ((user == teleWriter1) || (user == teleWriter2) || (user == teleWriter3))
                        {
                            Sound.AddTtsUnit(8, 알림메세지);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return Task.CompletedTask;
        }
        /// <summary>
        /// Runs as a background thread, so it does not keep the process alive after the forms
        /// close.
        /// </summary>
        public static void InitialTeleThread()
        {
            Thread thread = new Thread(new ThreadStart(RunTeleSending));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// The queue takes ownership of the bitmap: 텔레그램전송 disposes it after the upload, so the
        /// caller must not dispose or reuse it.
        /// </summary>
        public static void AddSceen(Bitmap _bmp)
        {
            보낼거 o = new 보낼거();
            o.구분 = "스크린";
            o.텔레제목 = "RankingScreen";
            o.bmp = _bmp;
            teleConQue_All.Enqueue(o);
            teleARE.Set();
        }
        /// <summary>
        /// Null or empty text is dequeued later and dropped without sending.
        /// </summary>
        public static void AddTradingMessage(String _텔제목)
        {
            보낼거 o = new 보낼거();
            o.구분 = "매매내역";
            o.텔레제목 = _텔제목;
            teleConQue_All.Enqueue(o);
            teleARE.Set();
        }
        /// <summary>
        /// Queues only a request; 보유내역본문 builds the text at send time, so it shows holdings as they
        /// are when the item is dequeued.
        /// </summary>
        public static void Add보유내역()
        {
            보낼거 o = new 보낼거();
            o.구분 = "보유내역";
            teleConQue_All.Enqueue(o);
            teleARE.Set();
        }
        /// <summary>
        /// Walks OBVORO's first CntHave entries from the last to the first, skipping locked stocks
        /// and zero quantities. It returns null when the count is zero or less. For example, with
        /// CntHave 3 and index 1 locked, it writes the lines for index 2 and then index 0. If every
        /// entry is skipped, only the header is returned, and that header is still sent.
        /// </summary>
        private static String 보유내역본문()
        {
            int N = OBVORO.CntHave;
            if (N <= 0) return null;
            HAVE[] HAVEs = OBVORO.ArrayHave;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(String.Format("<보유내역/수익률(-{0})/매입금액>", GlobalSetting.수수료율));
            for (int i = N - 1; i >= 0; i--)
            {
                HAVE h = HAVEs[i];
                if (h.jm.ranking.IsLockingMsMd)
                {
                    continue;
                }
                if (h.보유수량 > 0)
                {
                    // "#,#" adds thousands separators, so 1234567 becomes "1,234,567", but an
                    // amount of 0 prints as an empty string.
                    sb.AppendLine(h.jm.종목명 + "  " + h.수익률.ToString("0.00") + "  " + h.매입금액.ToString("#,#"));
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// 세부구분 picks the channel: "A" or "B"; any other value is dropped without sending.
        /// </summary>
        public static void AddTradingMessageCopyTrade(String _운전자구분, String _텔제목)
        {
            보낼거 o = new 보낼거();
            o.구분 = "추종매매";
            o.세부구분 = _운전자구분;
            o.텔레제목 = _텔제목;
            teleConQue_All.Enqueue(o);
            teleARE.Set();
        }
        /// <summary>
        /// 텔레그램전송 is async void, so this loop does not wait for a send to finish; several sends can
        /// be in flight at once, and their completion order is not fixed.
        /// </summary>
        private static void RunTeleSending()
        {
            while (true)
            {
                if (isTeleConnected)
                {
                    while (true)
                    {
                        보낼거 o;
                        if (!teleConQue_All.TryDequeue(out o))
                        {
                            break;
                        }
                        텔레그램전송(o);
                    }
                }
                // While isTeleConnected is false, items stay in the queue and the thread sleeps
                // until the next Set.
                teleARE.WaitOne();
            }
        }
        /// <summary>
        /// Each branch returns after its send. An unknown 구분 is dropped. A failed send is caught
        /// and not retried.
        /// </summary>
        private static async void 텔레그램전송(보낼거 _obj)
        {
            if (_obj.구분 == "매매내역")
            {
                if (!string.IsNullOrEmpty(_obj.텔레제목))
                {
                    try
                    {
                        await Bot.SendMessage("@sample_channel_orders", _obj.텔레제목, Telegram.Bot.Types.Enums.ParseMode.Markdown).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                return;
            }
            if (_obj.구분 == "보유내역")
            {
                String 본문 = null;
                try
                {
                    // Reading OBVORO inside a try means a failure leaves 본문 null, so nothing is
                    // sent.
                    본문 = 보유내역본문();
                }
                catch
                {

                }
                if (!String.IsNullOrEmpty(본문))
                {
                    try
                    {
                        await Bot.SendMessage("@sample_channel_orders", 본문, Telegram.Bot.Types.Enums.ParseMode.Markdown).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                return;
            }
            if (_obj.구분 == "보유종목")
            {
                if (!string.IsNullOrEmpty(_obj.텔레제목))
                {
                    try
                    {
                        await Bot.SendMessage("@sample_channel_orders", _obj.텔레제목, Telegram.Bot.Types.Enums.ParseMode.Markdown).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                return;
            }
            if (_obj.구분 == "스크린")
            {
                String 텔제목 = _obj.텔레제목;
                // Items without a bitmap send their text instead; AddSceen always sets a bitmap,
                // so its items take the photo path.
                if (_obj.bmp == null && !String.IsNullOrEmpty(텔제목))
                {
                    try
                    {
                        await Bot.SendMessage("@" + MyTelegram.channelName, 텔제목, parseMode: Telegram.Bot.Types.Enums.ParseMode.Markdown).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    // Changes only the resolution metadata to 40×40 DPI; the pixel size stays the
                    // same.
                    _obj.bmp.SetResolution(40, 40);

                    using (System.IO.Stream ms = new MemoryStream())
                    {
                        ImageCodecInfo jpgEncoder = GetEncoder(ImageFormat.Jpeg);
                        System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                        EncoderParameters myEncoderParameters = new EncoderParameters(1);
                        EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 20L);
                        myEncoderParameters.Param[0] = myEncoderParameter;
                        _obj.bmp.Save(ms, ImageFormat.Png);
                        // Rewinds the stream after Save, so SendPhoto reads the image from its
                        // start.
                        ms.Position = 0;

                        try
                        {
                            await Bot.SendPhoto("@" + MyTelegram.channelName, ms, "", Telegram.Bot.Types.Enums.ParseMode.Markdown).ConfigureAwait(false);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    // Disposed after the upload has been awaited and the stream has closed.
                    _obj.bmp.Dispose();
                }
                return;
            }
            if (_obj.구분 == "추종매매")
            {
                if (!string.IsNullOrEmpty(_obj.텔레제목))
                {
                    try
                    {
                        if (_obj.세부구분 == "A")
                        {
                            await Bot.SendMessage("@sample_channel_x", _obj.텔레제목, Telegram.Bot.Types.Enums.ParseMode.Markdown).ConfigureAwait(false);
                        }
                        else if (_obj.세부구분 == "B")
                        {
                            await Bot.SendMessage("@sample_channel_y", _obj.텔레제목, Telegram.Bot.Types.Enums.ParseMode.Markdown).ConfigureAwait(false);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                return;
            }
            _obj = null;
        }



        /// <summary>
        /// Returns the first codec whose FormatID equals the format's Guid, or null for a null
        /// format or when no codec matches.
        /// </summary>
        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            if (format != null)
            {
                ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

                foreach (ImageCodecInfo codec in codecs)
                {
                    if (codec.FormatID == format.Guid)
                    {
                        return codec;
                    }
                }
            }

            return null;
        }
    }

    /// <summary>
    /// One queued send: 구분 picks the branch in 텔레그램전송, 세부구분 the copy-trade channel, 텔레제목 the text
    /// and bmp the image.
    /// </summary>
    public class 보낼거
    {
        public String 구분 = "";
        public String 세부구분 = "";
        public String 텔레제목 = null;
        public Bitmap bmp = null;
    }
    public class 텔레용보유
    {
        public String 종목코드 { get; set; }
        public String 종목명 { get; set; }
        public double 비중 { get; set; }
        public double 수익률 { get; set; }
        public long 보유수량 { get; set; }
        public long 평균단가 { get; set; }
        public double 매수금액 { get; set; }
        public double 평가금액 { get; set; }
        public double 수익금액 { get; set; }

        /// <summary>
        /// Subtracts the long amounts before dividing by 100,000,000.0. For example, 매수금액
        /// 250,000,000 and 평가금액 275,000,000 give 2.5, 2.75 and 수익금액 0.25.
        /// </summary>
        public 텔레용보유(String _종목코드, String _종목명, double _비중, double _수익률, long _보유수량, long _평균단가, long _매수금액, long _평가금액)
        {
            this.종목코드 = _종목코드;
            this.종목명 = _종목명;
            this.비중 = _비중;
            this.수익률 = _수익률;
            this.보유수량 = _보유수량;
            this.평균단가 = _평균단가;
            this.매수금액 = _매수금액 / 100000000.0;
            this.평가금액 = _평가금액 / 100000000.0;
            this.수익금액 = (_평가금액 - _매수금액) / 100000000.0;
        }
    }
}
