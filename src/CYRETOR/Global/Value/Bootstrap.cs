/*
 * Tracks start-up progress in static, set-once flags that callers raise through the Mark and
 * Notify methods. Login, server-dump and JmMaster completion move a phase value that only goes
 * forward, and IsReady needs only LoginDone and JmMasterDone. Cascade and final-dump arrivals are
 * counted once per distinct kind under a lock. An account query asked for early is held until
 * JmMasterDone and then run once. Account loading completes when every expected account has
 * reported all three pieces. Exceptions thrown by event handlers are swallowed, so a failing
 * subscriber never stops a state change.
 */
using System;
using System.Collections.Generic;

namespace CYRETOR.Global.Value
{
    public static class Bootstrap
    {
        // 완료 이벤트
        public static bool LoginDone     { get; private set; }   // 로그인 성공
        /// <summary>
        /// Only moves the phase and raises StateChanged; IsReady does not depend on it.
        /// </summary>
        public static bool ServerDumpDone{ get; private set; }   // 초기 덤프 도착
        public static bool JmMasterDone  { get; private set; }   // 마스터 갱신 완료
        public static bool Cascade8Done  { get; private set; }   // Cascade 묶음 도착 완료
        /// <summary>
        /// Counts distinct kinds, not calls; changed only under _lock.
        /// </summary>
        private static int _cascade8Count;
        private static int _finalDump17Count;
        public const int CASCADE_TOTAL = 5;
        public const int FINAL_TOTAL   = 17;
        public static int Cascade8Count { get { return _cascade8Count; } }
        public static int FinalDump17Count { get { return _finalDump17Count; } }

        /// <summary>
        /// Cascade and final-dump counts and ServerDumpDone play no part in readiness.
        /// </summary>
        public static bool IsReady       { get { return LoginDone && JmMasterDone; } }
        public static bool IsShuttingDown { get; set; }

        public static event Action StateChanged;

        public static string GetProgressText()
        {
            // Reads the counters without the lock, e.g. "Phase=Login · Cascade 2/5 · Final 0/17".
            return string.Format("Phase={0} · Cascade {1}/{2} · Final {3}/{4}",
                CurrentPhase, _cascade8Count, CASCADE_TOTAL, _finalDump17Count, FINAL_TOTAL);
        }

        public static BootPhase CurrentPhase { get; private set; } = BootPhase.None;
        public static event Action<BootPhase, BootPhase> PhaseAdvanced;

        /// <summary>
        /// Forward-only: if MarkJmMasterDone runs first, the phase jumps to Ready and a later
        /// AdvanceTo(Login) is ignored, so PhaseAdvanced never reports Login.
        /// </summary>
        private static void AdvanceTo(BootPhase phase)
        {
            if (phase <= CurrentPhase) return;
            var prev = CurrentPhase;
            CurrentPhase = phase;
            MyLog.WriteLoginLog(string.Format("[Bootstrap] Phase {0} → {1}", prev, phase));
            try { PhaseAdvanced?.Invoke(prev, phase); } catch { }
        }

        public static void MarkLoginDone()
        {
            if (LoginDone) return;
            LoginDone = true;
            MyLog.WriteLoginLog("[Bootstrap] LoginDone");
            AdvanceTo(BootPhase.Login);
            Notify();
        }

        public static void MarkServerDumpDone()
        {
            if (ServerDumpDone) return;
            ServerDumpDone = true;
            MyLog.WriteLoginLog("[Bootstrap] ServerDumpDone");
            AdvanceTo(BootPhase.ServerDump);
            Notify();
        }

        public static void MarkJmMasterDone()
        {
            if (JmMasterDone) return;
            JmMasterDone = true;
            MyLog.WriteLoginLog("[Bootstrap] JmMasterDone");
            // Both steps run in sequence, so PhaseAdvanced fires twice, JmMaster and then Ready,
            // unless an earlier phase already passed them.
            AdvanceTo(BootPhase.JmMaster);
            AdvanceTo(BootPhase.Ready);
            // Runs before the deferred query so StateChanged handlers already see the ready state.
            Notify();
            // 보류된 계좌조회 요청이 있으면 Ready 시점에 실행
            FlushAccountQuery();
        }

        // 종류별 첫 도착만 카운트 — HashSet으로 중복 카운트 방지
        private static readonly HashSet<string> _cascadeArrived = new HashSet<string>();
        private static readonly HashSet<string> _finalArrived = new HashSet<string>();
        private static readonly object _lock = new object();

