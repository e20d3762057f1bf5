/*
 * Forwards codes to every top-level window owned by a process named "healer", using WM_COPYDATA.
 * Send only queues a code, and a background worker started by the static constructor does the
 * sending. For each code, the worker cuts it to six characters, skips it if it repeats the last
 * one sent, finds the target windows and records a reflection ticket. It then sends the prefixed
 * text. ConsumeReflection checks incoming codes against these tickets under a lock, so a code that
 * the Healer echoes back can be recognised.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;

namespace CYRETOR
{
    public static class HealerLink
    {
        public const int WM_COPYDATA = 0x4A;
        private const string PREFIX = "fromcyretor_";
        private const string HEALER_PROCESS = "healer";
        private const uint SMTO_ABORTIFHUNG = 0x0002;
        private const uint SEND_TIMEOUT_MS = 300;

        /// <summary>
        /// Unbounded FIFO between callers of Send and the single worker thread; Add never blocks.
        /// </summary>
        private static readonly BlockingCollection<string> _queue = new BlockingCollection<string>(new ConcurrentQueue<string>());
        /// <summary>
        /// Read and written only by the worker thread, so it needs no lock.
        /// </summary>
        private static string _lastSent = "";

        private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool EnumWindows(EnumWindowsProc cb, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint pid);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessageTimeout(IntPtr hWnd, int Msg, IntPtr wParam,
            ref COPYDATASTRUCT lParam, uint flags, uint timeout, out IntPtr result);

        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>
        /// Runs once, on first use of the class; as a background thread the worker does not keep
        /// the process alive.
        /// </summary>
        static HealerLink()
        {
            Thread t = new Thread(Run) { IsBackground = true, Name = "HealerLinkWorker" };
            t.Start();
        }

        // 종목코드 큐잉 (fire-and-forget). 앞 6자리만 전송에 사용.
        public static void Send(string code)
        {
            if (string.IsNullOrEmpty(code)) return;
            try { _queue.Add(code); } catch { }
        }

        // ---------------------------------------------------------
        // 반사(reflection) 방지: 이 프로그램이 Healer 쪽 코드로 Healer를 바꾼 경우
        // 그 code가 Healer에서 돌아온 WM_COPYDATA라면 재전송하지 않고 소비한다.
        // ---------------------------------------------------------
        private static readonly object _reflLock = new object();
        /// <summary>
        /// Tickets are appended in time order, so expired entries always sit at the front of the
        /// list.
        /// </summary>
        private static readonly List<KeyValuePair<string, DateTime>> _reflTickets = new List<KeyValuePair<string, DateTime>>();
        private static string _healerCurrent = "";
        private const int REFLECTION_TTL_MS = 5000;

        /// <summary>
        /// Stops at the first ticket still within the 5000 ms TTL, so a single RemoveRange drops
        /// every older one.
        /// </summary>
        private static void PruneExpiredTickets()
        {
            DateTime threshold = DateTime.Now.AddMilliseconds(-REFLECTION_TTL_MS);
            int removeCount = 0;
            while (removeCount < _reflTickets.Count && _reflTickets[removeCount].Value < threshold) removeCount++;
            if (removeCount > 0) _reflTickets.RemoveRange(0, removeCount);
        }

        /// <summary>
        /// No ticket is added when the Healer is already believed to show this code, since no echo
        /// would be expected; the list is capped at 16 by dropping the oldest.
        /// </summary>
        private static void IssueReflectionTicket(string code)
        {
            lock (_reflLock)
            {
                PruneExpiredTickets();
                if (code != _healerCurrent)
                {
                    _reflTickets.Add(new KeyValuePair<string, DateTime>(code, DateTime.Now));
                    if (_reflTickets.Count > 16) _reflTickets.RemoveAt(0);
                }
                _healerCurrent = code;
            }
        }

        /// <summary>
        /// Removing the matched ticket along with all older ones means that, for example, tickets
        /// [A, B, C] and an echo of B leave only [C].
        /// </summary>
        public static bool ConsumeReflection(string code)
        {
            if (string.IsNullOrEmpty(code)) return false;
            lock (_reflLock)
            {
                PruneExpiredTickets();
                _healerCurrent = code;
                int idx = _reflTickets.FindIndex(kv => kv.Key == code);
                if (idx < 0) return false;
                _reflTickets.RemoveRange(0, idx + 1);
                return true;
            }
        }

        private static void Run()
        {
            while (true)
            {
                string code;
                // The worker exits if Take throws, for example after the collection is disposed.
                try { code = _queue.Take(); } catch { return; }
                // Shorter codes are dropped; longer ones keep only their first six characters.
                if (string.IsNullOrEmpty(code) || code.Length < 6) continue;
                code = code.Substring(0, 6);

                // Only consecutive duplicates are suppressed; A, B, A sends all three.
                if (code == _lastSent) continue;

                HashSet<uint> pids = new HashSet<uint>();
                Process[] procs = Process.GetProcessesByName(HEALER_PROCESS);
                foreach (Process p in procs)
                {
                    try { pids.Add((uint)p.Id); } catch { }
                    p.Dispose();
                }
                // With no Healer process running, the code is discarded rather than retried.
                if (pids.Count == 0) continue;

                List<IntPtr> targets = new List<IntPtr>();
                try
                {
                    EnumWindows((h, _) =>
                    {
                        uint wp;
                        GetWindowThreadProcessId(h, out wp);
                        if (pids.Contains(wp)) targets.Add(h);
                        return true;
                    }, IntPtr.Zero);
                }
                catch { }

                // If nothing is sent, _lastSent stays unchanged, so the same code can be sent
                // later.
                if (targets.Count == 0) continue;

                // Healer로 보내기 직전에 이 code 티켓을 발급해, Healer가 돌려보내는 반사를 구분한다.
                IssueReflectionTicket(code);

                string payload = PREFIX + code;
                IntPtr p2 = Marshal.StringToHGlobalUni(payload);
                try
                {
                    COPYDATASTRUCT cds = new COPYDATASTRUCT();
                    cds.dwData = IntPtr.Zero;
                    // UTF-16 bytes plus the terminating null: "fromcyretor_" plus six characters
                    // is 18 chars, giving 38 bytes.
                    cds.cbData = (payload.Length + 1) * 2;
                    cds.lpData = p2;

                    foreach (IntPtr h in targets)
                    {
                        IntPtr unused;
                        // Abort-if-hung with a 300 ms timeout bounds how long a stuck window can
                        // stall the worker; the result is ignored.
                        SendMessageTimeout(h, WM_COPYDATA, IntPtr.Zero, ref cds,
                            SMTO_ABORTIFHUNG, SEND_TIMEOUT_MS, out unused);
                    }

                    _lastSent = code;
                }
                catch { }
                finally
                {
                    // Frees the unmanaged copy of the payload even if a send throws.
                    Marshal.FreeHGlobal(p2);
                }
            }
        }
    }
}
