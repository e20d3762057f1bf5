// Stand-in for the Telegram Bot API (not Telegram's server): the methods the Telegram.Bot package calls for this
// program (getMe, sendMessage, sendPhoto, getUpdates behind OnMessage, close) at /bot<token>/<method>.
// What the bot sends is kept per chat in <data>/telegram/<chat>.txt ("@name" → name.txt), a photo beside it as
// <chat>-<date>-<time>-<message id>.png/.jpg. A line "username|text" in <data>/telegram/inbox.txt is a message to the bot:
// getUpdates hands it on (long polling up to the request's timeout) until an offset confirms it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;

namespace ServicesStandIn
{
    public class TelegramStandIn : HttpStandIn
    {
        readonly object lk = new object();
        readonly List<(int id, object update)> pending = new List<(int, object)>();
        int nextMessageId = 1, nextUpdateId = 1;

        public TelegramStandIn(string dir) : base(dir)
        {
            Directory.CreateDirectory(Folder);
        }

        public string Folder => Path.Combine(dataDir, "telegram");
        public string Inbox => Path.Combine(Folder, "inbox.txt");

        protected override void Serve(HttpListenerContext c)
        {
            string[] path = c.Request.Url.AbsolutePath.Trim('/').Split('/');
            if (path.Length != 2 || !path[0].StartsWith("bot"))
            {
                Reply(c, 404, new { ok = false, error_code = 404, description = "Not Found" });
                return;
            }
            string token = path[0].Substring(3), method = path[1].ToLowerInvariant();
            // Only the token's shape is checked, so any well-formed token passes here, unlike
            // Telegram, which answers 401 for a token it does not know.
            if (!Regex.IsMatch(token, @"^\d+:[A-Za-z0-9_-]{30,}$"))
            {
                Reply(c, 401, new { ok = false, error_code = 401, description = "Unauthorized" });
                return;
            }
            var files = new Dictionary<string, byte[]>();
            Dictionary<string, string> a = Args(c.Request, files);
            Log("telegram " + method + " " + string.Join(" ", a.Where(p => p.Key != "text").Select(p => p.Key + "=" + p.Value)));
            switch (method)
            {
                case "getme":
                    // The name and username are fixed, whereas Telegram answers with the bot's
                    // own; the id is taken from the token as Telegram's is.
                    Ok(c, new { id = long.Parse(token.Split(':')[0]), is_bot = true, first_name = "CYRETOR", username = "cyretor_bot" });
                    break;
                case "sendmessage":
                    // Any chat_id is accepted and written to a file, unlike Telegram, which
                    // answers 400 for a chat it cannot find.
                    if (!a.TryGetValue("chat_id", out string chat) || !a.TryGetValue("text", out string text) || text.Length == 0)
                    {
                        Reply(c, 400, new { ok = false, error_code = 400, description = "Bad Request: chat_id and text are required" });
                        return;
                    }
                    Ok(c, Keep(chat, "sendMessage", text, null));
                    break;
                case "sendphoto":
                    // The file comes as the part "photo", or as another part that photo names by "attach://<part>".
                    string part = a.TryGetValue("photo", out string p) && p.StartsWith("attach://") ? p.Substring(9) : "photo";
                    if (!a.TryGetValue("chat_id", out chat) || !files.TryGetValue(part, out byte[] photo) || photo.Length == 0)
                    {
                        Reply(c, 400, new { ok = false, error_code = 400, description = "Bad Request: chat_id and photo are required" });
                        return;
                    }
                    a.TryGetValue("caption", out string caption);
                    Ok(c, Keep(chat, "sendPhoto", caption, photo));
                    break;
                case "getupdates":
                    Ok(c, Updates(a));
                    break;
                case "close":
                    Ok(c, true);
                    break;
                default:
                    Reply(c, 404, new { ok = false, error_code = 404, description = "Not Found: method " + path[1] });
                    break;
            }
        }

        static void Ok(HttpListenerContext c, object result) => Reply(c, 200, new { ok = true, result });

        /// <summary>Appends what was sent to the chat's file and answers the Message the API returns.</summary>
        object Keep(string chatId, string method, string text, byte[] photo)
        {
            string chat = chatId.TrimStart('@');
            string file = Regex.Replace(chat, @"[^\w-]", "_");
            lock (lk)
            {
                int id = nextMessageId++;
                var sb = new StringBuilder();
                sb.Append("--- #").Append(id).Append(' ').Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Append(' ').Append(method).Append('\n');
                object[] sizes = null;
                if (photo != null)
                {
                    bool png = photo.Length > 4 && photo[1] == 'P' && photo[2] == 'N' && photo[3] == 'G';
                    string name = file + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + id + (png ? ".png" : ".jpg");
                    File.WriteAllBytes(Path.Combine(Folder, name), photo);
                    int w = 0, h = 0;
                    try { using (var img = Image.FromStream(new MemoryStream(photo))) { w = img.Width; h = img.Height; } } catch { }
                    sb.Append("photo ").Append(name).Append(' ').Append(w).Append('x').Append(h).Append('\n');
                    // Only one size is returned and its file_id is the saved file's name, while
                    // Telegram returns several sizes with opaque ids.
                    sizes = new object[] { new { file_id = name, file_unique_id = name, width = w, height = h, file_size = photo.Length } };
                }
                if (!string.IsNullOrEmpty(text)) sb.Append(text.TrimEnd('\n')).Append('\n');
                File.AppendAllText(Path.Combine(Folder, file + ".txt"), sb.ToString(), Utf8);
                bool channel = chatId.StartsWith("@");
                // A channel's id is made up from a hash of its name, unlike Telegram, which
                // answers with the channel's real id.
                long cid = channel ? -(1000000000000L + (uint)chat.Aggregate(17, (x, ch) => x * 31 + ch)) : long.Parse(chatId);
                object chatObj = new { id = cid, type = channel ? "channel" : "private", title = chat, username = chat };
                if (photo != null) return new { message_id = id, date = UnixNow(), chat = chatObj, photo = sizes, caption = text };
                return new { message_id = id, date = UnixNow(), chat = chatObj, text };
            }
        }

