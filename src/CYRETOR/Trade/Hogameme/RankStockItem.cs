/*
 * Bindable row model for a ranking list. It groups identity, intraday figures, list-derived ranks,
 * marker flags, verdict fields, news and teletext text, status flags and quote prices. Every
 * property except Code and Name is stored via GetValue/SetValue, so assigning it raises a change
 * notification for bound grid cells. String getters fall back to a non-null default when never
 * set, and numeric and bool getters return the type's default.
 */
using DevExpress.Mvvm;

namespace CYRETOR.Trade.Hogameme
{
    /// <summary>
    /// 랭킹 리스트의 한 행 (BindableBase).
    /// </summary>
    public class RankStockItem : BindableBase
    {
        // ===== 식별 =====
        public string Code { get; set; } = "";
        /// <summary>
        /// Code and Name are plain auto-properties: reassigning them after binding raises no
        /// notification, so bound cells keep the old text.
        /// </summary>
        public string Name { get; set; } = "";

        // ===== 원본 장중 수치 =====
        public double Price { get => GetValue<double>(); set => SetValue(value); }
        public double Ret { get => GetValue<double>(); set => SetValue(value); }
        public long Volume { get => GetValue<long>(); set => SetValue(value); }
        /// <summary>
        /// Value is a separate long from Volume; both read 0 until assigned.
        /// </summary>
        public long Value { get => GetValue<long>(); set => SetValue(value); }

        // ===== 리스트 전용 파생 =====
        public int VolRank { get => GetValue<int>(); set => SetValue(value); }
        /// <summary>
        /// Both ranks read 0 until assigned.
        /// </summary>
        public int ValRank { get => GetValue<int>(); set => SetValue(value); }
        /// <summary>
        /// Unset reads return an empty string here, unlike NewsDisplayItem.RankLabel, which falls
        /// back to "-/-".
        /// </summary>
        public string RankLabel { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public long MarketCap { get => GetValue<long>(); set => SetValue(value); }

        // ===== 마커 =====
        public bool HasVol { get => GetValue<bool>(); set => SetValue(value); }
        public bool HasWick { get => GetValue<bool>(); set => SetValue(value); }
        public bool HasMa5 { get => GetValue<bool>(); set => SetValue(value); }
        public bool HasMa30 { get => GetValue<bool>(); set => SetValue(value); }

        // ===== 판정 결과 =====
        public int SignalLevel { get => GetValue<int>(); set => SetValue(value); }
        public string Verdict { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string Accuracy { get => GetValue<string>() ?? ""; set => SetValue(value); }

        public int Rank { get => GetValue<int>(); set => SetValue(value); }
        /// <summary>
        /// An unset tier reads as "small", not empty, so an item with no assigned tier still
        /// reports that value.
        /// </summary>
        public string CapTier { get => GetValue<string>() ?? "small"; set => SetValue(value); }
        public string PatternTags { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string Themes { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string Etfs { get => GetValue<string>() ?? ""; set => SetValue(value); }

        public string Grade { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string Memo { get => GetValue<string>() ?? ""; set => SetValue(value); }

        // ===== 뉴스 =====
        public string NewsTitle { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string NewsSourceTag { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public bool HasBigcapMention { get => GetValue<bool>(); set => SetValue(value); }
        public bool HasNewNews { get => GetValue<bool>(); set => SetValue(value); }
        public bool IsPredicted { get => GetValue<bool>(); set => SetValue(value); }

        // ===== 뉴스/텔레텍스트 롤링 =====
        public string RotNewsTitle { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string RotNewsTag { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string RotTeleTitle { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string RotTeleTag { get => GetValue<string>() ?? ""; set => SetValue(value); }

        // ===== 상태 =====
        public bool IsHolding { get => GetValue<bool>(); set => SetValue(value); }
        public bool HasAskWall { get => GetValue<bool>(); set => SetValue(value); }
        public string EtfLabel { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public string EtfCode { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public double EtfRet { get => GetValue<double>(); set => SetValue(value); }
        public string ThemeLabel { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public bool IsLimitUp { get => GetValue<bool>(); set => SetValue(value); }
        public bool HasBuySignal { get => GetValue<bool>(); set => SetValue(value); }

        // ===== 시세 =====
        public double Open { get => GetValue<double>(); set => SetValue(value); }         // 시가
        public double High { get => GetValue<double>(); set => SetValue(value); }         // 고가
        public double Low { get => GetValue<double>(); set => SetValue(value); }          // 저가
        /// <summary>
        /// Like the other double properties, reads 0 until assigned.
        /// </summary>
        public double RefPrice { get => GetValue<double>(); set => SetValue(value); }
        public double AskVal { get => GetValue<double>(); set => SetValue(value); }
        public double TurnoverRate { get => GetValue<double>(); set => SetValue(value); }

        /// <summary>
        /// An int that reads 0 until assigned.
        /// </summary>
        public int MaAlign { get => GetValue<int>(); set => SetValue(value); }
    }
}
