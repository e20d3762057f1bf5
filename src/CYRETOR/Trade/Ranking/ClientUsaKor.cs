/*
 * Connects over TCP to a ranking server, logs in, runs a fixed chain of requests and writes the
 * returned ETF and stock figures into the shared ranking dictionaries. 서버연결 opens the socket and
 * starts a background reader. The reader splits the stream into messages, each a 48-byte header
 * and a length-prefixed body, and hands each one to 메세지수신세부. 메세지수신세부 answers by sending the next
 * request through 메세지송신. The static client and isConnect are shared by the caller's thread and the
 * reader thread, and clearing isConnect is what ends the reader loop.
 */
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System;
using CYRETOR;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public static class ClientUsaKor
    {
        /// <summary>
        /// Read once, when the class is first used; the host comes from the ServerHost app setting,
        /// with a built-in fallback when that setting is absent.
        /// </summary>
        static IPAddress ipAddress = IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["ServerHost"] ?? "203.0.113.10");
        static int port = 5123;
        static TcpClient client = null;

        static bool isConnect { get; set; } = false;
        /// <summary>
        /// Refreshed on every complete message, before it is dispatched.
        /// </summary>
        static DateTime timeReceivedPoll { get; set; } = System.DateTime.Now;

        /// <summary>
        /// Returns true once the socket is connected and the reader thread has started; any
        /// exception from connecting is caught, written to the console and reported as false, and
        /// isConnect stays unchanged.
        /// </summary>
        public static bool 서버연결()
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(ipAddress, port);
                client = new TcpClient();
                client.ReceiveBufferSize = 10 * 1024 * 1024;  // 수신 버퍼 10MB
                client.SendBufferSize = 10 * 1024 * 1024;     // 송신 버퍼 10MB
                client.Connect(remoteEP);
                // This must be set before the reader starts, because the reader loop exits as soon
                // as it sees false.
                isConnect = true;
                메세지수신();

                Console.WriteLine("서버 연결 성공");
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("서버 연결 실패 : " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns 1 if it closed a connection marked open and 0 otherwise; clearing isConnect
        /// first keeps the reader loop from starting another pass.
        /// </summary>
        public static int 연결정상해제()
        {
            if (isConnect)
            {
                isConnect = false;
                client.Close();
                return 1;
            }
            else
                return 0;
        }

        static private void 서버와접속끊김(string _txt)
        {
            isConnect = false;
            client.Close();
            Console.WriteLine("서버와 접속 끊김");
        }

        /// <summary>
        /// Sends a 48-byte header followed by the body: a 100-byte body becomes a 148-byte write
        /// whose bytes 44..47 hold 100 in the machine's byte order. 구분자 must encode to at least
        /// four ASCII bytes, because exactly four are copied, and nothing is sent when the client
        /// is not connected.
        /// </summary>
        static public void 메세지송신(string 구분자, byte[] byte내용)
        {
            if (client.Connected)
            {
                NetworkStream stream = client.GetStream();
                if (stream != null)
                {
                    byte[] bRefreshToken_ = Encoding.ASCII.GetBytes(구분자);
                    // The user and token fields are space-padded to their fixed 20-byte width, and
                    // only the first 20 bytes of each are copied.
                    byte[] bUserId_ = Encoding.ASCII.GetBytes("demo_user".PadRight(20, ' '));
                    byte[] bAccessToken_ = Encoding.ASCII.GetBytes("1234".PadRight(20, ' '));
                    byte[] bDataSize = BitConverter.GetBytes(byte내용.Length);
                    byte[] bHeader = new byte[48 + byte내용.Length];

                    int index = 0;
                    Array.Copy(bRefreshToken_, 0, bHeader, index, 4);
                    index += 4;
                    Array.Copy(bUserId_, 0, bHeader, index, 20);
                    index += 20;
                    Array.Copy(bAccessToken_, 0, bHeader, index, 20);
                    index += 20;
                    Array.Copy(bDataSize, 0, bHeader, index, 4);
                    index += 4;
                    Array.Copy(byte내용, 0, bHeader, index, byte내용.Length);

                    if (bHeader.Length > 0)
                    {
                        // WriteAsync is started without awaiting, so the method can return before
                        // the bytes have been written.
                        stream.WriteAsync(bHeader, 0, bHeader.Length);
                        stream.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// Starts one background thread that reads one complete message per pass while isConnect is
        /// true; because it is a background thread, it does not keep the process alive.
        /// </summary>
        private static void 메세지수신()
        {
            Thread th = new Thread(() =>
            {
                NetworkStream stream = client.GetStream();
                byte[] bHeader = new byte[48];
                byte[] bBuffer = null;

                while (isConnect)
                {
                    if (client.Connected)
                    {
                        bHeader = new byte[48];
                        bBuffer = null;

                        try
                        {
                            // 반드시 48바이트를 모두 받을 때까지 블로킹
                            int off = 0;
                            // Read can return fewer bytes than requested, so it is called until
                            // all 48 bytes arrive; a return of 0 means the peer closed, and the
                            // reader then closes the client and exits.
                            while (off < 48)
                            {
                                int want = 48 - off;
                                int r = stream.Read(bHeader, off, want);
                                if (r > 0)
                                {
                                    off += r;
                                }
                                else
                                {
                                    서버와접속끊김("원격 정상종료(FIN, read=0)");
                                    return;
                                }
                            }

                            // 헤더에서 본문 길이 읽기 (오프셋은 서버 규격에 맞춰 44에서 읽음)
                            int bodyOffset = 44;
                            // The body length is taken from the last four header bytes, the same
                            // place 메세지송신 writes it; a length of zero or less leaves bBuffer null.
                            int dataSize = BitConverter.ToInt32(bHeader, bodyOffset);
                            bodyOffset += 4;

                            if (dataSize > 0)
                            {
                                // 본문은 실제로 도착한 만큼만 메모리에 쌓음
                                using (System.IO.MemoryStream body = new System.IO.MemoryStream())
                                {
                                    // The body is read in chunks of at most 81920 bytes: a
                                    // 200000-byte body takes at least three reads (81920, 81920,
                                    // 36160), and a small body allocates only its own size.
                                    byte[] chunk = new byte[Math.Min(dataSize, 81920)];
                                    int off2 = 0;
                                    while (off2 < dataSize)
                                    {
                                        int want = Math.Min(dataSize - off2, chunk.Length);
                                        int r = stream.Read(chunk, 0, want);
                                        if (r > 0)
                                        {
                                            body.Write(chunk, 0, r);
                                            off2 += r;
                                        }
                                        else
                                        {
                                            서버와접속끊김("원격 정상종료(FIN, read=0)");
                                            return;
                                        }
                                    }
                                    bBuffer = body.ToArray();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any socket error closes the client and ends the thread, including
                            // the one raised when the socket is closed while a Read is blocked.
                            서버와접속끊김(ex.Message);
                            break;
                        }

                        // 파싱은 try/catch로 격리 (소켓 끊김 코드와 구분)
                        try
                        {
                            // Parse failures are only logged, so one bad message does not drop the
                            // link; a null body passed to a parser that reads buffer.Length also
                            // ends up in this catch.
                            메세지수신세부(bHeader, bBuffer);
                        }
                        catch (Exception pex)
                        {
                            // 여기서는 연결을 끊지 말고 로그만
                            try { CYRETOR.MyLog.AddLogMM("[USA수신파싱예외] " + pex.Message); } catch { }
                        }
                    }
                    else
                    {
                        // Connected can turn false after a failed I/O; the loop then closes the
                        // client and stops.
                        서버와접속끊김("");
                        break;
                    }
                }
            });
            th.IsBackground = true;
            th.Start();
        }


        /// <summary>
        /// Dispatches on the first four header bytes and drives the session in a fixed order: 0000
        /// is answered with login 0001; 0003 requests 0159; the 0159 reply is parsed and 0165
        /// requested; the 0165 reply is parsed and 0151 requested; after 0151 is parsed the
        /// connection is closed. Other codes only refresh the timestamp.
        /// </summary>
        private static void 메세지수신세부(byte[] _bytesHeader, byte[] _bytesBody)
        {
            timeReceivedPoll = System.DateTime.Now;
            string userId = "demo_user";

            string protocol = Encoding.Default.GetString(_bytesHeader, 0, 4);
            switch (protocol)
            {
                case "0000":
                    // The login body is UTF-16 text with its fields separated by newlines.
                    byte[] bytes = Encoding.Unicode.GetBytes(userId + "\n" + "1234" + "\n" + "000000000");
                    메세지송신("0001", bytes);
                    break;
                case "0002":
                    string txt = Encoding.Unicode.GetString(_bytesBody);
                    Console.WriteLine("로그인 실패 " + txt);
                    break;
                case "0003":
                    Console.WriteLine("etf미국한국 서버 로그인 성공");
                    메세지송신("0159", Encoding.Unicode.GetBytes(userId));
                    Console.WriteLine("Ma섬,Kagi 요청 함");
                    break;
                case "0159":
                    Console.WriteLine("Ma, kagi값 수신 함");
                    sumKagi데이터가공_K(_bytesBody);

                    메세지송신("0165", Encoding.Unicode.GetBytes(userId));
                    Console.WriteLine("연중최고가 요청 함");
                    break;
                case "0165":
                    Console.WriteLine("연중 최고가 수신 함");
                    최고가1년데이터가공_K(_bytesBody);

                    Console.WriteLine("한국 etf 정보 요청 함");
                    메세지송신("0151", Encoding.Unicode.GetBytes(userId));
                    break;
                case "0151":
                    Console.WriteLine("한국주식세부 수신 함");
                    etf데이터가공_K(_bytesBody);
                    // This runs on the reader thread; with isConnect now false, the loop ends
                    // after this pass.
                    연결정상해제();
                    break;
            }
        }

        /// <summary>
        /// Reads fixed 488-byte UTF-16 records: the code at 0 (12 bytes), a text field at 12, net
        /// assets at 412 (40 bytes), the asset type at 452 (20 bytes), ticks at 472 and a double at
        /// 480. Trailing bytes short of a whole record are ignored, so 1000 bytes gives two
        /// records.
        /// </summary>
        private static void etf데이터가공_K(byte[] buffer)
        {
            Dictionary<string, JM> dicJM = RankingValue.GetETFDic();
            int count = buffer.Length / 488;
            int index = 0;
            int offset = 0;

            for (int i = 0; i < count; ++i)
            {
                offset = 0;
                string code = Encoding.Unicode.GetString(buffer, index + offset, 12).Trim();
                offset += 12;
                string netAssetsDouble_ = Encoding.Unicode.GetString(buffer, index + offset, 128).Trim();
                offset += 400;
                string netAssets = Encoding.Unicode.GetString(buffer, index + offset, 40).Trim();
                offset += 40;
                string assetTypee = Encoding.Unicode.GetString(buffer, index + offset, 20).Trim();
                offset += 20;
                DateTime date = new DateTime(BitConverter.ToInt64(buffer, index + offset));
                offset += 8;
                double dGap = BitConverter.ToDouble(buffer, index + offset);
                offset += 8;

                index += 488;

                // A row updates the ranking only if it is Active, its code is already in the ETF
                // dictionary and its net-asset text parses as a double; any other row is skipped.
                if (assetTypee == "Active")
                {
                    if (dicJM.TryGetValue(code, out JM jm))
                    {
                        if (double.TryParse(netAssets, out double 시가총액))
                        {
                            jm.ranking.netAssets = 시가총액;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Each 72-byte record is a 32-byte UTF-16 code (16 characters) followed by five doubles;
        /// the first three are stored on a matching ETF entry, and then srate초기화 runs on that
        /// entry.
        /// </summary>
        private static void sumKagi데이터가공_K(byte[] buffer)
        {
            Dictionary<string, JM> dicJM = RankingValue.GetETFDic();
            int count = buffer.Length / 72;
            int index = 0;
            int offset = 0;

            for (int i = 0; i < count; ++i)
            {
                offset = 0;
                string code = Encoding.Unicode.GetString(buffer, index + offset, 32).Trim();
                offset += 32;
                double sum19 = BitConverter.ToDouble(buffer, index + offset);
                offset += 8;
                double sum59 = BitConverter.ToDouble(buffer, index + offset);
                offset += 8;
                double sum119 = BitConverter.ToDouble(buffer, index + offset);
                offset += 8;
                double sum239 = BitConverter.ToDouble(buffer, index + offset);
                offset += 8;
                double sum479 = BitConverter.ToDouble(buffer, index + offset);
                offset += 8;

                index += 72;

                if (dicJM.TryGetValue(code, out JM jm))
                {
                    jm.ranking.sum19 = sum19;
                    jm.ranking.sum59 = sum59;
                    jm.ranking.sum119 = sum119;
                    jm.ranking.srate초기화();
                }
              
            }
        }


        /// <summary>
        /// Each 420-byte record holds a 400-byte UTF-16 text field, a 12-byte code at offset 400
        /// and a double price at 412; codes are looked up in the GetJMDic dictionary, not the ETF
        /// one.
        /// </summary>
        private static void 최고가1년데이터가공_K(byte[] buffer)
        {
            Dictionary<string, JM> dicJM = RankingValue.GetJMDic();
            int count = buffer.Length / 420;
            int index = 0;
            int offset = 0;
            for (int i = 0; i < count; ++i)
            {
                offset = 0;
                string time = Encoding.Unicode.GetString(buffer, index + offset, 400).Trim();
                offset += 400;
                string code = Encoding.Unicode.GetString(buffer, index + offset, 12).Trim();
                offset += 12;
                double price = BitConverter.ToDouble(buffer, index + offset);
                offset += 8;

                index += 420;
                if (dicJM.TryGetValue(code, out JM jm))
                {
                    // The cast truncates toward zero, so a price of 1234.9 is passed as 1234.
                    jm.ranking.연고가할당((long)price);
                }
            }
        }

    }
}
