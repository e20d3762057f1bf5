/*
 * Fills an account combo box from the global account list and selects the current account number.
 * Each selection change raises the global account-changed event with the chosen number. After each
 * change the combo is disabled and a timer re-enables it, so a new selection can be made only
 * every three seconds.
 */
using DevExpress.XtraEditors;
using CYRETOR;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FINAL
{
    public partial class ucComboAcc : DevExpress.XtraEditors.XtraUserControl
    {
        private System.Windows.Forms.Timer ti = new Timer(); // 삼성 changed로 여러번 변경이되 현재 계좌아닌 첫계좌가 잡히기 때문 계좌 오픈 요청

        public ucComboAcc()
        {
            InitializeComponent();
        }

        // 계좌 콤보박스 채우기
        private void ucComboAcc_Load(object sender, EventArgs e)
        {
            List<ACCOUNT> list = MyGlobal.accList;

            if (list != null)
            {
                if (list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        this.cbBoxAcc.Properties.Items.Add(list[i]);
                    }
                    // Subscribing after the items are added keeps the Add calls from raising the
                    // handler, but the SetAcc call below does raise it when the current account is
                    // found.
                    this.cbBoxAcc.SelectedIndexChanged += cbBoxAcc_SelectedIndexChanged;
                    if (!String.IsNullOrEmpty(MyGlobal.현재계좌번호))
                    {
                        SetAcc(MyGlobal.현재계좌번호);
                    }

                    ti.Interval = 3000; // 3초
                    ti.Tick += Ti_Tick;

                }
            }
        }

     
        /// <summary>
        /// Selects the first item whose 계좌번호 equals _accNo. Items that are not ACCOUNT are skipped,
        /// and if nothing matches the selection stays as it was.
        /// </summary>
        private void SetAcc(string _accNo)
        {
            for (int i = 0; i < this.cbBoxAcc.Properties.Items.Count; i++)
            {
                ACCOUNT acc = this.cbBoxAcc.Properties.Items[i] as ACCOUNT;
                if (acc != null)
                {
                    if (acc.계좌번호 == _accNo)
                    {
                        this.cbBoxAcc.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        private void Ti_Tick(object sender, EventArgs e)
        {
            // Stopping the timer here makes it fire once per selection change.
            ti.Enabled = false;
            cbBoxAcc.Enabled = true;
        }

        private void cbBoxAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo stays locked until Ti_Tick runs.
            cbBoxAcc.Enabled = false;
            ti.Enabled = true;
            ACCOUNT acc = cbBoxAcc.SelectedItem as ACCOUNT;
            if (acc != null)
            {
                MyGlobal.FireEventAccNumChanged(acc.계좌번호);
               
            }          
        }
    }
}
