using System.Collections.Concurrent;

namespace CYRETOR
{
    public class JMtrade
    {
        public JM jm;
        // 대출일자 단위 다중보유 저장소 (key=대출일자 or "" for 현금/일반)
        // ConcurrentDictionary: 여러 스레드가 동시 접근
        // 최초 생성 때 항상 ""(현금) 키를 등록한다.
        public JMtrade(JM _jm)
        {
            jm = _jm;
            // The "" key exists from construction, so `have` never needs to create it.
            haveByLoanDate[""] = new HAVE(_jm) { trade = this };
        }

        // 기본 보유: ""(현금/일반) 키의 공유 HAVE 를 돌려준다.
        public HAVE have => GetOrCreateHave("");
        public ConcurrentDictionary<string, HAVE> haveByLoanDate = new ConcurrentDictionary<string, HAVE>();

        public HAVE GetOrCreateHave(string 대출일자)
        {
            string key = 대출일자 ?? "";
            // Under contention the factory may run more than once, but only one HAVE is stored and
            // returned to every caller.
            return haveByLoanDate.GetOrAdd(key, _ => new HAVE(jm) { trade = this });
        }
    }
}
