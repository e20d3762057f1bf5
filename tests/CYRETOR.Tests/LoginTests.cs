using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYRETOR.Global.Value;
using Xunit;

namespace CYRETOR.Tests
{
    /// <summary>Login, account selection and verification, stock master, account query, settings.
    /// The real XingApiClient talks to the xingAPI stand-in (demo/demo1234; 55501234501 pw 0000, 55501234502 pw 1111).</summary>
    public class LoginTests
    {
        internal const string Acc1 = "55501234501", Acc2 = "55501234502";

        /// <summary>Settings go to a folder of this test run, not the user's; fresh=true empties it.</summary>
        internal static void UseProfile(bool fresh, params string[] accountSetting)
        {
            // The process id keeps separate test processes apart, but every AppDomain of one
            // process shares this folder. That is how a second Isolated.Run with fresh=false sees
            // what the first one saved.
            string dir = Path.Combine(Path.GetTempPath(), "cyretor-login-" + Process.GetCurrentProcess().Id);
            // ProfileDir is a static field, so the assignment only holds in the current AppDomain
            // and has to be repeated in each new domain.
            typeof(GlobalSetting).GetField("ProfileDir").SetValue(null, dir);
            // Deleting recursively also drops subfolders other tests create here, such as
            // COPYTRADE.
            if (fresh && Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            // With no lines, no account_setting.ini is written, so after a fresh start the program
            // finds none.
            if (accountSetting.Length > 0) File.WriteAllLines(Path.Combine(dir, "account_setting.ini"), accountSetting);
        }

        /// <summary>
        /// Reflection looks only at the runtime type's own private instance fields. A name that is
        /// missing, or declared on a base class, makes GetField return null and the call throw.
        /// </summary>
        internal static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// The handler is invoked with sender null and EventArgs.Empty, which fits the usual
        /// (object, EventArgs) click handler.
        /// </summary>
        internal static void Call(object o, string method) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>While body runs, every open window named kind ("FrmLogin", "MessageBoxForm" …) is handed to act once.</summary>
        internal static void WhenShown(string kind, Action<Form> act, Action body)
        {
            // A form stays in OpenForms across many ticks, so this set keeps act from running on
            // it more than once.
            var seen = new HashSet<Form>();
            using (var t = new Timer { Interval = 100 })
            {
                // A WinForms timer ticks on the UI thread only while messages are pumped. Body
                // must therefore pump, through WaitFor, ShowDialog or a loop of its own, or act
                // never runs.
                t.Tick += (s, e) =>
                {
                    // OpenForms is copied first because act may close a form, which would change
                    // the collection mid-enumeration.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == kind && f.Visible && seen.Add(f)) act(f);
                };
                t.Start();
                // Once body returns, the using disposes the timer, so windows shown later are not
                // handled.
                body();
            }
        }

        internal static void WaitFor(Func<bool> cond, int ms = 20000)
        {
            var sw = Stopwatch.StartNew();
            // DoEvents lets timers, dialogs and posted callbacks run between the 20 ms checks.
            // Without it, UI-thread work the condition depends on would never happen.
            while (!cond() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // The condition is checked once more after the loop, so it also passes if it turned
            // true right at the deadline.
            Assert.True(cond(), "timed out");
        }

        /// <summary>Runs body, then closes the brokerage client, so that no thread of the domain is inside
        /// the xingAPI shim when the domain unloads (the shim would swallow the unload's abort and the unload would hang).</summary>
        internal static void WithClient(Action body)
        {
            // The finally block disposes the client even when body throws an assertion failure.
            try { body(); }
            finally { ClassLS.client?.Dispose(); }
        }

        internal static void Login()
        {
            // On a refused login, msg becomes the assertion message.
            Assert.True(ClassLS.연결및로그인(GlobalLsLogin.모의서버주소, 20001, false, "demo", "demo1234", "", out string msg), msg);
            // This fills GlobaObvoro.계좌딕션, which later checks expect to hold both accounts.
            ClassLS.계좌딕션채움();
        }

        [Fact]
        public void Refused_login_shows_the_brokerage_message_and_a_retry_logs_in()
        {
            Isolated.Run(() => WithClient(() =>
            {
                // AUTOLOGIN=1 with a wrong saved PW makes 로그인 try the saved credentials first. It
                // gets refused and opens FrmLogin.
                UseProfile(true, "AUTOLOGIN=1", "ID=demo", "PW=wrong");
                var shown = new List<string>();
                // Saved auto-login is refused: the window shows why; the user quits.
                WhenShown("FrmLogin", f => { shown.Add(Get<Control>(f, "lblError").Text); Get<Button>(f, "btnCancel").PerformClick(); },
                    () => Assert.False(GlobalLsLogin.로그인()));
                Assert.Equal(new[] { "[1002] 비밀번호가 일치하지 않습니다." }, shown);
                Assert.False(Bootstrap.LoginDone);

                // Next try: the user types the right password.
                WhenShown("FrmLogin", f => { Get<Control>(f, "txtPw").Text = "demo1234"; Get<Button>(f, "btnOk").PerformClick(); },
                    () => Assert.True(GlobalLsLogin.로그인()));
                Assert.True(Bootstrap.LoginDone);
                Assert.Equal("demo", FINAL.MyGlobal.EbestLoginId);
                Assert.False(ClassLS.실서버);
            }));
        }

        [Fact]
        public void Verification_marks_each_account_and_only_ticked_accounts_stay()
        {
            Isolated.Run(() => WithClient(() =>
            {
                UseProfile(true);
                Login();
                var boxes = new List<string>();
                // Show rather than ShowDialog keeps the test in control: the form's work runs
                // while WaitFor pumps.
                using (var f = new LS.FrmSelectAccount())
                    WhenShown("MessageBoxForm", m => { boxes.Add(m.Text); m.Close(); }, () =>
                    {
                        f.Show();
                        // The row type is reached only through reflection, so cells are read and
                        // set by property name.
                        var rows = Get<System.Collections.IList>(f, "rows");
                        Func<int, string, object> cell = (i, p) => rows[i].GetType().GetProperty(p).GetValue(rows[i]);
                        Action<int, string, object> set = (i, p, v) => rows[i].GetType().GetProperty(p).SetValue(rows[i], v);
                        set(0, "계좌비밀번호", "0000");
                        set(1, "계좌비밀번호", "9999");
                        // First save: row 0 has the right password, row 1 has a wrong one. One
                        // message box appears, the form stays open with DialogResult None, and
                        // both accounts are still in the dictionary.
                        Get<Button>(f, "btnSave").PerformClick();
                        WaitFor(() => boxes.Count == 1);
                        Assert.Equal(new object[] { "통과", "실패" }, new[] { cell(0, "검증"), cell(1, "검증") });
                        Assert.Equal("비밀번호 오류", boxes[0]);
                        Assert.Equal(DialogResult.None, f.DialogResult);
                        Assert.Equal(2, GlobaObvoro.계좌딕션.Count);

                        set(1, "적용", false);
                        // With row 1 unticked, the save closes with OK. Acc2 is dropped from 계좌딕션
                        // and recorded in ExcludedAccounts.
                        Get<Button>(f, "btnSave").PerformClick();
                        WaitFor(() => f.DialogResult == DialogResult.OK);
                    });
                Assert.Equal(new[] { Acc1 }, GlobaObvoro.계좌딕션.Keys);
                Assert.Equal(Acc2, GlobalLsLogin.ExcludedAccounts);
                Assert.Equal(100000000, GlobaObvoro.GetAcc(Acc1).Cash);
            }));
        }

        [Fact]
        public void Stock_master_fills_jmDic_and_the_ranking_lists()
        {
            Isolated.Run(() => WithClient(() =>
            {
                UseProfile(true);
                Login();
                // The event must fire exactly once for a single master query.
                int raised = 0;
                GlobalSise.JmMasterLoaded += d => raised++;
                ClassLS.종목마스터조회();
                WaitFor(() => Bootstrap.JmMasterDone);
                Assert.Equal(System.IO.File.ReadAllLines(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XingData", "stocks.txt"))
                    .Count(l => l.Length > 0 && l[0] != '#'), GlobalSise.jmDic.Count);
                Assert.Equal("삼성전자", GlobalSise.jmDic["005930"].종목명);
                Assert.Equal(71000, GlobalSise.jmDic["005930"].기준가);
                Assert.True(GlobalSise.jmDic["005930"].상한가 > 71000);
                Assert.True(RankingValue.GetJMDic().ContainsKey("005930"));
                // 069500 lands only in the ETF dictionary and 005930 only in the stock one.
                Assert.False(RankingValue.GetJMDic().ContainsKey("069500"));
                Assert.True(RankingValue.GetETFDic().ContainsKey("069500"));
                Assert.Equal(1, raised);
            }));
        }

        [Fact]
        public void Account_query_waits_for_the_master_then_loads_every_account()
        {
            Isolated.Run(() => WithClient(() =>
            {
                UseProfile(true);
                Login();
                GlobaObvoro.GetAcc(Acc1).계좌비밀번호 = "0000";
                GlobaObvoro.GetAcc(Acc2).계좌비밀번호 = "1111";
                var have = new List<string>();
                GlobaObvoro.Loaded0424 += have.Add;
                // The account query is requested before the master query starts, so the test
                // checks that it waits for the master.
                Bootstrap.MarkLoginDone();
                Bootstrap.RequestAccountQuery();
                ClassLS.종목마스터조회();
                // Bootstrap counts an account's pieces before GlobaObvoro raises their Loaded events: wait for both.
                WaitFor(() => Bootstrap.AccountsLoaded && have.Count == 2 && GlobaObvoro.IsLoaded0425(Acc1) && GlobaObvoro.IsLoaded0425(Acc2), 30000);
                Assert.Equal(2, have.Count);
                Assert.True(GlobaObvoro.IsLoaded0424(Acc2) && GlobaObvoro.IsLoaded0425(Acc1) && GlobaObvoro.IsLoaded0425(Acc2));
                Assert.Equal(2, GlobaObvoro.GetAcc(Acc1).CntHave);
                Assert.Equal(30000000, GlobaObvoro.GetAcc(Acc2).Cash);
                // The query runs once: asked again, no account is queried again.
                Bootstrap.RequestAccountQuery();
                // A fixed 3 s pump is used instead of WaitFor, because the check is that nothing
                // further arrives.
                var until = DateTime.Now.AddSeconds(3);
                while (DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Equal(2, have.Count);
            }));
        }

        [Fact]
        public void EnvSetting_auto_login_and_auto_assign_hold_after_a_restart()
        {
            Isolated.Run(() => WithClient(() =>
            {
                UseProfile(true);
                // The login state is set directly instead of through FrmLogin, and
                // SaveModuleAssign stores the Ranking assignment for the restart.
                GlobalLsLogin.LoginId = "demo";
                GlobalLsLogin.LoginPw = "demo1234";
                GlobalLsLogin.AcctPw = "0000";
                GlobalLsLogin.ExcludedAccounts = Acc2;
                GlobaObvoro.TrySetModuleAcc("Ranking", new ACCOUNT(Acc1), out _);
                GlobalSetting.SaveModuleAssign();
                using (var f = new FrmEnvSetting())
                {
                    f.Show();
                    Get<CheckBox>(f, "chkAutoLogin").Checked = true;
                    Get<CheckBox>(f, "chkAutoAcc").Checked = true;
                    Get<Button>(f, "btnSave").PerformClick();
                }
                // the kept passwords are not readable in the file
                Assert.DoesNotContain(File.ReadAllLines(Path.Combine(GlobalSetting.ProfileDir, "account_setting.ini")), l => l == "PW=demo1234" || l == "ACCTPW=0000");
            }));
            // A new AppDomain starts with fresh statics, but fresh=false keeps the saved folder,
            // which stands in for a program restart.
            Isolated.Run(() => WithClient(() =>
            {
                UseProfile(false);
                int windows = 0;
                // An auto-login start must not show FrmLogin; windows counts any that appear.
                WhenShown("FrmLogin", f => { windows++; f.Close(); }, () => Assert.True(GlobalLsLogin.로그인()));
                Assert.Equal(0, windows);
                using (var f = new LS.FrmSelectAccount())
                    Assert.Equal(DialogResult.OK, f.ShowDialog());
                Assert.Equal(new[] { Acc1 }, GlobaObvoro.계좌딕션.Keys);
                Assert.Equal(Acc1, GlobaObvoro.GetModuleAcc("Ranking").계좌번호);
            }));
        }

        [Fact]
        public void Without_auto_login_no_password_is_kept_and_the_next_start_asks()
        {
            Isolated.Run(() => WithClient(() =>
            {
                UseProfile(true);
                // AutoLogin starts true so that unticking the box is a real change.
                GlobalLsLogin.AutoLogin = true;
                GlobalLsLogin.LoginId = "demo";
                GlobalLsLogin.LoginPw = "demo1234";
                GlobalLsLogin.AcctPw = "0000";
                using (var f = new FrmEnvSetting())
                {
                    f.Show();
                    Get<CheckBox>(f, "chkAutoLogin").Checked = false;
                    Get<Button>(f, "btnSave").PerformClick();
                }
            }));
            Isolated.Run(() => WithClient(() =>
            {
                UseProfile(false);
                var asked = new List<string>();
                WhenShown("FrmLogin", f => { asked.Add(Get<Control>(f, "txtId").Text + "/" + Get<Control>(f, "txtPw").Text); f.Close(); },
                    () => Assert.False(GlobalLsLogin.로그인()));
                // The ID field is filled in from the saved settings, but the password field is
                // empty.
                Assert.Equal(new[] { "demo/" }, asked);
                Assert.Equal("", GlobalLsLogin.AcctPw);
            }));
        }

        [Fact]
        public void Setting_assigns_one_account_per_module_and_keeps_it()
        {
            Isolated.Run(() =>
            {
                UseProfile(true);
                // The accounts are created without a login, which is why no WithClient is needed.
                foreach (string no in new[] { Acc1, Acc2 }) GlobaObvoro.계좌딕션[no] = new ACCOUNT(no);
                var boxes = new List<string>();
                using (var viewer = new FrmViwer())
                using (var f = new FrmSetting())
                    WhenShown("MessageBoxForm", m => { boxes.Add(m.Text); m.Close(); }, () =>
                    {
                        f.Show();
                        Action<int, string> assign = (acc, module) =>
                        {
                            // FocusedRowHandle is the row index. For modules it is the module's
                            // position in 모듈키.
                            Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewAccounts").FocusedRowHandle = acc;
                            Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewModules").FocusedRowHandle = Array.IndexOf(GlobaObvoro.모듈키, module);
                            Call(f, "repoAssign_Click");
                        };
                        assign(0, "Ranking");
                        assign(0, "Final");
                        assign(1, "HogaMaemae");
                        // GetUninitializedObject makes a FrmFinal without running its constructor,
                        // which is enough to make the viewer's field non-null.
                        typeof(FrmViwer).GetField("_frmFinal", BindingFlags.NonPublic | BindingFlags.Instance)
                            .SetValue(viewer, System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FINAL.FrmFinal)));
                        assign(1, "Final");
                    });
                // Four assigns show three boxes. Only the Ranking assign, which the next check
                // confirms took effect, shows none.
                Assert.Equal(new[] { "중복 할당 불가", "지정 불필요", "변경 불가" }, boxes);
                Assert.Equal(Acc1, GlobaObvoro.GetModuleAcc("Ranking").계좌번호);
                Assert.Null(GlobaObvoro.GetModuleAcc("Final"));
                Assert.Null(GlobaObvoro.GetModuleAcc("HogaMaemae"));
            });
            Isolated.Run(() =>
            {
                UseProfile(false);
                foreach (string no in new[] { Acc1, Acc2 }) GlobaObvoro.계좌딕션[no] = new ACCOUNT(no);
                // One assignment was saved, so loading reports 1.
                Assert.Equal(1, GlobalSetting.LoadModuleAssign());
                Assert.Equal("Ranking", GlobaObvoro.GetModuleOf(GlobaObvoro.GetAcc(Acc1)));
            });
        }
    }
}
