using System;
using System.Windows.Forms;

namespace FINAL
{
    public partial class FrmAutoTerminate : DevExpress.XtraEditors.XtraForm
    {
        private Timer timerCountdown;
        private int countdown = 10; // 10초 카운트다운

        public FrmAutoTerminate()
        {
            InitializeComponent();
        }

        private void FrmAutoTerminate_Load(object sender, EventArgs e)
        {
            // Timer 컴포넌트 초기화
            timerCountdown = new Timer();
            // The count is shown before it drops, so ticks show 10 down to 0 and the form closes
            // after 11 ticks, about 11.6 s.
            timerCountdown.Interval = 1050;
            timerCountdown.Tick += TimerCountdown_Tick;
            timerCountdown.Start();

            // ProgressBar 초기 설정
            proBarTerminate.Properties.Minimum = 0;
            // Tick value 10*(10 - count) runs 0 to 100, so Maximum must stay 100.
            proBarTerminate.Properties.Maximum = 100;
            proBarTerminate.Properties.Step = 10;  
        }

        private void TimerCountdown_Tick(object sender, EventArgs e)
        {
            // 카운트다운 라벨 업데이트
            int 카운트다운 = countdown;
            lblCountdown.Text = $"{카운트다운} 후에 자동으로 종료됩니다.";

            // ProgressBar 업데이트
            proBarTerminate.EditValue = 10*(10- 카운트다운); // ProgressBar 값 업데이트

            // 카운트다운 감소
            countdown--;

            // 카운트다운이 0이 되면 타이머 중지
            if (countdown < 0)
            {
                timerCountdown.Enabled = false;
                // 창을 닫으면서 OK 결과 반환
                this.DialogResult = DialogResult.OK;
            }
        }

        // X버튼 처리
        private void FrmAutoTerminate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A result already set to OK by the timer or button is kept; only a bare user close
            // becomes Cancel.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // 확인 버튼 클릭 이벤트 처리
            this.DialogResult = DialogResult.OK;
        }
    }
}
