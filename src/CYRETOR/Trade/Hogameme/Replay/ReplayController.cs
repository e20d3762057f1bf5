/*
 * Switches real-time data between Live and Replay mode and, in Replay mode, drives a single shared
 * ReplayClient. The mode is parsed from settings when the type is first used.
 * StartInitialIfReplayModeAsync or StartReplay create a client, connect with the resolved host,
 * port and token, and start a pull replay for a yyyyMMdd date. OnSimTick and OnSimQuote write
 * simulated trades and quotes into the JM found in GlobalValue.jmDic, then raise events for
 * listeners. Codes missing from jmDic are ignored.
 */
using System;
using System.Threading.Tasks;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme.Item;
using CYRETOR.Trade.Hogameme.Services;
using CYRETOR.Trade.Hogameme.XingApiLib;

namespace CYRETOR.Trade.Hogameme.Replay
{
    public static class ReplayController
    {
        /// <summary>
        /// Read once from the app config key "ServerHost"; ReplayHost falls back to it whenever the
        /// stored host is blank.
        /// </summary>
        public static readonly string DefaultReplayHost = System.Configuration.ConfigurationManager.AppSettings["ServerHost"] ?? "203.0.113.50";
        public const int DefaultReplayPort = 9301;

        /// <summary>
        /// StartReplay and StartInitialIfReplayModeAsync do nothing unless this is true.
        /// </summary>
        public static bool UseReplay => CurrentRealMode == RealDataMode.Replay;
        /// <summary>
        /// Overrides the mode parsed from settings. Call it before StartInitialIfReplayModeAsync so
        /// that method's check sees the new mode.
        /// </summary>
        public static void SetInitialMode(RealDataMode mode) => CurrentRealMode = mode;

        private static RealDataMode ParseRealDataMode(string val)
        {
            // The parse ignores case, so "replay" gives Replay. Null, empty or unknown text falls
            // back to Live.
            return Enum.TryParse(val, true, out RealDataMode mode) ? mode : RealDataMode.Live;
        }

        /// <summary>
        /// Null until a replay starts. Each start disposes the previous client and replaces it.
        /// </summary>
        public static ReplayClient Replay { get; private set; }
        public static RealDataMode CurrentRealMode { get; private set; } = ParseRealDataMode(CYRETOR.Trade.Hogameme.Properties.Settings.Default.RealDataMode);
        public static string ReplayHost
        {
            // A null, empty or whitespace-only stored host means the default host is used.
            get => string.IsNullOrWhiteSpace(AppSettings.ReplayHost) ? DefaultReplayHost : AppSettings.ReplayHost;
            set => AppSettings.ReplayHost = value ?? "";
        }
        public static int ReplayPort
        {
            // Zero or a negative stored port means "unset", so 9301 is used.
            get => AppSettings.ReplayPort > 0 ? AppSettings.ReplayPort : DefaultReplayPort;
            set => AppSettings.ReplayPort = value;
        }
        public static string ReplayAuthToken
        {
            // Null is normalized to an empty string on both read and write.
            get => AppSettings.ReplayAuthToken ?? "";
            set => AppSettings.ReplayAuthToken = value ?? "";
        }

        public static event Action<string> ReplayDateChanged;
        /// <summary>
        /// Uses the same yyyyMMdd format as ConnectAndStartReplayAsync. Those methods and
        /// StartReplay overwrite it.
        /// </summary>
        public static string ReplayDate { get; private set; } = DateTime.Now.ToString("yyyyMMdd");
        public static double ReplaySpeed { get; set; } = 1.0;              // 1배속
        /// <summary>
        /// Arguments are code, price, high, low, cgubun, cvolume, volume and chetime. Rate and sign
        /// are not forwarded.
        /// </summary>
        public static event Action<string, double, double, double, string, long, long, string> SimTickReceived;
        public static event Action<string> SimQuoteReceived;

        public static void OnSimTick(string code, double price, double high, double low,
            double rate, string sign, string cgubun, long cvolume, long volume, string chetime)
        {
            if (!GlobalValue.jmDic.TryGetValue(code, out JM jm)) return;
            // Sign "4" or "5" forces a negative rate, e.g. rate 3.2 with sign "5" becomes -3.2.
            // Other signs keep the rate as given.
            if (sign == "4" || sign == "5") rate = -Math.Abs(rate);
            jm.SetCheValue(price, rate, high, low, volume, 0);
            // The first tick seeds the open price when JM has none. The cast drops any fractional
            // part.
            if (jm.시가 <= 0) jm.시가 = (long)price;
            SimTickReceived?.Invoke(code, price, high, low, cgubun, cvolume, volume, chetime);
        }

