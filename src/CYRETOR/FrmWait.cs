using System;

namespace CYRETOR
{
    /// <summary>
    /// 시작 대기 창 (SplashScreenManager.ShowForm(typeof(FrmWait))). FrmViwer 가 계좌 조회 진행을
    /// SetWaitFormDescription("계좌 조회중 n/m") 으로 보여 주고, 계좌 게이트가 열리면 닫는다.
    /// </summary>
    public partial class FrmWait : DevExpress.XtraWaitForm.WaitForm
    {
        public FrmWait()
        {
            InitializeComponent();
            SetCaption("JL Studio");
            SetDescription("로딩중...");
        }
    }
}
