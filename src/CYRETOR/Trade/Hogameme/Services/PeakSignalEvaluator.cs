/*
 * Scores how likely a stock is at a short-term peak, and whether a buy chance exists, from JM's
 * live price and rate plus 1, 10 and 30-minute candles from CandleAggregator. Evaluate first
 * filters on the day's rate. Only when the absolute rate is at least 5% does it compute the three
 * main signals (volume spike, upper wick, gap above the 10-minute MA5) and the 30-minute MA
 * breaks. The buy chance then checks the sell wall amount, the 10-minute gap and the market-cap
 * band. Thresholds depend on the tier from GetCapTier. Null is returned when neither a peak nor a
 * buy chance applies.
 */
using System;
using System.Collections.Generic;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme.Item;

namespace CYRETOR.Trade.Hogameme.Services
{
    /// <summary>
    /// 분봉/현재가 기반 고점 신호 + 구성 점수 + 매수찬스 평가.
    /// 현재가(JM) + CandleAggregator(1분/10분/30분 롤링) 기반으로 직접 계산.
    ///
    /// 신호 3종 (분봉 롤링, 라이브 캔들 포함):
    ///   1) Vol   — 라이브 1분봉 거래량이 그 이전 1분봉 평균의 N배 이상 (시총별 N)
    ///   2) Wick  — 라이브 1분봉 윗꼬리 비율 ≥ K (시총별 K)
    ///   3) Ma5   — 현재가가 10분 캔들 5개 평균 대비 ≥ +2% 이격
    ///
    /// + 보조조건:
    ///   Ma30_5, Ma30_4  — 현재가가 직전 30분 캔들 5/4개 평균 아래
    ///   Ma30_10         — mega/ultra 등급에서 직전 30분 캔들 10개 평균 아래
    ///   Approaching     — mega/ultra 등급에서 10분 MA5 이격이 직전보다 줄어듦
    /// </summary>
    public static class PeakSignalEvaluator
    {
        public static PeakSignalResult Evaluate(JM jm)
        {
            if (jm == null || jm.현재가 <= 0) return null;

            double pr = jm.현재가;
            double currentRate = jm.현재등락률;

            // Rate -3 passes neither test and yields null. Rate 3 passes only positiveFlow, so the
            // peak block is skipped and only a buy chance can produce a result. Rate 12 passes
            // only bigRate.
            bool bigRate = Math.Abs(currentRate) >= 5.0;
            bool positiveFlow = currentRate >= 0.0 && currentRate <= 10.0;
            if (!bigRate && !positiveFlow)
                return null;

            // Market cap in eok (100,000,000 won) using integer division. For example, price
            // 50,000 times 20,000,000 shares is 10,000 eok.
            long capEok        = jm.현재가 * jm.상장주식수 / 100000000L;
            long marketCapWon  = jm.현재가 * jm.상장주식수;
            string capTier     = GetCapTier(marketCapWon);

            // 캔들 조각
            List<PeakCandle> c1  = CandleAggregator.Get1m (jm.종목코드);
            // The last candle of each list is treated as the live, still-forming one.
            List<PeakCandle> c10 = CandleAggregator.Get10m(jm.종목코드);
            List<PeakCandle> c30 = CandleAggregator.Get30m(jm.종목코드);

            bool isPeak = false;
            bool isVol3mPeak = false, isWick = false, isMa5 = false;
            bool isMa30_5 = false, isMa30_4 = false, isMa30_10 = false, isApproaching = false;
            int sigCount = 0;
            BuySignalInfo buySignal = null;

            // Same test as bigRate; all peak signals and auxiliary flags stay false below 5%
            // either way.
            if (Math.Abs(currentRate) >= 5.0)
            {
                // ---------- 등급별 임계값 ----------
                int volMult;
                double minWick;
                // Mega and ultra need a 7x volume spike or a 0.3 wick ratio. Every other tier
                // needs 9x or 0.6.
                if (capTier == "mega" || capTier == "ultra") { volMult = 7; minWick = 0.3; }
                else                                          { volMult = 9; minWick = 0.6; }

                // ---------- 1) 거래량 분봉 ----------
                if (c1.Count >= 2)
                {
                    // The average covers every completed 1-minute candle, excluding the live last
                    // one. For example, prior volumes 100, 200, 100 and 200 average 150, so at 9x
                    // the live candle needs at least 1350.
                    long sum = 0;
                    int n = c1.Count - 1;
                    for (int i = 0; i < n; i++) sum += c1[i].Volume;
                    if (n > 0)
                    {
                        double avg = (double)sum / (double)n;
                        if (avg > 0 && c1[c1.Count - 1].Volume >= avg * volMult)
                            isVol3mPeak = true;
                    }
                }

                // ---------- 2) 윗꼬리 ----------
                if (c1.Count > 0)
                {
                    // The wick is measured on the live 1-minute candle.
                    PeakCandle last = c1[c1.Count - 1];
                    double rangeAll = last.High - last.Low;
                    if (rangeAll > 0)
                    {
                        double upper = last.High - Math.Max(last.Open, last.Close);
                        // The upper wick is the part above the higher of open and close, divided
                        // by the full range. For H 110, L 100, O 102 and C 104 that is 6/10 = 0.6,
                        // which meets the 0.6 threshold. A zero range never counts.
                        if (upper / rangeAll >= minWick) isWick = true;
                    }
                }

                // ---------- 3) 현재가 vs 10분 MA5 ----------
                if (c10.Count >= 5)
                {
                    double sum5 = 0;
                    // These five 10-minute closes include the live candle. MA5 10,000 with price
                    // 10,200 gives exactly +2%, which sets isMa5.
                    for (int i = c10.Count - 5; i < c10.Count; i++) sum5 += c10[i].Close;
                    double ma5 = sum5 / 5.0;
                    if (ma5 > 0 && ((pr - ma5) / ma5 * 100.0) >= 2.0)
                        isMa5 = true;
                }

                // ---------- 보조) 30분 MA 붕괴 ----------
                if (c30.Count >= 6)
                {
                    int lastIdx = c30.Count - 1;
                    if (lastIdx >= 5)
                    {
                        double s5 = 0;
                        // Uses the five 30-minute candles before the live one (lastIdx-5 through
                        // lastIdx-1). Six candles are needed so five completed ones exist.
                        for (int i = lastIdx - 5; i < lastIdx; i++) s5 += c30[i].Close;
                        double ma5 = s5 / 5.0;
                        if (pr > 0 && pr < ma5) isMa30_5 = true;
                    }
                }
                if (c30.Count >= 5)
                {
                    int lastIdx = c30.Count - 1;
                    if (lastIdx >= 4)
                    {
                        double s4 = 0;
                        // Same pattern with the four completed candles before the live one.
                        for (int i = lastIdx - 4; i < lastIdx; i++) s4 += c30[i].Close;
                        double ma4 = s4 / 4.0;
                        if (pr > 0 && pr < ma4) isMa30_4 = true;
                    }
                }
                if ((capTier == "mega" || capTier == "ultra") && c30.Count >= 11)
                {
                    int lastIdx = c30.Count - 1;
                    if (lastIdx >= 10)
                    {
                        double s10 = 0;
                        // The ten completed candles before the live one, checked only for mega and
                        // ultra.
                        for (int i = lastIdx - 10; i < lastIdx; i++) s10 += c30[i].Close;
                        double ma10 = s10 / 10.0;
                        if (pr > 0 && pr < ma10) isMa30_10 = true;
                    }
                }

                // ---------- 보조) mega/ultra 접근 패턴 ----------
                if ((capTier == "mega" || capTier == "ultra") && c10.Count >= 6)
                {
                    double sumNow = 0;
                    // gapNow compares the live price with the MA5 that includes the live candle.
                    // gapBefore compares the previous candle's close with the MA5 ending at that
                    // candle. A shrinking gap sets isApproaching, which is only reported and never
                    // feeds isPeak.
                    for (int i = c10.Count - 5; i < c10.Count; i++) sumNow += c10[i].Close;
                    double sumBefore = 0;
                    for (int i = c10.Count - 6; i < c10.Count - 1; i++) sumBefore += c10[i].Close;
                    double ma5Now    = sumNow / 5.0;
                    double ma5Before = sumBefore / 5.0;
                    double gapNow    = ma5Now > 0    ? (pr - ma5Now) / ma5Now * 100.0 : 0;
                    double gapBefore = ma5Before > 0 ? (c10[c10.Count - 2].Close - ma5Before) / ma5Before * 100.0 : 0;
                    isApproaching = gapNow < gapBefore;
                }

                // 구성 점수 = 거래량↑ + 꼬리↑ + 10분MA↑ (3개 중 몇 개)
                sigCount = (isVol3mPeak ? 1 : 0) + (isWick ? 1 : 0) + (isMa5 ? 1 : 0);

                // Two of the three main signals are enough, or any single 30-minute MA break.
                isPeak =
                    sigCount >= 2 ||
                    isMa30_5 ||
                    isMa30_4 ||
                    isMa30_10;
            }

            // ---------- 매수찬스 (통합 임계값) ----------
            if (isPeak || positiveFlow) {
                // The sell wall amount in eok. At least 10 eok, i.e. 1,000,000,000 won, is
                // required.
                double sigOffer = jm.매도벽금액 / 100000000.0;
                if (sigOffer >= 10.0) {
                    if (c10.Count >= 5) {
                        double sigSum = 0;
                        for (int i = c10.Count - 5; i < c10.Count; i++) sigSum += c10[i].Close;
                        double sigMa5 = sigSum / 5.0;
                        // Same live-inclusive 10-minute MA5 gap as the isMa5 test. The reported
                        // value is rounded to one decimal.
                        double sigGap10 = sigMa5 > 0 ? (pr - sigMa5) / sigMa5 * 100.0 : 0;

                        if (sigGap10 >= 2.0) {
                            // Caps of 10,000 eok and up give mid_large, and 1,000 to 4,999 eok
                            // give mid_small. For example, 7,000 eok or anything under 1,000 gets
                            // no buy signal.
                            if (capEok >= 10000) {
                                buySignal = new BuySignalInfo { Type = "mid_large", Label = "중대형 매수찬스", Gap10 = Math.Round(sigGap10, 1) };
                            } else if (capEok >= 1000 && capEok < 5000) {
                                buySignal = new BuySignalInfo { Type = "mid_small", Label = "중소형 매수찬스", Gap10 = Math.Round(sigGap10, 1) };
                            }
                        }
                    }
                }
            }

            // 신호 0개면서 buySignal 도 없으면 의미 없음
            if (!isPeak && buySignal == null) return null;

            return new PeakSignalResult
            {
                Vol             = isVol3mPeak,
                Wick            = isWick,
                Ma5             = isMa5,
                Ma30_5          = isMa30_5,
                Ma30_4          = isMa30_4,
                Ma30_10         = isMa30_10,
                Approaching     = isApproaching,
                SigCount        = sigCount,
                CapTier         = capTier,
                MarketCapEok    = capEok,
                HasAnyPeak      = isPeak,
                BuySignal       = buySignal,
            };
        }

        /// <summary>시총 tier 키 — "mega"/"ultra"/"large"/"mid"/"small"</summary>
        public static string GetCapTier(long marketCapWon)
        {
            // Integer eok thresholds: 50,000 and up, 10,000 and up, 5,000 and up, 1,000 and up;
            // below that is small. 9,999.9 eok truncates to 9,999 and is large.
            long eok = marketCapWon / 100000000L;
            if (eok >= 50000) return "mega";   // 5조↑
            if (eok >= 10000) return "ultra";  // 1~5조
            if (eok >= 5000)  return "large";  // 5천억~1조
            if (eok >= 1000)  return "mid";    // 1천~5천억
            return "small";                    // 1천억 미만
        }
    }
}
