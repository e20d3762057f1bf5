/*
 * Checks Bootstrap's start-up gate through its static state and the host form, with each test
 * inside Isolated.Run. One test reads FrmViwer's private bar buttons by reflection. It checks that
 * module buttons unlock only once login, the stock master and all three pieces of every account
 * are in. The others check that the phase only moves forward and that repeated notifications are
 * counted once.
 */
using System.Reflection;
using CYRETOR.Global.Value;
using DevExpress.XtraBars;
using Xunit;

namespace CYRETOR.Tests
{
    public class BootstrapTests
    {
        /// <summary>
        /// Reads a private FrmViwer field by name; with a wrong name GetField returns null and the
        /// call throws.
        /// </summary>
        private static BarButtonItem Button(FrmViwer f, string name) =>
            (BarButtonItem)typeof(FrmViwer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        [Fact]
        public void Host_keeps_modules_locked_until_ready_and_accounts_loaded()
        {
            Isolated.Run(() =>
            {
                using (var f = new FrmViwer())
                {
                    Assert.False(Button(f, "btnRanking").Enabled);
                    Assert.False(Button(f, "btnSettings").Enabled);
                    Assert.True(Button(f, "btnEnvSetting").Enabled);

                    Bootstrap.MarkLoginDone();
                    Bootstrap.MarkJmMasterDone();
                    // An account is done only after Cash, Have and None have all arrived for it.
                    Bootstrap.BeginAccountQuery(new[] { "55501", "55502" });
                    foreach (var piece in new[] { Bootstrap.AcctPiece.Cash, Bootstrap.AcctPiece.Have, Bootstrap.AcctPiece.None })
                        Bootstrap.NotifyAccountPieceLoaded("55501", piece);
                    Bootstrap.NotifyAccountPieceLoaded("55502", Bootstrap.AcctPiece.Cash);
                    Bootstrap.NotifyAccountPieceLoaded("55502", Bootstrap.AcctPiece.Have);
                    // 55502 still lacks None, so only one account is done and btnFinal stays
                    // locked.
                    Assert.Equal(1, Bootstrap.AccountsDone);
                    Assert.False(Button(f, "btnFinal").Enabled);

                    Bootstrap.NotifyAccountPieceLoaded("55502", Bootstrap.AcctPiece.None);
                    Assert.True(Bootstrap.IsReady && Bootstrap.AccountsLoaded);
                    Assert.True(Button(f, "btnRanking").Enabled);
                    Assert.True(Button(f, "btnHogaMaemae").Enabled);
                }
            });
        }

        [Fact]
        public void Phases_only_move_forward()
        {
            Isolated.Run(() =>
            {
                // The phase reported is the furthest one reached: the master after the server dump
                // gives Ready, and a later login does not move it back.
                Bootstrap.MarkServerDumpDone();
                Assert.Equal(BootPhase.ServerDump, Bootstrap.CurrentPhase);
                Bootstrap.MarkJmMasterDone();
                Assert.Equal(BootPhase.Ready, Bootstrap.CurrentPhase);
                Bootstrap.MarkLoginDone();
                Assert.Equal(BootPhase.Ready, Bootstrap.CurrentPhase);
                Assert.True(Bootstrap.IsReady);
            });
        }

        [Fact]
        public void Cascade_and_final_count_distinct_kinds_once()
        {
            Isolated.Run(() =>
            {
                int finalDone = 0;
                Bootstrap.FinalDump17DoneEvent += () => finalDone++;
                // 전체호가 arrives twice, so five arrivals count four kinds; 메인공지 is the fifth kind
                // and completes the cascade.
                foreach (var k in new[] { "전체호가", "전체호가", "이티에프", "홀딩종목", "전체추종" })
                    Bootstrap.NotifyCascadeArrived(k);
                Assert.Equal(4, Bootstrap.Cascade8Count);
                Assert.False(Bootstrap.Cascade8Done);
                Bootstrap.NotifyCascadeArrived("메인공지");
                Assert.True(Bootstrap.Cascade8Done);

                // i % 16 repeats k0, which leaves sixteen kinds; k16 makes seventeen, and its
                // duplicate must not raise FinalDump17DoneEvent a second time.
                for (int i = 0; i < 17; i++) Bootstrap.NotifyFinalDumpArrived("k" + (i % 16));
                Assert.Equal(16, Bootstrap.FinalDump17Count);
                Bootstrap.NotifyFinalDumpArrived("k16");
                Bootstrap.NotifyFinalDumpArrived("k16");
                Assert.True(Bootstrap.FinalDump17Done);
                Assert.Equal(1, finalDone);
            });
        }

    }
}
