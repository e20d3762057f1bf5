// Stand-in for xingAPI.dll (LS Securities' brokerage API) — not the vendor's code.
// Entry point the native shim (libxingAPI.so) calls through Mono's embedding API: one static method,
// a function number and seven integer arguments (pointers, ints); the numbers match the shim's enum.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace XingStandIn
{
    public static class Entry
    {
        private const int F_CONNECT = 1, F_ISCONNECTED = 2, F_DISCONNECT = 3, F_LOGIN = 4, F_REQUEST = 5,
            F_RELEASE_REQUEST = 6, F_RELEASE_MESSAGE = 7, F_ADVISE = 8, F_UNADVISE = 9, F_UNADVISE_WINDOW = 10,
            F_ACCOUNT_COUNT = 11, F_ACCOUNT_LIST = 12, F_LAST_ERROR = 13, F_ERROR_MESSAGE = 14, F_ACCOUNT_NAME = 15,
            F_ACCT_DETAIL_NAME = 16, F_ACCT_NICKNAME = 17, F_MEDIA = 18, F_SET_MAIN_WND = 19, F_REQUEST_SERVICE = 20,
            F_LINK_TO_HTS = 21, F_DECOMPRESS = 22, F_ADVISE_LINK = 23, F_UNADVISE_LINK = 24;

        public static long Call(int fn, long a0, long a1, long a2, long a3, long a4, long a5, long a6)
        {
            Broker b = Broker.Instance;
            switch (fn)
            {
                case F_CONNECT: return B(b.Connect(P(a0), Str(a1), (int)a2, (int)a3, (int)a4));
                case F_ISCONNECTED: return B(b.IsConnected);
                case F_DISCONNECT: return B(b.Disconnect());
                case F_LOGIN: return B(b.Login(P(a0), Str(a1), Str(a2), Str(a3)));
                case F_REQUEST:
                {
                    int size = (int)a3;
                    byte[] data = new byte[Math.Max(0, size)];
                    if (a2 != 0 && size > 0) Marshal.Copy(P(a2), data, 0, size);
                    return b.Request(P(a0), Str(a1), data, a4 != 0, Str(a5), (int)a6);
                }
                case F_RELEASE_REQUEST: b.ReleaseRequest((int)a0); return 0;
                case F_RELEASE_MESSAGE: b.ReleaseMessage(P(a0)); return 0;
                case F_ADVISE: return B(b.Advise(P(a0), Str(a1), KeyStr(a2, (int)a3)));
                case F_UNADVISE: return B(b.Unadvise(P(a0), Str(a1), KeyStr(a2, (int)a3)));
                case F_UNADVISE_WINDOW: return B(b.UnadviseWindow(P(a0)));
                case F_ACCOUNT_COUNT: return b.AccountCount;
                case F_ACCOUNT_LIST: return B(Put(a1, (int)a2, b.AccountAt((int)a0)));
                case F_LAST_ERROR: return b.LastError;
                case F_ERROR_MESSAGE: return Put(a1, (int)a2, Broker.ErrorText((int)a0)) ? 1 : 0;
                case F_ACCOUNT_NAME: return B(Put(a1, (int)a2, b.AccountInfo(Str(a0), 0)));
                case F_ACCT_DETAIL_NAME: return B(Put(a1, (int)a2, b.AccountInfo(Str(a0), 1)));
                case F_ACCT_NICKNAME: return B(Put(a1, (int)a2, b.AccountInfo(Str(a0), 2)));
                case F_MEDIA: Put(a0, (int)a1, "XINGAPI"); return 0;
                case F_SET_MAIN_WND: b.SetMainWnd(P(a0)); return 0;
                case F_REQUEST_SERVICE: return b.RequestService(Str(a1));
                case F_LINK_TO_HTS: return 0; // no HTS runs here, nothing to link to
                case F_DECOMPRESS: return Codec.Decompress(P(a0), P(a1), (int)a2);
                case F_ADVISE_LINK: case F_UNADVISE_LINK: return 0;
                default: return 0;
            }
        }

        private static long B(bool v) => v ? 1 : 0;
        private static IntPtr P(long v) => new IntPtr(v);

        /// <summary>An ANSI argument as the runtime marshalled it (Mono: UTF-8).</summary>
        private static string Str(long p) => p == 0 ? "" : (Marshal.PtrToStringAnsi(P(p)) ?? "");

        /// <summary>A real-time key as passed (the runtime NUL-terminates it; keyLen only repeats its byte count).</summary>
        private static string KeyStr(long p, int len) => Str(p).Trim();

        /// <summary>Writes s NUL-terminated into the caller's buffer of size bytes (ANSI as the runtime reads it back).</summary>
        private static bool Put(long buf, int size, string s)
        {
            if (buf == 0 || size <= 0) return false;
            byte[] b = Text.Ansi.GetBytes(s ?? "");
            int n = Math.Min(b.Length, size - 1);
            Marshal.Copy(b, 0, P(buf), n);
            Marshal.WriteByte(P(buf), n, 0);
            return s != null;
        }
    }

    /// <summary>Encodings: TR and real-time data are CP949; ANSI strings handed to the runtime follow its marshaller.</summary>
    internal static class Text
    {
        public static readonly Encoding Cp949 = Encoding.GetEncoding(949);
        /// <summary>Mono marshals ANSI strings as UTF-8; Windows uses the ANSI code page (949 on Korean systems).</summary>
        public static readonly Encoding Ansi = Type.GetType("Mono.Runtime") != null ? new UTF8Encoding(false) : Cp949;
    }
}
