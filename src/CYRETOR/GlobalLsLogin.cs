using System;
using System.Windows.Forms;

namespace CYRETOR
{
    /// <summary>
    /// LS(xingAPI) 로그인 설정과 로그인 절차. 설정은 GlobalSetting.Load/SaveAccountSetting 이 읽고 쓴다.
    /// </summary>
    public static class GlobalLsLogin
    {
        public static bool 실서버여부 { get; set; }
        /// <summary>자동로그인: 저장된 ID/비밀번호로 로그인 창 없이 들어가고 계좌 비밀번호도 채운다.</summary>
        public static bool AutoLogin { get; set; }
        /// <summary>저장된 모듈 계좌지정을 로그인 뒤 복원.</summary>
        public static bool AutoAssignAcc { get; set; }
        public static string LoginId { get; set; } = "";
        public static string LoginPw { get; set; } = "";
        public static string CertPw { get; set; } = "";
        /// <summary>계좌 비밀번호 (선택 계좌 공통).</summary>
        public static string AcctPw { get; set; } = "";
        /// <summary>계좌 선택에서 뺀 계좌번호 (쉼표 구분).</summary>
        public static string ExcludedAccounts { get; set; } = "";

        public static string 실서버주소 { get; set; } = "api.ls-sec.co.kr";
        public static string 모의서버주소 { get; set; } = "demo.ls-sec.co.kr";
        public static int 서버포트 { get; set; } = 20001;

        /// <summary>
        /// 로그인: 설정을 읽고, 자동로그인이면 저장된 값으로 바로, 아니면(또는 실패하면) 로그인 창(FrmLogin)을 띄워
        /// 성공할 때까지 받는다. 성공하면 설정 저장, 로그인 ID 반영, Bootstrap.MarkLoginDone. 취소하면 false.
        /// </summary>
        public static bool 로그인()
        {
            try { GlobalSetting.LoadAccountSetting(); }
            catch (Exception ex) { MyLog.WriteLoginLog("[로그인] 설정 읽기 예외: " + ex.Message); }

            string msg = "";
            if (AutoLogin && !string.IsNullOrEmpty(LoginId) && !string.IsNullOrEmpty(LoginPw))
            {
                if (시도(out msg)) return 완료();
                MyLog.WriteLoginLog("[로그인] 자동로그인 실패: " + msg);
            }

            while (true)
            {
                using (var frm = new CYRETOR.LS.FrmLogin(msg))
                {
                    if (frm.ShowDialog() != DialogResult.OK) return false;
                }
                if (시도(out msg)) return 완료();
                MyLog.WriteLoginLog("[로그인] 실패: " + msg);
            }
        }

        static bool 시도(out string _msg)
        {
            string host = 실서버여부 ? 실서버주소 : 모의서버주소;
            // 모의서버는 공동인증서를 쓰지 않는다.
            return ClassLS.연결및로그인(host, 서버포트, 실서버여부, LoginId, LoginPw, 실서버여부 ? CertPw : "", out _msg);
        }

        static bool 완료()
        {
            MySetting.이베스트아이디 = LoginId;
            MySetting.ebestIDpad = LoginId.PadRight(20, ' ');
            MySetting.이베스트실서버여부 = 실서버여부;
            FINAL.MyGlobal.EbestLoginId = LoginId;
            try { GlobalSetting.SaveAccountSetting(); }
            catch (Exception ex) { MyLog.WriteLoginLog("[로그인] 설정 저장 예외: " + ex.Message); }
            MyLog.WriteLoginLog("[로그인] 성공 id=" + LoginId + (실서버여부 ? " 실서버" : " 모의서버"));
            CYRETOR.Global.Value.Bootstrap.MarkLoginDone();
            return true;
        }
    }
}
