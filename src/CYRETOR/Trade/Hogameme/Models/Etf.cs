/*
 * Models for the ETF tab. Etf and EtfHolding are grid rows whose price and flag properties raise
 * change notifications through BindableBase's GetValue/SetValue. EtfInstrument is a plain holder
 * of one stock's quote, daily candles and moving-average state, reached through an Etf's
 * LinkedInstrument or a holding's Instrument. CategoryTab holds a filter button's data, displayed
 * as "Name (Count)".
 */
using System.Collections.Generic;
using DevExpress.Mvvm;

namespace CYRETOR.Trade.Hogameme.Models
{
    /// <summary>ETF 1종목 — jmDic(etf구분=="1") 에서 만들고, 보유종목(Holdings)과 자기 시세(LinkedInstrument)를 연결.</summary>
    public class Etf : BindableBase
    {
        /// <summary>
        /// The identity fields are plain auto-properties that raise no notification; only the
        /// GetValue/SetValue properties below update bound grids when they change.
        /// </summary>
        public string Shcode { get; set; } = "";
        public string Name { get; set; } = "";
        public string MarketType { get; set; } = "";
        public int ReferencePrice { get; set; }
        /// <summary>보유종목코드 → 보유종목. 보유 정보가 없으면 빈 사전.</summary>
        public Dictionary<string, EtfHolding> Holdings { get; set; } = new Dictionary<string, EtfHolding>();
        public EtfInstrument LinkedInstrument { get; set; }

        /// <summary>
        /// IsSelected on an Etf marks the chosen row.
        /// </summary>
        public bool IsSelected { get => GetValue<bool>(); set => SetValue(value); }
        public long CurrentPrice { get => GetValue<long>(); set => SetValue(value); }
        public double ChangeRate { get => GetValue<double>(); set => SetValue(value); }
        public bool Above5d { get => GetValue<bool>(); set => SetValue(value); }
        public bool Above20d { get => GetValue<bool>(); set => SetValue(value); }
        public bool AtAllTimeHigh { get => GetValue<bool>(); set => SetValue(value); }
    }

    /// <summary>ETF 구성종목 1건 (GlobalSise.etfHoldingDic 의 행).</summary>
    public class EtfHolding : BindableBase
    {
        public string EtfShcode { get; set; } = "";
        public string HoldingShcode { get; set; } = "";
        public string Description { get; set; } = "";
        public double Weight { get; set; }
        /// <summary>구성종목의 시세 (jmDic 에 없으면 null).</summary>
        public EtfInstrument Instrument { get; set; }
        /// <summary>
        /// Falls back to the holding's code when no instrument is linked, so the name column is
        /// never empty for a coded holding.
        /// </summary>
        public string Name => Instrument?.Name ?? HoldingShcode;

        public long CurrentPrice { get => GetValue<long>(); set => SetValue(value); }
        public double ChangeRate { get => GetValue<double>(); set => SetValue(value); }
        public bool Above5d { get => GetValue<bool>(); set => SetValue(value); }
        public bool Above20d { get => GetValue<bool>(); set => SetValue(value); }
        public bool AtAllTimeHigh { get => GetValue<bool>(); set => SetValue(value); }
        /// <summary>
        /// Rank is shown in the "#" column of the holdings grid.
        /// </summary>
        public int Rank { get => GetValue<int>(); set => SetValue(value); }
    }

    /// <summary>종목 1개의 시세 + 일봉 기반 이평/역대고가 판정값 (ETF 와 구성종목이 공유).</summary>
    public class EtfInstrument
    {
        public string Shcode { get; set; } = "";
        public string Name { get; set; } = "";
        public string MarketType { get; set; } = "";
        public int ReferencePrice { get; set; }
        /// <summary>
        /// None of EtfInstrument's properties raise notifications; grids see only the notifying
        /// copies on Etf and EtfHolding.
        /// </summary>
        public long CurrentPrice { get; set; }
        public double ChangeRate { get; set; }
        public long PriceChange { get; set; }

        /// <summary>일봉 (오래된 → 최신). 오늘 가상 봉은 첫 유효 틱에 덧붙는다.</summary>
        public List<DailyCandle> DailyCandles { get; set; } = new List<DailyCandle>();
        /// <summary>
        /// TodayCandle and its Initialized flag track the current-day candle separately from the
        /// DailyCandles history.
        /// </summary>
        public DailyCandle TodayCandle { get; set; }
        public bool TodayCandleInitialized { get; set; }

        public bool Has5d { get; set; }
        public bool Has20d { get; set; }
        public double Sum4dAdjClose { get; set; }
        public double Sum19dAdjClose { get; set; }
        public double MaxAdjClose { get; set; }

        /// <summary>
        /// These flags are plain fields here; the notifying properties of the same names on Etf and
        /// EtfHolding are the ones the grids show.
        /// </summary>
        public bool Above5d { get; set; }
        public bool Above20d { get; set; }
        public bool AtAllTimeHigh { get; set; }
    }

    /// <summary>ETF 이름 접두어 탭 (ALL / KODEX / TIGER …) 과 그 개수.</summary>
    public class CategoryTab : BindableBase
    {
        public string Name { get; set; } = "";
        public int Count { get => GetValue<int>(); set => SetValue(value); }
        public bool IsSelected { get => GetValue<bool>(); set => SetValue(value); }
        /// <summary>
        /// Display is computed and raises no change notification of its own, which is why
        /// RefreshEtfTabTexts rereads it.
        /// </summary>
        public string Display => $"{Name} ({Count})";
    }
}