        /// <summary>
        /// A repeated kind makes Add return false and exits before counting, logging or notifying.
        /// With five distinct kinds, the fifth call sets Cascade8Done; a sixth kind raises the
        /// count to 6 with done false. Logging and Notify run outside the lock.
        /// </summary>
        public static void NotifyCascadeArrived(string kind)
        {
            bool done = false;
            int cnt;
            lock (_lock)
            {
                if (!_cascadeArrived.Add(kind)) return;
                cnt = ++_cascade8Count;
                if (cnt >= CASCADE_TOTAL && !Cascade8Done)
                {
                    Cascade8Done = true;
                    done = true;
                }
            }
            MyLog.WriteLoginLog(string.Format("[Bootstrap] Cascade 도착 {0} ({1}/{2}){3}",
                kind, cnt, CASCADE_TOTAL, done ? " → Cascade8Done ✓" : ""));
            Notify();
        }

        /// <summary>
        /// Same pattern as the cascade counter, but only the call that reaches 17 raises
        /// FinalDump17DoneEvent, after StateChanged.
        /// </summary>
        public static void NotifyFinalDumpArrived(string kind)
        {
            bool done = false;
            int cnt;
            lock (_lock)
            {
                if (!_finalArrived.Add(kind)) return;
                cnt = ++_finalDump17Count;
                if (cnt >= FINAL_TOTAL && !FinalDump17Done)
                {
                    FinalDump17Done = true;
                    done = true;
                }
            }
            MyLog.WriteLoginLog(string.Format("[Bootstrap] Final dump 도착 {0} ({1}/{2}){3}",
                kind, cnt, FINAL_TOTAL, done ? " → FinalDump17Done ✓" : ""));
            Notify();
            if (done)
            {
                try { FinalDump17DoneEvent?.Invoke(); } catch { }
            }
        }

        public static bool FinalDump17Done { get; private set; }
        public static event Action FinalDump17DoneEvent;

        // 계좌조회 지연 실행기 (Ready 이후)
        private static readonly object _aqLock = new object();
        private static bool _accountQueryRequested;   // 계좌조회 요청됨
        /// <summary>
        /// Set before the query runs and never reset here, so the query runs at most once even if
        /// it throws.
        /// </summary>
        private static bool _accountQueryDone;          // 단일 진입 — 먼저 도달한 쪽만 실행
        /// <summary>
        /// Touched only in Notify, without a lock.
        /// </summary>
        private static bool _readyAnnounced;

        /// <summary>
        /// 계좌조회 요청 — JmMasterDone(=Ready) 도달 전이면 보류하고, 도달 시점에 flush.
        /// </summary>
        public static void RequestAccountQuery()
        {
            // The request is recorded even while deferred. If JmMaster is already done, control
            // falls through to the flush, which re-checks under _aqLock so a concurrent
            // MarkJmMasterDone cannot run the query a second time.
            lock (_aqLock)
            {
                if (_accountQueryDone) return;
                _accountQueryRequested = true;
                if (!JmMasterDone)
                {
                    MyLog.WriteLoginLog("[Bootstrap] RequestAccountQuery 대기 (JmMaster 미완)");
                    return;
                }
            }
            FlushAccountQuery();
        }

        private static void FlushAccountQuery()
        {
            // All three conditions must hold. The call to ClassLS happens outside the lock, and
            // exceptions are logged rather than rethrown.
            lock (_aqLock)
            {
                if (_accountQueryDone) return;
                if (!_accountQueryRequested) return;
                if (!JmMasterDone) return;
                _accountQueryDone = true;
            }
            MyLog.WriteLoginLog("[Bootstrap] AccountQuery flush → 보유미체결조회_전체");
            try { ClassLS.보유미체결조회_전체(); }
            catch (Exception e) { MyLog.WriteLoginLog("[Bootstrap] AccountQuery 예외: " + e.Message); }
        }

        // ---------------- 계좌조회 완료 ----------------
        // 계좌별 3개 조회(현금/보유·평단/미체결)가 모두 응답해야 완료된다.
        public static bool AccountsLoaded { get; private set; }
        public static event Action AccountsLoadedChanged;

        private static readonly object _alLock = new object();
        private static readonly HashSet<string> _expectedAccts = new HashSet<string>();
        /// <summary>
        /// One entry per expected account holding cash, have and none flags.
        /// </summary>
        private static readonly Dictionary<string, (bool cash, bool have, bool none)> _acctPieces = new Dictionary<string, (bool, bool, bool)>();

