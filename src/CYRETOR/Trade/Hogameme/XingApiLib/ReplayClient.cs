/*
 * Connects to a replay server over TCP, authenticates, and receives recorded market frames, either
 * pushed by the server or pulled in batches. ConnectAsync opens the socket and completes the auth
 * exchange before anything else is written. In push mode it starts ReceiveLoop in the background,
 * which reads length-prefixed frames until the connection drops, then reconnects, re-authenticates
 * and resends the last replay request. In pull mode no loop runs, and RunPullReplayAsync owns the
 * stream, sending fetch requests and pacing frames by their timestamps. Both paths hand frames to
 * ProcessFrame and share _tcp, _stream and one cancellation source, which reconnects replace and
 * Dispose cancels.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace CYRETOR.Trade.Hogameme.XingApiLib
{
    /// <summary>
    /// TCP 리플레이 클라이언트 — Replay 서버에 연결하여
    /// 저장된 데이터를 수신하고 프레임 단위로 처리.
    ///
    /// 프로토콜:
    ///   Client → Server: {"action":"replay", "date":"20260303", "start_time":"090000", "end_time":"153000"}
    ///   Server → Client: [4B len][2B headerLen][header JSON(tr, key)][rawdata]
    ///   Client → Server: {"action":"stop"}
    /// </summary>
    public class ReplayClient : IDisposable
    {
        private TcpClient? _tcp;
        private NetworkStream? _stream;
        private CancellationTokenSource? _cts;
        private Task? _receiveTask;
        private bool _disposed;
        /// <summary>
        /// Kept so AutoReconnectAsync can dial the same endpoint again; set only by ConnectAsync.
        /// </summary>
        private string _lastHost;
        private int _lastPort;

        /// <summary>로그 이벤트</summary>
        public event Action<string>? OnLog;

        /// <summary>수신된 이벤트 수</summary>
        public long TotalEventsSent { get; private set; }

        /// <summary>현재 재생 시각 (HHMMSS)</summary>
        public int CurrentHhmmss { get; private set; }

        /// <summary>현재 재생 시각 (10ms 단위, 0~99)</summary>
        public int CurrentCenti { get; private set; }

        /// <summary>연결 상태</summary>
        public bool IsConnected => _tcp?.Connected ?? false;

        /// <summary>Pull 모드 활성 여부</summary>
        public bool IsPullMode { get; private set; }

        /// <summary>
        /// Sent again by AutoReconnectAsync on every new socket.
        /// </summary>
        private string _authToken = "";
        /// <summary>
        /// Divisor applied to recorded time gaps in pull mode, clamped to at least 0.001 so it is
        /// never zero or negative.
        /// </summary>
        private double _speed = 1.0;
        /// <summary>
        /// Counts injected frames only to throttle logging: the first 20 are logged, then every
        /// 5000th.
        /// </summary>
        private int _injectCount = 0;
        /// <summary>
        /// Last replay request, sent again verbatim after a reconnect. SendStopAsync clears it so a
        /// stopped replay does not restart.
        /// </summary>
        private string? _lastReplayJson;

        /// <summary>
        /// Replay 서버에 연결
        /// </summary>
        public async Task ConnectAsync(string host, int port, bool pullMode = false, string? authToken = null)
        {
            _lastHost = host;
            _lastPort = port;
            _authToken = authToken ?? "";
            IsPullMode = pullMode;
            // One token source per connection. Once CancelPull or Dispose cancels it, ConnectAsync
            // must run again before pull or receive work can proceed.
            _cts = new CancellationTokenSource();

            _tcp = new TcpClient();
            _tcp.NoDelay = true;
            _tcp.ReceiveBufferSize = 64 * 1024 * 1024;

            Log($"Replay connecting to {host}:{port} (pull={pullMode})...");
            await _tcp.ConnectAsync(host, port);
            // The server expects the auth frame before anything else, and a rejection throws out
            // of ConnectAsync before any loop starts. In pull mode no loop starts, so
            // RunPullReplayAsync is the only reader of this stream.
            _stream = _tcp.GetStream();
            Log("Replay connected!");

            // ── 인증 프레이밍 (접속 직후, 다른 어떤 것보다 먼저) ──
            await SendAuthAsync(_authToken, _cts.Token);

            // 수신 루프 시작
            if (!pullMode)
                _receiveTask = Task.Run(() => ReceiveLoop(_cts.Token));
        }

        /// <summary>스트리밍용 인증 프레이밍 전송 + 응답 확인</summary>
        private async Task SendAuthAsync(string token, CancellationToken ct)
        {
            // Backslashes are escaped before quotes so the backslashes added for quotes are not
            // doubled again; other characters go in unchanged.
            string esc = (token ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
            string json = "{\"action\":\"auth\",\"token\":\"" + esc + "\"}";
            byte[] buf = Encoding.UTF8.GetBytes(json);
            await _stream!.WriteAsync(buf, 0, buf.Length, ct);
            await _stream.FlushAsync(ct);

            // 응답 프레이밍 읽기: [4B metaLen][meta JSON]
            byte[] lenBuf = new byte[4];
            if (!await ReadExactAsync(_stream, lenBuf, 0, 4, ct))
                throw new InvalidOperationException("Replay auth: connection closed before response");
            // The prefix is read with BitConverter in the machine's byte order, and lengths
            // outside 1 byte..1 MiB are rejected before allocating.
            int metaLen = BitConverter.ToInt32(lenBuf, 0);
            if (metaLen <= 0 || metaLen > 1024 * 1024)
                throw new InvalidOperationException($"Replay auth: invalid meta length {metaLen}");

            byte[] metaBuf = new byte[metaLen];
            if (!await ReadExactAsync(_stream, metaBuf, 0, metaLen, ct))
                throw new InvalidOperationException("Replay auth: connection closed reading meta");

            string metaJson = Encoding.UTF8.GetString(metaBuf, 0, metaLen);
            using var doc = JsonDocument.Parse(metaJson);
            var root = doc.RootElement;
            // A missing ok property counts as a rejection; an ok that is not a JSON boolean makes
            // GetBoolean throw.
            bool ok = root.TryGetProperty("ok", out var okEl) && okEl.GetBoolean();
            if (!ok)
            {
                string? err = root.TryGetProperty("error", out var errEl) ? errEl.GetString() : "unknown";
                throw new InvalidOperationException("Replay auth rejected: " + err);
            }
            Log("Replay auth OK");
        }

        /// <summary>리플레이 요청 전송</summary>
        public async Task SendReplayAsync(string date, string startTime = "090000", string endTime = "153000")
        {
            if (!IsConnected) return;
            string json = $"{{\"action\":\"replay\",\"date\":\"{date}\",\"start_time\":\"{startTime}\",\"end_time\":\"{endTime}\"}}";
            // Stored before sending so a reconnect can resend it; the method does nothing at all
            // when not connected.
            _lastReplayJson = json;
            byte[] buf = Encoding.UTF8.GetBytes(json);
            await _stream!.WriteAsync(buf, 0, buf.Length);
            await _stream.FlushAsync();
            Log($"Replay request sent: date={date} {startTime}~{endTime}");
        }

        /// <summary>리플레이 중지</summary>
        public async Task SendStopAsync()
        {
            if (!IsConnected) return;
            _lastReplayJson = null;
            byte[] buf = Encoding.UTF8.GetBytes("{\"action\":\"stop\"}");
            await _stream!.WriteAsync(buf, 0, buf.Length);
            await _stream.FlushAsync();
            Log("Replay stop sent");
        }

        /// <summary>
        /// Cancels the shared token and closes the socket so a pending read in either loop ends.
        /// Because the token stays cancelled, ReceiveLoop will not reconnect, and ConnectAsync is
        /// needed before further use.
        /// </summary>
        public void CancelPull()
        {
            try { _cts?.Cancel(); } catch { }
            try { _stream?.Close(); } catch { }
            try { _tcp?.Close(); } catch { }
            Log("Pull cancelled");
        }

        // ═══════════════════════════════════════════════════════
        // PULL 리플레이 — fetch 요청 단위로 이벤트를 받아 재생
        // ═══════════════════════════════════════════════════════

        /// <summary>
        /// Pull 모드: 서버에 fetch 요청을 반복하며 이벤트를 하나씩 수신하여 재생.
        ///
        /// speed: 1.0=1배속, 2.0=2배속, 0.5=반배속
        /// batchSize: fetch 요청 1회당 받을 최대 이벤트 수 (기본 2000)
        /// </summary>
        public async Task RunPullReplayAsync(string date, double speed = 1.0,
                                             int batchSize = 2000,
                                             string startTime = "080000",
                                             string endTime = "200000")
        {
            if (!IsConnected) return;
            IsPullMode = true;
            _speed = Math.Max(0.001, speed);
            TotalEventsSent = 0;
            // Needs a prior ConnectAsync, which creates _cts; otherwise this throws.
            var ct = _cts!.Token;

            Log($"Pull replay start: date={date} speed={_speed} batch={batchSize} time={startTime}~{endTime}");

            // HHMMSS → ISO datetime (서버가 ISO 비교 사용)
            string isoStart = HhmmssToIso(date, startTime);
            string isoEnd = HhmmssToIso(date, endTime);
            // Paging cursor: each reply's next_sequence becomes the next request's from_sequence.
            long fromSeq = 0;
            bool done = false;

            try
            {
                while (!done && !ct.IsCancellationRequested && _tcp!.Connected)
                {
                    // ① fetch 요청 전송
                    Log($"Pull: fetching from_sequence={fromSeq} limit={batchSize}");
                    string json = $"{{\"action\":\"fetch\",\"date\":\"{date}\",\"from_sequence\":{fromSeq},\"limit\":{batchSize},\"start_time\":\"{isoStart}\",\"end_time\":\"{isoEnd}\"}}";
                    byte[] reqBuf = Encoding.UTF8.GetBytes(json);
                    await _stream!.WriteAsync(reqBuf, 0, reqBuf.Length, ct);
                    await _stream.FlushAsync(ct);

                    // ② fetch_result 메타 읽기
                    byte[] metaLenBuf = new byte[4];
                    // Each reply starts with a 4-byte length and a JSON meta object holding ok,
                    // count, next_sequence and done, followed by count frames.
                    if (!await ReadExactAsync(_stream, metaLenBuf, 0, 4, ct)) { Log("Pull: connection closed reading meta length"); break; }
                    int metaLen = BitConverter.ToInt32(metaLenBuf, 0);
                    if (metaLen <= 0 || metaLen > 1024 * 1024) { Log($"Pull: invalid meta length {metaLen}"); break; }

                    byte[] metaBuf = new byte[metaLen];
                    if (!await ReadExactAsync(_stream, metaBuf, 0, metaLen, ct)) { Log("Pull: connection closed reading meta"); break; }
                    string metaJson = Encoding.UTF8.GetString(metaBuf, 0, metaLen);

                    using var doc = JsonDocument.Parse(metaJson);
                    var root = doc.RootElement;
                    // A missing ok, count, next_sequence or done throws KeyNotFoundException,
                    // which the outer catch logs, ending the replay.
                    if (!root.GetProperty("ok").GetBoolean())
                    {
                        string? err = root.TryGetProperty("error", out var ep) ? ep.GetString() : "unknown";
                        Log("Pull: server error: " + err);
                        break;
                    }

                    int count = root.GetProperty("count").GetInt32();
                    fromSeq = root.GetProperty("next_sequence").GetInt64();
                    done = root.GetProperty("done").GetBoolean();

                    // An empty batch ends the replay even when done is false.
                    if (count == 0)
                    {
                        Log("Pull: no more events");
                        break;
                    }

                    // ③ 이벤트 순차 수신 + 타임스탬프 기반 페이싱
                    // 프레임 헤더의 t 필드로 경과시간 계산
                    // 첫 이벤트 타임스탬프를 기준으로 원본 속도 대비 speed 배속 유지
                    double? evt0Secs = null;
                    // Pacing restarts each batch: the first timed frame and the wall clock at
                    // batch start form the baseline, so gaps between batches are not reproduced.
                    long wall0 = System.Diagnostics.Stopwatch.GetTimestamp();
                    double tickFreq = System.Diagnostics.Stopwatch.Frequency;
                    for (int i = 0; i < count; i++)
                    {
                        if (ct.IsCancellationRequested) break;

                        // 프레이밍: [4B totalLen]
                        byte[] frameLenBuf = new byte[4];
                        if (!await ReadExactAsync(_stream, frameLenBuf, 0, 4, ct)) break;
                        int frameLen = BitConverter.ToInt32(frameLenBuf, 0);
                        // A bad length or short read leaves only this batch; the outer loop goes
                        // on to the next fetch unless done or disconnected.
                        if (frameLen <= 0 || frameLen > 1024 * 1024) break;

                        byte[] frameBuf = new byte[frameLen];
                        if (!await ReadExactAsync(_stream, frameBuf, 0, frameLen, ct)) break;

                        // 타임스탬프 추출 ("t" 필드)
                        double? evSecs = TryExtractEventSeconds(frameBuf, frameLen);
                        if (evSecs.HasValue)
                        {
                            if (!evt0Secs.HasValue) evt0Secs = evSecs;   // 첫 이벤트 기준
                            // Example: at speed 2, a frame recorded 1.0 s after the baseline frame
                            // is due 0.5 s after wall0, so if 0.2 s have passed the wait is 300
                            // ms. _speed is read per frame, so SetSpeed takes effect mid-batch
                            // against the same baseline.
                            double target = (evSecs.Value - evt0Secs.Value) / _speed;
                            double elapsed = (System.Diagnostics.Stopwatch.GetTimestamp() - wall0) / tickFreq;
                            double delay = target - elapsed;
                            if (delay > 0.001)   // 1ms 이하 지연은 생략
                                await Task.Delay((int)(delay * 1000), ct);
                        }

                        // Frames without a usable t value are processed at once, with no wait.
                        ProcessFrame(frameBuf, frameLen);
                        TotalEventsSent++;
                    }

                    // Logs progress only when the running total lands on a multiple of 10000, or
                    // on the last batch.
                    if (TotalEventsSent % 10000 == 0 || done)
                        Log($"Pull: sent={TotalEventsSent:N0} next_sequence={fromSeq} done={done}");
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                Log("Pull error: " + ex.GetType().Name + ": " + ex.Message);
            }
            finally
            {
                // Cleared however the loop ends, including cancellation and errors.
                IsPullMode = false;
                Log($"Pull replay finished. Total: {TotalEventsSent:N0}");
            }
        }

        /// <summary>재생 속도 변경</summary>
        public void SetSpeed(double speed) { _speed = Math.Max(0.001, speed); Log($"Speed changed: {_speed}x"); }

        /// <summary>
        /// 프레임 헤더 JSON에서 "t" 추출 → 초 단위 double.
        /// JSON 프레임이거나 "t"가 없거나 파싱 실패 시 null.
        /// </summary>
        private double? TryExtractEventSeconds(byte[] data, int totalLen)
        {
            // Returns seconds since midnight of the frame's t value, ignoring the date, and
            // updates CurrentHhmmss and CurrentCenti as a side effect.
            if (totalLen < 2) return null;
            if (data[0] == (byte)'{') return null;                     // JSON 프레임
            // The first two bytes give the header length, in machine byte order.
            int trLen = BitConverter.ToUInt16(data, 0);
            if (trLen <= 0 || 2 + trLen > totalLen) return null;       // 프레이밍 오류
            try
            {
                string tr = Encoding.UTF8.GetString(data, 2, trLen);
                using var doc = JsonDocument.Parse(tr);
                if (!doc.RootElement.TryGetProperty("t", out var tEl)) return null;
                string? t = tEl.GetString();
                if (string.IsNullOrEmpty(t)) return null;
                if (!DateTime.TryParse(t, System.Globalization.CultureInfo.InvariantCulture,
                                       System.Globalization.DateTimeStyles.AssumeLocal, out var dt))
                    return null;
                // Example: a t of 09:00:01.250 gives CurrentHhmmss 90001, CurrentCenti 25 and a
                // return value of 32401.25.
                CurrentHhmmss = dt.Hour * 10000 + dt.Minute * 100 + dt.Second;
                CurrentCenti = dt.Millisecond / 10;
                return dt.Hour * 3600 + dt.Minute * 60 + dt.Second + dt.Millisecond / 1000.0;
            }
            catch { return null; }
        }

        /// <summary>HHMMSS → ISO datetime 문자열</summary>
        private static string HhmmssToIso(string yyyyMMdd, string hhmmss)
        {
            // If either argument has the wrong length, the bound passes through as the raw hhmmss
            // text (empty for null), unconverted.
            if (yyyyMMdd == null || yyyyMMdd.Length != 8) return hhmmss ?? "";
            if (hhmmss == null || hhmmss.Length != 6) return hhmmss ?? "";
            // Example: hhmmss 153000 becomes the dashed date followed by T15:30:00, with no
            // fraction or time zone.
            return $"{yyyyMMdd.Substring(0,4)}-{yyyyMMdd.Substring(4,2)}-{yyyyMMdd.Substring(6,2)}T{hhmmss.Substring(0,2)}:{hhmmss.Substring(2,2)}:{hhmmss.Substring(4,2)}";
        }

        // ═══════════════════════════════════════════════════════
        // 수신 루프
        // ═══════════════════════════════════════════════════════

        private async Task ReceiveLoop(CancellationToken ct)
        {
            // lenBuf is reused for every frame; each frame body gets a new buffer.
            byte[] lenBuf = new byte[4];
            int frameCount = 0;
            Log("Replay ReceiveLoop started, waiting for data...");
            try
            {
                while (!ct.IsCancellationRequested && _tcp!.Connected)
                {
                    // 프레이밍 읽기: [4B totalLen]
                    if (!await ReadExactAsync(_stream!, lenBuf, 0, 4, ct))
                    {
                        Log("Replay: connection closed");
                        break;
                    }

                    // Uses the same machine-order length and 1 MiB cap as pull mode. An invalid
                    // length ends the loop, and the connection is then rebuilt rather than
                    // resynchronised.
                    int frameLen = BitConverter.ToInt32(lenBuf, 0);
                    if (frameLen <= 0 || frameLen > 1024 * 1024)
                    {
                        Log(string.Format("Replay: invalid frame length {0}", frameLen));
                        break;
                    }

                    // 프레임 몸통 읽기
                    byte[] frameBuf = new byte[frameLen];
                    if (!await ReadExactAsync(_stream!, frameBuf, 0, frameLen, ct))
                    {
                        Log("Replay: connection closed during frame read");
                        break;
                    }

                    frameCount++;
                    // Logs the first 10 frames, then every 5000th.
                    if (frameCount <= 10 || frameCount % 5000 == 0)
                        Log(string.Format("Replay frame #{0}: {1}B", frameCount, frameLen));

                    // 이벤트 파싱 & 주입
                    ProcessFrame(frameBuf, frameLen);
                }
            }
            catch (OperationCanceledException) { }
            catch (ObjectDisposedException) { }
            catch (IOException) { }
            catch (Exception ex)
            {
                // Cancellation, disposed objects and I/O errors end the loop without a message;
                // only other exceptions are logged.
                Log("Replay error: " + ex.GetType().Name + ": " + ex.Message);
            }

            Log(string.Format("Replay ReceiveLoop ended. Total frames: {0}", frameCount));

            // 연결 끊김 → 자동 재연결 (Dispose 되지 않았으면)
            if (!_disposed && !ct.IsCancellationRequested)
            {
                // Reconnects only when the loop ended on its own, not after Dispose or
                // cancellation. AutoReconnectAsync runs ReceiveLoop again, so reconnect cycles
                // nest inside the same task.
                Log("Replay: 3초 후 재연결 시도...");
                // A cancel during the 3-second wait returns without reconnecting.
                try { await Task.Delay(3000, ct); } catch { return; }
                await AutoReconnectAsync(ct);
            }
        }

        private async Task AutoReconnectAsync(CancellationToken ct)
        {
            int attempt = 1;
            while (!_disposed && !ct.IsCancellationRequested)
            {
                try
                {
                    Log($"Replay: 재연결 시도 #{attempt} ({_lastHost}:{_lastPort})");
                    try { _stream?.Close(); } catch { }
                    try { _tcp?.Close(); } catch { }
                    // The replacement socket uses a 1 MiB receive buffer, not the 64 MiB set by
                    // ConnectAsync.
                    _tcp = new TcpClient { NoDelay = true, ReceiveBufferSize = 1024 * 1024 };
                    await _tcp.ConnectAsync(_lastHost, _lastPort);
                    _stream = _tcp.GetStream();
                    Log("Replay: 재연결 성공!");
                    // Same order as the first connect: auth, then the remembered replay request,
                    // then the receive loop.
                    await SendAuthAsync(_authToken, ct);
                    if (_lastReplayJson != null)
                    {
                        byte[] rbuf = Encoding.UTF8.GetBytes(_lastReplayJson);
                        await _stream.WriteAsync(rbuf, 0, rbuf.Length, ct);
                        await _stream.FlushAsync(ct);
                    }
                    await ReceiveLoop(ct);
                    // ReceiveLoop returns only after its own reconnect handling has finished, so
                    // this attempt loop stops.
                    break; // ReceiveLoop 정상 종료(취소) 시 중단
                }
                catch (Exception ex)
                {
                    // Any failure, including an auth rejection, is retried every 5 seconds until
                    // Dispose or cancellation.
                    if (_disposed || ct.IsCancellationRequested) return;
                    Log("Replay: 재연결 실패 (" + ex.Message + "), 5초 후 재시도...");
                    try { await Task.Delay(5000, ct); } catch { break; }
                }
                attempt++;
            }
        }

        /// <summary>
        /// 수신한 프레임 처리.
        /// JSON 프레임 — 메타데이터 로그만
        /// 그 외 — [2B headerLen][header JSON(tr, key)][rawdata] 분리 후 주입 (stub)
        /// </summary>
        private void ProcessFrame(byte[] data, int totalLen)
        {
            if (totalLen < 2) return;

            // JSON 프레임 체크: 첫 바이트가 '{'
            if (data[0] == '{')
            {
                // A frame starting with '{' is a server JSON message: it is logged whole and not
                // parsed further.
                string jsonStr = Encoding.UTF8.GetString(data, 0, totalLen);
                Log("Replay JSON: " + jsonStr);
                return;
            }

            // 프레이밍: [2B headerLen LE][header JSON][rawdata]
            int trLen = BitConverter.ToUInt16(data, 0);
            // A frame is dropped without a log if its declared header overruns it, it has no raw
            // payload after the header, or its header lacks a non-empty tr value.
            if (2 + trLen > totalLen) return;

            string header = Encoding.UTF8.GetString(data, 2, trLen);
            int offset = 2 + trLen;
            int rawLen = totalLen - offset;
            if (rawLen <= 0) return;

            string? tr = ExtractJsonValue(header, "tr");
            string? key = ExtractJsonValue(header, "key");
            if (string.IsNullOrEmpty(tr)) return;

            byte[] rawData = new byte[rawLen];
            Array.Copy(data, offset, rawData, 0, rawLen);

            _injectCount++;
            if (_injectCount <= 20 || _injectCount % 5000 == 0)
                Log($"Replay Inject #{_injectCount}: tr={tr} key={key?.Trim()} rawLen={rawLen}");

            System.Diagnostics.Debug.WriteLine(
                $"[ReplayClient] InjectRealData stub: tr={tr} key={key} len={rawData?.Length ?? 0}");
        }

        // ═══════════════════════════════════════════════════════
        // 유틸리티
        // ═══════════════════════════════════════════════════════

        /// <summary>정확히 count바이트를 읽을 때까지 반복</summary>
        private static async Task<bool> ReadExactAsync(
            NetworkStream stream, byte[] buffer, int offset, int count, CancellationToken ct)
        {
            // Loops because ReadAsync may return fewer bytes than asked. A zero-byte read means
            // the peer closed and yields false, while cancellation throws instead.
            int totalRead = 0;
            while (totalRead < count)
            {
                int read = await stream.ReadAsync(buffer, offset + totalRead, count - totalRead, ct);
                if (read == 0) return false;
                totalRead += read;
            }
            return true;
        }

        /// <summary>JSON 문자열에서 키 값 추출 (간단한 파서)</summary>
        private static string? ExtractJsonValue(string json, string key)
        {
            // Matches only "key":"value" or "key": "value". The value ends at the next quote, so
            // an escaped quote cuts it short, and an empty value returns null.
            string search1 = "\"" + key + "\": \"";
            string search2 = "\"" + key + "\":\"";
            int idx = json.IndexOf(search1, StringComparison.Ordinal);
            int skip = search1.Length;
            if (idx < 0)
            {
                idx = json.IndexOf(search2, StringComparison.Ordinal);
                skip = search2.Length;
            }
            if (idx < 0) return null;
            idx += skip;
            int end = json.IndexOf('"', idx);
            return end > idx ? json.Substring(idx, end - idx) : null;
        }

        /// <summary>
        /// In push mode this runs on the background receive task, so handlers are called off the
        /// caller's thread.
        /// </summary>
        private void Log(string msg) => OnLog?.Invoke(msg);

        public void Dispose()
        {
            if (_disposed) return;
            // Set before cancelling so ReceiveLoop and AutoReconnectAsync see it and do not
            // reconnect; a second call returns at once.
            _disposed = true;
            _cts?.Cancel();
            try { _stream?.Close(); } catch { }
            try { _tcp?.Close(); } catch { }
            _cts?.Dispose();
        }
    }
}
