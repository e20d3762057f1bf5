/*
 * Lets the user edit a list of themes and the stocks attached to each, keeping an in-memory
 * DataSet, the MYSQL calls and the parent viewer fview in step. On load it fills three tables and
 * links thema to themajongmok with a DataRelation. Two chained BindingSources make the right grid
 * show only the child rows of the focused theme. Adding a theme, deleting rows and changing memos
 * go to MYSQL first and touch local rows only when the call reports success; renames are checked
 * for blank and duplicate names before saving. A search box filters jmDt into a pop-up list, and
 * the chosen entry's first six characters become the stock code. Closing unhooks the save
 * handlers, detaches both tables from the DataSet and restores their primary keys before handing
 * control back to fview.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CYRETOR.Trade.Ranking
{
    public partial class UcThemaEdit : DevExpress.XtraEditors.XtraUserControl
    {
        Dictionary<string, JM> JMDic;
        FrmViewerRank fview;
        /// <summary>
        /// Lookup source for the search list and for FindByshcode when adding a stock; it is never
        /// added to ds.
        /// </summary>
        RANKDataSet.JMDataTable jmDt { get; set; }
        RANKDataSet.themaDataTable themaDt { get; set; }
        RANKDataSet.themajongmokDataTable themaJmDt { get; set; }

        /// <summary>
        /// Holds themaDt and themaJmDt only while the control is open; btnClose_Click removes them
        /// again.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Bound to the "thema" table of ds. theJmBindingSource below uses this as its source, so
        /// its current row decides which child rows are listed.
        /// </summary>
        BindingSource themaBindingSource = new BindingSource();
        BindingSource theJmBindingSource = new BindingSource();

        /// <summary>
        /// Set by AddThema just before saving, so the ThemaAdded event carrying the same name can
        /// move focus to the new row; it is cleared on the first match.
        /// </summary>
        string pendingFocusThemaName = null;
        public UcThemaEdit(FrmViewerRank _fview)
        {
            InitializeComponent();
            RankingValue.ApplyRankFont(this, true);
            fview = _fview;
        }

        /// <summary>
        /// Ignores every event unless its name equals the pending one, and matches on the name
        /// alone, not _id. It scans data-row handles 0 to DataRowCount-1 and focuses and scrolls to
        /// the first row with that name.
        /// </summary>
        void OnThemaAddedBroadcast(int _id, string _themaName)
        {
            if (string.IsNullOrEmpty(pendingFocusThemaName)) return;
            if (pendingFocusThemaName != _themaName) return;
            pendingFocusThemaName = null;
            for (int i = 0; i < dgvThema.DataRowCount; i++)
            {
                var v = dgvThema.GetRowCellValue(i, "themaName");
                if (v?.ToString() == _themaName)
                {
                    dgvThema.FocusedRowHandle = i;
                    dgvThema.MakeRowVisible(i);
                    break;
                }
            }
        }


        private void UcThemaEdit_Load(object sender, EventArgs e)
        {
            // Subscribed here and removed when the handle is destroyed, so a closed control stops
            // receiving the event.
            GlobalSocket.ThemaAdded += OnThemaAddedBroadcast;
            HandleDestroyed += (s, ee) => GlobalSocket.ThemaAdded -= OnThemaAddedBroadcast;

            JMDic = RankingValue.GetJMDic();
            jmDt = MYSQL.GetJmDt();
            themaDt = MYSQL.GetThemaDt();
            themaJmDt = MYSQL.GetThemaJmDt();
            // Accepting marks every loaded row Unchanged. Delete then marks rows as Deleted
            // instead of removing them, which the delete loop in btnDeleteThema_Click relies on to
            // find the removed children.
            themaDt.AcceptChanges();
            themaJmDt.AcceptChanges();

            ds.Tables.Add(themaDt);
            ds.Tables.Add(themaJmDt);

            // Passing false adds no unique or foreign-key constraint. Child rows may exist without
            // a parent, and deleting a theme does not cascade, so btnDeleteThema_Click deletes the
            // children itself.
            DataRelation drel = new DataRelation("thema_jm", themaDt.Columns["id"], themaJmDt.Columns["themaid"], false);
            ds.Relations.Add(drel);

            themaBindingSource.DataSource = ds;
            themaBindingSource.DataMember = "thema";

            // Using the relation name as DataMember gives the children of the current theme row.
            // AddNew on this source fills themaid from that parent's id, which 테마종목추가 reads back.
            theJmBindingSource.DataSource = themaBindingSource;
            theJmBindingSource.DataMember = "thema_jm";

            gridThema.DataSource = this.themaBindingSource;
            gridThemaJm.DataSource = this.theJmBindingSource;
        }

        private void dgvThema_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based numbers, so handle 0 is drawn as 1. Negative handles, such as the
            // auto-filter row, keep their default text.
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        private void dgvThemaJm_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Right arrow moves focus to the stock grid, and Left in that grid moves it back. Handled
        /// stops the grid from also moving its focused column.
        /// </summary>
        private void dgvThema_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvThema.IsFocusedView)
            {
                if (e.KeyCode == Keys.Right)
                {
                    dgvThemaJm.Focus();
                    e.Handled = true;
                }
            }

        }
        private void dgvThemaJm_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvThemaJm.IsFocusedView)
            {
                if (e.KeyCode == Keys.Left)
                {
                    dgvThema.Focus();
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Mouse position inside the title label at MouseDown. While the left button is held, the
        /// control moves by the difference: pressed at (100,10) and moved to (130,12) gives Left
        /// +30 and Top +2.
        /// </summary>
        System.Drawing.Point point = new System.Drawing.Point();
        private void labelControl1_MouseDown(object sender, MouseEventArgs e)
        {
            point = new System.Drawing.Point(e.X, e.Y);
        }

        private void labelControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                Location = new System.Drawing.Point(Left - (point.X - e.X), Top - (point.Y - e.Y));
            }
        }

        /// <summary>
        /// A handle of -1 or lower is not a data row (no focus, or the auto-filter row), so the
        /// label is cleared.
        /// </summary>
        private void dgvThema_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            if (dgvThema.FocusedRowHandle > -1)
            {
                DataRow dr = dgvThema.GetDataRow(dgvThema.FocusedRowHandle);
                if (dr != null)
                {
                    lblCurrentThema.Text = dr["themaName"].ToString();
                }
            }
            else
            {
                lblCurrentThema.Text = "";
            }
        }

        /// <summary>
        /// Clicking with blank text returns focus to the box, while pressing Enter with blank text
        /// does nothing.
        /// </summary>
        private void btnAddThema_Click(object sender, EventArgs e)
        {

            string themaName = txtThema.Text.Trim();
            if (!string.IsNullOrEmpty(themaName))
            {
                AddThema(themaName);
            }
            else
            {
                txtThema.Focus();
            }

        }
        private void txtThema_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string themaName = txtThema.Text.Trim();
                if (!string.IsNullOrEmpty(themaName))
                {
                    AddThema(themaName);
                }
            }
        }
        /// <summary>
        /// The duplicate check is an exact, case-sensitive comparison against the rows the grid
        /// currently holds. A match focuses that row and stops without saving.
        /// </summary>
        void AddThema(string _themaName)
        {
            for (int i = 0; i < dgvThema.DataRowCount; i++)
            {
                if (dgvThema.GetRowCellValue(i, "themaName").ToString() == _themaName)
                {
                    dgvThema.FocusedRowHandle = i;
                    XtraMessageBox.Show("이미 있는 테마입니다: " + _themaName, "중복", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            pendingFocusThemaName = _themaName;
            int id = MYSQL.테마저장(_themaName);
            // An id above 0 means the save succeeded. The row is inserted at table index 0 and
            // accepted as Unchanged, and sorting is disabled, so handle 0 is the new row.
            if (id > 0)
            {
                RANKDataSet.themaRow themarow = themaDt.NewthemaRow();
                themarow.id = id;
                themarow.themaName = _themaName;
                themaDt.Rows.InsertAt(themarow, 0);

                themaDt.AcceptChanges();
                themaBindingSource.EndEdit();

                dgvThema.FocusedRowHandle = 0;
            }
            // Cleared and refocused on the stock search whether or not the save succeeded.
            txtThema.Text = "";
            txtJmCode.Focus();

        }
        /// <summary>
        /// Runs after the edit form commits and reads the focused row. Blank names and names equal
        /// to another row's name are refused, and RejectChanges restores the row's original values.
        /// </summary>
        private void dgvThema_RowUpdated(object sender, RowObjectEventArgs e)
        {
            DataRow dr = dgvThema.GetDataRow(dgvThema.FocusedRowHandle);

            if (dr == null) return;

            string _id = dr["id"].ToString();
            string _name = dr["themaName"].ToString().Trim();
            
            int id;
            // A non-integer id returns without saving or accepting the edit.
            if (!int.TryParse(_id, out id)) return;

            if (string.IsNullOrEmpty(_name))
            {
                XtraMessageBox.Show("테마명을 입력하세요.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dr.RejectChanges();
                return;
            }

            foreach (RANKDataSet.themaRow row in themaDt.Rows)
            {
                // Reading fields of a Deleted row throws, so those rows are skipped. The row being
                // edited is skipped by its id.
                if (row.RowState == DataRowState.Deleted) continue;   
                if (row.id == id) continue;
                if (row.themaName == _name)
                {
                    XtraMessageBox.Show("이미 있는 테마명입니다: " + _name, "중복", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dr.RejectChanges();   
                    return;
                }
            }

            MYSQL.테마명수정(_id, _name);

            // Accepting makes the new name the original value, so a later RejectChanges cannot go
            // back past it.
            themaDt.AcceptChanges();
            themaBindingSource.EndEdit();
        }
        private void btnDeleteThema_Click(object sender, EventArgs e)
        {
            if (dgvThema.FocusedRowHandle > -1)
            {
                DataRow dr = dgvThema.GetDataRow(dgvThema.FocusedRowHandle);
                if (dr != null)
                {
                    string _id = dr["id"].ToString();

                    if (MYSQL.테마삭제(_id) > 0)
                    {
                        // Children are deleted by hand because the relation has no cascade. Each
                        // is marked Deleted because it was Unchanged.
                        foreach (DataRow child in dr.GetChildRows("thema_jm")) child.Delete();
                        dr.Delete();
                        // The only Deleted rows at this point are the children just marked,
                        // because every earlier change was accepted. Each one is removed in MYSQL
                        // and announced to fview. Column 0 is read through the Original version
                        // because deleted rows have no Current version.
                        foreach (RANKDataSet.themajongmokRow row in themaJmDt.Rows)
                        {
                            if (row.RowState == DataRowState.Deleted)
                            {
                                string id = row[0, DataRowVersion.Original].ToString();
                                if (MYSQL.테마종목삭제(id) > 0)
                                {
                                    fview.테마종목삭제(Convert.ToInt32(id));
                                }
                            }
                        }
                        // AcceptChanges physically removes the rows marked Deleted from both
                        // tables.
                        themaDt.AcceptChanges();
                        themaBindingSource.EndEdit();
                        themaJmDt.AcceptChanges();
                        theJmBindingSource.EndEdit();

                    }
                }

            }

        }
        /// <summary>
        /// Escapes text for a DataTable LIKE expression: [, ], * and % are wrapped in brackets so
        /// they match literally, and a single quote is doubled so it cannot end the literal. For
        /// example, A*B' becomes A[*]B''.
        /// </summary>
        static string EscapeLikeValue(string _value)
        {
            var sb = new System.Text.StringBuilder(_value.Length);
            foreach (char c in _value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Acts only while the editor is active. Blank text leaves the list as it was rather than
        /// hiding it.
        /// </summary>
        private void txtJmCode_TextChanged(object sender, EventArgs e)
        {
            if (txtJmCode.IsEditorActive)
            {
                string shcode = txtJmCode.Text.Trim();

                if (shcode.Length != 0)
                {
                    if (!lbxJm.Visible) lbxJm.Visible = true;
                    lbxJm.BeginUpdate();
                    lbxJm.Items.Clear();
                    // Prefix match on either code or name. Entries read "code name", and the first
                    // match is preselected so Enter can take it at once.
                    DataRow[] jr = jmDt.Select(string.Format("shcode LIKE '{0}%' or name LIKE '{0}%'", EscapeLikeValue(shcode)));
                    if (jr != null)
                    {
                        for (int i = 0; i < jr.Length; i++)
                        {
                            lbxJm.Items.Add(jr[i]["shcode"].ToString() + " " + jr[i]["name"].ToString());
                        }
                        if (lbxJm.Items.Count > 0) lbxJm.SelectedIndex = 0;
                    }
                    lbxJm.EndUpdate();
                }
            }

        }

        /// <summary>
        /// With six or more characters, Enter or Space treats the text as a code already chosen and
        /// moves to the memo. With shorter text, the highlighted list entry is taken through
        /// Suntack, or with nothing highlighted the text is selected so it can be retyped.
        /// </summary>
        private void txtJmCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (txtJmCode.Text.Trim().Length >= 6)
                {
                    if (lbxJm.Visible) lbxJm.Visible = false;
                    txtMemo.Focus();
                    return;
                }
                else
                {
                    int index = lbxJm.SelectedIndex;
                    if (index > -1)
                    {
                        if (Suntack(index))
                        {
                            if (lbxJm.Visible) lbxJm.Visible = false;
                        }

                    }
                    else
                    {
                        txtJmCode.SelectAll();
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up and Down wrap around and are handled so the caret stays put. With 5 entries,
                // Up from index 0 goes to 4, and Down from 4 goes to 0.
                e.Handled = true;

                if (lbxJm.Items.Count > 0)
                {
                    if (lbxJm.SelectedItem != null)
                    {
                        if (lbxJm.SelectedIndex > 0) lbxJm.SelectedIndex -= 1;
                        else lbxJm.SelectedIndex = lbxJm.Items.Count - 1;
                    }
                    else
                    {
                        lbxJm.SelectedIndex = 0;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;

                if (lbxJm.Items.Count > 0)
                {
                    if (lbxJm.SelectedItem != null)
                    {
                        if (lbxJm.SelectedIndex < lbxJm.Items.Count - 1) lbxJm.SelectedIndex += 1;
                        else lbxJm.SelectedIndex = 0;
                    }
                    else
                    {
                        lbxJm.SelectedIndex = 0;
                    }
                }
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace clears the whole field rather than one character.
                txtJmCode.Text = "";
            }
            else if (e.KeyCode == Keys.Escape)
            {
                lbxJm.Visible = false;
            }

        }
        private void lbxJm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {

                int index = lbxJm.SelectedIndex;
                if (index > -1)
                {
                    if (Suntack(index))
                    {
                        if (lbxJm.Visible) lbxJm.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up on the first entry returns focus to the search box.
                if (lbxJm.SelectedIndex == 0)
                {
                    txtJmCode.Focus();
                    txtJmCode.SelectAll();
                }

            }
        }

        private void txtJmCode_Leave(object sender, EventArgs e)
        {
            lbxJm.Visible = false;
        }

        private void lbxJm_MouseDown(object sender, MouseEventArgs e)
        {
            int index = lbxJm.IndexFromPoint(e.Location);
            if (index > -1)
            {
                if (Suntack(index))
                {
                    if (lbxJm.Visible) lbxJm.Visible = false;
                }
            }
        }
        /// <summary>
        /// Takes the first six characters of the entry as the code, puts the full entry text into
        /// the search box and moves to the memo field. It returns true when that code is not empty.
        /// </summary>
        bool Suntack(int index)
        {
            string shcode = lbxJm.Items[index].ToString().Substring(0, 6);
            if (!string.IsNullOrEmpty(shcode))
            {
                txtJmCode.Text = lbxJm.Items[index].ToString();
                txtMemo.Focus();
                return true;
            }
            return false;

        }
        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAddThemaJm.PerformClick();
            }
        }

        private void btnAddThemaJm_Click(object sender, EventArgs e)
        {
            if (txtJmCode.Text != null && txtJmCode.Text.Length > 0)
            {
                string code = txtJmCode.Text.Trim();
                // Only the first six characters after trimming are used, so "123456 ABC" gives
                // "123456". Shorter text adds nothing.
                string shcode = code.Length >= 6 ? code.Substring(0, 6) : "";
                if (!string.IsNullOrEmpty(shcode))
                {
                    테마종목추가(shcode);
                }
            }
            else
            {
                txtJmCode.Focus();
            }


        }
        /// <summary>
        /// Adds nothing unless the code exists in jmDt. A code already listed under the current
        /// theme is focused instead of added twice.
        /// </summary>
        void 테마종목추가(string _shcode)
        {
            RANKDataSet.JMRow jmrow = jmDt.FindByshcode(_shcode);
            if (jmrow != null)
            {
                for (int i = 0; i < dgvThemaJm.DataRowCount; i++)
                {
                    if (dgvThemaJm.GetRowCellValue(i, "shcode").ToString() == _shcode)
                    {
                        dgvThemaJm.FocusedRowHandle = i;
                        return;
                    }
                }
                DataRowView drview = (DataRowView)theJmBindingSource.AddNew();

                string memo = txtMemo.Text.Trim();

                string _themaId = drview["themaid"].ToString();

                int themaid;
                // themaid comes from the parent row through the relation; if it is not an integer
                // (for example, empty), the new row is dropped.
                if (!int.TryParse(_themaId, out themaid))
                {
                    drview.Delete();
                    theJmBindingSource.EndEdit();
                    return;
                }

                RANKDataSet.themaRow trow = themaDt.FindByid(themaid);
                if (trow != null)
                {
                    int id = MYSQL.테마종목신규(_themaId, _shcode, memo);
                    // Any id above -1 counts as saved. The row is then filled and committed, and
                    // fview gets the theme name and the stock name. On failure, Delete cancels the
                    // pending new row.
                    if (id > -1)
                    {
                        
                        drview["id"] = id;
                        drview["shcode"] = _shcode;
                        drview["rank"] = "";
                        drview["memo"] = memo;
                        drview["jmName"] = jmrow.name;
                        theJmBindingSource.EndEdit();
                        
                        fview.테마종목신규(id, themaid, trow.themaName, memo, _shcode, jmrow.name);
                    }
                    else
                    {
                        drview.Delete();
                        theJmBindingSource.EndEdit();
                    }
                }
                // The inputs are cleared whenever the code was found in jmDt, even if no theme row
                // matched.
                txtMemo.Text = "";
                txtJmCode.Text = "";
                txtJmCode.Focus();
            }
        }

        /// <summary>
        /// Sends the memo to MYSQL and, on a positive count, to fview. On failure the row keeps the
        /// edited memo and is not reverted.
        /// </summary>
        private void dgvThemaJm_RowUpdated(object sender, RowObjectEventArgs e)
        {
            DataRow dr = dgvThemaJm.GetDataRow(dgvThemaJm.FocusedRowHandle);
            if (dr != null)
            {
                string _id = dr["id"].ToString();
                string _memo = dr["memo"].ToString();

                if (MYSQL.테마종목메모수정(_id, _memo) > 0)
                {
                    fview.테마종목메모수정(Convert.ToInt32(_id), _memo);
                    theJmBindingSource.EndEdit();
                }
            }
        }

        private void btnDeleteThemaJm_Click(object sender, EventArgs e)
        {
            if (dgvThemaJm.FocusedRowHandle > -1)
            {
                DataRow dr = dgvThemaJm.GetDataRow(dgvThemaJm.FocusedRowHandle);
                if (dr != null)
                {
                    string _id = dr["id"].ToString();
                    // The local row is deleted and fview is told only after MYSQL reports at least
                    // one row removed.
                    if (MYSQL.테마종목삭제(_id) > 0)
                    {
                        dr.Delete();
                        theJmBindingSource.EndEdit();
                        fview.테마종목삭제(Convert.ToInt32(_id));
                    }
                }

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The handlers are removed first, so the teardown below cannot trigger saves.
            dgvThema.RowUpdated -= dgvThema_RowUpdated;
            dgvThemaJm.RowUpdated -= dgvThemaJm_RowUpdated;

            // Relations and constraints must be cleared before the tables can be removed from ds.
            // Clearing constraints also drops the primary keys, so both keys are set again on id
            // so that id-based Find lookups keep working on the detached tables.
            ds.Relations.Clear();
            themaJmDt.Constraints.Clear();
            themaDt.Constraints.Clear();

            ds.Tables.Remove(themaJmDt); 
            ds.Tables.Remove(themaDt); 

            DataColumn[] cols = new DataColumn[1];
            cols[0] = themaDt.Columns["id"];
            themaDt.PrimaryKey = cols;

            DataColumn[] cols2 = new DataColumn[1];
            cols2[0] = themaJmDt.Columns["id"];
            themaJmDt.PrimaryKey = cols2;

            fview.CloseUcTHemaEdit();
        }

        /// <summary>
        /// Writes themaDt's primary-key state to the console and looks up the id typed in textBox1
        /// with FindByid. Non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Console.WriteLine( "널:"+themaDt?.ToString() != null);

            var cols = themaDt.PrimaryKey;
            Console.WriteLine("cols.Length:" + cols.Length.ToString());
            if (cols.Length != 0)
            {
                Console.WriteLine("키:" + themaDt.PrimaryKey[0].ColumnName);
                string code = textBox1.Text.Trim();
                if (!string.IsNullOrEmpty(code))
                {
                    int id = Convert.ToInt32(code);

                    Console.WriteLine($"{code} == {id}");

                    RANKDataSet.themaRow row = themaDt.FindByid(id);

                    if (row != null)
                    {
                        Console.WriteLine("찾음");
                    }
                    else
                    {
                        Console.WriteLine("못찾음");
                    }

                }
            }
            
        }
    }
}