        /// <summary>getUpdates: drops what offset confirms, takes the inbox's new lines, waits up to timeout s for one.</summary>
        object Updates(Dictionary<string, string> a)
        {
            int offset = a.TryGetValue("offset", out string o) && int.TryParse(o, out int ov) ? ov : 0;
            int timeout = a.TryGetValue("timeout", out string t) && int.TryParse(t, out int tv) ? tv : 0;
            // Any positive limit is taken, while Telegram keeps it within 1 to 100.
            int limit = a.TryGetValue("limit", out string l) && int.TryParse(l, out int lv) && lv > 0 ? lv : 100;
            DateTime until = DateTime.Now.AddSeconds(timeout);
            while (true)
            {
                lock (lk)
                {
                    // A negative offset keeps every pending update here, unlike Telegram, which
                    // then returns updates counted from the end of its queue.
                    if (offset > 0) pending.RemoveAll(u => u.id < offset);
                    TakeInbox();
                    var ready = pending.Where(u => u.id >= offset).Take(limit).Select(u => u.update).ToArray();
                    if (ready.Length > 0 || DateTime.Now >= until) return ready;
                }
                Thread.Sleep(200);
            }
        }

        void TakeInbox()
        {
            if (!File.Exists(Inbox)) return;
            string[] lines = File.ReadAllLines(Inbox, Utf8);
            var queued = lines.Where(x => x.Trim().Length > 0 && !x.StartsWith("#")).ToList();
            if (queued.Count == 0) return;
            File.WriteAllLines(Inbox, lines.Where(x => x.StartsWith("#")), Utf8);
            foreach (string line in queued)
            {
                int bar = line.IndexOf('|');
                string user = bar > 0 ? line.Substring(0, bar).Trim() : "user", text = bar > 0 ? line.Substring(bar + 1) : line;
                long uid = 100000000L + (uint)user.Aggregate(17, (x, ch) => x * 31 + ch) % 900000000;
                var from = new { id = uid, is_bot = false, first_name = user, username = user };
                var message = new { message_id = nextMessageId++, date = UnixNow(), chat = new { id = uid, type = "private", first_name = user, username = user }, from, text };
                pending.Add((nextUpdateId, new { update_id = nextUpdateId, message }));
                nextUpdateId++;
                Log("telegram queued for the bot: " + user + ": " + text);
            }
        }

        /// <summary>The request's parameters: query string, then a JSON body or multipart/form-data (files apart).</summary>
        static Dictionary<string, string> Args(HttpListenerRequest r, Dictionary<string, byte[]> files)
        {
            var a = new Dictionary<string, string>();
            foreach (string k in r.QueryString.AllKeys) if (k != null) a[k] = r.QueryString[k];
            byte[] body = Body(r);
            string type = r.ContentType ?? "";
            if (body.Length == 0) return a;
            // A form-urlencoded body is ignored here, though Telegram accepts parameters sent that
            // way.
            if (type.StartsWith("application/json"))
            {
                using (var doc = JsonDocument.Parse(body))
                    foreach (var p in doc.RootElement.EnumerateObject())
                        a[p.Name] = p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText();
            }
            else if (type.StartsWith("multipart/form-data"))
            {
                string boundary = "--" + Regex.Match(type, "boundary=\"?([^\";]+)").Groups[1].Value;
                foreach (var (name, isFile, data) in Parts(body, Encoding.ASCII.GetBytes(boundary)))
                    if (isFile) files[name] = data; else a[name] = Utf8.GetString(data);
            }
            return a;
        }

        static IEnumerable<(string name, bool isFile, byte[] data)> Parts(byte[] body, byte[] boundary)
        {
            int at = IndexOf(body, boundary, 0);
            while (at >= 0)
            {
                int start = at + boundary.Length + 2;           // past the boundary's CRLF
                int next = IndexOf(body, boundary, start);
                if (next < 0 || start >= body.Length) yield break;
                int headEnd = IndexOf(body, new byte[] { 13, 10, 13, 10 }, start);
                string head = Utf8.GetString(body, start, headEnd - start);
                int dataStart = headEnd + 4, dataLen = next - 2 - dataStart;  // the CRLF before the boundary
                var data = new byte[Math.Max(0, dataLen)];
                Array.Copy(body, dataStart, data, 0, data.Length);
                string name = Regex.Match(head, "(?<!file)name=\"?([^\";\r\n]+)").Groups[1].Value;
                yield return (name, head.Contains("filename"), data);
                at = next;
            }
        }

        static int IndexOf(byte[] hay, byte[] needle, int from)
        {
            for (int i = from; i <= hay.Length - needle.Length; i++)
            {
                int j = 0;
                while (j < needle.Length && hay[i + j] == needle[j]) j++;
                if (j == needle.Length) return i;
            }
            return -1;
        }
    }
}
