using System.Collections.Generic;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>뉴스/공시 1건 (NewsViewModel 누적 목록의 원소). Ts 는 ISO 시각 문자열.</summary>
    public class NewsItem
    {
        public int Id { get; set; }
        /// <summary>대표 종목 (Codes 의 첫 항목).</summary>
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        /// <summary>관련 종목 전체 + 삽입 시점 가격 스냅샷.</summary>
        public List<NewsCodeEntry> Codes { get; set; } = new List<NewsCodeEntry>();
        public string Title { get; set; } = "";
        public string SourceType { get; set; } = "";
        public string Category { get; set; } = "";
        public string Ts { get; set; } = "";
        public string Time { get; set; } = "";
        /// <summary>"news" 또는 "disclosure".</summary>
        public string Type { get; set; } = "news";
        public bool HasBigcapMention { get; set; }
        public string Link { get; set; } = "";
        public int Score { get; set; }
        public string Direction { get; set; } = "";
    }

    /// <summary>뉴스에 걸린 종목 1개 — 코드, 종목명, 뉴스 시점 현재가.</summary>
    public class NewsCodeEntry
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public double SnapshotPrice { get; set; }
    }
}
