/*
 * Queues spoken alerts. AddTtsUnit drops empty text, and drops a repeat of the same text for the
 * same kind within 3 seconds. It then starts one background worker on first use and posts the text
 * to a bounded queue. The worker loads the speech synthesizer by reflection and then speaks, or
 * only logs, each queued text in order. GlobalValues.Sound forwards to this class.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace CYRETOR
{
    /// <summary>
    /// 음성 알림(TTS) 큐. 종류(kind)별로 같은 문장이 3초 안에 다시 오면 버린다.
    /// 음성 엔진(System.Speech)이 없으면 로그로만 남긴다. 모듈열림 은 랭킹 화면이 열렸는지 표시.
    /// </summary>
    public static class Sound
    {
        public static bool 모듈열림 { get; set; }
        public static bool 사용 { get; set; } = true;

        /// <summary>
        /// Holds at most 50 texts; TryAdd without a timeout returns false at once when full, so the
        /// caller never blocks and the alert is dropped.
        /// </summary>
        static readonly BlockingCollection<string> 큐 = new BlockingCollection<string>(new ConcurrentQueue<string>(), 50);
        /// <summary>
        /// Last text and time per kind; e.g. kind 1 "A" at 0s is queued, "A" at 2s is dropped, "A"
        /// at 4s is queued again.
        /// </summary>
        static readonly ConcurrentDictionary<int, (string txt, DateTime t)> 최근 = new ConcurrentDictionary<int, (string, DateTime)>();
        static Thread 워커;
        static object 엔진;
        static System.Reflection.MethodInfo 말하기;

        public static void AddTtsUnit(int _kind, string _txt)
        {
            if (!사용 || string.IsNullOrEmpty(_txt)) return;
            DateTime now = DateTime.Now;
            if (최근.TryGetValue(_kind, out var prev) && prev.txt == _txt && (now - prev.t).TotalSeconds < 3) return;
            최근[_kind] = (_txt, now);
            시작();
            큐.TryAdd(_txt);
        }

        static void 시작()
        {
            // Double-checked lock on the queue object, so concurrent first calls create only one
            // worker thread.
            if (워커 != null) return;
            lock (큐)
            {
                if (워커 != null) return;
                워커 = new Thread(루프) { IsBackground = true, Name = "TTS" };
                워커.Start();
            }
        }

        static void 루프()
        {
            try
            {
                // Type.GetType returns null when the assembly can't be loaded, leaving the engine
                // null so every text is only logged.
                Type t = Type.GetType("System.Speech.Synthesis.SpeechSynthesizer, System.Speech, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
                if (t != null)
                {
                    엔진 = Activator.CreateInstance(t);
                    말하기 = t.GetMethod("Speak", new[] { typeof(string) });
                }
            }
            catch (Exception ex) { 엔진 = null; MyLog.WriteNetLog("[TTS] 음성 엔진 없음: " + ex.Message); }

            // Blocks until a text arrives; the queue is never completed, so the loop runs until
            // the background thread dies with the process.
            foreach (string txt in 큐.GetConsumingEnumerable())
            {
                try
                {
                    if (엔진 != null && 말하기 != null) 말하기.Invoke(엔진, new object[] { txt });
                    else MyLog.WriteNetLog("[TTS] " + txt);
                }
                catch (Exception ex)
                {
                    // After one failed Speak, every later text is only logged.
                    엔진 = null;
                    MyLog.WriteNetLog("[TTS] " + txt + " (음성 실패: " + ex.Message + ")");
                }
            }
        }
    }
}

namespace CYRETOR.Global.Value
{
    /// <summary>전역 값 묶음 (using static 으로 Sound 를 부른다).</summary>
    public static class GlobalValues
    {
        public static class Sound
        {
            public static bool 모듈열림
            {
                get => CYRETOR.Sound.모듈열림;
                set => CYRETOR.Sound.모듈열림 = value;
            }
            public static void AddTtsUnit(int _kind, string _txt) => CYRETOR.Sound.AddTtsUnit(_kind, _txt);
        }
    }
}
