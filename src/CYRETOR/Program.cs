using System;
using System.Windows.Forms;

namespace CYRETOR
{
    internal static class Program
    {
        /// <summary>
        /// 시작: (로그인 → 계좌선택 → 랭킹서버 접속 → 종목마스터) → MDI 호스트 FrmViwer
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmViwer());
        }
    }
}
