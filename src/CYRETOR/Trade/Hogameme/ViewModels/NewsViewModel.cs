/*
 * Keeps a capped list of news and disclosure items, fed by a bulk load, single live pushes and
 * deduplicated batches of recent items, and turns a filtered slice of it into the display rows
 * bound to Items. Each item is also indexed under every related stock code in _byCode, so per-code
 * lookups skip a full scan; any trim of the list rebuilds that index. Each method that changes the
 * list updates TotalCount and then calls ApplyFilter, which builds one row per related code and
 * merges the rows into Items. A one-second WinForms timer, run by Start and Stop, refreshes
 * elapsed time and quote fields of the shown rows from GlobalValue.jmDic.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Mvvm;
using CYRETOR.Trade.Hogameme.Services;

namespace CYRETOR.Trade.Hogameme.ViewModels
{
    public class NewsViewModel : BindableBase
    {
        /// <summary>
        /// A WinForms timer raises Tick on the thread running the message loop, so UpdatePrices
        /// changes Items and its rows on that thread.
        /// </summary>
        private readonly System.Windows.Forms.Timer  _priceTimer;
        /// <summary>
        /// Cap on _allNews; past it, entries at index MaxAllNews and beyond are removed from the
        /// end of the list.
        /// </summary>
        private const int MaxAllNews = 60000;

        public ObservableCollection<NewsDisplayItem> Items { get; } = new();
        /// <summary>
        /// Ids of items already put on screen; after the first filter pass, an item whose Id is
        /// missing here is flagged IsNew.
        /// </summary>
        private readonly HashSet<int> _seenIds = new();
        /// <summary>
        /// Stays true until the first ApplyFilter finishes, so the rows shown at start are never
        /// flagged new.
        /// </summary>
        private bool _firstLoad = true;

        public string SelectedTab
        {
            // Falls back to "all" before a tab is set; the setter reruns the filter only when
            // SetValue reports a real change.
            get => GetValue<string>("SelectedTab") ?? "all";
            set { if (SetValue(value, "SelectedTab")) ApplyFilter(); }
        }

        public bool JunkFilterEnabled
        {
            get => _junkFilterEnabled;
            set { if (_junkFilterEnabled != value) { _junkFilterEnabled = value; RaisePropertyChanged(); ApplyFilter(); } }
        }

        private bool _junkFilterEnabled = true;

        public string SearchText
        {
            get => GetValue<string>("SearchText") ?? "";
            set { if (SetValue(value, "SearchText")) ApplyFilter(); }
        }

        public int TotalCount { get => GetValue<int>("TotalCount"); set => SetValue(value, "TotalCount"); }
        /// <summary>
        /// Counts news items taken by the filter (at most 300), not display rows, which can be more
        /// when an item names several codes.
        /// </summary>
        public int FilteredCount { get => GetValue<int>("FilteredCount"); set => SetValue(value, "FilteredCount"); }

        public event Action<string, string> StockSelected;

        public DelegateCommand<string> TabCommand { get; }
        public DelegateCommand ToggleJunkFilterCommand { get; }
        public DelegateCommand<string> ClickStockCommand { get; }

        private List<NewsItem> _allNews = new();
        // 종목코드 → 뉴스 인덱스(증분 갱신용). 누적(최대6만)에서 "이 종목 전부"를 선형스캔으로 추리면 비용이 큼.
        // 인덱스로 해당 종목 뉴스만 직접 참조해 그 비용을 없앤다.
        private readonly Dictionary<string, List<NewsItem>> _byCode = new();

        public NewsViewModel()
        {
            TabCommand = new DelegateCommand<string>(tab => SelectedTab = tab ?? "all");
            ToggleJunkFilterCommand = new DelegateCommand(() => JunkFilterEnabled = !JunkFilterEnabled);
            ClickStockCommand = new DelegateCommand<string>(code =>
            {
                if (string.IsNullOrEmpty(code)) return;
                // The name falls back to the code itself when the code is not in jmDic.
                string name = GlobalValue.jmDic.TryGetValue(code, out var jm) ? jm.종목명 : code;
                StockSelected?.Invoke(code, name);
            });

            // 가격/등락률/경과시간은 이 타이머의 단일 틱에서만 갱신
            _priceTimer = new System.Windows.Forms.Timer { Interval = 1000 };
            _priceTimer.Tick += (_, _) => UpdatePrices();
        }

        /// <summary>해당 종목의 뉴스를 최신순으로 정렬한 사본.</summary>
        public IReadOnlyList<NewsItem> GetAllForCode(string code)
        {
            if (string.IsNullOrEmpty(code)) return Array.Empty<NewsItem>();
            if (!_byCode.TryGetValue(code, out var lst) || lst.Count == 0) return Array.Empty<NewsItem>();
            // 인덱스는 누적 순서라 시각 순이 보장 안 됨 → 최신순 정렬.
            var l = new List<NewsItem>(lst);
            // Descending ordinal comparison of the raw Ts strings, so the newest comes first only
            // while all timestamps share one fixed-width text format.
            l.Sort((a, b) => string.CompareOrdinal(b.Ts, a.Ts));
            return l;
        }

        private void IndexItem(NewsItem n)
        {
            // The main code is normally also the first entry of Codes, and IndexAdd's last-entry
            // check keeps the item from being listed twice under it.
            IndexAdd(n, n.Code);
            if (n.Codes != null) foreach (var c in n.Codes) IndexAdd(n, c.Code);   // codes의 종목도 키로 등록
        }
        // 같은 뉴스를 같은 종목키에 중복 등록하지 않게
        private void IndexAdd(NewsItem n, string code)
        {
            if (string.IsNullOrEmpty(code)) return;
            if (!_byCode.TryGetValue(code, out var lst)) { lst = new List<NewsItem>(); _byCode[code] = lst; }
            // All registrations of one item happen inside one IndexItem call, so if the item is
            // already under this code it is the list's last entry; a code repeated in Codes, e.g.
            // [A, B, A], still adds it to A's list once.
            if (lst.Count > 0 && ReferenceEquals(lst[lst.Count - 1], n)) return;   // 직전에 방금 등록한 게 같은 객체면 skip
            lst.Add(n);
        }

        // 인덱스 전체 재구축(_byCode) — RemoveRange(잘림) 뒤 복구(드묾)
        private void RebuildIndex()
        {
            // Called after RemoveRange so that dropped items are no longer reachable through
            // _byCode.
            _byCode.Clear();
            foreach (var n in _allNews) IndexItem(n);
        }

        /// <summary>로드 시 초기 데이터.</summary>
        public void AddNews(IEnumerable<NewsItem> news)
        {
            // Appends in the given order with no sort, no dedup and no _seenIds update, so these
            // items can show as new after the first filter pass.
            foreach (var n in news) { _allNews.Add(n); IndexItem(n); }   // 인덱스도 같이(append)
            // This keeps the first MaxAllNews entries in list order, removing from the end.
            if (_allNews.Count > MaxAllNews) { _allNews.RemoveRange(MaxAllNews, _allNews.Count - MaxAllNews); RebuildIndex(); }
            TotalCount = _allNews.Count;
            ApplyFilter();
        }

        /// <summary>SignalR "push"(실시간) — 맨 앞(최신)에 보이도록 [0]에 삽입.</summary>
        public void OnPushedFromServer(NewsServerClient.PushedNews p)
        {
            var n = BuildItemFromPush(p);
            // A push goes to the front whatever its Ts, and it is not added to _seenIds, so it is
            // flagged IsNew on the next filter pass.
            _allNews.Insert(0, n);
            IndexItem(n);
            if (_allNews.Count > MaxAllNews) { _allNews.RemoveRange(MaxAllNews, _allNews.Count - MaxAllNews); RebuildIndex(); }
            TotalCount = _allNews.Count;
            ApplyFilter();
        }

        /// <summary>푸시 1건 → NewsItem. OnPushedFromServer/AddRecentFromServer가 공용.</summary>
        private NewsItem BuildItemFromPush(NewsServerClient.PushedNews p)
        {
            // codes(관련 종목 전체) + 종목명(코드→종목명 사전) + 삽입 시점 현재가 스냅샷.
            var codeEntries = new List<NewsCodeEntry>();
            // The first non-blank code, trimmed, becomes the item's main Code and Name; with no
            // usable codes both stay empty.
            string mainCode = "", mainName = "";
            if (p.Codes != null)
            {
                foreach (var cd in p.Codes)
                    if (!string.IsNullOrWhiteSpace(cd))
                    {
                        var code = cd.Trim();
                        bool found = GlobalValue.jmDic.TryGetValue(code, out var jm);
                        string nm = found ? jm.종목명 : code;
                        // Unknown codes get a snapshot of 0, and UpdatePrices later replaces it
                        // with the first observed price.
                        long sp = found ? jm.현재가 : 0;       // 삽입 시점 현재 스냅샷
                        codeEntries.Add(new NewsCodeEntry { Code = code, Name = nm, SnapshotPrice = sp });
                        if (string.IsNullOrEmpty(mainCode)) { mainCode = code; mainName = nm; }
                    }
            }
            // The Id is reduced modulo int.MaxValue, e.g. int.MaxValue + 1 becomes 1; Type is
            // "disclosure" only when Source is exactly "공시".
            var n = new NewsItem
            {
                Id = (int)(p.Id % int.MaxValue), Code = mainCode, Name = mainName, Codes = codeEntries,
                Title = p.Title ?? "", SourceType = p.Source ?? "", Category = p.Channel ?? "",
                Ts = p.Ts ?? "", Time = p.Ts ?? "", Type = (p.Source == "공시" ? "disclosure" : "news"),
            };
            // Evaluated once when the item is built, against the big-cap trie as it stands at that
            // moment.
            n.HasBigcapMention = DetectBigcapMention(n);
            return n;
        }

        /// <summary>최근 뉴스 일괄 수신(백그라운드 로딩 청크). 중복(타입+Id) 제거 후 시각 내림차순 정렬·트리밍.</summary>
        public void AddRecentFromServer(List<NewsServerClient.PushedNews> list)
        {
            if (list == null || list.Count == 0) return;
            var sw = System.Diagnostics.Stopwatch.StartNew();
            var dedupKey = new HashSet<string>();
            // Seeding with every existing key dedups a chunk both against the held list and within
            // itself.
            foreach (var n in _allNews) dedupKey.Add(DedupKey(n.Type, n.Id));      // 이미 있는 건 키
            bool added = false;
            foreach (var p in list)
            {
                var n = BuildItemFromPush(p);
                // The key includes the type, so a news item and a disclosure sharing an Id are
                // both kept.
                if (!dedupKey.Add(DedupKey(n.Type, n.Id))) continue;  // 같은 기사 → 스킵
                _seenIds.Add(n.Id);                                 // 방금 로드 = "본 것"으로 → ApplyFilter가 IsNew로 잡지 않음
                _allNews.Add(n);                                    // 일단 append
                IndexItem(n);                                      // 종목 인덱스 갱신
                added = true;
            }
            // A chunk made only of duplicates changes nothing, so it returns before the sort and
            // filter pass.
            if (!added) { sw.Stop(); MyLog.WriteHogaLog($"[NewsVM] 최근뉴스 청크 {list.Count}건 전부중복(재푸시 의심) {sw.ElapsedMilliseconds}ms 전체:{_allNews.Count}"); return; }
            // ApplyFilter는 _allNews를 "최신→과거"로 가정하고 앞에서 300건만 취함 → 머지 때마다 시각 내림차순으로 재정렬.
            _allNews.Sort((a, b) => string.CompareOrdinal(b.Ts, a.Ts));
            // Because the list was just sorted newest first, this trim drops the oldest items by
            // Ts.
            if (_allNews.Count > MaxAllNews) { _allNews.RemoveRange(MaxAllNews, _allNews.Count - MaxAllNews); RebuildIndex(); }
            TotalCount = _allNews.Count;
            ApplyFilter();
            sw.Stop();
            if (sw.ElapsedMilliseconds > 50) MyLog.WriteHogaLog($"[NewsVM] 최근뉴스 병합 느림 {sw.ElapsedMilliseconds}ms (청크:{list.Count} 전체:{_allNews.Count})");
        }

        /// <summary>
        /// E.g. a disclosure with Id 42 gives "D42" and any other type with Id 42 gives "N42".
        /// </summary>
        private static string DedupKey(string type, int id) => (type == "disclosure" ? "D" : "N") + id;

        public void Start()
        {
            System.Diagnostics.Debug.WriteLine($"[NewsVM] Start() — timer 시작 (Enabled={_priceTimer.Enabled})");
            _priceTimer.Start();
        }
        public void Stop()
        {
            System.Diagnostics.Debug.WriteLine($"[NewsVM] Stop() — timer 중지 (호출 스택 추적용)");
            _priceTimer.Stop();
        }

        // ===== Bigcap (시총 ≥ 10조) 제목 매칭 Aho-Corasick trie =====
        // 제목 길이만큼 한 번 순회하면 대형주 종목명 매칭 완료.
        private AhoCorasick<string> _bigcapTrie;
        /// <summary>
        /// Holds jmDic's count at build time; a price change that moves a market cap across the
        /// threshold does not rebuild the trie while the count stays the same.
        /// </summary>
        private int _bigcapTrieVersion;       // 종목 수 기반 캐시 무효화

        private void EnsureBigcapTrie()
        {
            int count = GlobalValue.jmDic.Count;
            if (_bigcapTrie != null && _bigcapTrieVersion == count) return;

            var trie = new AhoCorasick<string>();
            foreach (var jm in GlobalValue.jmDic.Values)
            {
                if (jm.종목명 == null || jm.종목명.Length < 2) continue;        // 짧은 이름은 false positive 방지
                // E.g. a price of 50,000 won times 300,000,000 shares is 1.5×10^13 won, above the
                // 10^13 threshold, so that name is added.
                long mCapWon = jm.현재가 * jm.상장주식수;                        // 시총(원)
                // The long literal makes the threshold product 64-bit; 100000 × 100000000 would
                // not fit in an int.
                if (mCapWon < 100000 * 100000000L) continue;                    // 10조 미만 skip
                trie.Add(jm.종목명, jm.종목코드);
            }
            // Build runs after every Add and before the field is assigned, so DetectBigcapMention
            // never searches an unbuilt trie.
            trie.Build();
            _bigcapTrie = trie;
            _bigcapTrieVersion = count;
        }

        /// <summary>제목에 자신이 아닌 대형주 종목명이 포함되면 true.</summary>
        private bool DetectBigcapMention(NewsItem n)
        {
            string title = n.Title;
            if (string.IsNullOrEmpty(title)) return false;
            EnsureBigcapTrie();
            if (_bigcapTrie == null) return false;

            // 자신 코드(Code + Codes) → 매칭 결과에서 제외해 self-highlight 방지
            var selfCodes = new HashSet<string>();
            if (!string.IsNullOrEmpty(n.Code)) selfCodes.Add(n.Code);
            if (n.Codes != null) foreach (var cd in n.Codes) if (!string.IsNullOrEmpty(cd.Code)) selfCodes.Add(cd.Code);

            // Returns at the first match of another stock; a title naming only the item's own
            // big-cap stocks gives false.
            foreach (var code in _bigcapTrie.Search(title))
                if (!selfCodes.Contains(code)) return true;
            return false;
        }

        private void ApplyFilter()
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            IEnumerable<NewsItem> q = _allNews;

            if (SelectedTab != "all")
            {
                // An unknown tab leaves the sequence as is. A null SourceType passes the "rss"
                // tab, since the null-conditional test is never true.
                q = SelectedTab switch
                {
                    "news"       => q.Where(n => n.Type != "disclosure"),
                    "disclosure" => q.Where(n => n.Type == "disclosure"),
                    "rss"        => q.Where(n => n.SourceType?.Contains("HTS") != true && n.SourceType != "텔레그램" && n.SourceType?.Contains("텔레") != true),
                    "telegram"   => q.Where(n => n.SourceType?.Contains("텔레") == true || n.SourceType?.Contains("telegram") == true),
                    "hts"        => q.Where(n => n.SourceType?.Contains("HTS") == true || n.SourceType?.Contains("LS") == true),
                    _            => q
                };
            }

            // 기업설명회/IR 공시 제외 (주요사항보고 등은 표시)
            q = q.Where(n =>
            {
                // Only disclosures can be dropped here: those whose title mentions an IR event or
                // whose category contains "IR".
                if (n.Type != "disclosure") return true;
                var title = n.Title ?? "";
                if (title.Contains("기업설명회") || title.Contains("IR개최")) return false;
                var cat = n.Category ?? "";
                if (cat.Contains("IR")) return false;
                return true;
            });

            if (JunkFilterEnabled)
                q = q.Where(n => !JunkNewsFilter.IsJunk(n.Title));

            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                // The trimmed term is matched case-insensitively as a substring of title, name or
                // code.
                string term = SearchText.Trim();
                q = q.Where(n =>
                    (n.Title != null && n.Title.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0) ||
                    (n.Name != null && n.Name.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0) ||
                    (n.Code != null && n.Code.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0));
            }

            // The Where chain is lazy, so matching stops once 300 items are found, and which 300
            // depends on _allNews being newest first.
            var filtered = q.Take(300).ToList();
            FilteredCount = filtered.Count;
            var newDisplay = filtered.SelectMany(n =>
            {
                // Needs both the first pass done and the Id missing from _seenIds; _seenIds is
                // only filled further down, so all items in this pass see the same state.
                bool isNewInTab = !_firstLoad && !_seenIds.Contains(n.Id);
                string sourceTag = GetSourceTag(n);
                string titleClean = CleanTitle(n.Title, n.Name);
                string tsRaw = n.Ts;
                string timeDisplay = FormatElapsed(tsRaw);

                // 종목(코드)마다 한 행 — 코드 있는 건 전부(공시도).
                var codes = (n.Codes != null && n.Codes.Count > 0) ? n.Codes
                            : (string.IsNullOrEmpty(n.Code) ? new List<NewsCodeEntry>() : new List<NewsCodeEntry> { new NewsCodeEntry { Code = n.Code, Name = n.Name, SnapshotPrice = 0 } });
                var rows = new List<NewsDisplayItem>();
                // Items without Codes fall back to one entry from Code with snapshot 0, and items
                // with neither give no rows here.
                for (int i = 0; i < codes.Count; i++)
                {
                    var cc = codes[i];
                    string code = cc.Code;
                    bool isSmall = false, isAskWall = false;
                    if (!string.IsNullOrEmpty(code) && GlobalValue.jmDic.TryGetValue(code, out var jmObj))
                    {
                        // Rows for stocks whose total ask amount is under 1,000,000,000 won are
                        // dimmed.
                        isSmall = jmObj.hoga.총매도금액원단위 < 1_000_000_000L;   // 총매도금액 10억 미만
                        isAskWall = jmObj.IsAskWall;
                    }
                    // 순위 라벨
                    var (volRank, valRank, rankLabel) = Top100ViewModel.GetRank(code);
                    // 뉴스시점 → 현재 등락 (종목별 snapshotPrice 기준)
                    double snap = cc.SnapshotPrice;
                    double cur = GetPrice(code);
                    // E.g. snapshot 10,000 and current 10,500 give 5.0; if either price is 0 the
                    // change is 0.
                    double after = (snap > 0 && cur > 0) ? ((cur - snap) / snap) * 100.0 : 0.0;
                    // The row Id is the item Id times 100 plus the code's position, e.g. item 123
                    // with three codes gives 12300, 12301 and 12302; the merge into Items below
                    // matches rows by this value.
                    rows.Add(new NewsDisplayItem
                    {
                        Id = n.Id * 100 + i,
                        Type = n.Type,
                        Code = code,
                        Name = cc.Name,                                  // 코드 옆 종목명(종목사전 기반)
                        Title = (i == 0 ? titleClean : ""),              // 2줄째(서브)는 제목 생략
                        SourceTag = sourceTag,
                        TimeDisplay = (i == 0 ? timeDisplay : ""),
                        Ts = tsRaw,
                        Link = n.Link,
                        Score = n.Score,
                        Direction = n.Direction,
                        MarketCap = GetMarketCap(code),
                        Volume = GetVolume(code),
                        TradeValue = GetTradeValue(code),
                        Ret = GetRet(code),
                        Price = GetPrice(code),
                        Open = GetOpen(code),
                        High = GetHigh(code),
                        Low = GetLow(code),
                        RefPrice = GetRefPrice(code),
                        VolRank = volRank,
                        ValRank = valRank,
                        RankLabel = rankLabel,
                        HasBigcapMention = n.HasBigcapMention,
                        HasAskWall = isAskWall,
                        IsNew = (i == 0 && isNewInTab),     // 새 기사 = 첫 행(1줄째)만 표시
                        IsDim = isSmall,
                        IsSubRow = i > 0,
                        SnapshotPrice = snap,
                        RetAfter = after,
                        OpenAfter = 0,
                        HighAfter = 0,
                        LowAfter = 0,
                        PriceAfter = cur,
                    });
                }
                // Only items with no codes at all reach this, and their single row takes the
                // title, time and IsNew flag.
                if (rows.Count == 0)     // 코드 없는 속보는 1행으로 표시
                {
                    rows.Add(new NewsDisplayItem
                    {
                        Id = n.Id * 100, Type = n.Type, Code = "", Name = "",
                        Title = titleClean, SourceTag = sourceTag, TimeDisplay = timeDisplay,
                        Ts = tsRaw, Link = n.Link, Score = n.Score, Direction = n.Direction,
                        HasBigcapMention = n.HasBigcapMention, IsNew = isNewInTab
                    });
                }
                return rows;
            }).ToList();

            // 보인 뉴스 이력 기록
            foreach (var n in filtered) _seenIds.Add(n.Id);
            // Past 240,000 ids the set is rebuilt from the held items, so nothing still held can
            // turn new again.
            if (_seenIds.Count > 240000)
            {
                // 너무 커지면 현재 보유 중인 뉴스 id로 재구축
                _seenIds.Clear();
                foreach (var n in _allNews) _seenIds.Add(n.Id);
            }
            _firstLoad = false;

            // 증분 갱신 — 같은 행(뉴스 Id+순서)은 값만 바꾸고, 새 뉴스는 앞에 insert/맨 끝 제거.
            // Clear()+재추가하면 스크롤이 튀고 행마다 새 객체라 그리드가 전부 다시 그림(무거움).
            if (Items.Count == newDisplay.Count)
            {
                // Rows with matching Ids keep their object, and only Ret, MarketCap, TimeDisplay
                // and IsNew are copied; the other quote fields are left for UpdatePrices.
                for (int i = 0; i < newDisplay.Count; i++)
                    if (Items[i].Id != newDisplay[i].Id) Items[i] = newDisplay[i];   // 행/정렬키 변경
                    else
                    {
                        Items[i].Ret = newDisplay[i].Ret;                            // 변동값만 교체(PropertyChanged → 해당 셀만 갱신)
                        Items[i].MarketCap = newDisplay[i].MarketCap;
                        Items[i].TimeDisplay = newDisplay[i].TimeDisplay;
                        Items[i].IsNew = newDisplay[i].IsNew;
                    }
            }
            else if (newDisplay.Count > Items.Count && Items.Count > 0 && newDisplay[newDisplay.Count - Items.Count].Id == Items[0].Id)
            {
                // Taken when the old first row sits at position add in the new list, e.g. 5 shown
                // rows and 7 new ones with newDisplay[2] equal to Items[0]; rows after the
                // inserted ones are kept without comparing Ids or copying values.
                int add = newDisplay.Count - Items.Count;
                // Inserting from add-1 down to 0 keeps the new rows in their order. The trim
                // that follows keeps Items the same length as newDisplay.
                for (int i = add - 1; i >= 0; i--) Items.Insert(0, newDisplay[i]);             // 새 뉴스 → 맨 앞에
                while (Items.Count > newDisplay.Count) Items.RemoveAt(Items.Count - 1);         // 표시 목록 길이에 맞춤
            }
            else
            {
                // Any other change, such as a tab switch or a trim that shrinks the list, replaces
                // every row.
                Items.Clear();
                foreach (var item in newDisplay) Items.Add(item);
            }
            sw.Stop();
            if (sw.ElapsedMilliseconds > 50) MyLog.WriteHogaLog($"[NewsVM] ApplyFilter 느림 {sw.ElapsedMilliseconds}ms (전체:{_allNews.Count} 표시:{Items.Count})");
        }

        // ===== 경과시간·시세만 갱신 — 화면에 보이는 행(≤300)만 대상, 사본 만들지 않음 =====
        private int _updateTickCount = 0;
        private void UpdatePrices()
        {
            _updateTickCount++;
            // Logs the first three ticks, then every thirtieth.
            if (_updateTickCount <= 3 || _updateTickCount % 30 == 0)
                System.Diagnostics.Debug.WriteLine($"[NewsVM.UpdatePrices] tick#{_updateTickCount} Items.Count={Items.Count}");
            foreach (var item in Items)
            {
                // Rows without a code still get their elapsed time before being skipped.
                if (!string.IsNullOrEmpty(item.Ts)) item.TimeDisplay = FormatElapsed(item.Ts);   // 경과시간 갱신
                if (string.IsNullOrEmpty(item.Code)) continue;
                item.Ret = GetRet(item.Code);
                item.MarketCap = GetMarketCap(item.Code);
                item.Volume = GetVolume(item.Code);
                item.TradeValue = GetTradeValue(item.Code);
                item.Price = GetPrice(item.Code);
                item.High = GetHigh(item.Code);
                item.Low = GetLow(item.Code);
                // Open and reference price are fetched only while not yet positive, so a known
                // value is kept.
                if (item.Open <= 0) item.Open = GetOpen(item.Code);
                if (item.RefPrice <= 0) item.RefPrice = GetRefPrice(item.Code);
                // 매도벽 여부 동기화
                if (GlobalValue.jmDic.TryGetValue(item.Code, out var jmObj))
                    item.HasAskWall = jmObj.IsAskWall;

                // 뉴스시점 이후 시/고/저 갱신. snapshot이 0이면(뉴스시점 가격 없음) 첫 관측가로 설정.
                if (item.SnapshotPrice <= 0 && item.Price > 0) item.SnapshotPrice = item.Price;
                // E.g. snapshot 10,000 and current 9,800 on the first pass set OpenAfter 10,000,
                // HighAfter 10,000, LowAfter 9,800 and RetAfter -2.0; later ticks only widen the
                // high and low.
                if (item.SnapshotPrice > 0 && item.Price > 0)
                {
                    double cur = item.Price;
                    double snap = item.SnapshotPrice;
                    item.PriceAfter = cur;
                    if (item.OpenAfter <= 0) { item.OpenAfter = snap; item.HighAfter = Math.Max(snap, cur); item.LowAfter = Math.Min(snap, cur); }
                    else
                    {
                        if (cur > item.HighAfter) item.HighAfter = cur;
                        if (cur < item.LowAfter) item.LowAfter = cur;
                    }
                    item.RetAfter = ((cur - snap) / snap) * 100.0;
                }
            }
        }

        private static string GetSourceTag(NewsItem n)
        {
            // Disclosures get "공", telegram sources "텔", RSS sources "R", and everything else "L".
            if (n.Type == "disclosure") return "공";
            var src = n.SourceType ?? "";
            if (src.Contains("텔레") || src.Contains("telegram")) return "텔";
            if (src.Contains("RSS") || src.Contains("rss")) return "R";
            return "L";
        }

        private static string FormatElapsed(string ts)
        {
            if (string.IsNullOrEmpty(ts)) return "";
            try
            {
                // Parse uses the current culture; unparseable text throws and the raw string is
                // returned from the catch.
                var dt = DateTimeOffset.Parse(ts);
                var elapsed = DateTimeOffset.Now - dt;
                // elapsed < 0 = 미래 시각 — "-0분전" 대신 "0분전"으로 클램프
                int em = (int)elapsed.TotalMinutes;
                if (em < 0) em = 0;
                // E.g. 90 minutes ago gives em 90, which fails this test, and 1.5 hours, so
                // "1시간전"; at 24 hours or more the local date and time are shown.
                if (em < 60) return $"{em}분전";
                if (elapsed.TotalHours < 24) return $"{(int)elapsed.TotalHours}시간전";
                return dt.ToLocalTime().ToString("MM-dd HH:mm");
            }
            catch { return ts; }
        }

        private static string CleanTitle(string title, string stockName)
        {
            if (string.IsNullOrEmpty(title)) return "";
            string t = title;
            // Only the first line of a multi-line title is kept.
            int nl = t.IndexOfAny(new[] { '\r', '\n' });
            if (nl >= 0) t = t.Substring(0, nl);
            t = t.Trim();

            if (!string.IsNullOrEmpty(stockName))
            {
                // E.g. "[ABC] 실적" with stock name "ABC" becomes "실적", and "ABC, 실적" becomes "실적".
                if (t.StartsWith("[" + stockName + "]")) t = t.Substring(stockName.Length + 2).TrimStart();
                else if (t.StartsWith(stockName + ",")) t = t.Substring(stockName.Length + 1).TrimStart();
            }
            if (t.StartsWith("["))
            {
                int cb = t.IndexOf(']');
                // One more leading bracket tag is removed when its closing bracket falls within
                // the first 20 characters, e.g. "[속보] 제목" becomes "제목".
                if (cb > 0 && cb < 20) t = t.Substring(cb + 1).TrimStart();
            }
            return t;
        }

        private static double GetRet(string code)
        {
            // This and the getters below return 0 for a code missing from jmDic.
            if (GlobalValue.jmDic.TryGetValue(code, out var jm)) return jm.현재등락률;
            return 0;
        }

        private static long GetMarketCap(string code)
        {
            if (GlobalValue.jmDic.TryGetValue(code, out var jm))
            {
                if (jm.상장주식수 > 0 && jm.현재가 > 0)
                    return (long)(jm.현재가 * jm.상장주식수 / 100000000.0); // 억원
            }
            return 0;
        }

        private static long GetVolume(string code)
        {
            if (GlobalValue.jmDic.TryGetValue(code, out var jm)) return jm.거래량;
            return 0;
        }

        private static long GetTradeValue(string code)
        {
            if (GlobalValue.jmDic.TryGetValue(code, out var jm)) return jm.거래대금;
            return 0;
        }

        private static double GetPrice(string code)
        {
            if (GlobalValue.jmDic.TryGetValue(code, out var jm)) return jm.현재가;
            return 0;
        }
        private static double GetOpen(string code)
        {
            if (GlobalValue.jmDic.TryGetValue(code, out var jm)) return jm.시가;
            return 0;
        }
        private static double GetHigh(string code)
        {
            if (GlobalValue.jmDic.TryGetValue(code, out var jm)) return jm.고가;
            return 0;
        }
        private static double GetLow(string code)
        {
            if (GlobalValue.jmDic.TryGetValue(code, out var jm)) return jm.저가;
            return 0;
        }
        private static double GetRefPrice(string code)
        {
            if (GlobalValue.jmDic.TryGetValue(code, out var jm)) return jm.기준가;
            return 0;
        }
    }
}
