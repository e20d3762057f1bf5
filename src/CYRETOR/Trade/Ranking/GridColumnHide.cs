/*
 * Remembers, per string key, a snapshot of a DevExpress GridView's column layout and the columns
 * the user hid one by one. This lets hidden columns be brought back and visible columns be put
 * back in snapshot order. Snapshot must run first: until it does, HiddenCount returns 0, ShowAll
 * restores nothing and ResetOrder does nothing. Hide records each column's field name and visible
 * index. ShowAll replays those records in reverse, then reveals any other snapshot-visible hidden
 * columns by snapshot position. All state sits in one static dictionary keyed by the caller's
 * string.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 그리드 컬럼 세션 숨김/전체 복원/기본 순서 복귀. 키별로 기본 레이아웃 스냅샷 보관.
    /// </summary>
    public static class GridColumnHide
    {
        /// <summary>
        /// Any string works as a key, since Get creates empty state on first use; these two are
        /// just shared names.
        /// </summary>
        public const string KeyR1 = "R1";
        public const string KeyR2 = "R2";

        /// <summary>
        /// One column's visibility, VisibleIndex and Width as they were when Snapshot ran, keyed by
        /// FieldName.
        /// </summary>
        private sealed class 기본값
        {
            public bool 보임;
            public int 자리;
            public int 폭;
        }

        private sealed class 상태
        {
            public Dictionary<string, 기본값> 기본 = new Dictionary<string, 기본값>();
            /// <summary>
            /// Kept as an ordered list, not a dictionary, so ShowAll can walk it from the latest
            /// hide back to the first. Hide removes any earlier entry for the same field, so each
            /// field name appears at most once.
            /// </summary>
            public List<KeyValuePair<string, int>> 세션숨김 = new List<KeyValuePair<string, int>>();
        }

        /// <summary>
        /// Columns in this set are refused by CanHide and skipped by 숨김목록, so they are never hidden
        /// or counted here.
        /// </summary>
        private static readonly HashSet<string> 보호컬럼 = new HashSet<string> { "jmName" };
        private static readonly Dictionary<string, 상태> map = new Dictionary<string, 상태>();

        private static 상태 Get(string _key)
        {
            상태 st;
            if (!map.TryGetValue(_key, out st)) map[_key] = st = new 상태();
            return st;
        }

        public static void Snapshot(string _key, GridView _view)
        {
            if (_view == null) return;
            상태 st = Get(_key);
            // A new snapshot replaces the old one and also discards the session hide list.
            st.기본.Clear();
            st.세션숨김.Clear();
            foreach (GridColumn col in _view.Columns)
            {
                // Columns without a FieldName are skipped because the field name is the only key
                // used to find them later.
                if (string.IsNullOrEmpty(col.FieldName)) continue;
                st.기본[col.FieldName] = new 기본값 { 보임 = col.Visible, 자리 = col.VisibleIndex, 폭 = col.Width };
            }
        }

        public static bool CanHide(GridColumn _col)
        {
            // Already hidden columns return false, so Hide never records a column twice in a row.
            if (_col == null || !_col.Visible) return false;
            if (string.IsNullOrEmpty(_col.FieldName)) return false;
            return !보호컬럼.Contains(_col.FieldName);
        }

        public static bool Hide(string _key, GridColumn _col)
        {
            if (!CanHide(_col)) return false;
            상태 st = Get(_key);
            // Hiding the same field again replaces its old entry, so the latest VisibleIndex wins.
            st.세션숨김.RemoveAll(x => x.Key == _col.FieldName);
            // VisibleIndex is read before Visible is set to false, because DevExpress reports -1
            // for a hidden column.
            st.세션숨김.Add(new KeyValuePair<string, int>(_col.FieldName, _col.VisibleIndex));
            _col.Visible = false;
            return true;
        }

        public static int HiddenCount(string _key, GridView _view)
        {
            // Counts snapshot-visible columns that are now hidden, whether or not Hide hid them;
            // the session list is not consulted.
            return 숨김목록(_key, _view).Count;
        }

        public static int ShowAll(string _key, GridView _view)
        {
            if (_view == null) return 0;
            상태 st = Get(_key);
            List<GridColumn> 숨김 = 숨김목록(_key, _view);
            // When nothing is hidden, this returns before the session list is cleared, so its
            // entries stay.
            if (숨김.Count == 0) return 0;
            Dictionary<string, int> 세션 = st.세션숨김.ToDictionary(x => x.Key, x => x.Value);
            int 복원 = 0;
            // BeginUpdate batches the visibility and index changes; the finally block makes sure
            // EndUpdate runs even if a step throws.
            _view.BeginUpdate();
            try
            {
                // 세션 숨김은 역순으로 원래 자리에 복원
                for (int i = st.세션숨김.Count - 1; i >= 0; i--)
                {
                    // Reverse order rebuilds the layout. Example: order c0 c1 A c3 c4 B; hiding A
                    // records 2, then hiding B records 4. Restoring B at 4 and then A at 2 gives
                    // back c0 c1 A c3 c4 B.
                    GridColumn col = _view.Columns.ColumnByFieldName(st.세션숨김[i].Key);
                    // Entries whose column is gone or already visible are skipped and not counted
                    // in 복원.
                    if (col == null || col.Visible) continue;
                    col.Visible = true;
                    // A negative recorded index leaves the column wherever DevExpress places it on
                    // becoming visible.
                    if (st.세션숨김[i].Value >= 0) col.VisibleIndex = st.세션숨김[i].Value;
                    복원++;
                }
                // 그 외 숨겨진 컬럼은 기본 자리 순으로 복원
                foreach (GridColumn col in 숨김.Where(c => !세션.ContainsKey(c.FieldName)).OrderBy(c => st.기본[c.FieldName].자리))
                {
                    // This pass covers columns hidden by other means than Hide. st.기본 always has
                    // their field, because 숨김목록 only returns snapshot columns.
                    if (col.Visible) continue;
                    col.Visible = true;
                    int 자리 = st.기본[col.FieldName].자리;
                    if (자리 >= 0) col.VisibleIndex = 자리;
                    복원++;
                }
            }
            finally
            {
                _view.EndUpdate();
            }
            // The whole session list is cleared, including entries whose column could not be
            // found.
            st.세션숨김.Clear();
            return 복원;
        }

        public static bool CanResetOrder(string _key, GridView _view)
        {
            // True whenever a snapshot exists, even if the current order already matches it.
            return _view != null && Get(_key).기본.Count > 0;
        }

        public static int ResetOrder(string _key, GridView _view)
        {
            if (_view == null) return 0;
            상태 st = Get(_key);
            if (st.기본.Count == 0) return 0;
            // Only columns that are visible now and present in the snapshot are reordered; hidden
            // ones are left hidden.
            List<GridColumn> 대상 = new List<GridColumn>();
            foreach (GridColumn col in _view.Columns)
            {
                if (!col.Visible || string.IsNullOrEmpty(col.FieldName)) continue;
                if (!st.기본.ContainsKey(col.FieldName)) continue;
                대상.Add(col);
            }
            // Sorting by snapshot position and then numbering from 0 closes gaps: snapshot
            // positions 0, 3 and 5 become 0, 1 and 2.
            대상.Sort((a, b) => st.기본[a.FieldName].자리.CompareTo(st.기본[b.FieldName].자리));
            int 변경 = 0;
            _view.BeginUpdate();
            try
            {
                int idx = 0;
                foreach (GridColumn col in 대상)
                {
                    // Counts the columns whose index before assignment differs from its target;
                    // the count is returned as the number changed.
                    if (col.VisibleIndex != idx) 변경++;
                    col.VisibleIndex = idx++;
                }
            }
            finally
            {
                _view.EndUpdate();
            }
            return 변경;
        }

        // 기본 스냅샷에서 보이던 컬럼 중 현재 숨겨진 것(보호컬럼 제외)
        private static List<GridColumn> 숨김목록(string _key, GridView _view)
        {
            List<GridColumn> list = new List<GridColumn>();
            if (_view == null) return list;
            상태 st = Get(_key);
            if (st.기본.Count == 0) return list;
            foreach (GridColumn col in _view.Columns)
            {
                if (col.Visible) continue;
                if (string.IsNullOrEmpty(col.FieldName)) continue;
                if (보호컬럼.Contains(col.FieldName)) continue;
                기본값 v;
                if (!st.기본.TryGetValue(col.FieldName, out v)) continue;
                // Columns already hidden in the snapshot are left out, so ShowAll never reveals a
                // column that was hidden by default.
                if (!v.보임) continue;
                list.Add(col);
            }
            return list;
        }
    }
}
