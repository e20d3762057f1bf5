/*
 * Shows, for one chosen stock, the ETFs that hold it, and lets the user mark one of them as the
 * stock's followed ETF, hide ETFs and bring hidden ones back. The constructor loads the stock and
 * ETF dictionaries from RankingValue, fills the stock picker grid and builds the list of hidden
 * ETFs once. SetJm rebuilds the ETF list whenever a different stock is picked in the grid or,
 * while chkChain is checked, is announced through OBVORO.JmChanged. The row wrappers read
 * everything live from JM.ranking, so hiding an ETF in one grid shows up in the other grid's
 * filter after a refresh. A one-second timer re-reads the prices and rates.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CYRETOR.Trade.Ranking.Xing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace CYRETOR.Trade.Ranking
{
    public partial class FrmFollowEtf : XtraForm
    {
        private GridControl GridControlEtf;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private CheckEdit chkHts;
        private CheckEdit chkChain;
        private GridView dgvEtf;
        private GridColumn gridColumn4;
        private GridColumn gridColumn23;
        private CheckEdit chkTop;
        private GridControl gridControlExep;
        private GridView dgvExep;
        private GridColumn gridColumn1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private LabelControl labelControl1;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private SimpleButton btnViewExep;
        private SimpleButton btnViewMain;

        /// <summary>
        /// Rows for the ETFs that hold cJm. SetJm rebuilds it, and the "etf제외여부 = false" filter on
        /// dgvEtf hides the excluded ones.
        /// </summary>
        private BindingList<VIEWITEMETF> BindListEtf { get; set; } = new BindingList<VIEWITEMETF>();
        /// <summary>
        /// Keyed by 종목코드, as SetJm looks stocks up by that code.
        /// </summary>
        private Dictionary<string, JM> jmDic = null;
        private Dictionary<string, JM> ETFDic = null;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private CheckEdit chkMa120;
        private CheckEdit chkMa60;
        private CheckEdit chkMa20;
        private GridColumn gridColumn5;
        private GridControl gridControl_JM;
        private GridView dgvJm;
        private GridColumn gridColumn6;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private LabelControl labelControl2;
        private GridColumn gridColumn7;
        /// <summary>
        /// The stock now shown. SetJm compares it by reference to decide whether the list must be
        /// rebuilt.
        /// </summary>
        private JM cJm = null;
        /// <summary>
        /// One row per ETFDic entry, built once by SetExep. The dgvExep filter shows only the ETFs
        /// marked as excluded.
        /// </summary>
        private BindingList<VIEWITEMETF_Exep> BindListEtf_Exep { get; set; } = new BindingList<VIEWITEMETF_Exep>();
        /// <summary>
        /// The dictionaries must be loaded before 종목그리드세팅 and SetExep, which iterate them.
        /// OBVORO.currentJm may be null, and SetJm then just leaves the list empty.
        /// </summary>
        public FrmFollowEtf()
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true);
            jmDic = RankingValue.GetJMDic();
            ETFDic = RankingValue.GetETFDic();

            종목그리드세팅();
            this.dgvEtf.ActiveFilterString = "etf제외여부 = false";
            GridControlEtf.DataSource = BindListEtf;
            SetExep();
            this.gridControlExep.DataSource = BindListEtf_Exep;
            OBVORO.JmChanged += OBVORO_JmChanged;
            SetJm(OBVORO.currentJm);



            // 타이머 설정
            ti.Interval = 1000;
            ti.Tick += Ti_Tick;
            ti.Start();
        }

        /// <summary>
        /// RefreshData makes the grid call the row getters again, so 등락률, sPrice and sRate follow
        /// the live JM values without the list being rebuilt.
        /// </summary>
        private void Ti_Tick(object sender, EventArgs e)
        {
            dgvEtf.RefreshData();
        }

        private void FrmEtf_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OBVORO.JmChanged is static. Without unsubscribing, a closed form would keep receiving
            // calls.
            OBVORO.JmChanged -= OBVORO_JmChanged;
            ti.Stop();
            ti.Dispose();
        }

        /// <summary>
        /// Copies the dictionary values into a new list. Stocks added to jmDic later do not appear
        /// until this runs again.
        /// </summary>
        private void 종목그리드세팅()
        {

            var jmList = new List<JM>();
            // Dictionary의 모든 값을 리스트에 추가합니다.
            foreach (var jm in jmDic.Values)
            {
                jmList.Add(jm);
            }
            // 종목 그리드의 DataSource를 리스트로 설정
            gridControl_JM.DataSource = jmList;
        }
        /// <summary>
        /// Enter picks the focused stock, the same as clicking it.
        /// </summary>
        private void dgvJm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                종목선택();
            }
        }

        /// <summary>
        /// A click with any mouse button on a data row focuses that row and shows its ETFs.
        /// Negative handles, such as the auto filter row, are ignored.
        /// </summary>
        private void dgvJm_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.InRow && hitInfo.RowHandle > -1)
                {
                    dgvJm.FocusedRowHandle = hitInfo.RowHandle;
                    종목선택();
                }
            }
        }
        /// <summary>
        /// Acts on the focused row, so callers must set FocusedRowHandle first. A negative handle
        /// or a row that is not a JM does nothing.
        /// </summary>
        private void 종목선택()
        {
            if (dgvJm.FocusedRowHandle > -1)
            {
                var row = dgvJm.GetRow(dgvJm.FocusedRowHandle);
                if (row != null)
                {
                    var jm = row as JM;
                    if (jm != null)
                    {
                        SetJm(jm);
                    }
                }
            }
        }
        /// <summary>
        /// BeginInvoke moves the work to the UI thread, and needs the window handle that Created
        /// confirms. chkChain is read inside the delegate, at the moment it runs.
        /// </summary>
        private void OBVORO_JmChanged(JM _jm)
        {
            if (this != null && this.Created)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (chkChain.Checked)
                    {
                        SetJm(_jm);
                    }
                }));

            }
        }
        /// <summary>
        /// A null stock clears the list. The same reference only refreshes. A new stock sets the
        /// title, finds the dictionary entry by code and adds one row per ETF in its
        /// ranking.이종목이속한etf리스트. Each row's jmOwner is the passed object cJm, not the dictionary
        /// entry. If the code is not in jmDic, the title still changes but the list stays empty.
        /// </summary>
        private void SetJm(JM _jm)
        {
            if (_jm == null)
            {
                BindListEtf.Clear();
                dgvEtf.RefreshData();
                return;
            }
            if (cJm != _jm)
            {
                BindListEtf.Clear();
                cJm = _jm;
                this.Text = "ETF : " + cJm.종목코드 + " " + cJm.종목명;

                if (jmDic.TryGetValue(cJm.종목코드, out JM _jmOwner))
                {
                    // 이 종목이 속한 ETF 리스트 추가
                    var etfs = _jmOwner.ranking.이종목이속한etf리스트;

                    foreach (var jm in etfs)
                    {
                        var item = new VIEWITEMETF(jm);
                        item.jmOwner = cJm;
                        BindListEtf.Add(item);
                    }
                }
            }
            dgvEtf.RefreshData();
        }
        /// <summary>
        /// The filter is set before the rows are added, so hidden ETFs show from the start. Calling
        /// this again would add duplicate rows.
        /// </summary>
        private void SetExep()
        {
            dgvExep.ActiveFilterString = "etf제외여부 = true";
            foreach (var jm in ETFDic.Values)
            {
                BindListEtf_Exep.Add(new VIEWITEMETF_Exep(jm));
            }
            dgvExep.RefreshData();
        }
        /// <summary>
        /// A left click sends the ETF to the HTS through 외部연결. Any other button opens a menu with
        /// 감추기. The row is focused first because 감추기 acts on the focused row.
        /// </summary>
        private void dgvEtf_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                view.Focus();
                GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.InRow && hitInfo.RowHandle > -1)
                {
                    view.FocusedRowHandle = hitInfo.RowHandle;
                    view.FocusedColumn = hitInfo.Column;

                    if (e.Button == MouseButtons.Left)
                    {
                        var row = view.GetRow(hitInfo.RowHandle);
                        if (row is VIEWITEMETF item)
                        {
                            if (item.jmEtf != null)
                            {
                                if (item.jmEtf != null)
                                {
                                    외부연결(item.jmEtf);
                                } 
                            }

                        }
                    }
                    else
                    {
                        // 우클릭
                        ViewMenu menu = new ViewMenu(view);
                        DevExpress.Utils.Menu.DXMenuItem menuItem1 = new DevExpress.Utils.Menu.DXMenuItem("감추기", 감추기);
                        menuItem1.Tag = view;
                        menu.Items.Add(menuItem1);
                        menu.Show(hitInfo.HitPoint);
                    }
                }
            }
        }
        /// <summary>
        /// Hides only the focused row. Setting etf제외여부 on the ETF's JM drops it from dgvEtf and
        /// adds it to dgvExep after both refreshes. If it was the followed ETF, clearing 추종etf여부
        /// also sends the reset through GlobalSocket.
        /// </summary>
        private void 감추기(object sender, EventArgs e)
        {
            var item = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (item != null)
            {
                if (dgvEtf.FocusedRowHandle > -1)
                {
                    var row = dgvEtf.GetRow(dgvEtf.FocusedRowHandle);
                    if (row is VIEWITEMETF _viewItem)
                    {
                        _viewItem.etf제외여부 = true;
                        if (_viewItem.추종etf여부)
                            _viewItem.추종etf여부 = false;
                    }
                }
                dgvEtf.RefreshData();
                dgvExep.RefreshData();
            }
        }
        /// <summary>
        /// The menu opens only when the right-clicked row is already selected, so the user selects
        /// rows first and then right-clicks one of them.
        /// </summary>
        private void dgvExep_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
                    if (hitInfo.InRow && hitInfo.RowHandle > -1)
                    {
                        if (dgvExep.IsRowSelected(hitInfo.RowHandle))
                        {
                            // 우클릭
                            ViewMenu menu = new ViewMenu(view);
                            DevExpress.Utils.Menu.DXMenuItem menuItem1 = new DevExpress.Utils.Menu.DXMenuItem("보이기", 보이기);
                            menuItem1.Tag = view;
                            menu.Items.Add(menuItem1);
                            menu.Show(hitInfo.HitPoint);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Brings back every selected row, skipping negative handles. Both grids are refreshed so
        /// each row moves back to dgvEtf.
        /// </summary>
        private void 보이기(object sender, EventArgs e)
        {
            var item = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (item != null)
            {
                int[] selRows = dgvExep.GetSelectedRows();
                foreach (int i in selRows)
                {
                    if (i < 0) continue;
                    var row = dgvExep.GetRow(i);
                    if (row is VIEWITEMETF_Exep _viewItem)
                    {
                        _viewItem.etf제외여부 = false;
                    }
                }
                dgvEtf.RefreshData();
                dgvExep.RefreshData();
            }
        }
        /// <summary>
        /// The last code sent to the HTS. Clicking the same ETF again sends nothing until a
        /// different code has been sent.
        /// </summary>
        string codeToEbestHts = "";
        /// <summary>
        /// Sends only when chkHts is checked and MySetting.체크hts에게보내기 is true.
        /// </summary>
        public void 외부연결(JM tmpjm)
        {
            if (chkHts.Checked)
            {
                if (MySetting.체크hts에게보내기)
                {
                    if (codeToEbestHts != tmpjm.종목코드)
                    {
                        codeToEbestHts = tmpjm.종목코드;
                        RankingHandlers.ToHts(tmpjm.종목코드);
                    }
                }
            }
        }
        System.Windows.Forms.Timer ti = new System.Windows.Forms.Timer();


        /// <summary>
        /// A row wrapper that caches only jmEtf and 종목명 and reads everything else from the JM
        /// objects on each get. jmOwner must be set before 추종etf여부 is used, because its getter
        /// dereferences it.
        /// </summary>
        private class VIEWITEMETF
        {
            public JM jmOwner { get; set; }
            public JM jmEtf { get; }
            public string 종목명 { get; }
            /// <summary>
            /// dgvEtf uses this as its check box selector field. It is true when the owner's
            /// followEtfJm is this very ETF object. Setting it to false clears followEtfJm
            /// whichever ETF was followed. Both branches send the owner code together with the ETF
            /// code, or "000000" when unchecked.
            /// </summary>
            public bool 추종etf여부
            {
                get => jmOwner.ranking.followEtfJm == jmEtf;
                set
                {
                    if (value == true)
                    {
                        if (!(jmOwner.ranking.followEtfJm == jmEtf))
                            jmOwner.ranking.followEtfJm = jmEtf;
                    }
                    else
                    {
                        jmOwner.ranking.followEtfJm = null;
                    }
                    GlobalSocket.개별추종보내기(jmOwner.종목코드, value ? jmEtf.종목코드 : "000000");
                }
            }
            /// <summary>
            /// Stored on the ETF's own ranking, so hiding an ETF for one stock also hides it from
            /// the list of every other stock that holds it.
            /// </summary>
            public bool etf제외여부
            {
                get => jmEtf.ranking.etf제외여부;
                set
                {
                    if (jmEtf.ranking.etf제외여부 != value)
                        jmEtf.ranking.etf제외여부 = value;
                }
            }
            public string netAssets { get => jmEtf.ranking.netAssets.ToString("#,#"); }
            public string 정배열 { get => jmEtf.ranking.정배열; }
            /// <summary>
            /// Empty when the price is not positive or is NaN, which also keeps the grid cell
            /// blank. For example, 12345.6 is shown as "12,346".
            /// </summary>
            public string sPrice
            {
                get
                {
                    if (jmEtf.ranking.sPrice > 0.0 && !double.IsNaN(jmEtf.ranking.sPrice))
                    {
                        return jmEtf.ranking.sPrice.ToString("#,#");
                    }
                    else
                        return "";
                }
            }
            /// <summary>
            /// Adds the rule that sRate must be above -99999.0. The price check matches sPrice, so
            /// the two columns are blank together.
            /// </summary>
            public string sRate
            {
                get
                {
                    if (jmEtf.ranking.sPrice > 0.0 && !double.IsNaN(jmEtf.ranking.sPrice) && jmEtf.ranking.sRate > -99999.0)
                    {
                        return jmEtf.ranking.sRate.ToString("0.0");
                    }
                    else
                        return "";
                }
            }
            public double 등락률 { get => jmEtf.현재등락률; }
            public VIEWITEMETF(JM _jm)
            {
                jmEtf = _jm;
                종목명 = _jm.종목명;
            }
        }
        private class VIEWITEMETF_Exep
        {
            public JM jmEtf { get; }
            public string 종목명 { get; }
            public bool etf제외여부
            {
                get => jmEtf.ranking.etf제외여부;
                set
                {
                    if (jmEtf.ranking.etf제외여부 != value)
                        jmEtf.ranking.etf제외여부 = value;
                }
            }

            public VIEWITEMETF_Exep(JM _jm)
            {
                jmEtf = _jm;
                종목명 = _jm.종목명;
            }
        }
        /// <summary>
        /// The same handler serves all three check boxes. It copies all three states into the
        /// RankingValue statics and then resets srate on the ETFs of both lists.
        /// </summary>
        private void chkMa20_CheckedChanged(object sender, EventArgs e)
        {
            RankingValue.isUseMa20 = this.chkMa20.Checked;
            RankingValue.isUseMa60 = this.chkMa60.Checked;
            RankingValue.isUseMa120 = this.chkMa120.Checked;
            srate초기화();
        }

        /// <summary>
        /// An ETF found in both lists is reset twice, which only repeats the same reset.
        /// </summary>
        private void srate초기화()
        {
            foreach (var jm in BindListEtf)
            {
                jm.jmEtf.ranking.srate초기화();
            }
            foreach (var jm in BindListEtf_Exep)
            {
                jm.jmEtf.ranking.srate초기화();
            }
        }

        /// <summary>
        /// Keeps the selection of the check box selector to one row, since a stock follows one ETF.
        /// An Add that leaves more than one row selected clears the selection. A Refresh reselects
        /// the focused row. A Remove that leaves one row selected unselects the focused row.
        /// BeginSelection and EndSelection group these changes.
        /// </summary>
        private void dgvEtf_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            GridView view = sender as GridView;
            view.BeginSelection();
            if (e.Action == CollectionChangeAction.Add && view.GetSelectedRows().Length > 1)
                view.ClearSelection();
            if (e.Action == CollectionChangeAction.Refresh)
                view.SelectRow(view.FocusedRowHandle);
            if (e.Action == CollectionChangeAction.Remove & view.GetSelectedRows().Length == 1)
                view.UnselectRow(view.FocusedRowHandle);
            view.EndSelection();
        }

        /// <summary>
        /// Keeps the form above other windows while it is checked.
        /// </summary>
        private void chkTop_CheckedChanged(object sender, EventArgs e)
        {
            this.TopMost = chkTop.Checked;
        }

        /// <summary>
        /// Shows row numbers that start at 1, so handle 0 shows "1". Negative handles keep their
        /// default text. dgvExep uses this handler as well.
        /// </summary>
        private void dgvEtf_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Both buttons share this handler. The sender decides the page: btnViewMain shows the main
        /// list and btnViewExep shows the hidden ETFs.
        /// </summary>
        private void btnViewExep_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            if (btn != null)
            {
                if (btn == this.btnViewMain)
                    this.navigationFrame1.SelectedPage = this.navigationPage1;
                else if (btn == this.btnViewExep)
                    this.navigationFrame1.SelectedPage = this.navigationPage2;
            }
        }

        /// <summary>
        /// Sorts sPrice and sRate by the numbers inside their formatted strings. A plain text sort
        /// would put "10,000" before "9,000", while parsing gives 9000 &lt; 10000. If either value
        /// is empty, string.Compare puts the empty value first. A value that does not parse, such
        /// as one beyond int range, falls back to text order.
        /// </summary>
        private void dgvEtf_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "sPrice")
            {
                string value1 = e.Value1 as string;
                string value2 = e.Value2 as string;
                if (string.IsNullOrEmpty(value1) || string.IsNullOrEmpty(value2))
                {
                    e.Result = string.Compare(value1, value2);
                }
                else
                {
                    int intValue1, intValue2;
                    if (int.TryParse(value1, NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out intValue1) && int.TryParse(value2, NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out intValue2))
                    {
                        e.Result = intValue1.CompareTo(intValue2);
                    }
                    else
                    {
                        e.Result = string.Compare(value1, value2);
                    }
                }
                e.Handled = true;
            }
            else if (e.Column.FieldName == "sRate")
            {
                string value1 = e.Value1 as string;
                string value2 = e.Value2 as string;
                if (string.IsNullOrEmpty(value1) || string.IsNullOrEmpty(value2))
                {
                    e.Result = string.Compare(value1, value2);
                }
                else
                {
                    double doubleValue1, doubleValue2;
                    // double.TryParse uses the current culture, which matches the culture that
                    // ToString("0.0") used to format the value.
                    if (double.TryParse(value1, out doubleValue1) && double.TryParse(value2, out doubleValue2))
                    {
                        e.Result = doubleValue1.CompareTo(doubleValue2);
                    }
                    else
                    {
                        e.Result = string.Compare(value1, value2);
                    }
                }
                e.Handled = true;
            }
        }
    }
}
