using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace CYRETOR
{
    // 요약: 폼의 패널 크기/표시 여부를 폼 종류별로 기억한다.
    //  - 폼에 PanelLayoutMemory.Attach(this) 한 줄만 넣으면 그 폼 전체의 SidePanel·SplitContainerControl 을 기억한다.
    //  - 상태 기록은 Control.Visible / Control.Bounds 와 SplitContainer 의 SplitterPosition / PanelVisibility 를 쓴다.
    //  - 캡처는 값이 실제로 바뀔 때(VisibleChanged / SizeChanged)만 한다.
    public static class PanelLayoutMemory
    {
        /// <summary>
        /// The folder is fixed per machine and is created only when the first save runs.
        /// </summary>
        const string Dir = @"C:\CYRETOR\LAYOUT";
        static string FilePath => System.IO.Path.Combine(Dir, "panels.txt");
        /// <summary>
        /// Null until EnsureLoaded first runs. After that it lives for the whole process and is
        /// never reread from disk.
        /// </summary>
        static Dictionary<string, string> dic; // 키 → 인라인 상태(C;… / S;…). 키에 폼 타입명이 포함되어 폼별로 자동 구분된다.
        static readonly HashSet<Form> attached = new HashSet<Form>();
        /// <summary>
        /// This flag is shared by all forms. While it is true, every Capture returns at once.
        /// </summary>
        static bool restoring;
        static Timer saveTimer; // 캡처 디바운스(연속 변경 시 디스크 기록 1회로 합침)

        // Control 의 비공개 상태 조회 메서드(GetState). 찾지 못하거나 호출이 실패하면 "-" 를 반환한다.
        static readonly MethodInfo getState = typeof(Control).GetMethod("GetState",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null);
        /// <summary>
        /// Passed to GetState as is.
        /// </summary>
        const int STATE_VISIBLE = 2;

        // 지정한 폼의 모든 대상 컨테이너 패널 크기·표시 여부를 이 컴퓨터에 기억한다.
        // 호출: 각 폼 본문의 "InitializeComponent();" 바로 다음 줄에 PanelLayoutMemory.Attach(this); 한 줄만 추가.
        public static void Attach(Form form)
        {
            // A second Attach for the same form is ignored, so its handlers are never added twice.
            if (form == null || attached.Contains(form)) return;
            attached.Add(form);
            // Deferred to Load so the designer has built the control tree and set its sizes before
            // stored values overwrite them.
            form.Load += (s, e) => AttachCore(form);
            form.FormClosing += (s, e) => FlushNow(); // 대기 중인 저장을 폼 닫기 전에 반드시 기록
            // Removing the form lets a new instance of the same form type attach again.
            form.Disposed += (s, e) => attached.Remove(form);
        }

        static void AttachCore(Form form)
        {
            EnsureLoaded();
            // Restore's assignments raise VisibleChanged and SizeChanged synchronously. Without
            // this flag, each restored value would be captured straight back.
            restoring = true; // 아래 Restore 의 복원 대입이 캡처(저장)를 일으키지 않도록 차단
            try
            {
                foreach (var c in FindTargets(form))
                {
                    // An unnamed control has no stable key. Two named controls that build the same
                    // key share one stored entry.
                    if (string.IsNullOrEmpty(c.Name)) continue; // 식별자 없으면 건드리지 않음
                    string key = BuildKey(form, c);
                    Restore(c, key); // 기억값이 없는 컨트롤은 건드리지 않는다(디자인값 유지)
                    // Hooked after Restore, so later changes start from the restored values rather
                    // than the design values.
                    Hook(form, c, key);
                }
            }
            finally { restoring = false; }
        }

        // 폼의 컨트롤 트리를 직접 순회한다. XtraTabControl 은 탭 페이지도 펼친다.
        static List<Control> FindTargets(Control root)
        {
            var list = new List<Control>();
            // A tab page can be reached through both Controls and TabPages; seen keeps it only
            // once.
            var seen = new HashSet<Control>();
            var stack = new Stack<Control>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                var cur = stack.Pop();
                var children = new List<Control>();
                foreach (Control ch in cur.Controls) children.Add(ch);
                if (cur is XtraTabControl xt)
                    foreach (XtraTabPage p in xt.TabPages) children.Add(p);
                foreach (Control ch in children)
                {
                    if (!seen.Add(ch)) continue;
                    if (ch is SidePanel || ch is SplitContainerControl) list.Add(ch);
                    // Matched containers are still descended into, so nested SidePanels and splits
                    // are found too.
                    stack.Push(ch);
                }
            }
            return list;
        }

        // 키에는 폼 타입명이 반드시 포함된다.
        static string BuildKey(Form form, Control c)
        {
            var mids = new List<string>();
            // Only UserControl ancestors enter the key. Example: panel spLeft in UcOrder on
            // FrmMain gives "FrmMain.UcOrder.spLeft".
            for (var p = c.Parent; p != null && p != form; p = p.Parent)
                if (p is UserControl) mids.Insert(0, p.GetType().Name);
            var sb = new StringBuilder(form.GetType().Name);
            foreach (var m in mids) sb.Append('.').Append(m);
            sb.Append('.').Append(c.Name);
            return sb.ToString();
        }

        // 패널 자신의 Visible 상태만 읽는다.
        static string OwnVisible(Control c)
        {
            // Control.Visible reports false whenever a parent is hidden. Reading the control's own
            // flag keeps a hidden tab or parent from being saved as a hidden panel.
            try
            {
                if (getState != null)
                    return (bool)getState.Invoke(c, new object[] { STATE_VISIBLE }) ? "1" : "0";
            }
            catch { }
            return "-"; // 판독 불가(리플렉션 실패)
        }

        // SplitContainer: C;SplitterPosition;PanelVisibility(int);OwnVisible
        // SidePanel/기타: S;X;Y;Width;Height;OwnVisible
        static string Serialize(Control c)
        {
            string vis = OwnVisible(c);
            var sc = c as SplitContainerControl;
            if (sc != null)
                return string.Format("C;{0};{1};{2}", sc.SplitterPosition, (int)sc.PanelVisibility, vis);
            var b = c.Bounds;
            return string.Format("S;{0};{1};{2};{3};{4}", b.X, b.Y, b.Width, b.Height, vis);
        }

        static void Restore(Control c, string key)
        {
            if (!dic.TryGetValue(key, out string v) || string.IsNullOrEmpty(v)) return; // 기억값 없음 → 디자인값 유지
            try
            {
                var p = v.Split(';');
                var sc = c as SplitContainerControl;
                if (sc != null)
                {
                    // The type tag guards against a key that now belongs to a different kind of
                    // control.
                    if (p[0] != "C" || p.Length < 4) return;
                    int pos, vis;
                    // Zero, negative or unparsable positions leave the design value in place.
                    if (int.TryParse(p[1], out pos) && pos > 0) sc.SplitterPosition = pos;
                    // Integers outside the enum are ignored.
                    if (int.TryParse(p[2], out vis) && Enum.IsDefined(typeof(SplitPanelVisibility), vis))
                        sc.PanelVisibility = (SplitPanelVisibility)vis;
                    ApplyVisible(c, p[3]);
                    return;
                }
                var sp = c as SidePanel;
                if (sp != null)
                {
                    if (p[0] != "S" || p.Length < 6) return;
                    int x, y, w, h;
                    if (!(int.TryParse(p[1], out x) && int.TryParse(p[2], out y) &&
                          int.TryParse(p[3], out w) && int.TryParse(p[4], out h))) return;
                    // 도킹 방향에 따라 부모가 허용하는 치수만 적용한다. 위치(X/Y)는 도킹 없는 배치에서만 복원한다.
                    switch (sp.Dock)
                    {
                        case DockStyle.Left:
                        case DockStyle.Right:
                            if (w > 0) sp.Width = w;
                            break;
                        case DockStyle.Top:
                        case DockStyle.Bottom:
                            if (h > 0) sp.Height = h;
                            break;
                        case DockStyle.None: // 단독(도킹 없는) 배치만 사용자 크기로 복원
                            if (w > 0 && h > 0) sp.Bounds = new Rectangle(x, y, w, h);
                            break;
                    }
                    ApplyVisible(c, p[5]);
                }
            }
            catch { } // 손상된 기록은 무시하고 디자인값 유지
        }

        // 패널의 Visible 만 설정한다(값 없음/판독 불가 시 안 건드림).
        static void ApplyVisible(Control c, string v)
        {
            if (v == "1") c.Visible = true;
            else if (v == "0") c.Visible = false;
        }

        // 값이 실제로 바뀔 때만 캡처 → Restore 의 복원 대입은 캡처를 일으키지 않으므로 재입력 루프가 없다.
        static void Hook(Form form, Control c, string key)
        {
            // Handlers are never removed; they live as long as the control.
            EventHandler h = (s, e) => Capture(form, c, key);
            c.VisibleChanged += h;
            var sc = c as SplitContainerControl;
            if (sc != null)
            {
                // Moving the splitter resizes the panels, not the container, so the panels are the
                // ones watched.
                sc.Panel1.SizeChanged += h;
                sc.Panel2.SizeChanged += h;
            }
            else
            {
                c.SizeChanged += h; // Visible 변경으로는 잡히지 않는 도킹 크기도 포착
            }
        }

        static void Capture(Form form, Control c, string key)
        {
            if (restoring) return;
            try
            {
                // Events can still fire while the form is being torn down.
                if (c.IsDisposed || form.IsDisposed) return;
                EnsureLoaded();
                dic[key] = Serialize(c);
                QueueSave(); // 디스크 기록은 디바운스 — 변경마다 파일 쓰기하지 않음
            }
            catch { } // 기록 실패가 폼 운영을 막아서는 안 된다
        }

        static void QueueSave()
        {
            if (saveTimer == null)
            {
                saveTimer = new Timer { Interval = 500 };
                // A Windows Forms timer ticks on the UI thread, the same thread the control events
                // that fill dic run on.
                saveTimer.Tick += (s, e) => { saveTimer.Stop(); SaveFile(); };
            }
            saveTimer.Stop();
            // Example: changes at 0, 0.2 and 0.4 s give a single write at about 0.9 s.
            saveTimer.Start(); // 마지막 변경 이후 0.5초 잠잠하면 기록 1회
        }

        static void FlushNow()
        {
            // Nothing is written when no save is pending.
            if (saveTimer != null && saveTimer.Enabled) { saveTimer.Stop(); SaveFile(); }
        }

        static void EnsureLoaded()
        {
            if (dic != null) return;
            dic = new Dictionary<string, string>();
            try
            {
                // A missing file leaves an empty map, so every panel keeps its design values.
                if (!File.Exists(FilePath)) return;
                foreach (var line in File.ReadAllLines(FilePath))
                {
                    int i = line.IndexOf('|');
                    // Skips lines without '|' and lines whose key is empty. The value keeps any
                    // later '|'.
                    if (i <= 0) continue;
                    // If a key is repeated, its last line wins.
                    dic[line.Substring(0, i)] = line.Substring(i + 1); // 값 안의 세미콜론은 그대로 → 키↔값 구분자(|) 충돌 없음
                }
            }
            catch { }
        }

        static void SaveFile()
        {
            try
            {
                var sb = new StringBuilder();
                // The whole map is rewritten, including entries for forms that are not open.
                foreach (var kv in dic) sb.Append(kv.Key).Append('|').AppendLine(kv.Value);
                Directory.CreateDirectory(Dir);
                // Write errors are swallowed. The changes stay in memory and go out with the next
                // save.
                File.WriteAllText(FilePath, sb.ToString());
            }
            catch { }
        }
    }
}