        /// <summary>
        /// Copies at most 10 levels per side. Levels beyond a shorter array keep their old values.
        /// The remaining-quantity arrays are indexed alongside the price arrays, so they must be at
        /// least as long.
        /// </summary>
        public static void OnSimQuote(string code, long[] offerho, long[] offerrem, long[] bidho, long[] bidrem,
            long totOfferRem, long totBidRem)
        {
            if (!GlobalValue.jmDic.TryGetValue(code, out JM jm)) return;
            var hoga = jm.hoga;
            for (int i = 0; i < 10 && i < offerho.Length; i++) { hoga.매도호가[i] = offerho[i]; hoga.매도잔량[i] = offerrem[i]; }
            for (int i = 0; i < 10 && i < bidho.Length; i++) { hoga.매수호가[i] = bidho[i]; hoga.매수잔량[i] = bidrem[i]; }
            hoga.총매도잔량 = totOfferRem;
            hoga.총매수잔량 = totBidRem;
            SimQuoteReceived?.Invoke(code);
        }

        /// <summary>
        /// CurrentRealMode=Replay 면 Pull 모드 리플레이 자동 시작.
        /// </summary>
        public static async Task StartInitialIfReplayModeAsync()
        {
            // In Live mode no client is created at all.
            if (!UseReplay) return;

            Replay = new ReplayClient();
            Replay.OnLog += msg => Console.WriteLine(msg);

            await ConnectAndStartReplayAsync();
        }

        /// <summary>
        /// Records the date and raises ReplayDateChanged before the restart begins. Listeners
        /// therefore see the new date even if connecting later fails; that failure is only logged.
        /// </summary>
        public static void StartReplay(string date)
        {
            Console.WriteLine($"[Replay] StartReplay 호출: date={date} UseReplay={UseReplay} Replay={Replay != null} Connected={Replay?.IsConnected}");
            if (!UseReplay)
            {
                Console.WriteLine("[Replay] Live 모드에서는 StartReplay 불가 (App.config RealDataMode=Replay 로 재시작 필요)");
                return;
            }

            ReplayDate = date;
            ReplayDateChanged?.Invoke(date);
            // Runs without awaiting. Exceptions are caught and logged inside
            // StartReplayInternalAsync.
            _ = StartReplayInternalAsync(date);
        }

        public static void StopReplay()
        {
            if (Replay == null) return;

            // A pull replay is cancelled locally. Otherwise a connected client is asked to stop,
            // and that request is not awaited.
            if (Replay.IsPullMode)
            {
                Replay.CancelPull();
                Console.WriteLine("[Replay] Pull 리플레이 중지");
            }
            else if (Replay.IsConnected)
            {
                _ = Replay.SendStopAsync();
                Console.WriteLine("[Replay] 리플레이 중지 요청");
            }
        }

        /// <summary>
        /// Pull 모드로 연결+리플레이.
        /// </summary>
        private static async Task ConnectAndStartReplayAsync(string date = null)
        {
            try
            {
                // A null date means today's local date.
                date = date ?? DateTime.Now.ToString("yyyyMMdd");
                ReplayDate = date;
                // Any failure here or in the later steps ends in the catch and is only logged.
                // Replay stays assigned to the client created by the caller.
                await Replay.ConnectAsync(ReplayHost, ReplayPort, true, ReplayAuthToken);
                Console.WriteLine("[Replay] 연결 완료 (Pull 모드)");

                await PrepareReplayStateAsync(date);

                // Pull 모드 시작
                Replay.RunPullReplayAsync(date, ReplaySpeed, 2000, "080000", "200000");
                Console.WriteLine($"[Replay] Pull 리플레이 시작: date={date} speed={ReplaySpeed}x");
            }
            catch (Exception ex)
            {
                Console.WriteLine("[Replay] 리플레이 연결/시작 실패: " + ex.Message);
            }
        }

        /// <summary>
        /// Fully restarts the replay. The old client is stopped first, then disposed. A fresh
        /// client with console logging connects, and a pull replay starts using the ReplaySpeed
        /// value in effect at this call.
        /// </summary>
        private static async Task StartReplayInternalAsync(string date)
        {
            try
            {
                if (Replay != null)
                {
                    if (Replay.IsPullMode)
                        Replay.CancelPull();
                    else if (Replay.IsConnected)
                        await Replay.SendStopAsync();
                }

                // Dispose runs only after the stop step, so a running pull is cancelled before its
                // client goes away.
                Replay?.Dispose();
                Replay = new ReplayClient();
                Replay.OnLog += msg => Console.WriteLine(msg);
                await Replay.ConnectAsync(ReplayHost, ReplayPort, true, ReplayAuthToken);

                await PrepareReplayStateAsync(date);

                Replay.RunPullReplayAsync(date, ReplaySpeed, 2000, "080000", "200000");
                Console.WriteLine($"[Replay] Pull 리플레이 시작: date={date} speed={ReplaySpeed}x");
            }
            catch (Exception ex)
            {
                Console.WriteLine("[Replay] 리플레이 시작 실패: " + ex.Message);
            }
        }

        private static Task PrepareReplayStateAsync(string date)
        {
            Console.WriteLine("[Replay] Replay 기능이 비활성화되었습니다. (Npgsql 의존성 제거)");
            return Task.CompletedTask;
        }

        private static Task<int> LoadInstrumentsFromDbAsync(DateTime date) => Task.FromResult(0);
        private static Task<int> LoadNxtFlagFromDbAsync(DateTime date) => Task.FromResult(0);
    }
}
