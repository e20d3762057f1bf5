/*
 * Flags news headlines as junk when they contain any phrase from a fixed list, using a matcher
 * built once from that list when the class is first used.
 */
namespace CYRETOR.Trade.Hogameme.Services
{
    /// <summary>
    /// 매매 판단에 쓸모없는 기사(시황 요약, 사진/표, 광고성, 리포트 목록 …) 제목 판별.
    /// </summary>
    public static class JunkNewsFilter
    {
        private static readonly string[] JunkWords =
        {
            "[포토]", "[사진]", "[표]", "[인사]", "[부고]", "[게시판]", "[헬로스톡]", "[광고]",
            "[마감시황]", "[개장시황]", "[오전시황]", "[오후시황]", "[장마감]", "[장중시황]",
            "오늘의 증시", "증시 일정", "주요 일정", "코스피 마감", "코스닥 마감", "코스피 개장", "코스닥 개장",
            "상한가 종목", "하한가 종목", "급등주 분석", "특징주 모음", "52주 신고가 종목", "거래량 상위",
            "리포트 요약", "목표주가 모음", "투자의견 모음", "무료 추천", "수익 보장", "리딩방",
        };

        private static readonly AhoCorasick<string> _trie = Build();

        private static AhoCorasick<string> Build()
        {
            var t = new AhoCorasick<string>();
            foreach (var w in JunkWords) t.Add(w, w);
            // Build runs only after every phrase has been added, and the matcher is only searched
            // after it.
            t.Build();
            return t;
        }

        /// <summary>제목에 잡기사 표지가 있으면 true. 빈 제목은 걸러내지 않는다(false).</summary>
        public static bool IsJunk(string title)
        {
            if (string.IsNullOrWhiteSpace(title)) return false;
            // Only whether Search yields anything matters; the first hit returns true without
            // looking at the rest.
            foreach (var _ in _trie.Search(title)) return true;
            return false;
        }
    }
}
