/*
 * Connects to a news push server through a TcpPushClient and turns its UTF-16LE JSON payloads into
 * PushedNews objects. Start works out the host and port with fallbacks and registers one handler
 * per message kind. Every time OnConnected fires, it sends a recent-news request; the reply
 * arrives as list payloads. Single pushes raise OnNewNews and each non-empty parsed batch raises
 * OnRecentNews. Parse errors are logged and swallowed, so handlers receive either a parsed item,
 * nothing, or an empty list instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;

namespace CYRETOR.Trade.Hogameme.Services
{
    /// <summary>
    /// 뉴스서버 push 클라이언트. 지표서버와 같은 프레임(TcpPushClient)으로 접속해
    ///  - "최근뉴스" : 최근 뉴스 묶음(JSON 배열, UTF-16LE) — 접속 직후 "최근뉴스요청" 에 대한 응답(여러 청크 가능)
    ///  - "뉴스푸시" : 실시간 1건(JSON 객체, UTF-16LE)
    /// 을 받아 OnRecentNews / OnNewNews 로 올린다. 이벤트는 수신 스레드에서 발생한다.
    /// 주소는 AppSettings.NewsHost / NewsPort (비어 있으면 프로그램의 서버 ServerHost, 랭킹서버 포트).
    /// </summary>
    public class NewsServerClient
    {
        /// <summary>서버가 밀어주는 뉴스 1건.</summary>
        public class PushedNews
        {
            /// <summary>
            /// Read from "id" as either a JSON number or a numeric string. It stays 0 when the
            /// field is missing or cannot be parsed.
            /// </summary>
            public long Id { get; set; }
            /// <summary>
            /// Always a non-null list after FromElement. It holds only the string entries of
            /// "codes", and is empty when that field is absent or not an array.
            /// </summary>
            public IEnumerable<string> Codes { get; set; }
            public string Title { get; set; }
            /// <summary>출처 — "공시" 면 공시, 그 외 뉴스.</summary>
            public string Source { get; set; }
            public string Channel { get; set; }
            /// <summary>ISO 8601 시각.</summary>
            public string Ts { get; set; }
        }

        /// <summary>
        /// Raised inside the TCP client's callbacks, so a subscriber that touches UI has to marshal
        /// the call itself.
        /// </summary>
        public event Action<PushedNews> OnNewNews;
        public event Action<List<PushedNews>> OnRecentNews;
        public event Action<string> OnLog;

        /// <summary>
        /// Non-null while started. It also acts as the started flag, which makes a second Start a
        /// no-op.
        /// </summary>
        private TcpPushClient _tcp;

        public void Start()
        {
            if (_tcp != null) return;
            // A blank NewsHost falls back to the ServerHost app setting, and a non-positive
            // NewsPort falls back to GlobalSocket.port.
            string host = string.IsNullOrWhiteSpace(AppSettings.NewsHost) ? System.Configuration.ConfigurationManager.AppSettings["ServerHost"] : AppSettings.NewsHost;
            int port = AppSettings.NewsPort > 0 ? AppSettings.NewsPort : GlobalSocket.port;
            // With no usable address the client only logs. _tcp stays null, so a later Start can
            // try again.
            if (string.IsNullOrWhiteSpace(host) || port <= 0)
            {
                Log("뉴스서버 주소 미설정 — 기동 안 함");
                return;
            }
            _tcp = new TcpPushClient(host, port, "HOGA_NEWS", "NewsServer");
            _tcp.OnLog += Log;
            // ParseOne returns null for empty or invalid JSON, and in that case no event is
            // raised.
            _tcp.On("뉴스푸시", (body, off) =>
            {
                var p = ParseOne(Payload(body, off));
                if (p != null) OnNewNews?.Invoke(p);
            });
            _tcp.On("최근뉴스", (body, off) =>
            {
                var list = ParseList(Payload(body, off));
                Log($"최근뉴스 {list.Count}건 수신");
                // A batch that is empty or fails to parse is still logged with its count of 0, but
                // it does not raise OnRecentNews.
                if (list.Count > 0) OnRecentNews?.Invoke(list);
            });
            // The request goes out every time OnConnected fires, not just on the first connection.
            _tcp.OnConnected += () => _tcp.SendKind("최근뉴스요청");
            // All handlers are attached before Start, so they are in place for anything that
            // arrives right after connecting.
            _tcp.Start();
        }

        public void Stop()
        {
            // Clearing _tcp lets a later Start build a fresh client.
            _tcp?.Stop();
            _tcp = null;
        }

        /// <summary>
        /// off marks where the payload starts in body. The bytes from off to the end are decoded
        /// with Encoding.Unicode (UTF-16LE). An off at or past the end yields an empty string,
        /// which both parsers treat as nothing to do.
        /// </summary>
        private static string Payload(byte[] body, int off) =>
            body.Length > off ? Encoding.Unicode.GetString(body, off, body.Length - off) : "";

        private PushedNews ParseOne(string json)
        {
            // Blank input returns null without logging. Only real parse failures are logged.
            if (string.IsNullOrWhiteSpace(json)) return null;
            try
            {
                using (var doc = JsonDocument.Parse(json))
                    return FromElement(doc.RootElement);
            }
            catch (Exception ex) { Log("뉴스 파싱 실패: " + ex.Message); return null; }
        }

        private List<PushedNews> ParseList(string json)
        {
            var list = new List<PushedNews>();
            if (string.IsNullOrWhiteSpace(json)) return list;
            try
            {
                using (var doc = JsonDocument.Parse(json))
                {
                    // A root that is not an array, such as a single object, yields an empty list
                    // rather than one item.
                    if (doc.RootElement.ValueKind != JsonValueKind.Array) return list;
                    foreach (var e in doc.RootElement.EnumerateArray())
                    {
                        // Array elements that are not objects come back null from FromElement and
                        // are skipped.
                        var p = FromElement(e);
                        if (p != null) list.Add(p);
                    }
                }
            }
            catch (Exception ex) { Log("최근뉴스 파싱 실패: " + ex.Message); }
            return list;
        }

        private static PushedNews FromElement(JsonElement e)
        {
            // Text fields that are missing or not strings become empty strings through Str, so
            // consumers never get a null Title, Source, Channel or Ts.
            if (e.ValueKind != JsonValueKind.Object) return null;
            var p = new PushedNews
            {
                Title = Str(e, "title"),
                Source = Str(e, "source"),
                Channel = Str(e, "channel"),
                Ts = Str(e, "ts"),
            };
            if (e.TryGetProperty("id", out var id))
            {
                // {"id": 42} and {"id": "42"} both give Id 42. {"id": 4.5} fails TryGetInt64 and
                // leaves Id at 0.
                if (id.ValueKind == JsonValueKind.Number && id.TryGetInt64(out long l)) p.Id = l;
                else if (id.ValueKind == JsonValueKind.String && long.TryParse(id.GetString(), out long s)) p.Id = s;
            }
            var codes = new List<string>();
            if (e.TryGetProperty("codes", out var cs) && cs.ValueKind == JsonValueKind.Array)
                foreach (var c in cs.EnumerateArray())
                    if (c.ValueKind == JsonValueKind.String) codes.Add(c.GetString());
            p.Codes = codes;
            return p;
        }

        private static string Str(JsonElement e, string name) =>
            e.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : "";

        private void Log(string msg)
        {
            // Exceptions thrown by log subscribers are swallowed, so logging can never interrupt
            // parsing or the connection callbacks.
            try { OnLog?.Invoke(msg); } catch { }
        }
    }
}
