/*
 * A plain mutable record of one candidate level, holding its score, touch counts, age, distances
 * and a breakdown of named values.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking.Choochool
{
    public sealed class HResCandidate
    {
        public double Level, Score;
        public double RatioToTrendHigh;
        public int TouchCount, EpisodeCount, LocalHighTouches, ExactTouches, RejectionTouches;
        public int PeakRun, Age;
        public double CloseDistance;
        /// <summary>
        /// Starts as an empty list rather than null, and being a list it keeps repeated names.
        /// </summary>
        public List<KeyValuePair<string, double>> Breakdown = new List<KeyValuePair<string, double>>();
    }
}
