/*
 * Keeps a TCP push connection alive on one background thread and routes incoming frames to
 * handlers by kind prefix. Start launches Loop. Loop connects, sends a login frame, raises
 * OnConnected, then reads 8-byte headers and bodies until the stream ends or a frame looks
 * corrupt, retrying every 3 seconds while running. Writes from SendKind, SendLogin and Stop share
 * one lock so frames never interleave. On changes the handler list that the receive thread reads
 * without locking, so handlers belong before Start.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CYRETOR.Trade.Hogameme.Services
{
    /// <summary>
    /// 지표서버 TCP push 클라이언트.
    ///  - 프레임: UnicodeEncoding("@#") 마커(4바이트) + 바디 길이(Int32 4바이트) + 바디
    ///  - 수신 핸들러 디스패치: 바디 앞 글자가 <c>On("…", handler)</c> 등록한 kind 와 일치하는 핸들러 호출
    ///  - kind 문자열끼리 포함관계가 있으면 길이가 긴 것부터 매칭
    /// </summary>
    public class TcpPushClient
    {
        // 프레임 마커 — UnicodeEncoding 의 UTF-16LE "@#" (4바이트).
        // 지표서버 프로토콜이 주는 프레임과 바이트 단위로 일치해야 하므로 절대 변경 금지.
        private static readonly byte[] HeaderMarker = Encoding.Unicode.GetBytes("@#");

        /// <summary>
        /// One registered kind: Bytes holds the UTF-16LE encoding of Name, matched against the
        /// start of each body.
        /// </summary>
        private readonly struct KindBinding
        {
            public readonly string Name;
            public readonly byte[] Bytes;
            /// <summary>
            /// Receives the whole body plus the kind's byte length. The payload starts at that
            /// offset.
            /// </summary>
            public readonly Action<byte[], int> Handler;
            public KindBinding(string name, byte[] bytes, Action<byte[], int> handler)
            { Name = name; Bytes = bytes; Handler = handler; }
        }

        private readonly string _host;
        private readonly int _port;
        private readonly string _clientId;
        private readonly string _logTag;
        /// <summary>
        /// Kept sorted by descending byte length so that Dispatch tries longer kinds first.
        /// </summary>
        private readonly List<KindBinding> _kinds = new List<KindBinding>();
        private readonly object _sendLock = new object();

        /// <summary>
        /// The receive thread replaces this on every reconnect attempt, and both Loop and Stop set
        /// it to null on close.
        /// </summary>
        private TcpClient _client;
        private NetworkStream _stream;
        private Thread _recvThread;
        /// <summary>
        /// Volatile because Stop clears it on another thread while Loop polls it.
        /// </summary>
        private volatile bool _running;

        public TcpPushClient(string host, int port, string clientId, string logTag)
        {
            _host = host;
            _port = port;
            _clientId = clientId;
            _logTag = logTag;
        }

        /// <summary>
        /// Reflects the socket state as of its last operation, not a live probe.
        /// </summary>
        public bool IsConnected => _client?.Connected ?? false;

        public event Action<string> OnLog;
        /// <summary>
        /// Raised on the receive thread after each successful connect and login, so it fires again
        /// on every reconnect.
        /// </summary>
        public event Action OnConnected;

        /// <summary>kind 로 시작하는 메시지 수신 시 핸들러 등록. (body, kindLen) — kindLen 이후가 페이로드.</summary>
        public void On(string kind, Action<byte[], int> handler)
        {
            // Registering the same kind again replaces the old handler. With kinds "AB" and "ABC",
            // sorting puts "ABC" first, so a body starting "ABC" never reaches the "AB" handler.
            byte[] bytes = Encoding.Unicode.GetBytes(kind);
            _kinds.RemoveAll(k => k.Name == kind);
            _kinds.Add(new KindBinding(kind, bytes, handler));
            // 포함관계 대비: 긴 kind 부터 매칭
            _kinds.Sort((a, b) => b.Bytes.Length.CompareTo(a.Bytes.Length));
        }

        // ==================== 연결 ====================

        public void Start()
        {
            // Calling Start again while running does nothing.
            if (_running) return;
            _running = true;
            _recvThread = new Thread(Loop) { IsBackground = true, Name = _logTag };
            _recvThread.Start();
        }

        public void Stop()
        {
            if (!_running) return;
            _running = false;

            // 접속 중이면 접속해제 통보
            try
            {
                // The disconnect notice is best-effort; any write error is swallowed.
                if (_stream != null && _client != null && _client.Connected)
                {
                    byte[] frame = BuildFrame(Encoding.Unicode.GetBytes("접속해제"));
                    lock (_sendLock) { _stream.Write(frame, 0, frame.Length); }
                    Log("접속해제 전송");
                }
            }
            catch { }

            // Closing the socket makes a blocked Read in ReadExact return or throw, which lets
            // Loop exit.
            try { _client?.Close(); } catch { }
            _client = null;
            _stream = null;

            // 이전 수신 스레드가 끝날 때까지 대기 (수신 스레드 자신에서 호출된 경우 제외)
            Thread t = _recvThread;
            // Skips the join on the receive thread itself, e.g. Stop called from a handler,
            // because a thread joining itself never returns. The join can also wait while the
            // thread is inside Connect or the 3-second sleep.
            if (t != null && t != Thread.CurrentThread) t.Join();
        }

        /// <summary>kind 로 시작하는 메시지 전송 (payload 없을 수 있음).</summary>
        public bool SendKind(string kind, byte[] payload = null)
        {
            // Returns false instead of throwing when there is no live connection.
            if (_stream == null || _client == null || !_client.Connected) return false;
            try
            {
                byte[] kb = Encoding.Unicode.GetBytes(kind);
                // The body is the kind bytes plus an optional payload. A 2-character kind (4
                // bytes) with a 10-byte payload gives a 14-byte body and a 22-byte frame.
                int n = kb.Length + (payload != null ? payload.Length : 0);
                byte[] body = new byte[n];
                Buffer.BlockCopy(kb, 0, body, 0, kb.Length);
                if (payload != null && payload.Length > 0)
                    Buffer.BlockCopy(payload, 0, body, kb.Length, payload.Length);
                byte[] frame = BuildFrame(body);
                lock (_sendLock) { _stream.Write(frame, 0, frame.Length); }
                return true;
            }
            catch (Exception ex)
            {
                Log("SendKind(" + kind + ") 실패: " + ex.Message);
                return false;
            }
        }

        // ==================== 수신 루프 ====================

        private void Loop()
        {
            while (_running)
            {
                try
                {
                    // Each attempt uses a fresh TcpClient with a 1 MB receive buffer.
                    _client = new TcpClient { ReceiveBufferSize = 1024 * 1024 };
                    _client.Connect(_host, _port);
                    _stream = _client.GetStream();
                    Log($"connected {_host}:{_port}");

                    // Login is sent before OnConnected, so handlers there may already call
                    // SendKind. A handler exception is logged and does not drop the connection.
                    SendLogin();
                    try { OnConnected?.Invoke(); } catch (Exception ex) { Log("OnConnected 핸들러 예외: " + ex.Message); }

                    byte[] header = new byte[8];
                    while (_running && _client.Connected)
                    {
                        // False means the peer closed the stream, which ends this connection and
                        // leads to a reconnect.
                        if (!ReadExact(_stream, header, 8)) break;

                        // 프레임 손상(비정상 종료・깨진 길이) 시 루프 이탈 → 연결 닫고 재연결.
                        if (header[0] != HeaderMarker[0] || header[1] != HeaderMarker[1] ||
                            header[2] != HeaderMarker[2] || header[3] != HeaderMarker[3])
                        {
                            Log("헤더 매직(@#) 깨짐");
                            break;// 손상 시 재연결(동기화 영구 상실 복구)
                        }
                        // The length is decoded with BitConverter, i.e. in the machine's byte
                        // order, matching BuildFrame.
                        int len = BitConverter.ToInt32(header, 4);
                        // A non-positive length or one over 10 MB is treated as a corrupt stream.
                        if (len <= 0 || len > 10 * 1024 * 1024) break;  // 10MB 초과 = 손상

                        byte[] body = new byte[len];
                        if (!ReadExact(_stream, body, len)) break;

                        // Handlers run synchronously here, so a slow handler delays reading the
                        // next frame.
                        Dispatch(body);
                    }
                }
                catch (Exception ex)
                {
                    Log("예외: " + ex.Message);
                }
                finally
                {
                    try { _client?.Close(); } catch { }
                    _client = null;
                    _stream = null;
                }

                // The 3-second wait happens only when Stop has not been called.
                if (_running)
                {
                    Log("3초 후 재연결");
                    Thread.Sleep(3000);
                }
            }
        }

        private void SendLogin()
        {
            // The login body is "접속요청" followed by the client id, both UTF-16LE with no separator.
            byte[] head = Encoding.Unicode.GetBytes("접속요청");
            byte[] id = Encoding.Unicode.GetBytes(_clientId);
            byte[] body = new byte[head.Length + id.Length];
            Buffer.BlockCopy(head, 0, body, 0, head.Length);
            Buffer.BlockCopy(id, 0, body, head.Length, id.Length);
            byte[] frame = BuildFrame(body);
            lock (_sendLock) { _stream.Write(frame, 0, frame.Length); }
            Log("접속요청 전송 (" + _clientId + ")");
        }

        private void Dispatch(byte[] body)
        {
            foreach (var k in _kinds)
            {
                // A body shorter than the kind cannot match it.
                if (body.Length < k.Bytes.Length) continue;
                bool match = true;
                for (int i = 0; i < k.Bytes.Length; i++)
                {
                    if (body[i] != k.Bytes[i]) { match = false; break; }
                }
                if (!match) continue;
                try { k.Handler(body, k.Bytes.Length); }
                catch (Exception ex) { Log(k.Name + " 핸들러 예외: " + ex.Message); }
                // Only the first matching kind runs. A body that matches no kind is dropped
                // silently.
                return;
            }
        }

        // ==================== 공용 ====================

        private static bool ReadExact(NetworkStream s, byte[] buf, int len)
        {
            int got = 0;
            while (got < len)
            {
                // Read may return fewer bytes than requested, so the loop continues until len
                // bytes arrive. A return of 0 means the stream closed.
                int n = s.Read(buf, got, len - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        private static byte[] BuildFrame(byte[] body)
        {
            // Frame layout: 4-byte marker, 4-byte body length, then the body.
            byte[] frame = new byte[8 + body.Length];
            Buffer.BlockCopy(HeaderMarker, 0, frame, 0, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(body.Length), 0, frame, 4, 4);
            Buffer.BlockCopy(body, 0, frame, 8, body.Length);
            return frame;
        }

        private void Log(string msg)
        {
            OnLog?.Invoke("[" + _logTag + "] " + msg);
        }
    }
}
