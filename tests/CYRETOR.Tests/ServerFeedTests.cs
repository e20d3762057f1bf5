using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CYRETOR.Global.Value;
using CYRETOR.Trade.Hogameme;
using CYRETOR.Trade.Hogameme.Replay;
using CYRETOR.Trade.Ranking;
using Xunit;
using static CYRETOR.Tests.RankingServerTests;

namespace CYRETOR.Tests
{
    /// <summary>
    /// The program's feeds against the stand-in server: high signals and news (TcpPushClient on the ranking
    /// server's port, found through the program's server setting), the power-map reply, and the replay server.
    /// </summary>
    public class ServerFeedTests
    {
        [Fact]
        public void HighSignalFeed_takes_its_snapshot_from_the_pushed_frame()
        {
            Isolated.Run(() =>
            {
                var srv = Server(DataCopy());
                srv.Clock = () => DateTime.Today.AddHours(15.5);
                try
                {
                    LoginTests.UseProfile(true);
                    Set(typeof(GlobalSocket), "port", srv.Port);
                    HighSignalFeed.Start();
                    Wait(() => HighSignalFeed.Version > 0, "고점신호");
                    var sig = HighSignalFeed.Snapshot();
                    // The day at the close: 051910 0.1% under its high and up from the open, 005930 3.5% under it, 000660 neither.
                    Assert.True(sig["051910"].peakNow && !sig["051910"].sellNow);
                    Assert.Equal("고가근접 -0.1%", sig["051910"].sigsNow);
                    Assert.True(sig["005930"].sellNow && !sig["005930"].peakNow);
                    Assert.Equal("고가이탈 -3.5%", sig["005930"].sigsNow);
                    Assert.Equal("고가근접", sig["005930"].fireSigs);
                    Assert.False(sig.ContainsKey("000660"));
                }
                finally { srv.Stop(); }
            });
        }

        [Fact]
        public void Power_map_reply_comes_in_minutes_after_nine()
        {
            Isolated.Run(() =>
            {
                var srv = Server(DataCopy());
                srv.Clock = () => DateTime.Today.AddHours(15.5);
                try
                {
                    StartProgram(srv.Port, srv.UsaKorPort);
                    Wait(() => Bootstrap.ServerDumpDone, "ServerDumpDone");
                    List<GlobalSocket.PmChartRow> rows = null;
                    GlobalSocket.파워맵차트수신 += (code, r) => { if (code == "005930") rows = r; };
                    GlobalSocket.파워맵차트요청보내기("005930");
                    Wait(() => rows != null, "파맵차트");
                    // 09:05 … 15:30 every 5 minutes: 5 … 390 on the chart's 390-minute axis.
                    Assert.Equal(Enumerable.Range(1, 78).Select(i => i * 5), rows.Select(r => r.분));
                    Assert.Equal(12500, rows.Last().외인백만);
                }
                finally { GlobalSocket.연결정상해제(); srv.Stop(); }
            });
        }

        [Fact]
        public void News_server_items_reach_the_news_view_recent_then_pushed()
        {
            Isolated.Run(() =>
            {
                string dir = DataCopy();
                File.WriteAllText(Path.Combine(dir, "news.txt"),
                    "-0:10:00|005930|뉴스|연합뉴스|앞서 나온 뉴스\n0:00:05|000660 005930|공시|DART|새로 나온 공시\n");
                var srv = Server(dir);
                try
                {
                    LoginTests.UseProfile(true);
                    Set(typeof(GlobalSocket), "port", srv.Port);
                    NewsLayer.EnsureStarted();
                    Wait(() => App.NewsVm.TotalCount == 2, "최근뉴스 then 뉴스푸시");
                    var pushed = App.NewsVm.GetAllForCode("000660").Single();
                    Assert.Equal("새로 나온 공시", pushed.Title);
                    Assert.Equal("disclosure", pushed.Type);
                    Assert.Equal(new[] { "새로 나온 공시", "앞서 나온 뉴스" }, App.NewsVm.GetAllForCode("005930").Select(n => n.Title));
                }
                finally { App.NewsClient?.Stop(); srv.Stop(); }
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
                    ReplayController.ReplaySpeed = 1000;
                    ReplayController.StartInitialIfReplayModeAsync().Wait();
                    // Every recorded frame went through ProcessFrame, paced by its time, and the pull ended.
                    Wait(() => !ReplayController.Replay.IsPullMode, "pull replay");
                    Assert.Equal(Rows("replay.txt").Length, ReplayController.Replay.TotalEventsSent);
                }
                finally { ReplayController.Replay?.Dispose(); srv.Stop(); }
            });
        }
    }
}
