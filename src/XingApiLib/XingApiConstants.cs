/*
 * Gives the XM window-message and RECEIVE_DATA wParam values WM_ and RECEIVE_DATA_ names as
 * constants, and holds the CP949 encoding that ResParser reads .res files with.
 */
using System.Text;

namespace XingApiLib
{
    /// <summary>xingAPI 창 메시지 번호 (XM + nStartMsgID 1024) 와 RECEIVE_DATA 의 wParam 구분값</summary>
    public static class XingApiConstants
    {
        public const int WM_XM_DISCONNECT = XM.XM_DISCONNECT;
        public const int WM_XM_RECEIVE_DATA = XM.XM_RECEIVE_DATA;
        public const int WM_XM_RECEIVE_REAL_DATA = XM.XM_RECEIVE_REAL_DATA;
        public const int WM_XM_LOGIN = XM.XM_LOGIN;
        public const int WM_XM_TIMEOUT_DATA = XM.XM_TIMEOUT;
        public const int WM_XM_RECEIVE_LINK_DATA = XM.XM_RECEIVE_LINK_DATA;
        public const int WM_XM_RECEIVE_REAL_DATA_SEARCH = XM.XM_RECEIVE_REAL_DATA_SEARCH;

        public const int RECEIVE_DATA_RECEIVE = XM.REQUEST_DATA;
        public const int RECEIVE_DATA_MESSAGE = XM.MESSAGE_DATA;
        public const int RECEIVE_DATA_SYSTEM_ERR = XM.SYSTEM_ERROR;
        public const int RECEIVE_DATA_RELEASE = XM.RELEASE_DATA;
    }

    /// <summary>xingAPI 가 쓰는 한글 인코딩 (CP949)</summary>
    public static class XingEncoding
    {
        /// <summary>
        /// Created at type initialization; if code page 949 is not available, GetEncoding throws
        /// and the class cannot be initialized.
        /// </summary>
        public static readonly Encoding EUCKR = Encoding.GetEncoding(949);
    }
}
