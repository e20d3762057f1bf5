// Stand-in for xingAPI.dll (LS Securities' brokerage API) — not the vendor's code.
// News: the items of XingData/news.txt go out on NWS (key "NWS001") one every 30 seconds, in turn, each
// time under a new real key; t3102 answers the body of any real key sent so far.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace XingStandIn
{
    internal sealed class NewsItem { public string Id, Codes, Title, Body; }

    internal sealed class News
    {
        public const string Key = "NWS001";
        private readonly Broker _b;
        private readonly List<NewsItem> _items;
        private readonly Dictionary<string, NewsItem> _sent = new Dictionary<string, NewsItem>();
        private DateTime _next = DateTime.MinValue;
        private int _turn, _seq;

        public News(Broker b)
        {
            _b = b;
            string path = Path.Combine(DataFiles.DataDir, "news.txt");
            _items = !File.Exists(path) ? new List<NewsItem>() : File.ReadAllLines(path, Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).Select(l => l.Split('|')).Where(p => p.Length >= 4)
                .Select(p => new NewsItem { Id = p[0].Trim(), Codes = p[1].Trim(), Title = p[2].Trim(), Body = p[3] }).ToList();
        }

        public void Step()
        {
            if (_items.Count == 0 || DateTime.Now < _next || !_b.AdvisedKeys("NWS").Contains(Key)) return;
            _next = DateTime.Now.AddSeconds(30);
            NewsItem n = _items[_turn++ % _items.Count];
            DateTime now = DateTime.Now;
            string realkey = (now.ToString("yyyyMMddHHmmss") + n.Id.PadLeft(2, '0') + (++_seq).ToString("D8")).Substring(0, 24);
            lock (_sent) _sent[realkey] = n;
            _b.PostReal("NWS", Key, new Rec
            {
                ["date"] = now.ToString("yyyyMMdd"), ["time"] = now.ToString("HHmmss"), ["id"] = n.Id, ["realkey"] = realkey,
                ["title"] = n.Title, ["code"] = string.Join(" ", n.Codes.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(c => "A" + c)),
            });
        }

        public NewsItem Find(string realkey)
        {
            lock (_sent) return _sent.TryGetValue((realkey ?? "").Trim(), out NewsItem n) ? n : null;
        }
    }
}
