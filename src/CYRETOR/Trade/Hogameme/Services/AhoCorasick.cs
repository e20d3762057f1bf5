/*
 * A multi-pattern matcher. Add inserts each pattern into a character trie and stores its value at
 * the final node. Build links every node to its longest proper suffix that is also in the trie and
 * merges that node's outputs in. Search then walks the text once, following those links on a
 * mismatch, and calls Build itself if patterns were added since the last build.
 */
using System.Collections.Generic;

namespace CYRETOR.Trade.Hogameme.Services
{
    /// <summary>
    /// 다중 패턴 문자열 검색 (Aho-Corasick). Add 로 패턴과 값을 넣고 Build 후 Search 로
    /// 본문에 등장하는 모든 패턴의 값을 얻는다 (같은 값은 한 번만).
    /// </summary>
    public class AhoCorasick<T>
    {
        private class Node
        {
            public readonly Dictionary<char, Node> Next = new Dictionary<char, Node>();
            public Node Fail;
            public readonly List<T> Outputs = new List<T>();
        }

        private readonly Node _root = new Node();
        /// <summary>
        /// Every Add resets this flag, so the next Search rebuilds the failure links.
        /// </summary>
        private bool _built;

        public void Add(string pattern, T value)
        {
            // Null or empty patterns are ignored. Adding the same pattern twice stores both values
            // at the same node.
            if (string.IsNullOrEmpty(pattern)) return;
            Node cur = _root;
            foreach (char ch in pattern)
            {
                if (!cur.Next.TryGetValue(ch, out Node nx)) { nx = new Node(); cur.Next[ch] = nx; }
                cur = nx;
            }
            cur.Outputs.Add(value);
            _built = false;
        }

        /// <summary>실패 링크 구성 (BFS). 패턴 추가 후 Search 전에 호출.</summary>
        public void Build()
        {
            var queue = new Queue<Node>();
            // The root's failure link points to itself, which is what ends the climbing loops
            // below.
            _root.Fail = _root;
            // Depth-one nodes always fail to the root. The breadth-first order guarantees a
            // parent's failure link is set before its children are processed.
            foreach (var child in _root.Next.Values) { child.Fail = _root; queue.Enqueue(child); }
            while (queue.Count > 0)
            {
                Node node = queue.Dequeue();
                foreach (var kv in node.Next)
                {
                    Node child = kv.Value;
                    Node f = node.Fail;
                    while (f != _root && !f.Next.ContainsKey(kv.Key)) f = f.Fail;
                    // With patterns "he" and "she", the 'e' after "sh" fails to the node for "he",
                    // so matching "she" also reports the value of "he".
                    child.Fail = (f.Next.TryGetValue(kv.Key, out Node target) && target != child) ? target : _root;
                    // The failure target sits at a shallower depth and was processed earlier, so
                    // its Outputs already include everything it inherited.
                    child.Outputs.AddRange(child.Fail.Outputs);
                    queue.Enqueue(child);
                }
            }
            _built = true;
        }

        public IEnumerable<T> Search(string text)
        {
            // Because this is an iterator, nothing runs, including Build, until enumeration
            // starts. Empty text yields nothing.
            if (string.IsNullOrEmpty(text)) yield break;
            if (!_built) Build();
            // The seen set makes each value come out once per call, in first-match order, even
            // when several patterns share a value or one pattern matches repeatedly.
            var seen = new HashSet<T>();
            Node cur = _root;
            foreach (char ch in text)
            {
                while (cur != _root && !cur.Next.ContainsKey(ch)) cur = cur.Fail;
                // When no edge matches even at the root, cur stays at the root and the next
                // character starts afresh.
                if (cur.Next.TryGetValue(ch, out Node nx)) cur = nx;
                foreach (T v in cur.Outputs)
                    if (seen.Add(v)) yield return v;
            }
        }
    }
}
