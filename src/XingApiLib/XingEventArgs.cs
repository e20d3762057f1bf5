/*
 * Wraps native login, TR, real-time and message packets in event arguments, converting their data
 * to managed values at construction. Payload bytes are copied into arrays the event argument owns,
 * message text is read as ANSI and trimmed, and login success is derived from the result code.
 */
using System;
using System.Runtime.InteropServices;

namespace XingApiLib
{
    /// <summary>로그인 결과</summary>
    public class LoginEventArgs : EventArgs
    {
        public string Code    { get; }
        public string Message { get; }
        /// <summary>
        /// Success requires exactly "0000", so null, " 0000" or any other code counts as failure.
        /// </summary>
        public bool   IsSuccess => Code == "0000";

        public LoginEventArgs(string code, string msg)
        {
            Code    = code;
            Message = msg;
        }
    }

    /// <summary>TR 응답 수신</summary>
    public class ReceiveDataEventArgs : EventArgs
    {
        public RECV_PACKET Packet  { get; }
        public byte[]      RawData { get; }

        public ReceiveDataEventArgs(RECV_PACKET pkt)
        {
            Packet = pkt;
            // Copying at construction keeps RawData valid after the native buffer is released. A
            // null pointer or a length of zero or less yields an empty array, never null.
            if (pkt.lpData != IntPtr.Zero && pkt.nDataLength > 0)
            {
                RawData = new byte[pkt.nDataLength];
                Marshal.Copy(pkt.lpData, RawData, 0, pkt.nDataLength);
            }
            else
                RawData = Array.Empty<byte>();
        }
    }

    /// <summary>실시간 데이터 수신</summary>
    public class ReceiveRealDataEventArgs : EventArgs
    {
        public RECV_REAL_PACKET Packet  { get; }
        public byte[]           RawData { get; }

        public ReceiveRealDataEventArgs(RECV_REAL_PACKET pkt)
        {
            Packet = pkt;
            // This follows the same rule as the TR packet: the bytes are copied immediately, and a
            // missing pointer or non-positive length gives an empty array.
            if (pkt.pszData != IntPtr.Zero && pkt.nDataLength > 0)
            {
                RawData = new byte[pkt.nDataLength];
                Marshal.Copy(pkt.pszData, RawData, 0, pkt.nDataLength);
            }
            else
                RawData = Array.Empty<byte>();
        }
    }

    /// <summary>서버 메시지 / 에러</summary>
    public class MessageEventArgs : EventArgs
    {
        public int    RequestID { get; }
        public string MsgCode   { get; }
        public string Message   { get; }
        public bool   IsError   { get; }

        public MessageEventArgs(MSG_PACKET pkt, bool isError)
        {
            RequestID = pkt.nRequestID;
            // Padding spaces are trimmed, and a null code becomes "".
            MsgCode   = pkt.szMsgCode?.Trim() ?? "";
            // Exactly nMsgDataLength bytes are read as ANSI text, so the length field, not a
            // terminating null, decides where the message ends.
            Message   = pkt.lpMsgData != IntPtr.Zero
                        ? Marshal.PtrToStringAnsi(pkt.lpMsgData, pkt.nMsgDataLength)?.Trim() ?? ""
                        : "";
            IsError   = isError;
        }
    }
}
