/*
 * Keeps shared state and window and grid layout helpers for a WinForms/DevExpress app: a versioned
 * holder for four lists of overseas rows, placement of auxiliary windows, and per-type memory of
 * window bounds and grid column layout. ModuleWindow.Show puts a child either under the module's
 * MDI parent or as an owned window. It asks ChildWindowMemory.Apply for saved bounds, centers the
 * window when none apply, then hooks it so later moves are saved. ChildWindowMemory and
 * GridLayoutMemory each load their text file into a dictionary on first use, update it from form
 * or grid events, and rewrite the whole file on save. GridLayoutMemory.Attach must run before the
 * form's Load event, because restoring and hooking happen in that handler.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using System.IO;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.Linq;
using System.Runtime;
using DevExpress.Data.Filtering;
using System.Text;
using System.Drawing;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraVerticalGrid.Rows;
using System.Timers;


namespace CYRETOR
{
    /// <summary>
    /// 해외 데이터 한 줄 (구분·이름·등락률)
    /// </summary>
    public class OverseasRow
    {
        public string Gb { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no rate value at all.
        /// </summary>
        public double? Rate { get; set; }
    }
    /// <summary>
    /// 해외 데이터 저장소 (데이터 계층에서 접근 가능)
    /// </summary>
    public static class OverseasStore {
        /// <summary>
        /// Incremented after every Set, so a reader can compare it with a value it saw earlier and
        /// notice that the lists were replaced without taking the lock.
        /// </summary>
        public static volatile int Version;
        private static readonly object _lk = new object();
        private static List<OverseasRow> _cn = new List<OverseasRow>();
        private static List<OverseasRow> _hk = new List<OverseasRow>();
        private static List<OverseasRow> _jp = new List<OverseasRow>();
        private static List<OverseasRow> _tw = new List<OverseasRow>();
        /// <summary>
        /// Stores the four passed lists as given, without copying them, and swaps all four
        /// references under one lock.
        /// </summary>
        public static void Set(List<OverseasRow> cn, List<OverseasRow> hk, List<OverseasRow> jp, List<OverseasRow> tw)
        {
            lock (_lk) { _cn = cn; _hk = hk; _jp = jp; _tw = tw; }
            Version++;
        }
        /// <summary>
        /// Reads all four references under the same lock as Set, so a reader gets lists from a
        /// single Set call and never a mix of old and new.
        /// </summary>
        public static void Get(out List<OverseasRow> cn, out List<OverseasRow> hk, out List<OverseasRow> jp, out List<OverseasRow> tw)
        {
            lock (_lk) { cn = _cn; hk = _hk; jp = _jp; tw = _tw; }
        }
    }
    // 공용 보조 창(설정·테이블 등): 항상 모듈 기준으로 중앙에 띄운다.
    // MDI 부모가 있으면 그 MDI 아래로 둔다.
    public static class ModuleWindow
    {
        // 넘겨받은 창(또는 컨트롤이 속한 창)을 모듈 폼으로 얻는다.
        private static Form ResolveModuleForm(IWin32Window parent)
        {
            // Accepts either a Form or any Control; a Control is mapped to its containing form. A
            // failure in FindForm is swallowed, and a disposed form counts as no form.
            Form module = parent as Form;
            if (module == null && parent is Control c)
                try { module = c.FindForm(); } catch { }
            return (module != null && !module.IsDisposed) ? module : null;
        }

        /// <summary>
        /// Prefers the live MDI parent, so an owned window belongs to the top-level frame rather
        /// than to an MDI child. A null module yields a null owner.
        /// </summary>
        private static Form OwnerOf(Form moduleForm)
        {
            if (moduleForm == null) return null;
            return (moduleForm.MdiParent != null && !moduleForm.MdiParent.IsDisposed)
                ? moduleForm.MdiParent : moduleForm;
        }

        // 자식 창도 기본 Skin 을 따르게 한다.
        private static void ApplyHostSkin(Form child)
        {
            // Only XtraForm and RibbonForm expose LookAndFeel here; any other form type is left
            // unchanged.
            DevExpress.LookAndFeel.UserLookAndFeel skin = null;
            if (child is XtraForm xf) skin = xf.LookAndFeel;
            else if (child is DevExpress.XtraBars.Ribbon.RibbonForm rf) skin = rf.LookAndFeel;
            if (skin == null) return;
            try { skin.UseDefaultLookAndFeel = true; } catch { }
        }

        /// <summary>
        /// Example: owner at (100,100) sized 800x600 and child 400x300 give x=100+200=300 and
        /// y=100+150=250. A child wider than the owner gets offset 0, so the left edges line up.
        /// </summary>
        private static void CenterOverOwner(Form child, Form owner)
        {
            if (child == null || owner == null || owner.IsDisposed) return;
            try
            {
                var scr = Screen.FromControl(owner).WorkingArea;
                var r = owner.Bounds;
                int x = r.X + Math.Max(0, (r.Width - child.Width) / 2);
                int y = r.Y + Math.Max(0, (r.Height - child.Height) / 2);
                // 듀얼 모니터 경계 밖으로 밀리지 않게(소속 스크린의 작업영역 안에 머물도록)
                x = Math.Max(scr.Left, Math.Min(x, scr.Right - child.Width));
                y = Math.Max(scr.Top, Math.Min(y, scr.Bottom - child.Height));
                // Manual start position is needed, or Show would ignore the Location set on the
                // next line.
                child.StartPosition = FormStartPosition.Manual;
                child.Location = new Point(x, y);
            }
            catch { }
        }

        // 저장된 위치·크기가 연결 해제된 화면에 있으면 주 화면 안으로 되돌린다(화면 밖으로 열리는 사고 방지)
        public static void EnsureOnScreen(Form f)
        {
            // Acts only on top-level forms in Normal state, and only when the bounds touch no
            // screen's working area at all; a window that is partly visible is left alone.
            if (f == null || f.IsDisposed) return;
            try
            {
                if (f.MdiParent != null) return; // MDI 자식은 부모 캔버스 기준
                if (f.WindowState != FormWindowState.Normal) return;
                var b = f.Bounds;
                foreach (var s in Screen.AllScreens)
                    if (s.WorkingArea.IntersectsWith(b)) return;
                var pw = Screen.PrimaryScreen.WorkingArea;
                // Shrinks the form to fit the primary working area, then centers it. Example: area
                // 1920x1080 and form 2500x900 give w=1920, h=900, placed at x=0, y=90.
                int w = Math.Min(f.Width, pw.Width), h = Math.Min(f.Height, pw.Height);
                f.Bounds = new Rectangle(pw.Left + Math.Max(0, (pw.Width - w) / 2),
                                         pw.Top + Math.Max(0, (pw.Height - h) / 2), w, h);
            }
            catch { }
        }

        /// <summary>
        /// 창 자신 또는 그 컨트롤 트리에 WebView2 가 있는지 확인한다.
        /// WebView2 를 품은 창은 MDI 로 넣지 않는다.
        /// </summary>
        private static bool HostsWebView2(Control root)
        {
            // Depth-first search of the control tree that matches any type whose full name
            // contains "WebView2", ignoring case.
            if (root == null) return false;
            // ① 창(컨트롤) 자신의 타입
            if ((root.GetType().FullName ?? "").IndexOf("WebView2", StringComparison.OrdinalIgnoreCase) >= 0) return true;
            // ② 컨트롤 트리
            foreach (Control c in root.Controls) if (HostsWebView2(c)) return true;
            return false;
        }

        /// <summary>
        /// Does nothing for a null or disposed child. Apply runs before Show so saved bounds are in
        /// place before the first paint. Hook attaches after Apply, and its Resize handler ignores
        /// changes until Shown, so Apply's own bounds change is not written back.
        /// </summary>
        public static void Show(IWin32Window parentModule, Form child)
        {
            if (child == null || child.IsDisposed) return;
            ApplyHostSkin(child);
            var moduleForm = ResolveModuleForm(parentModule);
            if (moduleForm != null && moduleForm.MdiParent != null
                && !moduleForm.MdiParent.IsDisposed
                && !HostsWebView2(child))
            {
                // 모듈이 MDI 안에 있으면 같은 MDI 부모 아래로 띄운다.
                // WebView2 를 품은 창은 이 분기를 타지 않고 Owner 보조창으로 띄운다.
                child.MdiParent = moduleForm.MdiParent;
                // Apply only succeeds for a record that was saved while the window was in MDI;
                // otherwise the MDI default placement stays.
                ChildWindowMemory.Apply(child, true);
                ChildWindowMemory.Hook(child);
                child.Show();
                child.BringToFront();
            }
            else
            {
                // The owner is null when no module form could be resolved. The child then opens
                // unowned at its default position, but it is still hooked.
                var owner = OwnerOf(moduleForm);
                if (owner != null)
                {
                    child.Owner = owner;
                    // Apply returns false for excluded types, for types with no record, and for
                    // records saved in MDI mode, so those windows are centered over the owner
                    // instead.
                    if (!ChildWindowMemory.Apply(child, false))
                        CenterOverOwner(child, owner);
                }
                ChildWindowMemory.Hook(child);
                child.Show();
            }
        }

        /// <summary>
        /// Modal windows skip ChildWindowMemory entirely: they are always centered over the owner,
        /// and their position is never saved. A null or disposed child returns None without showing
        /// anything.
        /// </summary>
        public static DialogResult ShowDialog(IWin32Window parentModule, Form child)
        {
            if (child == null || child.IsDisposed) return DialogResult.None;
            ApplyHostSkin(child);
            var owner = OwnerOf(ResolveModuleForm(parentModule));
            if (owner != null) CenterOverOwner(child, owner);
            return owner != null ? child.ShowDialog(owner) : child.ShowDialog();
        }
    }

    // 자식 창: 마지막 크기/위치(최대화 포함)를 창 타입마다 기억했다가 다음에 열 때 그대로 맞춘다.
    public static class ChildWindowMemory
    {
        // 한 줄 형식: 타입명|MDI여부|X|Y|Width|Height|최대화여부
        private static string FilePath => Path.Combine(Dir, "childwindows.txt");
        /// <summary>
        /// The same directory is used by GridLayoutMemory, so both layout files sit side by side.
        /// </summary>
        private const string Dir = @"C:\CYRETOR\LAYOUT";

        // 크기를 기억하지 않는 창
        private static readonly HashSet<string> Exclude = new HashSet<string>
        {
            "FrmJan",
            "FrmStockQuadRank", "FrmStockQuad"
        };
        // item1 = 마지막으로 MDI 였는지(화면 간 어긋남 방지), item3 = 최대화 여부
        private static Dictionary<string, (bool inMdi, Rectangle bounds, bool max)> dic;

        /// <summary>
        /// dic is assigned before the file is read, so a read failure leaves an empty dictionary
        /// and the file is not read again. Lines with fewer than six fields are skipped, a bad
        /// number skips only that line, and a later line with the same key overwrites an earlier
        /// one.
        /// </summary>
        private static void EnsureLoaded()
        {
            if (dic != null) return;
            dic = new Dictionary<string, (bool, Rectangle, bool)>();
            try
            {
                if (!File.Exists(FilePath)) return;
                foreach (var line in File.ReadAllLines(FilePath))
                {
                    try
                    {
                        var p = line.Split('|');
                        if (p.Length < 6) continue;
                        // Despite its name, this holds the maximized flag from the seventh field;
                        // a line with only six fields counts as not maximized.
                        bool focus = p.Length >= 7 && p[6] == "1";
                        dic[p[0]] = (p[1] == "1",
                                     new Rectangle(int.Parse(p[2]), int.Parse(p[3]), int.Parse(p[4]), int.Parse(p[5])),
                                     focus);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Rewrites the whole file from the dictionary on every call; write errors are swallowed
        /// and the in-memory values are kept.
        /// </summary>
        private static void SaveFile()
        {
            try
            {
                var sb = new System.Text.StringBuilder();
                foreach (var kv in dic)
                    sb.AppendLine($"{kv.Key}|{(kv.Value.inMdi ? 1 : 0)}|{kv.Value.bounds.X}|{kv.Value.bounds.Y}|{kv.Value.bounds.Width}|{kv.Value.bounds.Height}|{(kv.Value.max ? 1 : 0)}");
                Directory.CreateDirectory(Dir);
                File.WriteAllText(FilePath, sb.ToString());
            }
            catch { }
        }

        /// <summary>
        /// Exclude is matched against the short type name, while the dictionary is keyed by the
        /// full type name.
        /// </summary>
        private static bool IsTarget(Form child)
        {
            return child != null && !child.IsDisposed && !Exclude.Contains(child.GetType().Name);
        }

        // 열기 직전: 이 창 타입에 기억된 위치·상태로 자식 창을 맞춘다.
        public static bool Apply(Form child, bool inMdi)
        {
            // Returns false when the record's mode (MDI or floating) differs from the requested
            // one, so bounds saved in one mode are never applied in the other.
            if (!IsTarget(child)) return false;
            EnsureLoaded();
            if (!dic.TryGetValue(child.GetType().FullName, out var rec) || rec.inMdi != inMdi)
                return false;
            try
            {
                child.StartPosition = FormStartPosition.Manual;
                var b = rec.bounds;
                if (inMdi)
                {
                    var mp = child.MdiParent;
                    if (mp != null)
                    {
                        var s = mp.ClientSize;
                        // Keeps the top-left corner inside the parent's client area, with at least
                        // 120x80 pixels left to its right and below. Example: client width 1000
                        // and saved X=950 give min(950,880)=880; a saved Y of -30 becomes 0.
                        b.X = Math.Max(0, Math.Min(b.X, Math.Max(0, s.Width - 120)));
                        b.Y = Math.Max(0, Math.Min(b.Y, Math.Max(0, s.Height - 80)));
                    }
                    child.Bounds = b;
                }
                else
                {
                    child.Bounds = b;
                    ModuleWindow.EnsureOnScreen(child);
                }
                // Maximizing after the bounds are set means a later restore returns to the saved
                // rectangle.
                if (rec.max) child.WindowState = FormWindowState.Maximized;
                return true;
            }
            catch { return false; }
        }

        // 모듈 창: 기억된 위치·크기로 맞춘다.
        public static void ApplyModule(Form module)
        {
            // Hooks first, so a module with no record still gets its moves saved. Unlike Apply,
            // the record is not matched against the module's current MDI state; the record's own
            // mode picks the branch.
            if (module == null || module.IsDisposed) return;
            Hook(module);
            EnsureLoaded();
            if (!dic.TryGetValue(module.GetType().FullName, out var rec)) return;
            if (rec.inMdi)
            {
                try
                {
                    var b = rec.bounds;
                    var mp = module.MdiParent;
                    if (mp != null)
                    {
                        var s = mp.ClientSize;
                        b.X = Math.Max(0, Math.Min(b.X, Math.Max(0, s.Width - 120)));
                        b.Y = Math.Max(0, Math.Min(b.Y, Math.Max(0, s.Height - 80)));
                    }
                    module.StartPosition = FormStartPosition.Manual;
                    module.Bounds = b;
                    if (rec.max) module.WindowState = FormWindowState.Maximized;
                }
                catch { }
            }
            else
            {
                // 보조창식: 처음 보여진 뒤 기억된 위치·크기를 넣는다.
                var bounds = rec.bounds;
                // Floating record: the bounds cannot be applied before the window is shown, so
                // they are applied on the first Shown event and deferred once more through
                // BeginInvoke until that event has finished.
                bool max = rec.max;
                EventHandler onShown = null;
                onShown = (s, e) =>
                {
                    // The handler removes itself, so it runs only for the first Shown event.
                    module.Shown -= onShown;
                    try
                    {
                        module.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                if (module.IsDisposed) return;
                                // MDI 에 붙은 채 열렸으면 먼저 떼어낸다.
                                if (module.MdiParent != null)
                                    FrmViwer.Instance?.ToggleDetach(module);
                                module.Bounds = bounds;
                                ModuleWindow.EnsureOnScreen(module);
                                if (max) module.WindowState = FormWindowState.Maximized;
                            }
                            catch { }
                        }));
                    }
                    catch { }
                };
                module.Shown += onShown;
            }
        }

        /// <summary>
        /// Prevents the same form from being subscribed twice; the entry is removed when the form
        /// is disposed.
        /// </summary>
        private static readonly HashSet<Form> hooked = new HashSet<Form>();
        /// <summary>
        /// Last seen WindowState per form. It is set on Shown, and until then Resize captures
        /// nothing.
        /// </summary>
        private static readonly Dictionary<Form, FormWindowState> lastState = new Dictionary<Form, FormWindowState>();

        // 자식 창 이벤트에 가로채기를 건다.
        // 1) 드래그/테두리 조절이 끝날 때 2) 창 상태가 바뀔 때 3) 창을 닫을 때 기억함.
        public static void Hook(Form child)
        {
            // Only the first call per live form subscribes; excluded types and disposed forms are
            // ignored.
            if (!IsTarget(child) || hooked.Contains(child)) return;
            hooked.Add(child);
            child.ResizeEnd += (s, e) => Capture(child);
            child.Shown += (s, e) => lastState[child] = child.WindowState;
            // Plain resizing in the same state does not save here, because ResizeEnd covers the
            // end of a drag. Only a state change such as maximize or restore triggers a capture.
            child.Resize += (s, e) =>
            {
                if (!lastState.TryGetValue(child, out var prev)) return;
                var now = child.WindowState;
                if (now == prev) return;
                lastState[child] = now;
                Capture(child);
            };
            // Captures once more on close, so the final position is saved even when no drag or
            // state change happened.
            child.FormClosing += (s, e) => Capture(child);
            child.Disposed += (s, e) => { hooked.Remove(child); lastState.Remove(child); };
        }

        // 현재 창 상태를 이 창 타입의 기억값에 반영한다.
        private static void Capture(Form child)
        {
            try
            {
                // Minimized is skipped entirely, so the record from before minimizing stays in
                // place.
                if (child == null || child.IsDisposed) return;
                var ws = child.WindowState;
                if (ws == FormWindowState.Minimized) return;   // 최소화는 기억하지 않음
                EnsureLoaded();
                // 키는 타입명(FullName)으로 통일: Apply 의 조회 키(child.GetType().FullName)와 같아야 한다.
                string key = child.GetType().FullName;
                bool max = ws == FormWindowState.Maximized;
                Rectangle r = child.Bounds;
                if (max)
                {
                    // For a maximized window the normal-state rectangle is saved instead. If
                    // RestoreBounds equals the current bounds, no separate rectangle is known, and
                    // the earlier saved rectangle is reused when its width is positive.
                    r = child.RestoreBounds;                                   // 최대화 전 크기
                    if (r == child.Bounds && dic.TryGetValue(key, out var old) && old.bounds.Width > 0)
                        r = old.bounds;
                }
                // The MDI flag reflects where the window is right now, so the next Apply only
                // restores it in the same mode. Every capture rewrites the file.
                dic[key] = (MdiParent: child.MdiParent != null, r, max);
                SaveFile();                                    // 디스크에 저장
            }
            catch { }
        }
    }

    // 그리드 컬럼 위치(뷰 인덱스)·폭 기억.
    public static class GridLayoutMemory
    {
        // 경로는 ChildWindowMemory.Dir 과 같음
        private const string Dir = @"C:\CYRETOR\LAYOUT";
        /// <summary>
        /// One line per entry in the form key|value; the key ends at the first '|'.
        /// </summary>
        private static string FilePath => Path.Combine(Dir, "gridcolumns.txt");
        /// <summary>
        /// Holds column layouts keyed by grid view, and "#once." markers whose value is a date.
        /// </summary>
        private static Dictionary<string, string> dic;
        private static readonly HashSet<Form> attached = new HashSet<Form>();
        /// <summary>
        /// Set while AttachCore runs, so that Capture ignores column events raised by Restore
        /// instead of saving half-restored layouts.
        /// </summary>
        private static bool restoring;
        /// <summary>
        /// A single WinForms timer shared by all forms, created on the first QueueSave; its Tick
        /// runs on the UI thread.
        /// </summary>
        private static System.Windows.Forms.Timer saveTimer;

        // 폼 Load 때 폼 안의 모든 GridControl 뷰를 찾아 기억을 복원하고 변경을 후킹한다.
        private static void AttachCore(Form form)
        {
            // Grids and views without a Name are skipped, because no stable key can be built for
            // them. Only GridView instances in ViewCollection are handled; other view types are
            // ignored.
            EnsureLoaded();
            restoring = true;
            try
            {
                foreach (var gc in FindGridControls(form))
                {
                    if (string.IsNullOrEmpty(gc.Name)) continue;
                    string gk = BuildKey(form, gc);
                    foreach (var vObj in gc.ViewCollection)
                    {
                        if (!(vObj is GridView gv) || string.IsNullOrEmpty(gv.Name)) continue;
                        string key = gk + "." + gv.Name;
                        Restore(gv, key);
                        Hook(gv, key);
                    }
                }
            }
            finally { restoring = false; }
        }

        // 폼 전체에서 GridControl을 찾는다(TreeList는 GridControl이 아니므로 제외됨)
        private static System.Collections.Generic.IEnumerable<GridControl> FindGridControls(Control root)
        {
            // Does not look inside a GridControl's own children once one is found.
            foreach (Control c in root.Controls)
            {
                if (c is GridControl gc) yield return gc;
                else foreach (var sub in FindGridControls(c)) yield return sub;
            }
        }
        // 모든 폼이 공유하는 단일 파일에 누적 기억한다
        public static void Attach(Form form)
        {
            // The form is only hooked to Load, so a form that has already loaded gets neither a
            // restore nor change tracking. Closing any attached form flushes a pending save.
            if (form == null || attached.Contains(form)) return;
            attached.Add(form);
            form.Load += (s, e) => AttachCore(form);
            form.FormClosing += (s, e) => FlushNow();
            form.Disposed += (s, e) => attached.Remove(form);
        }

        // 폼 타입명 + 중간 UserControl 타입명 + 그리드 이름으로 된 키
        private static string BuildKey(Form form, GridControl gc)
        {
            // Only UserControl ancestors go into the key, and plain containers such as panels do
            // not. Example: grid gcMain inside a panel inside UcList on FrmA gives
            // "FrmA.UcList.gcMain", and the view name is appended after it.
            var chain = new System.Collections.Generic.List<string>();
            Control c = gc.Parent;
            while (c != null && c != form)
            {
                if (c is System.Windows.Forms.UserControl) chain.Insert(0, c.GetType().Name);
                c = c.Parent;
            }
            var sb = new System.Text.StringBuilder(form.GetType().Name);
            foreach (var s in chain) sb.Append('.').Append(s);
            return sb.Append('.').Append(gc.Name).ToString();
        }

        // 컬럼위치 직렬화: "FieldName=VisibleIndex,Width;..." (숨김 컬럼은 VisibleIndex=-1)
        private static string Serialize(GridView view)
        {
            // Follows the order of view.Columns, not the visible order. Example: Code shown first
            // at width 80 and Name hidden at width 120 give "Code=0,80;Name=-1,120".
            var sb = new System.Text.StringBuilder();
            foreach (GridColumn col in view.Columns)
            {
                if (string.IsNullOrEmpty(col.FieldName)) continue;
                // 직렬화 구분자(|;=,)가 FieldName에 포함되면 복원 라인이 깨지므로 건너뜀
                if (col.FieldName.IndexOfAny(new char[] { '|', ';', '=', ',' }) >= 0) continue;
                if (sb.Length > 0) sb.Append(';');
                sb.Append(col.FieldName).Append('=').Append(col.VisibleIndex).Append(',').Append(col.Width);
            }
            return sb.ToString();
        }

        // 없는 컬럼·잘못된 항목은 건너뛴다. 실패해도 원본 순서 유지.
        private static void Restore(GridView view, string key)
        {
            // Columns are looked up by field name; entries for fields the view no longer has are
            // dropped. Columns missing from the saved text keep their current settings.
            if (!dic.TryGetValue(key, out var s) || string.IsNullOrEmpty(s)) return;
            try
            {
                var list = new System.Collections.Generic.List<(GridColumn col, int vi, int w)>();
                foreach (var part in s.Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq <= 0) continue;
                    var col = view.Columns[part.Substring(0, eq)];
                    if (col == null) continue;
                    var v = part.Substring(eq + 1).Split(',');
                    if (v.Length < 2) continue;
                    if (!int.TryParse(v[0], out int vi) || !int.TryParse(v[1], out int w)) continue;
                    list.Add((col, vi, w));
                }
                if (list.Count == 0) return;
                view.BeginUpdate();
                try
                {
                    foreach (var t in list)
                    {
                        // A width of zero or less leaves the current width unchanged.
                        if (t.w > 0) t.col.Width = t.w;
                        if (t.vi < 0) t.col.Visible = false;            // 기억된 숨김
                    }
                    // 기억된 인덱스를 그대로 대입하지 않고 정렬 순서대로 차례로 매긴다.
                    list.Sort((a, b) => a.vi.CompareTo(b.vi));
                    // Sorting and renumbering closes gaps left by dropped columns. Example: saved
                    // A=0, B=3, C=5 become A=0, B=1, C=2. Hidden entries sort first but get no
                    // index.
                    int i = 0;
                    foreach (var t in list)
                        if (t.vi >= 0) t.col.VisibleIndex = i++;
                }
                finally { view.EndUpdate(); }
            }
            catch { }
        }

        // 프로그램이 새로 만든 컬럼을 기준 컬럼 바로 오른쪽에 둔다. 기억이 있는 컬럼은 Restore가 처리하므로 건드리지 않는다.
        public static void PlaceNewColumnAfter(Form form, GridControl gc, GridView view, GridColumn newCol, GridColumn afterCol)
        {
            // Returns without moving the column when the saved layout already names its field, and
            // also when the reference column is hidden.
            if (form == null || gc == null || view == null || newCol == null || afterCol == null) return;
            try
            {
                EnsureLoaded();
                string key = BuildKey(form, gc) + "." + view.Name;
                if (dic.TryGetValue(key, out var s) && !string.IsNullOrEmpty(s))
                    foreach (var part in s.Split(';'))
                    {
                        int eq = part.IndexOf('=');
                        if (eq > 0 && part.Substring(0, eq) == newCol.FieldName) return;   // 기억됨(Restore가 처리)
                    }
                if (!afterCol.Visible) return;
                newCol.Visible = true;
                newCol.VisibleIndex = afterCol.VisibleIndex + 1;
            }
            catch { }
        }

        // 태그마다 단 한 번만 컬럼을 기준 컬럼 바로 오른쪽에 배치한다(실행 기록은 "#once." 키로 남김).
        public static void PlaceColumnAfterOnce(Form form, GridControl gc, GridView view, GridColumn col, GridColumn afterCol, string tag)
        {
            // The marker is recorded even when afterCol is hidden, so in that case the placement
            // is never tried again.
            if (form == null || gc == null || view == null || col == null || afterCol == null || string.IsNullOrEmpty(tag)) return;
            try
            {
                EnsureLoaded();
                // '|' in the tag is replaced because EnsureLoaded splits key and value at the
                // first '|'. The "#once." prefix keeps markers apart from the layout keys that
                // Restore reads.
                string key = "#once." + BuildKey(form, gc) + "." + view.Name + "." + tag.Replace('|', '_');
                if (dic.ContainsKey(key)) return;
                dic[key] = DateTime.Now.ToString("yyyyMMdd");
                if (afterCol.Visible)
                {
                    col.Visible = true;
                    col.VisibleIndex = afterCol.VisibleIndex + 1;
                }
                QueueSave();
            }
            catch { }
        }

        private static void Hook(GridView view, string key)
        {
            // Position and width changes both store the full serialized layout for this view's
            // key.
            view.ColumnPositionChanged += (s, e) => Capture(view, key);
            view.ColumnWidthChanged += (s, e) => Capture(view, key);
        }

        private static void Capture(GridView view, string key)
        {
            // Skips changes made during restore and changes on a disposed grid; otherwise it
            // overwrites the stored layout and schedules a save.
            if (restoring) return;
            try
            {
                if (view.GridControl == null || view.GridControl.IsDisposed) return;
                EnsureLoaded();
                dic[key] = Serialize(view);
                QueueSave();   // 대량 변경돼도 "끝난 뒤" 한 번만 저장
            }
            catch { }
        }

        // 변경 후 잠시 두고 한 번만 저장한다.
        private static void QueueSave()
        {
            // Stop followed by Start restarts the 500 ms countdown, so a burst of changes less
            // than 500 ms apart results in a single write 500 ms after the last change.
            if (saveTimer == null)
            {
                saveTimer = new System.Windows.Forms.Timer { Interval = 500 };
                saveTimer.Tick += (s, e) => { saveTimer.Stop(); SaveFile(); };
            }
            saveTimer.Stop();
            saveTimer.Start();
        }

        private static void FlushNow()
        {
            // Writes only when a save is still pending, which is the case while the timer is
            // enabled.
            if (saveTimer != null && saveTimer.Enabled) { saveTimer.Stop(); SaveFile(); }
        }

        private static void EnsureLoaded()
        {
            // dic is assigned before reading, so a failed read leaves an empty dictionary. Lines
            // with no '|' or with an empty key are skipped, and a later duplicate key wins.
            if (dic != null) return;
            dic = new Dictionary<string, string>();
            try
            {
                if (!File.Exists(FilePath)) return;
                foreach (var line in File.ReadAllLines(FilePath))
                {
                    int i = line.IndexOf('|');
                    if (i <= 0) continue;
                    dic[line.Substring(0, i)] = line.Substring(i + 1);
                }
            }
            catch { }
        }

        private static void SaveFile()
        {
            try
            {
                var sb = new System.Text.StringBuilder();
                // Writes every entry, including the "#once." markers, so the markers survive
                // restarts.
                foreach (var kv in dic) sb.Append(kv.Key).Append('|').AppendLine(kv.Value);
                Directory.CreateDirectory(Dir);
                File.WriteAllText(FilePath, sb.ToString());
            }
            catch { }
        }
    }
}
