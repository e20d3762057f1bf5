/*
 * Builds the ranking viewer's drop-down menu and routes its items to handlers, most of which open
 * a tool window or bring forward an instance of the same type already in Application.OpenForms.
 * Breakout, trade and new-buy notifications arrive through callbacks that check this form is alive
 * and post the work to its UI thread with BeginInvoke. The posted popup method then checks the
 * matching MySetting toggle and either appends to the open popup or creates, positions and shows a
 * new one. The popup toggles are loaded into checkboxes under a flag that stops saving, and each
 * later toggle change is saved at once. A timer sends the holdings report once per armed flag
 * inside three daily time windows, and the hoga-scale grid is rebuilt from listValueCnt as the top
 * 50 eligible stocks, with rows updated in place.
 */
using DevExpress.XtraBars.Alerter;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using CYRETOR;

using DevExpress.XtraBars;
using System.Drawing;
using CYRETOR.Trade.Ranking;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using DevExpress.XtraBars.Ribbon;
using CYRETOR.LS;
using CYRETOR.Trade.Ranking.Choochool;

namespace CYRETOR.Trade.Ranking
{
    public partial class FrmViewerRank : RibbonForm
    {
        #region F. Bar.순간핫이슈 
        /// <summary>
        /// Builds the menu and attaches it to dropDownButton1, so the drop-down has no menu until
        /// this runs. Items appear in the order of the AddItem calls, and only items passed to
        /// AddItem are shown. Click handlers are attached last.
        /// </summary>
        void 창오픈초기화()
        {
            // The BarManager is bound to this form and owns every item created below. It is kept
            // only in this local variable.
            DevExpress.XtraBars.BarManager barManager1 = new DevExpress.XtraBars.BarManager();
            barManager1.Form = this;
            DevExpress.XtraBars.PopupMenu popupMenu1 = new DevExpress.XtraBars.PopupMenu(barManager1);
            DevExpress.XtraBars.BarButtonItem btnUpRank2 = new DevExpress.XtraBars.BarButtonItem(barManager1, "등락률상위 조단위");


            DevExpress.XtraBars.BarButtonItem btnChooBreak = new DevExpress.XtraBars.BarButtonItem(barManager1, "라인돌파추출 이력");
            DevExpress.XtraBars.BarButtonItem btnTradeAlertHist = new DevExpress.XtraBars.BarButtonItem(barManager1, "매매알림 이력");
            DevExpress.XtraBars.BarButtonItem btnChooManual = new DevExpress.XtraBars.BarButtonItem(barManager1, "라인돌파추출 수동");

            DevExpress.XtraBars.BarButtonItem btnHighSignalTest = new DevExpress.XtraBars.BarButtonItem(barManager1, "고점신호테스트");


            DevExpress.XtraBars.BarButtonItem btnLog = new DevExpress.XtraBars.BarButtonItem(barManager1, "로그");
            DevExpress.XtraBars.BarButtonItem btnNetwork = new DevExpress.XtraBars.BarButtonItem(barManager1, "통신");
            DevExpress.XtraBars.BarButtonItem btnTeleWriter = new DevExpress.XtraBars.BarButtonItem(barManager1, "텔레글쓴이");
            DevExpress.XtraBars.BarButtonItem btnNews = new DevExpress.XtraBars.BarButtonItem(barManager1, "뉴스");


            DevExpress.XtraBars.BarButtonItem btnAcc = new DevExpress.XtraBars.BarButtonItem(barManager1, "계좌지정");
            DevExpress.XtraBars.BarButtonItem btnNew = new DevExpress.XtraBars.BarButtonItem(barManager1, "신규상장 설정");
            DevExpress.XtraBars.BarButtonItem btnEtf = new DevExpress.XtraBars.BarButtonItem(barManager1, "ETF");

            DevExpress.XtraBars.BarButtonItem btnRank = new DevExpress.XtraBars.BarButtonItem(barManager1, "등급메모");
            DevExpress.XtraBars.BarButtonItem btnLineBoard = new DevExpress.XtraBars.BarButtonItem(barManager1, "라인 현황");
            DevExpress.XtraBars.BarButtonItem btnAutos = new DevExpress.XtraBars.BarButtonItem(barManager1, "자동매매설정");
            DevExpress.XtraBars.BarButtonItem btnChoojong = new DevExpress.XtraBars.BarButtonItem(barManager1, "Heaven/Final 운전보유");
            DevExpress.XtraBars.BarButtonItem btnSettingHaveHeavenFinal = new DevExpress.XtraBars.BarButtonItem(barManager1, "보유설정 A");
            // Only btnHoga_ItemClick reads a Tag, and only from the item that raised the click.
            // For the hoga item wired below, that Tag is "A".
            btnSettingHaveHeavenFinal.Tag = "A";
            DevExpress.XtraBars.BarButtonItem btnHaveHeavenFinal = new DevExpress.XtraBars.BarButtonItem(barManager1, "보유 A");
            btnHaveHeavenFinal.Tag = "A";
            DevExpress.XtraBars.BarButtonItem btnHogaType1 = new DevExpress.XtraBars.BarButtonItem(barManager1, "호가 A");
            btnHogaType1.Tag = "A";
            DevExpress.XtraBars.BarButtonItem btnHaveNew = new DevExpress.XtraBars.BarButtonItem(barManager1, "보유 B");
            btnHaveNew.Tag = "B";
            DevExpress.XtraBars.BarButtonItem btnHogaType2 = new DevExpress.XtraBars.BarButtonItem(barManager1, "호가 B");
            btnHogaType2.Tag = "B";


            // No BeginGroup is called, so the blank lines between these calls add no separators to
            // the menu.
            popupMenu1.AddItem(btnUpRank2);

            popupMenu1.AddItem(btnChooBreak);
            popupMenu1.AddItem(btnTradeAlertHist);
            popupMenu1.AddItem(btnChooManual);

            popupMenu1.AddItem(btnHighSignalTest);

            popupMenu1.AddItem(btnLog);
            popupMenu1.AddItem(btnNetwork);
            popupMenu1.AddItem(btnTeleWriter);
            popupMenu1.AddItem(btnNews);

            popupMenu1.AddItem(btnAcc);
            popupMenu1.AddItem(btnNew);
            popupMenu1.AddItem(btnEtf);
            popupMenu1.AddItem(btnRank);
            popupMenu1.AddItem(btnLineBoard);

            popupMenu1.AddItem(btnAutos);
            popupMenu1.AddItem(btnChoojong);
            popupMenu1.AddItem(btnSettingHaveHeavenFinal);
            popupMenu1.AddItem(btnHaveHeavenFinal);
            popupMenu1.AddItem(btnHogaType1);

            // Assigning DropDownControl is what makes the button open this popup.
            dropDownButton1.DropDownControl = popupMenu1;

            btnUpRank2.ItemClick += btnUpRank2_ItemClick;
            btnChooBreak.ItemClick += btnChooBreak_ItemClick;
            btnTradeAlertHist.ItemClick += btnTradeAlertHist_ItemClick;
            btnChooManual.ItemClick += btnChooManual_ItemClick;
            btnHighSignalTest.ItemClick += btnHighSignalTest_ItemClick;
            btnLog.ItemClick += btnLog_ItemClick;
            btnNetwork.ItemClick += btnNetwork_ItemClick;
            btnTeleWriter.ItemClick += btnTeleWriter_ItemClick;
            btnNews.ItemClick += btnNews_ItemClick;

            btnAcc.ItemClick += btnAcc_ItemClick;
            btnNew.ItemClick += btnNew_ItemClick;
            btnEtf.ItemClick += btnEtf_ItemClick;
            btnRank.ItemClick += btnRank_ItemClick;

            btnLineBoard.ItemClick += btnLineBoard_ItemClick;

            // These handler names differ from the item names. Autos opens FrmAutoMM, Choojong
            // opens FrmHFHave, the A settings item opens FrmHaveSetting and the A holdings item
            // opens FrmHave.
            btnAutos.ItemClick += btnAutoSetting_ItemClick;
            btnChoojong.ItemClick += btnHFHave_ItemClick;
            btnSettingHaveHeavenFinal.ItemClick += btnHaveSettingA_ItemClick;
            btnHaveHeavenFinal.ItemClick += btnHave_ItemClick;
            btnHogaType1.ItemClick += btnHoga_ItemClick;
        }
        /// <summary>
        /// Scans Application.OpenForms for a form of exactly the FrmViewerRank2 type. If one is
        /// found, it is re-shown and focused; otherwise a new one is created and passed to
        /// ModuleWindow.Show with this form as the first argument. Show is needed because the
        /// instance may only be hidden.
        /// </summary>
        private void btnUpRank2_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmViewerRank2))
                {
                    // A user close only hides it (FrmViewerRank2.FormClosing).
                    item.Show();
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmViewerRank2 frmViewerRank2 = new FrmViewerRank2();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmViewerRank2);


        }
        #endregion


        /// <summary>
        /// Setting Checked can raise the CheckedChanged handlers below. _알림팝업로드중 lets those
        /// handlers update MySetting without saving back the values just loaded. The finally block
        /// clears the flag even when loading throws, so later clicks save. If LoadRankingUiPrefs
        /// throws, the checkboxes keep the state they already had.
        /// </summary>
        private void 알림팝업설정초기화()
        {
            try
            {
                MySetting.LoadRankingUiPrefs();
                _알림팝업로드중 = true;
                chkPopupTrade.Checked = MySetting.팝업_매매알림;
                chkPopupBreakout.Checked = MySetting.팝업_돌파알림;
                chkPopupNewBuy.Checked = MySetting.팝업_신규매수청산;
                chkExtFocus.Checked = MySetting.외부연동_랭킹포커스;
            }
            catch
            {
                // 설정 초기화 실패해도 메인 화면 표시는 계속 진행
            }
            finally
            {
                _알림팝업로드중 = false;
            }
        }

        /// <summary>
        /// The setting is assigned before the flag check, so MySetting matches the checkbox even
        /// during loading. SaveRankingUiPrefs runs only for changes made after loading, and the
        /// other three handlers follow the same order.
        /// </summary>
        private void chkPopupTrade_CheckedChanged(object sender, EventArgs e)
        {
            MySetting.팝업_매매알림 = chkPopupTrade.Checked;
            if (_알림팝업로드중) return;
            MySetting.SaveRankingUiPrefs();
        }

        private void chkPopupBreakout_CheckedChanged(object sender, EventArgs e)
        {
            MySetting.팝업_돌파알림 = chkPopupBreakout.Checked;
            if (_알림팝업로드중) return;
            MySetting.SaveRankingUiPrefs();
        }

        private void chkPopupNewBuy_CheckedChanged(object sender, EventArgs e)
        {
            MySetting.팝업_신규매수청산 = chkPopupNewBuy.Checked;
            if (_알림팝업로드중) return;
            MySetting.SaveRankingUiPrefs();
        }

        private void chkExtFocus_CheckedChanged(object sender, EventArgs e)
        {
            MySetting.외부연동_랭킹포커스 = chkExtFocus.Checked;
            if (_알림팝업로드중) return;
            MySetting.SaveRankingUiPrefs();
        }

        /// <summary>
        /// BeginInvoke posts 돌파알림팝업 to the thread that owns this form's handle, so the popup code
        /// runs on the UI thread whichever thread raised the callback. The call returns without
        /// waiting. BeginInvoke needs a live handle, which is why IsDisposed and IsHandleCreated
        /// are checked first. The catch covers the form closing between that check and the call.
        /// </summary>
        private void OnChooBreakoutAlerts(List<CYRETOR.Trade.Ranking.Choochool.BreakoutAlert> fresh)
        {
            try
            {
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke(new Action(() => 돌파알림팝업(fresh)));
            }
            catch
            {
                // 화면 종료 중일 수 있으므로 알림 실패는 무시
            }
        }

        /// <summary>
        /// Returns without action for a null or empty list, or when the breakout popup setting is
        /// off. If an FrmChoochoolAlertPopup is already open, the alerts are appended to it and it
        /// is re-shown and raised. Otherwise a new popup receives the alerts before it is
        /// positioned and shown.
        /// </summary>
        private void 돌파알림팝업(List<CYRETOR.Trade.Ranking.Choochool.BreakoutAlert> fresh)
        {
            if (fresh == null || fresh.Count == 0) return;

            if (!MySetting.팝업_돌파알림)
            {
                return;
            }

            foreach (Form form in System.Windows.Forms.Application.OpenForms)
            {
                if (form.GetType() == typeof(CYRETOR.Trade.Ranking.Choochool.FrmChoochoolAlertPopup))
                {
                    CYRETOR.Trade.Ranking.Choochool.FrmChoochoolAlertPopup existing = (CYRETOR.Trade.Ranking.Choochool.FrmChoochoolAlertPopup)form;
                    existing.AddAlerts(fresh);
                    existing.Show();
                    existing.BringToFront();
                    return;
                }
            }

            CYRETOR.Trade.Ranking.Choochool.FrmChoochoolAlertPopup popup = new CYRETOR.Trade.Ranking.Choochool.FrmChoochoolAlertPopup();
            popup.AddAlerts(fresh);

            // When ChildWindowMemory.Apply returns false, the popup is centred on the working area
            // of the screen chosen by 알림기준화면. For example, a working area at (0, 0) of 1920 by
            // 1040 and a 400 by 300 popup give (1520/2, 740/2) = (760, 370). StartPosition must be
            // Manual for Location to be honoured when the form is shown.
            if (!ChildWindowMemory.Apply(popup, false))
            {
                Screen sc = 알림기준화면();
                Rectangle wa = sc.WorkingArea;
                popup.StartPosition = FormStartPosition.Manual;
                popup.Location = new Point(
                    wa.Left + (wa.Width - popup.Width) / 2,
                    wa.Top + (wa.Height - popup.Height) / 2);
            }

            // Hook runs on every new popup, whether or not Apply placed it.
            ChildWindowMemory.Hook(popup);
            popup.Show();
        }

        /// <summary>
        /// Uses the same guard and BeginInvoke pattern as OnChooBreakoutAlerts, for trade alert
        /// rows.
        /// </summary>
        private void OnTradeAlerts(List<TradeAlertRow> fresh)
        {
            try
            {
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke(new Action(() => 매매알림팝업(fresh)));
            }
            catch
            {
                // 화면 종료 중일 수 있으므로 알림 실패는 무시
            }
        }

        /// <summary>
        /// Follows the same reuse-or-create flow as 돌파알림팝업, gated by the trade-alert setting
        /// instead.
        /// </summary>
        private void 매매알림팝업(List<TradeAlertRow> fresh)
        {
            if (fresh == null || fresh.Count == 0) return;
            if (!MySetting.팝업_매매알림) return;

            foreach (Form form in System.Windows.Forms.Application.OpenForms)
            {
                if (form.GetType() == typeof(FrmTradeAlertPopup))
                {
                    FrmTradeAlertPopup existing = (FrmTradeAlertPopup)form;
                    existing.AddAlerts(fresh);
                    existing.Show();
                    existing.BringToFront();
                    return;
                }
            }

            FrmTradeAlertPopup popup = new FrmTradeAlertPopup();
            popup.AddAlerts(fresh);

            if (!ChildWindowMemory.Apply(popup, false))
            {
                Screen sc = 알림기준화면();
                Rectangle wa = sc.WorkingArea;
                popup.StartPosition = FormStartPosition.Manual;
                // The popup is centred horizontally but placed at one third of the free height, so
                // it sits higher than the breakout popup. For example, a 1040-high working area
                // and a 300-high popup give Top + 740/3 = Top + 246 with integer division.
                popup.Location = new Point(
                    wa.Left + (wa.Width - popup.Width) / 2,
                    wa.Top + (wa.Height - popup.Height) / 3);
            }

            ChildWindowMemory.Hook(popup);
            popup.Show();
        }

        /// <summary>
        /// The lambda captures the HAVE, fill price and quantity, and they are read when the posted
        /// call runs on the UI thread.
        /// </summary>
        private void OnNewBuyPosition(HAVE have, long 체결가, long 체결수량)
        {
            try
            {
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke(new Action(() => 신규매수청산팝업(have, 체결가, 체결수량)));
            }
            catch
            {
                // 화면 종료 중일 수 있으므로 알림 실패는 무시
            }
        }

        /// <summary>
        /// Takes one HAVE per call rather than a list. A null HAVE, or the new-buy setting being
        /// off, does nothing. An open FrmNewBuyChungsan receives the entry through AddHave;
        /// otherwise a new window is created with it.
        /// </summary>
        private void 신규매수청산팝업(HAVE have, long 체결가, long 체결수량)
        {
            if (have == null) return;
            if (!MySetting.팝업_신규매수청산) return;

            foreach (Form form in System.Windows.Forms.Application.OpenForms)
            {
                if (form.GetType() == typeof(FrmNewBuyChungsan))
                {
                    FrmNewBuyChungsan existing = (FrmNewBuyChungsan)form;
                    existing.AddHave(have, 체결가, 체결수량);
                    existing.Show();
                    existing.BringToFront();
                    return;
                }
            }

            FrmNewBuyChungsan popup = new FrmNewBuyChungsan();
            popup.AddHave(have, 체결가, 체결수량);

            if (!ChildWindowMemory.Apply(popup, false))
            {
                Screen sc = 알림기준화면();
                Rectangle wa = sc.WorkingArea;
                popup.StartPosition = FormStartPosition.Manual;
                // With no remembered placement, the window is right-aligned with a 24 pixel gap
                // and centred vertically. For example, a working area whose Right is 1920 and a
                // 400-wide popup give X = 1920 - 400 - 24 = 1496.
                popup.Location = new Point(
                    wa.Right - popup.Width - 24,
                    wa.Top + (wa.Height - popup.Height) / 2);
            }

            ChildWindowMemory.Hook(popup);
            popup.Show();
        }

        /// <summary>
        /// Chooses the screen in this order. It first uses this form's screen if this form is
        /// usable. Next it uses the first usable FrmViewerRank2 in OpenForms, then
        /// FrmViwer.Instance if it exists and is not disposed; that last check ignores visibility.
        /// It falls back to the primary screen, which is also returned when any step throws.
        /// </summary>
        private Screen 알림기준화면()
        {
            try
            {
                if (뷰어위치사용가능(this))
                    return Screen.FromControl(this);

                foreach (Form form in System.Windows.Forms.Application.OpenForms)
                {
                    if (form.GetType() == typeof(FrmViewerRank2) && 뷰어위치사용가능(form))
                        return Screen.FromControl(form);
                }

                FrmViwer viwer = FrmViwer.Instance;
                if (viwer != null && !viwer.IsDisposed)
                    return Screen.FromControl(viwer);
            }
            catch
            {
                // 화면 위치 계산 실패 시 기본 화면을 사용합니다.
            }

            return Screen.PrimaryScreen;
        }

        /// <summary>
        /// A hidden, minimized or disposed form fails this test, so its screen is skipped.
        /// </summary>
        private static bool 뷰어위치사용가능(Form f)
        {
            return f != null && !f.IsDisposed && f.Visible && f.WindowState != FormWindowState.Minimized;
        }

        /// <summary>
        /// Unlike the plain openers, this calls RefreshRows on an existing breakout history window
        /// before showing it. Reopening from the menu therefore shows current rows.
        /// </summary>
        private void btnChooBreak_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(CYRETOR.Trade.Ranking.Choochool.FrmChoochoolBreakout))
                {
                    ((CYRETOR.Trade.Ranking.Choochool.FrmChoochoolBreakout)item).RefreshRows();
                    item.Show();
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            CYRETOR.Trade.Ranking.Choochool.FrmChoochoolBreakout frmChoochoolBreakout = new CYRETOR.Trade.Ranking.Choochool.FrmChoochoolBreakout();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmChoochoolBreakout);

        }

        /// <summary>
        /// Like the breakout history opener, this refreshes an existing window's rows before
        /// showing it.
        /// </summary>
        private void btnTradeAlertHist_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmTradeAlertHistory))
                {
                    ((FrmTradeAlertHistory)item).RefreshRows();
                    item.Show();
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmTradeAlertHistory frmTradeAlertHistory = new FrmTradeAlertHistory();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmTradeAlertHistory);

        }

        /// <summary>
        /// This opener and those below it match by exact type. They only raise and activate an
        /// existing form, without calling Show.
        /// </summary>
        private void btnHighSignalTest_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmHighSignalTest))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmHighSignalTest frmHighSignalTest = new FrmHighSignalTest();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmHighSignalTest);

        }

        private void btnLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmLog))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmLog frmLog = new FrmLog();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmLog);

        }

        private void btnHFHave_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmHFHave))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmHFHave frmHFHave = new FrmHFHave();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmHFHave);
        }

        private void btnNetwork_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmSetNetwork))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmSetNetwork frmNetwork = new FrmSetNetwork();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmNetwork);

        }

        /// <summary>
        /// Only this form's direct child controls are searched, so a ucTeleWriter inside another
        /// container is not found.
        /// </summary>
        private void btnTeleWriter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ucTeleWriter is a control placed on this window, not a form.
            foreach (System.Windows.Forms.Control item in this.Controls)
            {
                if (item.GetType() == typeof(ucTeleWriter))
                {
                    item.BringToFront();
                    item.Focus();
                    return;
                }
            }


            ucTeleWriter ucTeleWriter = new ucTeleWriter();
            // Setting Parent adds the control to this.Controls, which is the collection the search
            // above checks on the next click.
            ucTeleWriter.Parent = this;
            // Places the control 100 left of and 100 below the drop-down button. For example, a
            // button at (800, 20) gives (700, 120).
            Point loc = new Point(this.dropDownButton1.Location.X - 100, this.dropDownButton1.Location.Y + 100);
            ucTeleWriter.Location = loc;

            ucTeleWriter.Show();
            ucTeleWriter.BringToFront();
        }

        private void btnNews_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmNews))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmNews frmNews = new FrmNews();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmNews);

        }

        private void btnAcc_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmSelectAccount))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmSelectAccount frmSelectAccount = new FrmSelectAccount();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmSelectAccount);
            // Raises the new account window once more after ModuleWindow.Show.
            frmSelectAccount.BringToFront();
        }

        private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing true makes the user see a message when there are no new listings; false
            // keeps it silent.
            신규상장종목설정폼(true);
        }

        private void btnLineBoard_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmLineBoard))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }

            FrmLineBoard frmLineBoard = new FrmLineBoard();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmLineBoard);
        }

        private void btnEtf_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmFollowEtf))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }

            FrmFollowEtf frmFollowEtf = new FrmFollowEtf();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmFollowEtf);


        }

        private void btnRank_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmEditRank))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }

            FrmEditRank frmEditRank = new FrmEditRank(this);
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmEditRank);


        }

        private void btnAutoSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmAutoMM))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmAutoMM frmAutoMM = new FrmAutoMM();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmAutoMM);
        }

        private void btnActivateChoojong_Click(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmActivateChoojong))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmActivateChoojong frmActivateChoojong = new FrmActivateChoojong();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmActivateChoojong);

        }
        private void btnHaveSettingA_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                if (item.GetType() == typeof(FrmHaveSetting))
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmHaveSetting frmHaveSetting = new FrmHaveSetting();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmHaveSetting);

        }
        private void btnHave_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
            {
                // The as test also matches subclasses of FrmHave, whereas the other openers
                // compare exact types.
                if (item as FrmHave != null)
                {
                    item.BringToFront();
                    item.Activate();
                    return;
                }
            }
            FrmHave frmHave = new FrmHave();
            ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmHave);
        }
        private void btnHoga_ItemClick(object sender, ItemClickEventArgs e)
        {
            // e.Item is the clicked menu item, so type comes from its Tag; a null Tag would throw
            // at ToString. If the account number or password in OBVORO is null or empty, an alert
            // naming the type is shown and nothing opens. Otherwise OBVORO.OpenHogaFrom is called.
            String type = ((BarButtonItem)e.Item).Tag.ToString();
            if (String.IsNullOrEmpty(OBVORO.계좌번호) || String.IsNullOrEmpty(OBVORO.계좌비밀번호))
            {
                alertControl1.Show(this, "계좌지정에러", "타입" + type + "에 지정된 계좌가 없습니다");
                return;
            }
            OBVORO.OpenHogaFrom();
        }
        /// <summary>
        /// Reads the new-listing dictionary on every call. With at least one entry, it opens or
        /// focuses the single FrmNewListingSetting. With none, it shows a message box only when
        /// _isDspNone is true.
        /// </summary>
        private void 신규상장종목설정폼(bool _isDspNone)
        {

            Dictionary<string, JM> dicJMNewListing = RankingValue.GetJMDicNewListing();
            if (dicJMNewListing.Count > 0)
            {
                foreach (System.Windows.Forms.Form item in System.Windows.Forms.Application.OpenForms)
                {
                    if (item.GetType() == typeof(FrmNewListingSetting))
                    {
                        item.BringToFront();
                        item.Activate();
                        return;
                    }
                }
                FrmNewListingSetting frmNewListingSetting = new FrmNewListingSetting();
                ModuleWindow.Show((DevExpress.XtraBars.Ribbon.RibbonForm)this, frmNewListingSetting);

            }
            else
            {
                if (_isDspNone)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("신규 상장 종목이 없습니다.");

                }
            }

        }

        private void 보유내역텔레그램초기화()
        {

            // The interval is in milliseconds, so 300000 makes the timer tick every five minutes.
            // Each call to this method attaches TiHave_Tick once more.
            tiHave.Interval = 300000;
            tiHave.Tick += TiHave_Tick;
            tiHave.Start();
        }
        /// <summary>
        /// Each 보유텔레전송예정 flag works as a one-shot. A tick inside its window clears the flag before
        /// sending, so later ticks in the same window skip it. The windows are 08:00 to 08:58,
        /// 11:00 to 11:09 and 14:00 to 14:09. With five-minute ticks, a ten-minute window normally
        /// contains one; for example, ticks at 10:57 and 11:02 send at 11:02. Because the flag is
        /// cleared first, a send that throws is not retried.
        /// </summary>
        private void TiHave_Tick(object sender, EventArgs e)
        {
            if (보유텔레전송예정08)
            {
                if (System.DateTime.Now.Hour == 8 &&
                    System.DateTime.Now.Minute < 59)
                {
                    보유텔레전송예정08 = false;
                    보유텔레전송();
                }
            }
            if (보유텔레전송예정11)
            {
                if (System.DateTime.Now.Hour == 11 &&
                    System.DateTime.Now.Minute < 10)
                {
                    보유텔레전송예정11 = false;
                    보유텔레전송();
                }
            }
            if (보유텔레전송예정14)
            {
                if (System.DateTime.Now.Hour == 14 &&
                 System.DateTime.Now.Minute < 10)
                {
                    보유텔레전송예정14 = false;
                    보유텔레전송();
                }
            }

        }

        /// <summary>
        /// Adds a hiddenHogaRankDt row for each stock in GetHogaRankHiddenDic whose code is not
        /// already present. FindByshcode looks rows up by the table key, so repeated calls add no
        /// duplicates. Rows are never removed here.
        /// </summary>
        private void 호가규모랭킹초기화()
        {

            Dictionary<string, JM> dic = RankingValue.GetHogaRankHiddenDic();


            foreach (JM jm in dic.Values)
            {
                RANKDataSet.viewHiddenRow row = hiddenHogaRankDt.FindByshcode(jm.종목코드);
                if (row == null)
                {
                    row = hiddenHogaRankDt.NewviewHiddenRow();
                    row.jmName = jm.종목명;
                    row.shcode = jm.종목코드;
                    hiddenHogaRankDt.Rows.Add(row);

                }

            }



        }
        /// <summary>
        /// Returns without changes while listValueCnt is null or holds fewer than 50 stocks. The
        /// list is sorted in place, so its order also changes for any other code that reads
        /// listValueCnt.
        /// </summary>
        private void RunSortValueHogaValue10sMd()
        {

            if (listValueCnt == null)
            {
                return;
            }
            if (listValueCnt.Count < 50) { return; }
            // Sorting ascending by 순위용호가잔량금액 and then reversing puts the largest first. List.Sort
            // is not stable, so stocks with equal amounts may swap order between runs.
            listValueCnt.Sort((JM x1, JM x2) => x1.ranking.순위용호가잔량금액.CompareTo(x2.ranking.순위용호가잔량금액));
            listValueCnt.Reverse();

            List<JM> showDt = new List<JM>();
            // Skips stocks below the market-cap limit, at the upper price limit or marked as
            // excluded, and stops at 50 picks. Fewer than 50 are shown when too many are filtered
            // out.
            for (int i = 0; i < listValueCnt.Count; i++)
            {
                JM jm = listValueCnt[i];

                if (jm.시총 < RankingMmSetting.limitSichongMsCntRank) { continue; }
                if (jm.현재가 == jm.상한가) { continue; }
                if (jm.ranking.호가규모순위에서제외여부) { continue; }
                showDt.Add(jm);
                if (showDt.Count >= 50) { break; }
            }

            dgvHogaScale10sMd.BeginUpdate();


            for (int i = 0; i < showDt.Count; i++)
            {
                JM jm = showDt[i];
                if (i < 50)
                {
                    // A row found by stock code gets only rate and value updated; its name and
                    // beego stay as first set. New rows are appended, so row position does not
                    // follow rank. The value is the amount divided by 100000000; for example,
                    // 2500000000 becomes 25.
                    DataSet2.Rank1Row row = rankDtValueHogaSum10sMd.FindByshcode(jm.종목코드);
                    if (row != null)
                    {
                        row.rate = jm.현재등락률;
                        row.value = jm.ranking.순위용호가잔량금액 / 100000000;
                    }
                    else
                    {
                        row = rankDtValueHogaSum10sMd.NewRank1Row();
                        row.shcode = jm.종목코드;
                        row.jmName = jm.종목명;
                        row.jmNameBackup = jm.종목명;
                        row.rate = jm.현재등락률;

                        row.value = jm.ranking.순위용호가잔량금액 / 100000000;
                        row.beego = "";
                        rankDtValueHogaSum10sMd.Rows.Add(row);


                    }
                }
            }

            // Removes rows whose code is not among this run's picks. Walking from the last index
            // down means RemoveAt only shifts rows already visited.
            for (int i = rankDtValueHogaSum10sMd.Rows.Count - 1; i >= 0; i--)
            {
                int newIndex = showDt.FindIndex(0, x => x.종목코드 == rankDtValueHogaSum10sMd[i].shcode);
                if (newIndex == -1)
                {
                    rankDtValueHogaSum10sMd.Rows.RemoveAt(i);
                }
            }
            dgvHogaScale10sMd.EndUpdate();

        }

        private void btnChangeNavigationPageHogaRank2_Click(object sender, EventArgs e)
        {
            // The Rank2 button selects navigationPage1, and the Rank1 button below selects
            // navigationPage2.
            navigationFrame1.SelectedPage = navigationPage1;
        }

        private void btnChangeNavigationPageHogaRank1_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = navigationPage2;
        }
    }
}