        public static int AccountsExpected { get { lock (_alLock) { return _expectedAccts.Count; } } }
        /// <summary>
        /// Example: two accounts, one with all three flags and one with only cash, give
        /// AccountsExpected 2 and AccountsDone 1.
        /// </summary>
        public static int AccountsDone
        {
            get
            {
                lock (_alLock)
                {
                    int d = 0;
                    foreach (var kv in _acctPieces) if (kv.Value.cash && kv.Value.have && kv.Value.none) d++;
                    return d;
                }
            }
        }

        // 계좌 리스트 확정 시점에 호출.
        // 계좌가 0개면 대기할 항목이 없으므로 즉시 완료.
        public static void BeginAccountQuery(IEnumerable<string> accNos)
        {
            bool immediate;
            lock (_alLock)
            {
                // Ignored once loaded; otherwise clears all earlier progress. Null or empty
                // numbers are skipped and duplicates collapse into one entry. With nothing left,
                // loading completes at once, outside the lock.
                if (AccountsLoaded) return;
                _expectedAccts.Clear();
                _acctPieces.Clear();
                foreach (var a in accNos)
                {
                    if (string.IsNullOrEmpty(a)) continue;
                    _expectedAccts.Add(a);
                    _acctPieces[a] = (false, false, false);
                }
                immediate = _expectedAccts.Count == 0;
            }
            MyLog.WriteLoginLog(string.Format("[Bootstrap] BeginAccountQuery 대기 계좌 {0}건", AccountsExpected));
            if (immediate) MarkAccountsLoaded();
        }

        // 현금 / 보유·평단 / 미체결 조회 응답
        public enum AcctPiece { Cash = 0, Have = 1, None = 2 }

        /// <summary>
        /// Pieces for an account not registered by BeginAccountQuery are dropped, including any
        /// that arrive before it.
        /// </summary>
        public static void NotifyAccountPieceLoaded(string accNo, AcctPiece piece)
        {
            if (string.IsNullOrEmpty(accNo)) return;
            bool allDone;
            lock (_alLock)
            {
                if (AccountsLoaded) return;
                (bool cash, bool have, bool none) flags;
                if (!_acctPieces.TryGetValue(accNo, out flags)) return;
                switch (piece)
                {
                    case AcctPiece.Cash: flags.cash = true; break;
                    case AcctPiece.Have: flags.have = true; break;
                    case AcctPiece.None: flags.none = true; break;
                }
                // The tuple is a value type, so the modified copy must be written back or the flag
                // is lost.
                _acctPieces[accNo] = flags;
                allDone = AllPiecesDone_NoLock();
            }
            // AccountsDone 진행상황 갱신 — MarkAccountsLoaded는 allDone일 때만
            try { StateChanged?.Invoke(); } catch { }
            // MarkAccountsLoaded re-checks under the lock, so only the first completing call
            // raises the events.
            if (allDone) MarkAccountsLoaded();
        }

        private static bool AllPiecesDone_NoLock()
        {
            // An empty set is not treated as done here; the zero-account case completes only
            // through BeginAccountQuery.
            if (_expectedAccts.Count == 0) return false;
            foreach (var a in _expectedAccts)
            {
                (bool cash, bool have, bool none) flags;
                if (!_acctPieces.TryGetValue(a, out flags) || !(flags.cash && flags.have && flags.none))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Public, so a caller can force completion; later calls are no-ops.
        /// </summary>
        public static void MarkAccountsLoaded()
        {
            lock (_alLock)
            {
                if (AccountsLoaded) return;
                AccountsLoaded = true;
            }
            MyLog.WriteLoginLog("[Bootstrap] ★ AccountsLoaded = true — 모듈 진입 버튼 허용");
            try { AccountsLoadedChanged?.Invoke(); } catch { }
            try { StateChanged?.Invoke(); } catch { }
        }

        /// <summary>
        /// Raises StateChanged on every call, but logs the readiness line only the first time
        /// IsReady is seen true.
        /// </summary>
        private static void Notify()
        {
            try { StateChanged?.Invoke(); } catch { }
            if (IsReady && !_readyAnnounced)
            {
                _readyAnnounced = true;
                MyLog.WriteLoginLog("[Bootstrap] ★ IsReady = true — 시세 도메인 가공 + 모듈 진입 허용");
            }
        }
    }
}
