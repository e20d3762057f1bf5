/*
 * Carries one displayed item's identity, title, time text, price snapshot, rank columns, display
 * flags and a second set of price fields suffixed After. Properties read through GetValue/SetValue
 * raise change notifications when set. The plain auto-properties (Id, Type, Code, Name, SourceTag,
 * Score, IsSubRow, SnapshotPrice, Ts, Link, Direction) do not, so only the former refresh bound
 * views after the first binding. Unset string properties read back as a fallback text rather than
 * null.
 */
using System;
using DevExpress.Mvvm;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>
    /// 뉴스/공시/텔레텍스트 표시용 ViewModel (BindableBase)
    /// </summary>
    public class NewsDisplayItem : BindableBase
    {
        /// <summary>
        /// Plain auto-property: reassigning it after binding raises no notification.
        /// </summary>
        public int Id { get; set; }
        public string Type { get; set; } = "";
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";

        /// <summary>
        /// Reads an empty string until assigned, so bindings never receive null.
        /// </summary>
        public string Title { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string TimeDisplay { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string SourceTag { get; set; } = "";

        public int Score { get; set; }

        public long MarketCap { get => GetValue<long>(); set => SetValue(value); }
        public long Volume { get => GetValue<long>(); set => SetValue(value); }
        public long TradeValue { get => GetValue<long>(); set => SetValue(value); }
        public double Ret { get => GetValue<double>(); set => SetValue(value); }
        public double Price { get => GetValue<double>(); set => SetValue(value); }
        public double Open { get => GetValue<double>(); set => SetValue(value); }
        public double High { get => GetValue<double>(); set => SetValue(value); }
        public double Low { get => GetValue<double>(); set => SetValue(value); }
        public double RefPrice { get => GetValue<double>(); set => SetValue(value); }

        // ===== 순위 컬럼 =====
        public Int32 VolRank { get => GetValue<int>(); set => SetValue(value); }      // 거래량순위 — 0=미조회/없음
        /// <summary>
        /// Reads 0 until assigned, the same as VolRank.
        /// </summary>
        public Int32 ValRank { get => GetValue<int>(); set => SetValue(value); }      // 거래대금순위
        /// <summary>
        /// An unset label reads as "-/-" rather than empty.
        /// </summary>
        public string RankLabel { get => GetValue<string>() ?? "-/-"; set => SetValue(value); }

        public bool HasBigcapMention { get => GetValue<bool>(); set => SetValue(value); }
        public bool HasAskWall { get => GetValue<bool>(); set => SetValue(value); }

        public bool IsNew { get => GetValue<bool>(); set => SetValue(value); }
        public bool IsDim { get => GetValue<bool>(); set => SetValue(value); }
        public bool IsSubRow { get; set; }
        /// <summary>
        /// Plain field with no notification, unlike the After price properties that sit beside it.
        /// </summary>
        public double SnapshotPrice { get; set; }

        /// <summary>
        /// These After values are stored separately from Ret, Open, High, Low and Price, so setting
        /// one set leaves the other unchanged.
        /// </summary>
        public double RetAfter { get => GetValue<double>(); set => SetValue(value); }
        public double OpenAfter { get => GetValue<double>(); set => SetValue(value); }
        public double HighAfter { get => GetValue<double>(); set => SetValue(value); }
        public double LowAfter { get => GetValue<double>(); set => SetValue(value); }
        public double PriceAfter { get => GetValue<double>(); set => SetValue(value); }

        /// <summary>
        /// Ts, Link and Direction start as empty strings and, like the other auto-properties, never
        /// notify bound views.
        /// </summary>
        public string Ts { get; set; } = "";
        public string Link { get; set; } = "";
        public string Direction { get; set; } = "";
    }
}
