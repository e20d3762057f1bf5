using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using CYRETOR;

namespace COPYTRADE
{
    /// <summary>
    /// 카피트레이드 전역: 처리 로그, 운전자별 보유 스냅샷(서버 운전보유), 종목 사전.
    /// </summary>
    public static class MyGlobal
    {
        /// <summary>처리 로그 한 줄이 생길 때 (FrmCopyTrade 로그 목록).</summary>
        public static event Action<CopyTradeLog> EventTrProcess;
        /// <summary>최근 로그 (최대 2000줄).</summary>
        public static readonly ConcurrentQueue<CopyTradeLog> 로그목록 = new ConcurrentQueue<CopyTradeLog>();

        static readonly ConcurrentDictionary<string, 운전자보유스냅샷> 운전자보유 = new ConcurrentDictionary<string, 운전자보유스냅샷>();

        public static void RunEventTrProcess(string _msg)
        {
            var log = new CopyTradeLog(_msg ?? "");
            로그목록.Enqueue(log);
            while (로그목록.Count > 2000 && 로그목록.TryDequeue(out _)) { }
            MyLog.WriteNetLog("[CopyTrade] " + log.msg);
            try { EventTrProcess?.Invoke(log); } catch { }
        }

        /// <summary>운전자가 보고한 보유 (없으면 null).</summary>
        public static 운전자보유스냅샷 운전자보유가져오기(string _운전자)
        {
            return 운전자보유.TryGetValue(_운전자 ?? "", out var s) ? s : null;
        }

        public static void 운전자보유저장(string _운전자, DateTime _시각, List<운전자보유항목> _항목들)
        {
            운전자보유[_운전자 ?? ""] = new 운전자보유스냅샷(_운전자, _시각, _항목들 ?? new List<운전자보유항목>());
            try { Choojong.자동보정매도(_운전자); }
            catch (Exception ex) { RunEventTrProcess("자동보정매도 예외 [" + _운전자 + "]: " + ex.Message); }
        }

        public static ConcurrentDictionary<string, JM> GetJmDic() => CYRETOR.Global.Value.GlobalSise.jmDic;
    }
}
