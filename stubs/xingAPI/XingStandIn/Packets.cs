// Stand-in for xingAPI.dll (LS Securities' brokerage API) — not the vendor's code.
// Window messages and the unmanaged packets they carry (RECV_PACKET, MSG_PACKET, RECV_REAL_PACKET,
// laid out as XingApiLib/XASess.cs reads them, Pack=1), posted into the client's message window.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace XingStandIn
{
    internal static class WinMsg
    {
        public const int DISCONNECT = 1, RECEIVE_DATA = 3, RECEIVE_REAL_DATA = 4, LOGIN = 5, TIMEOUT = 7;
        public const int DATA = 1, MESSAGE = 2, SYSTEM_ERROR = 3, RELEASE = 4;

        private const BindingFlags Internal = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>The relay window's own message: hand on the oldest waiting message.</summary>
        private const int RELAY = 0x8000;

        private static MethodInfo _xplatPost, _xplatSend;
        private static Type _msgType;
        private static Relay _relay;
        /// <summary>Mono: the messages posted and not yet handed on, oldest first.</summary>
        private static readonly ConcurrentQueue<Message> _waiting = new ConcurrentQueue<Message>();

        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        private static extern bool Win32PostMessage(IntPtr h, int msg, IntPtr w, IntPtr l);

        /// <summary>
        /// Queues a message for the window, behind every message posted before it: user32 on Windows. Mono's own window
        /// system (XplatUI) does not keep that order (a full queue that has wrapped round grows with its newest messages
        /// ahead of older ones, so a request's release could come before its data), so there the message waits in
        /// order here and Mono's queue gets a carrier for the relay window, which hands on the oldest waiting message.
        /// </summary>
        public static bool Post(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            if (hWnd == IntPtr.Zero) return false;
            if (_relay == null) return Win32PostMessage(hWnd, msg, wParam, lParam);
            _waiting.Enqueue(Message.Create(hWnd, msg, wParam, lParam));
            return (bool)_xplatPost.Invoke(null, new object[] { _relay.Handle, Enum.ToObject(_msgType, RELAY), IntPtr.Zero, IntPtr.Zero });
        }

        /// <summary>Mono: opens the relay window on the calling thread, which must be the one the client's windows are on.</summary>
        public static void OpenRelay()
        {
            if (_relay != null || Type.GetType("Mono.Runtime") == null) return;
            Type t = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            _msgType = t.Assembly.GetType("System.Windows.Forms.Msg");
            _xplatPost = t.GetMethod("PostMessage", Internal, null, new[] { typeof(IntPtr), _msgType, typeof(IntPtr), typeof(IntPtr) }, null);
            _xplatSend = t.GetMethod("SendMessage", Internal, null, new[] { typeof(Message).MakeByRefType() }, null);
            _relay = new Relay();
        }

        /// <summary>Each carrier hands on one message, the oldest, so the order the carriers come in does not matter.</summary>
        private sealed class Relay : NativeWindow
        {
            public Relay() { CreateHandle(new CreateParams { Caption = "XingStandInRelay" }); }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == RELAY && _waiting.TryDequeue(out Message next)) _xplatSend.Invoke(null, new object[] { next });
                else base.WndProc(ref m);
            }
        }
    }

    /// <summary>Builders for the packets; every block comes from AllocHGlobal and is freed by its Release call.</summary>
    internal static class Packets
    {
        public const int RECV_PACKET_SIZE = 107, MSG_PACKET_SIZE = 26, REAL_PACKET_SIZE = 86;

        public static IntPtr Bytes(byte[] data)
        {
            IntPtr p = Marshal.AllocHGlobal(Math.Max(1, data.Length));
            if (data.Length > 0) Marshal.Copy(data, 0, p, data.Length);
            return p;
        }

        /// <summary>Fixed-size ASCII text field (NUL-filled).</summary>
        private static void Fixed(IntPtr p, int offset, int size, string s)
        {
            byte[] b = Text.Ansi.GetBytes(s ?? "");
            for (int i = 0; i < size; i++) Marshal.WriteByte(p, offset + i, i < b.Length && i < size - 1 ? b[i] : (byte)0);
        }

        /// <summary>RECV_PACKET + its data block; returns both pointers (packet first).</summary>
        public static IntPtr[] Recv(int reqId, string tr, string block, byte[] data, bool cont, string contKey, int elapsed)
        {
            IntPtr d = Bytes(data);
            IntPtr p = Marshal.AllocHGlobal(RECV_PACKET_SIZE);
            Marshal.WriteInt32(p, 0, reqId);
            Marshal.WriteInt32(p, 4, data.Length);
            Marshal.WriteInt32(p, 8, data.Length);
            Marshal.WriteInt32(p, 12, elapsed);
            Marshal.WriteInt32(p, 16, 0);
            Fixed(p, 20, 11, tr);
            Marshal.WriteByte(p, 31, cont ? (byte)'1' : (byte)'0');
            Fixed(p, 32, 19, contKey);
            Fixed(p, 51, 31, "");
            Fixed(p, 82, 17, block);
            Marshal.WriteIntPtr(p, 99, d);
            return new[] { p, d };
        }

        /// <summary>MSG_PACKET + its text (ANSI as the runtime reads it); returns both pointers (packet first).</summary>
        public static IntPtr[] Message(int reqId, bool systemError, string code, string text)
        {
            byte[] t = Text.Ansi.GetBytes(text ?? "");
            IntPtr d = Bytes(t);
            IntPtr p = Marshal.AllocHGlobal(MSG_PACKET_SIZE);
            Marshal.WriteInt32(p, 0, reqId);
            Marshal.WriteInt32(p, 4, systemError ? 1 : 0);
            Fixed(p, 8, 6, code);
            Marshal.WriteInt32(p, 14, t.Length);
            Marshal.WriteIntPtr(p, 18, d);
            return new[] { p, d };
        }

        public static IntPtr[] Real(string tr, string key, byte[] data)
        {
            IntPtr d = Bytes(data);
            IntPtr p = Marshal.AllocHGlobal(REAL_PACKET_SIZE);
            Fixed(p, 0, 4, tr);
            Marshal.WriteInt32(p, 4, Text.Cp949.GetByteCount(key ?? ""));
            Fixed(p, 8, 33, key);
            Fixed(p, 41, 33, key);
            Marshal.WriteInt32(p, 74, data.Length);
            Marshal.WriteIntPtr(p, 78, d);
            return new[] { p, d };
        }

        public static void Free(IEnumerable<IntPtr> ptrs)
        {
            foreach (IntPtr p in ptrs) if (p != IntPtr.Zero) Marshal.FreeHGlobal(p);
        }
    }

    /// <summary>
    /// Compression for TRs asked with comp_yn=Y: the stand-in sends its occurs block as raw DEFLATE and
    /// ETK_Decompress inflates it. XingApiClient always offers at least max(srcLen*20+8192, 1 MB) bytes,
    /// so a block is only compressed as far as that bound allows.
    /// </summary>
    internal static class Codec
    {
        public static int MinDestCap(int srcLen) => Math.Max(srcLen * 20 + 8192, 1048576);

        public static byte[] Compress(byte[] raw)
        {
            foreach (var level in new[] { CompressionLevel.Optimal, CompressionLevel.NoCompression })
            {
                var ms = new MemoryStream();
                using (var z = new DeflateStream(ms, level, true)) z.Write(raw, 0, raw.Length);
                byte[] c = ms.ToArray();
                if (raw.Length < MinDestCap(c.Length)) return c;
            }
            return raw;
        }

        public static int Decompress(IntPtr src, IntPtr dst, int srcLen)
        {
            if (src == IntPtr.Zero || dst == IntPtr.Zero || srcLen <= 0) return 0;
            var c = new byte[srcLen];
            Marshal.Copy(src, c, 0, srcLen);
            try
            {
                var ms = new MemoryStream();
                using (var z = new DeflateStream(new MemoryStream(c), CompressionMode.Decompress)) z.CopyTo(ms);
                byte[] raw = ms.ToArray();
                if (raw.Length >= MinDestCap(srcLen)) return 0;
                Marshal.Copy(raw, 0, dst, raw.Length);
                return raw.Length;
            }
            catch (InvalidDataException) { return 0; }
        }
    }
}
