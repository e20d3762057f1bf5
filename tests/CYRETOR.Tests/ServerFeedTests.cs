using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme;
using CYRETOR.Trade.Hogameme.Replay;
using CYRETOR.Trade.Ranking;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static CYRETOR.Tests.RankingModuleTests;
using static CYRETOR.Tests.RankingServerTests;

namespace CYRETOR.Tests
{
    /// <summary>
    /// The program's feeds: the high signals the 고점신호 window marks, the power-map chart's reply from the
    /// ranking server, and the replay server.
    /// </summary>
    public class ServerFeedTests
    {
        [Fact]
        public void High_signal_window_marks_peaks_and_sells_red_and_shows_the_day_s_history_otherwise()
        {
            Isolated.Run(() =>
            {
                var jms = Market(4);
                var w = new FrmHighSignalTest();
                try
                {
                    w.Show();
                    // A pushed 고점신호 frame, a line a stock: code|peakNow|sellNow|sigsNow|fireSigs.
                    byte[] frame = Encoding.Unicode.GetBytes(string.Join("\n", jms[0].종목코드 + "|1|0|고가근접 0.3%|",
                        jms[1].종목코드 + "|0|1|고가이탈 -8.5%|고가근접", jms[2].종목코드 + "|0|0||고가근접"));
                    // The frame is Unicode text, one stock a line, passed to Receive together with
                    // 0. The fourth stock has no line at all.
                    typeof(HighSignalFeed).GetMethod("Receive", Any).Invoke(null, new object[] { frame, 0 });
                    // Moving timeGridSortUp back to DateTime.MinValue makes this Ti_Tick call
                    // rebuild the grid at once.
                    w.GetType().GetProperty("timeGridSortUp", Any).SetValue(w, DateTime.MinValue);
                    Call(w, "Ti_Tick", null, EventArgs.Empty);
                    var grid = (GridView)Get(w, "dgvRank");
                    // A peak gives ★고점 plus sigsNow, and a sell gives ▼매도 plus sigsNow. With
                    // neither flag, the cell shows the fireSigs history, and a stock without a
                    // line shows an empty string. Each row is found by its code, since the grid's
                    // order is its own.
                    Assert.Equal(new[] { "★고점  고가근접 0.3%", "▼매도  고가이탈 -8.5%", "고가근접", "" },
                        jms.Select(j => grid.GetRowCellValue(Codes(grid).IndexOf(j.종목코드), "highSignal")));
                }
                finally { w.Dispose(); }
            });
        }

        [Fact]
        public void Power_map_chart_takes_the_server_s_reply_for_its_stock_and_not_for_another()
        {
            Isolated.Run(() =>
            {
                var srv = Server(DataCopy());
                srv.Clock = () => DateTime.Today.AddHours(15.5);   // the whole day's minutes
                try
                {
                    StartProgram(srv.Port, srv.UsaKorPort);
                    Wait(() => Bootstrap.ServerDumpDone, "ServerDumpDone");
                    List<GlobalSocket.PmChartRow> reply = null, other = null;
                    // Replies are split by code: 005930 goes to reply, and any other code goes to
                    // other.
                    GlobalSocket.파워맵차트수신 += (code, r) => { if (code == "005930") reply = r; else other = r; };
                    FrmPowerMapChart.ShowFor(null, GlobalSise.jmDic["005930"]);
                    var chart = Application.OpenForms.OfType<FrmPowerMapChart>().Single();
                    LoginTests.WaitFor(() => reply != null && Get(chart, "_rows") != null);
                    // Assert.Same checks that the chart keeps the very list the event delivered.
                    Assert.Same(reply, Get(chart, "_rows"));
                    GlobalSocket.파워맵차트요청보내기("000660");
                    LoginTests.WaitFor(() => other != null);
                    Application.DoEvents();
                    // A reply for 000660 arrived and pending messages were pumped, yet the chart
                    // still holds the 005930 list, so replies for other stocks are ignored.
                    Assert.Same(reply, Get(chart, "_rows"));
                    chart.Dispose();
                }
                finally { GlobalSocket.연결정상해제(); srv.Stop(); }
            });
        }

        [Fact]
        public void Replay_mode_pulls_the_recorded_frames()
        {
            Isolated.Run(() =>
            {
                var srv = new RankingServerStandIn.RankingServer(DataCopy()) { Log = _ => { } };
                srv.Start(0, -1, 0);
                try
                {
                    LoginTests.UseProfile(true);
                    AppSettings.ReplayPort = srv.ReplayPort;
                    ReplayController.SetInitialMode(RealDataMode.Replay);
                    // A speed of 1000 shortens the pacing between frames so that the recorded day
                    // runs quickly.
                    ReplayController.ReplaySpeed = 1000;
                    ReplayController.StartInitialIfReplayModeAsync().Wait();
                    // Every recorded frame went through ProcessFrame, paced by its time, and the pull ended.
                    Wait(() => !ReplayController.Replay.IsPullMode, "pull replay");
                    // TotalEventsSent must equal the number of rows in replay.txt, so no frame was
                    // dropped or sent twice.
                    Assert.Equal(Rows("replay.txt").Length, ReplayController.Replay.TotalEventsSent);
                }
                finally { ReplayController.Replay?.Dispose(); srv.Stop(); }
            });
        }
    }
}
