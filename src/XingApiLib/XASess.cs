/*
 * Defines Windows message numbers and byte-packed interop structs. XM offsets its message ids from
 * WM_USER, the start of the private message range, and also holds small plain codes. Each struct
 * mirrors a native layout field by field; Pack = 1 removes padding, so field order and every
 * SizeConst fix the byte offsets.
 */
using System;
using System.Runtime.InteropServices;

namespace XingApiLib
{
    static class XM
    {
        public const int WM_USER = 0x0400;
        public const int BASE = WM_USER;
        public const int XM_DISCONNECT = WM_USER + 1;
        public const int XM_RECEIVE_DATA = WM_USER + 3;
        public const int XM_RECEIVE_REAL_DATA = WM_USER + 4;
        public const int XM_LOGIN = WM_USER + 5;
        public const int XM_TIMEOUT = WM_USER+7;
        public const int XM_RECEIVE_REAL_DATA_SEARCH = WM_USER + 11;

        /// <summary>
        /// Out of numeric order: WM_USER + 8 is 0x0408, which falls between XM_TIMEOUT and
        /// XM_RECEIVE_REAL_DATA_SEARCH.
        /// </summary>
        public const int XM_RECEIVE_LINK_DATA = WM_USER + 8;  


        /// <summary>
        /// Plain small integers, not offset by WM_USER, unlike the message ids above.
        /// </summary>
        public const int REQUEST_DATA = 1;
        public const int MESSAGE_DATA = 2;
        public const int SYSTEM_ERROR = 3;
        public const int RELEASE_DATA = 4;

        public const int LINK_DATA = 10;

    }


    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RECV_PACKET
    {
        public int nRequestID;
        public int nDataLength;
        public int nTotalBufSize;
        public int nElapsedTime;
        public int nDataMode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string szTrCode;        // TR Code 

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
        public string szContinue;       // Next Key Exist.

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
        public string szContinueKey;    // Next Key

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szUserData;       // UserData

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string szBlockName;      // OutBlock Name

        /// <summary>
        /// The five ints take 20 bytes and the ANSI strings take 11+1+19+31+17 = 79 more, so this
        /// pointer starts at byte offset 99; only the address is marshaled, and the data stays in
        /// unmanaged memory.
        /// </summary>
        public IntPtr lpData;		    // Recv Data Buf Head Point 	
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RECV_REAL_PACKET
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string szTrCode;         // Real TR Code

        public int nKeyLength;			
        
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string szKey;			// Real Key
        
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string szRegKey;			// RegKey
        
        public int nDataLength;			
        /// <summary>
        /// Offsets: szTrCode 0, nKeyLength 4, szKey 8, szRegKey 41, nDataLength 74, this pointer
        /// 78.
        /// </summary>
        public IntPtr pszData;		// Data
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MSG_PACKET
    {
        public int nRequestID;

        public int nIsSystemError;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string szMsgCode;

        public int nMsgDataLength;

        /// <summary>
        /// Two ints, a 6-byte code and another int put this pointer at offset 18.
        /// </summary>
        public IntPtr lpMsgData;
    }

    /// <summary>
    /// Strings only, 32 + 32 + 64 = 128 bytes, with no pointer field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LINKDATA_RECV_MSG
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sLinkName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sLinkData;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sFiller;
    }
}
