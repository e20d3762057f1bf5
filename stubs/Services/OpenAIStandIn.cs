// Stand-in for the OpenAI chat API (not OpenAI's service): POST .../chat/completions, the call ChatClient.CompleteChatAsync
// makes. It answers from the prompt's own text, as the prompt asks: "@#ID@#" back first when the prompt names one;
// %&OK (with the earlier date) / %&NO when the prompt offers them, by whether a body of at least half the same words
// came before (kept in <data>/openai/history.txt); %&예정 / %&확정 / %&현재 by the body's wording; then the body's
// first N sentences ("N줄", 3 when not said), numbered. No API key → 401.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace ServicesStandIn
{
    public class OpenAIStandIn : HttpStandIn
    {
        readonly object lk = new object();
        int n;

        public OpenAIStandIn(string dir) : base(dir)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(History));
        }

        string History => Path.Combine(dataDir, "openai", "history.txt");

        protected override void Serve(HttpListenerContext c)
        {
            if (c.Request.HttpMethod != "POST" || !c.Request.Url.AbsolutePath.EndsWith("/chat/completions"))
            {
                Reply(c, 404, new { error = new { message = "Unknown request URL", type = "invalid_request_error" } });
                return;
            }
            string auth = c.Request.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Bearer ") || auth.Length <= 7)
            {
                Reply(c, 401, new { error = new { message = "No API key provided", type = "invalid_request_error", code = "invalid_api_key" } });
                return;
            }
            string model, prompt;
            using (var doc = JsonDocument.Parse(Body(c.Request)))
            {
                model = doc.RootElement.TryGetProperty("model", out var m) ? m.GetString() : "";
                var user = doc.RootElement.GetProperty("messages").EnumerateArray().Last(x => x.GetProperty("role").GetString() == "user");
                var content = user.GetProperty("content");
                prompt = content.ValueKind == JsonValueKind.String ? content.GetString()
                    : string.Concat(content.EnumerateArray().Where(p => p.TryGetProperty("text", out _)).Select(p => p.GetProperty("text").GetString()));
            }
            string answer = Answer(prompt);
            Log("openai " + model + ": " + answer.Replace("\n", " / "));
            int id;
            lock (lk) id = ++n;
            Reply(c, 200, new
            {
                id = "chatcmpl-standin-" + id,
                @object = "chat.completion",
                created = UnixNow(),
                model,
                choices = new[] { new { index = 0, message = new { role = "assistant", content = answer, refusal = (string)null }, logprobs = (object)null, finish_reason = "stop" } },
                usage = new { prompt_tokens = prompt.Length, completion_tokens = answer.Length, total_tokens = prompt.Length + answer.Length }
            });
        }

        public string Answer(string prompt)
        {
            int at = prompt.LastIndexOf("본문:");
            string body = (at >= 0 ? prompt.Substring(at + 3) : prompt).Trim();
            var sb = new StringBuilder();
            Match id = Regex.Match(prompt, "@#(.*?)@#");
            if (id.Success) sb.Append("@#").Append(id.Groups[1].Value).Append("@#\n");
            if (prompt.Contains("%&OK") && prompt.Contains("%&NO"))
            {
                string earlier = Earlier(body);
                sb.Append(earlier == null ? "%&NO\n" : "%&OK " + earlier + "\n");
            }
            if (prompt.Contains("%&예정") && prompt.Contains("%&확정") && prompt.Contains("%&현재"))
                sb.Append("%&").Append(Stage(body)).Append('\n');
            Match lines = Regex.Match(prompt, @"(\d+)줄");
            int count = lines.Success ? int.Parse(lines.Groups[1].Value) : 3;
            string[] sentences = Regex.Split(body.Replace("\\n", "\n"), @"(?<=[.!?])\s+").Select(s => s.Trim()).Where(s => s.Length > 0).Take(count).ToArray();
            for (int i = 0; i < sentences.Length; i++) sb.Append(i + 1).Append(". ").Append(sentences[i]).Append('\n');
            return sb.ToString().TrimEnd();
        }

        /// <summary>%&예정 for plans, %&확정 for what is decided or done, else %&현재 (going on now).</summary>
        static string Stage(string body)
        {
            int plan = Count(body, "예정", "계획", "추진", "방침", "전망", "검토");
            int done = Count(body, "확정", "체결", "결정", "승인", "완료", "맺었", "선정");
            return plan > done ? "예정" : done > 0 && done >= plan ? "확정" : "현재";
        }

        static int Count(string s, params string[] words) => words.Sum(w => Regex.Matches(s, Regex.Escape(w)).Count);

        /// <summary>The date of an earlier body sharing at least half of this one's words, then this body is kept.</summary>
        string Earlier(string body)
        {
            var words = new HashSet<string>(Regex.Split(body, @"\W+").Where(w => w.Length > 1));
            lock (lk)
            {
                string found = null;
                if (File.Exists(History))
                    foreach (string line in File.ReadAllLines(History, Utf8))
                    {
                        int tab = line.IndexOf('\t');
                        if (tab < 0 || words.Count == 0) continue;
                        var before = new HashSet<string>(Regex.Split(line.Substring(tab + 1), @"\W+"));
                        if (found == null && words.Count(before.Contains) * 2 >= words.Count) found = line.Substring(0, tab);
                    }
                File.AppendAllText(History, DateTime.Now.ToString("yyyy-MM-dd") + "\t" + body.Replace("\r", " ").Replace("\n", " ") + "\n", Utf8);
                return found;
            }
        }
    }
}
