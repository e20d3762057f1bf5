/*
 * Defines hand-written typed DataTable and DataRow pairs for the ranking screens. Each table
 * constructor adds its columns, most of them with DefaultValue set, and all tables except vi set a
 * primary key. Each table overrides NewRowFromBuilder, GetRowType and CreateInstance, so every row
 * it makes uses the matching row class, and so does every Clone or Copy of the table; this is what
 * lets the casting indexer, NewXRow and FindByX work. Each row class wraps column access in
 * properties that turn DBNull into "" or 0 on read and turn null into DBNull on write.
 */
using System.Data;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// Typed tables of the ranking screens (rank grids, themes, VI, hidden list, stock master). Each table is created on its own (not inside a RANKDataSet), because UcThemaEdit adds the MYSQL tables to its own DataSet.
    /// </summary>
    public partial class RANKDataSet : DataSet
    {
        /// <summary>
        /// The constructor only names the set and adds no tables.
        /// </summary>
        public RANKDataSet() { DataSetName = "RANKDataSet"; }

        public partial class viewRankDataTable : DataTable
        {
            public viewRankDataTable() : base("viewRank")
            {
                // With DefaultValue "", a row from NewviewRankRow reads "" in this column before
                // any assignment, rather than DBNull.
                Columns.Add("shcode", typeof(string)).DefaultValue = "";
                Columns.Add("jmName", typeof(string)).DefaultValue = "";
                Columns.Add("jmNameBackup", typeof(string)).DefaultValue = "";
                // Numeric columns default to 0d, so a rate that was never set reads, filters and
                // sorts as 0.
                Columns.Add("rate", typeof(double)).DefaultValue = 0d;
                Columns.Add("sichong", typeof(double)).DefaultValue = 0d;
                Columns.Add("sichongTurn", typeof(string)).DefaultValue = "";
                Columns.Add("rateExpUp", typeof(double)).DefaultValue = 0d;
                Columns.Add("scaleUp", typeof(string)).DefaultValue = "";
                Columns.Add("scaleDwn", typeof(string)).DefaultValue = "";
                Columns.Add("remainMd", typeof(string)).DefaultValue = "";
                Columns.Add("remainMs", typeof(string)).DefaultValue = "";
                Columns.Add("themaMemo", typeof(string)).DefaultValue = "";
                Columns.Add("rank", typeof(string)).DefaultValue = "";
                Columns.Add("memoRank", typeof(string)).DefaultValue = "";
                Columns.Add("nws", typeof(string)).DefaultValue = "";
                // classJm has no DefaultValue, so it holds DBNull until assigned and the classJm
                // property reads null. Typing it as object lets the cell hold a JM reference.
                Columns.Add("classJm", typeof(object));
                Columns.Add("captionRankValue", typeof(string)).DefaultValue = "";
                Columns.Add("captionRankCnt", typeof(string)).DefaultValue = "";
                Columns.Add("sCode", typeof(string)).DefaultValue = "";
                // shcode is the key. Adding a second row with an existing shcode throws
                // ConstraintException, FindByshcode relies on this key for Rows.Find, and
                // DataTable makes the key column non-nullable.
                PrimaryKey = new DataColumn[] { Columns["shcode"] };
            }
            /// <summary>
            /// Count and the indexer read Rows directly, so the index follows insertion order, not
            /// any sort applied through a DataView.
            /// </summary>
            public int Count => Rows.Count;
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// viewRankRow.
            /// </summary>
            public viewRankRow this[int index] => (viewRankRow)Rows[index];
            /// <summary>
            /// The new row is detached and carries the column defaults. It joins the table only
            /// when AddviewRankRow is called.
            /// </summary>
            public viewRankRow NewviewRankRow() => (viewRankRow)NewRow();
            /// <summary>
            /// The primary-key check runs on add, so a duplicate shcode fails here and not at
            /// NewviewRankRow.
            /// </summary>
            public void AddviewRankRow(viewRankRow row) => Rows.Add(row);
            /// <summary>
            /// Rows.Remove drops the row at once instead of marking it Deleted as Delete would, so
            /// AcceptChanges and GetChanges never see that row again.
            /// </summary>
            public void RemoveviewRankRow(viewRankRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when no row has this shcode; casting null passes.
            /// </summary>
            public viewRankRow FindByshcode(string shcode) => (viewRankRow)Rows.Find(shcode);
            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so copies stay viewRankDataTable and
            /// keep the typed members.
            /// </summary>
            protected override DataTable CreateInstance() => new viewRankDataTable();
            /// <summary>
            /// Reporting viewRankRow here makes the row arrays that DataTable builds internally use
            /// the typed class.
            /// </summary>
            protected override System.Type GetRowType() => typeof(viewRankRow);
            /// <summary>
            /// Without this override NewRow would return a plain DataRow, and every typed cast
            /// above would throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new viewRankRow(builder);
        }

        public partial class viewRankRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows come only from the table's row builder and
            /// never from direct construction.
            /// </summary>
            internal viewRankRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Assigning null here tries to store DBNull in the key column, which DataTable rejects
            /// with NoNullAllowedException.
            /// </summary>
            public string shcode { get => this["shcode"] as string ?? ""; set => this["shcode"] = (object)value ?? System.DBNull.Value; }
            /// <summary>
            /// Example: setting jmName = null stores DBNull, and jmName then reads "", the same as
            /// the default. Code that must tell the two apart has to check IsNull("jmName").
            /// </summary>
            public string jmName { get => this["jmName"] as string ?? ""; set => this["jmName"] = (object)value ?? System.DBNull.Value; }
            public string jmNameBackup { get => this["jmNameBackup"] as string ?? ""; set => this["jmNameBackup"] = (object)value ?? System.DBNull.Value; }
            /// <summary>
            /// The double properties read 0 when the cell is DBNull and store the value as given on
            /// write, so 0 and DBNull look the same through the property.
            /// </summary>
            public double rate { get => this["rate"] is double v ? v : default(double); set => this["rate"] = value; }
            public double sichong { get => this["sichong"] is double v ? v : default(double); set => this["sichong"] = value; }
            public string sichongTurn { get => this["sichongTurn"] as string ?? ""; set => this["sichongTurn"] = (object)value ?? System.DBNull.Value; }
            public double rateExpUp { get => this["rateExpUp"] is double v ? v : default(double); set => this["rateExpUp"] = value; }
            public string scaleUp { get => this["scaleUp"] as string ?? ""; set => this["scaleUp"] = (object)value ?? System.DBNull.Value; }
            public string scaleDwn { get => this["scaleDwn"] as string ?? ""; set => this["scaleDwn"] = (object)value ?? System.DBNull.Value; }
            public string remainMd { get => this["remainMd"] as string ?? ""; set => this["remainMd"] = (object)value ?? System.DBNull.Value; }
            public string remainMs { get => this["remainMs"] as string ?? ""; set => this["remainMs"] = (object)value ?? System.DBNull.Value; }
            public string themaMemo { get => this["themaMemo"] as string ?? ""; set => this["themaMemo"] = (object)value ?? System.DBNull.Value; }
            public string rank { get => this["rank"] as string ?? ""; set => this["rank"] = (object)value ?? System.DBNull.Value; }
            public string memoRank { get => this["memoRank"] as string ?? ""; set => this["memoRank"] = (object)value ?? System.DBNull.Value; }
            public string nws { get => this["nws"] as string ?? ""; set => this["nws"] = (object)value ?? System.DBNull.Value; }
            /// <summary>
            /// The "as JM" cast yields null both for DBNull and for any stored object that is not a
            /// JM. The setter turns null into DBNull.
            /// </summary>
            public JM classJm { get => this["classJm"] as JM; set => this["classJm"] = (object)value ?? System.DBNull.Value; }
            public string captionRankValue { get => this["captionRankValue"] as string ?? ""; set => this["captionRankValue"] = (object)value ?? System.DBNull.Value; }
            public string captionRankCnt { get => this["captionRankCnt"] as string ?? ""; set => this["captionRankCnt"] = (object)value ?? System.DBNull.Value; }
            /// <summary>
            /// sCode is a separate column from shcode with its own "" default, and neither one is
            /// filled from the other.
            /// </summary>
            public string sCode { get => this["sCode"] as string ?? ""; set => this["sCode"] = (object)value ?? System.DBNull.Value; }
        }

        public partial class viewThemaSumDataTable : DataTable
        {
            public viewThemaSumDataTable() : base("viewThemaSum")
            {
                // themaId defaults to 0. Two rows added without setting it both carry key 0, so
                // the second AddviewThemaSumRow throws ConstraintException.
                Columns.Add("themaId", typeof(int)).DefaultValue = 0;
                Columns.Add("themaName", typeof(string)).DefaultValue = "";
                Columns.Add("sumCnt", typeof(int)).DefaultValue = 0;
                Columns.Add("sumRate", typeof(double)).DefaultValue = 0d;
                // Keying on themaId allows one row per theme.
                PrimaryKey = new DataColumn[] { Columns["themaId"] };
            }
            public int Count => Rows.Count;
            public viewThemaSumRow this[int index] => (viewThemaSumRow)Rows[index];
            public viewThemaSumRow NewviewThemaSumRow() => (viewThemaSumRow)NewRow();
            public void AddviewThemaSumRow(viewThemaSumRow row) => Rows.Add(row);
            public void RemoveviewThemaSumRow(viewThemaSumRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when no row has that themaId.
            /// </summary>
            public viewThemaSumRow FindBythemaId(int themaId) => (viewThemaSumRow)Rows.Find(themaId);
            protected override DataTable CreateInstance() => new viewThemaSumDataTable();
            protected override System.Type GetRowType() => typeof(viewThemaSumRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new viewThemaSumRow(builder);
        }

        public partial class viewThemaSumRow : DataRow
        {
            internal viewThemaSumRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The int properties read 0 for DBNull, so a themaId of 0 and a missing themaId look
            /// the same here.
            /// </summary>
            public int themaId { get => this["themaId"] is int v ? v : default(int); set => this["themaId"] = value; }
            public string themaName { get => this["themaName"] as string ?? ""; set => this["themaName"] = (object)value ?? System.DBNull.Value; }
            public int sumCnt { get => this["sumCnt"] is int v ? v : default(int); set => this["sumCnt"] = value; }
            /// <summary>
            /// sumRate and sumCnt are plain stored values; nothing in these classes computes them
            /// from other tables.
            /// </summary>
            public double sumRate { get => this["sumRate"] is double v ? v : default(double); set => this["sumRate"] = value; }
        }

        public partial class viewHiddenDataTable : DataTable
        {
            public viewHiddenDataTable() : base("viewHidden")
            {
                // The hidden list is keyed by shcode, so a code can be listed only once, and
                // adding it again throws.
                Columns.Add("shcode", typeof(string)).DefaultValue = "";
                Columns.Add("jmName", typeof(string)).DefaultValue = "";
                PrimaryKey = new DataColumn[] { Columns["shcode"] };
            }
            public int Count => Rows.Count;
            public viewHiddenRow this[int index] => (viewHiddenRow)Rows[index];
            public viewHiddenRow NewviewHiddenRow() => (viewHiddenRow)NewRow();
            public void AddviewHiddenRow(viewHiddenRow row) => Rows.Add(row);
            public void RemoveviewHiddenRow(viewHiddenRow row) => Rows.Remove(row);
            /// <summary>
            /// FindByshcode lets a caller check whether a code is already hidden before adding it,
            /// which avoids the duplicate-key exception.
            /// </summary>
            public viewHiddenRow FindByshcode(string shcode) => (viewHiddenRow)Rows.Find(shcode);
            protected override DataTable CreateInstance() => new viewHiddenDataTable();
            protected override System.Type GetRowType() => typeof(viewHiddenRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new viewHiddenRow(builder);
        }

        public partial class viewHiddenRow : DataRow
        {
            internal viewHiddenRow(DataRowBuilder rb) : base(rb) { }
            public string shcode { get => this["shcode"] as string ?? ""; set => this["shcode"] = (object)value ?? System.DBNull.Value; }
            public string jmName { get => this["jmName"] as string ?? ""; set => this["jmName"] = (object)value ?? System.DBNull.Value; }
        }

        public partial class viDataTable : DataTable
        {
            public viDataTable() : base("vi")
            {
                // This column is named shCode, with a capital C, unlike shcode in viewRank.
                // Lookups by name and the row properties use the exact spelling shown.
                Columns.Add("shCode", typeof(string)).DefaultValue = "";
                Columns.Add("jmName", typeof(string)).DefaultValue = "";
                Columns.Add("jmNameBackup", typeof(string)).DefaultValue = "";
                Columns.Add("rate", typeof(double)).DefaultValue = 0d;
                Columns.Add("scaleUp", typeof(string)).DefaultValue = "";
                // As in viewRank, classJm has no default and reads null until set.
                Columns.Add("classJm", typeof(object));
            }
            /// <summary>
            /// vi is the one table with no PrimaryKey. The same shCode may appear in several rows,
            /// there is no FindBy method, and a lookup has to scan Rows.
            /// </summary>
            public int Count => Rows.Count;
            public viRow this[int index] => (viRow)Rows[index];
            public viRow NewviRow() => (viRow)NewRow();
            public void AddviRow(viRow row) => Rows.Add(row);
            /// <summary>
            /// With no key, a row can only be removed by reference, so the caller must already hold
            /// the viRow.
            /// </summary>
            public void RemoveviRow(viRow row) => Rows.Remove(row);
            protected override DataTable CreateInstance() => new viDataTable();
            protected override System.Type GetRowType() => typeof(viRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new viRow(builder);
        }

        public partial class viRow : DataRow
        {
            internal viRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// shCode is not a key in vi, so assigning null here stores DBNull without throwing,
            /// and the property then reads "".
            /// </summary>
            public string shCode { get => this["shCode"] as string ?? ""; set => this["shCode"] = (object)value ?? System.DBNull.Value; }
            public string jmName { get => this["jmName"] as string ?? ""; set => this["jmName"] = (object)value ?? System.DBNull.Value; }
            public string jmNameBackup { get => this["jmNameBackup"] as string ?? ""; set => this["jmNameBackup"] = (object)value ?? System.DBNull.Value; }
            public double rate { get => this["rate"] is double v ? v : default(double); set => this["rate"] = value; }
            public string scaleUp { get => this["scaleUp"] as string ?? ""; set => this["scaleUp"] = (object)value ?? System.DBNull.Value; }
            public JM classJm { get => this["classJm"] as JM; set => this["classJm"] = (object)value ?? System.DBNull.Value; }
        }

        public partial class viTopDataTable : DataTable
        {
            public viTopDataTable() : base("viTop")
            {
                Columns.Add("shCode", typeof(string)).DefaultValue = "";
                Columns.Add("jmName", typeof(string)).DefaultValue = "";
                Columns.Add("jmNameBackup", typeof(string)).DefaultValue = "";
                // rateExp and priceExp default to 0d, so a row added before both are set reads 0
                // in each.
                Columns.Add("rateExp", typeof(double)).DefaultValue = 0d;
                Columns.Add("priceExp", typeof(double)).DefaultValue = 0d;
                Columns.Add("classJm", typeof(object));
                // viTop is keyed by shCode, so adding a code that is already present throws
                // ConstraintException.
                PrimaryKey = new DataColumn[] { Columns["shCode"] };
            }
            public int Count => Rows.Count;
            public viTopRow this[int index] => (viTopRow)Rows[index];
            public viTopRow NewviTopRow() => (viTopRow)NewRow();
            public void AddviTopRow(viTopRow row) => Rows.Add(row);
            public void RemoveviTopRow(viTopRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when the code is absent; the cast passes null through.
            /// </summary>
            public viTopRow FindByshCode(string shCode) => (viTopRow)Rows.Find(shCode);
            protected override DataTable CreateInstance() => new viTopDataTable();
            protected override System.Type GetRowType() => typeof(viTopRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new viTopRow(builder);
        }

        public partial class viTopRow : DataRow
        {
            internal viTopRow(DataRowBuilder rb) : base(rb) { }
            public string shCode { get => this["shCode"] as string ?? ""; set => this["shCode"] = (object)value ?? System.DBNull.Value; }
            public string jmName { get => this["jmName"] as string ?? ""; set => this["jmName"] = (object)value ?? System.DBNull.Value; }
            public string jmNameBackup { get => this["jmNameBackup"] as string ?? ""; set => this["jmNameBackup"] = (object)value ?? System.DBNull.Value; }
            public double rateExp { get => this["rateExp"] is double v ? v : default(double); set => this["rateExp"] = value; }
            public double priceExp { get => this["priceExp"] is double v ? v : default(double); set => this["priceExp"] = value; }
            /// <summary>
            /// The property reads null until a JM is assigned, because this column has no default.
            /// </summary>
            public JM classJm { get => this["classJm"] as JM; set => this["classJm"] = (object)value ?? System.DBNull.Value; }
        }

        public partial class sangApproachDataTable : DataTable
        {
            public sangApproachDataTable() : base("sangApproach")
            {
                // sangApproach uses the same shCode spelling as vi and viTop, but unlike vi it has
                // a primary key.
                Columns.Add("shCode", typeof(string)).DefaultValue = "";
                Columns.Add("jmName", typeof(string)).DefaultValue = "";
                Columns.Add("jmNameBackup", typeof(string)).DefaultValue = "";
                Columns.Add("rate", typeof(double)).DefaultValue = 0d;
                Columns.Add("classJm", typeof(object));
                // Because shCode is the key, the table holds at most one row per code.
                PrimaryKey = new DataColumn[] { Columns["shCode"] };
            }
            public int Count => Rows.Count;
            public sangApproachRow this[int index] => (sangApproachRow)Rows[index];
            public sangApproachRow NewsangApproachRow() => (sangApproachRow)NewRow();
            public void AddsangApproachRow(sangApproachRow row) => Rows.Add(row);
            public void RemovesangApproachRow(sangApproachRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when no row has this shCode.
            /// </summary>
            public sangApproachRow FindByshCode(string shCode) => (sangApproachRow)Rows.Find(shCode);
            protected override DataTable CreateInstance() => new sangApproachDataTable();
            protected override System.Type GetRowType() => typeof(sangApproachRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new sangApproachRow(builder);
        }

        public partial class sangApproachRow : DataRow
        {
            internal sangApproachRow(DataRowBuilder rb) : base(rb) { }
            public string shCode { get => this["shCode"] as string ?? ""; set => this["shCode"] = (object)value ?? System.DBNull.Value; }
            public string jmName { get => this["jmName"] as string ?? ""; set => this["jmName"] = (object)value ?? System.DBNull.Value; }
            public string jmNameBackup { get => this["jmNameBackup"] as string ?? ""; set => this["jmNameBackup"] = (object)value ?? System.DBNull.Value; }
            public double rate { get => this["rate"] is double v ? v : default(double); set => this["rate"] = value; }
            public JM classJm { get => this["classJm"] as JM; set => this["classJm"] = (object)value ?? System.DBNull.Value; }
        }

        public partial class ViewThemaDataTable : DataTable
        {
            public ViewThemaDataTable() : base("ViewThema")
            {
                // id_themaJm defaults to 0 and is the key, so a second row added without setting
                // it collides with the first.
                Columns.Add("id_themaJm", typeof(int)).DefaultValue = 0;
                Columns.Add("themaid", typeof(int)).DefaultValue = 0;
                Columns.Add("themaName", typeof(string)).DefaultValue = "";
                Columns.Add("memo", typeof(string)).DefaultValue = "";
                // shcode is not unique here, so one code can appear in several rows that differ in
                // themaid and id_themaJm.
                Columns.Add("shcode", typeof(string)).DefaultValue = "";
                Columns.Add("jmName", typeof(string)).DefaultValue = "";
                Columns.Add("rate", typeof(double)).DefaultValue = 0d;
                Columns.Add("sichong", typeof(double)).DefaultValue = 0d;
                // Rows are found by id_themaJm. Finding every row for a shcode or a themaid needs
                // a scan or a Select filter.
                PrimaryKey = new DataColumn[] { Columns["id_themaJm"] };
            }
            public int Count => Rows.Count;
            public ViewThemaRow this[int index] => (ViewThemaRow)Rows[index];
            public ViewThemaRow NewViewThemaRow() => (ViewThemaRow)NewRow();
            public void AddViewThemaRow(ViewThemaRow row) => Rows.Add(row);
            public void RemoveViewThemaRow(ViewThemaRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when no row has this id.
            /// </summary>
            public ViewThemaRow FindByid_themaJm(int id_themaJm) => (ViewThemaRow)Rows.Find(id_themaJm);
            protected override DataTable CreateInstance() => new ViewThemaDataTable();
            protected override System.Type GetRowType() => typeof(ViewThemaRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ViewThemaRow(builder);
        }

        public partial class ViewThemaRow : DataRow
        {
            internal ViewThemaRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// id_themaJm reads 0 for DBNull, which matches the column default.
            /// </summary>
            public int id_themaJm { get => this["id_themaJm"] is int v ? v : default(int); set => this["id_themaJm"] = value; }
            public int themaid { get => this["themaid"] is int v ? v : default(int); set => this["themaid"] = value; }
            public string themaName { get => this["themaName"] as string ?? ""; set => this["themaName"] = (object)value ?? System.DBNull.Value; }
            public string memo { get => this["memo"] as string ?? ""; set => this["memo"] = (object)value ?? System.DBNull.Value; }
            public string shcode { get => this["shcode"] as string ?? ""; set => this["shcode"] = (object)value ?? System.DBNull.Value; }
            public string jmName { get => this["jmName"] as string ?? ""; set => this["jmName"] = (object)value ?? System.DBNull.Value; }
            public double rate { get => this["rate"] is double v ? v : default(double); set => this["rate"] = value; }
            public double sichong { get => this["sichong"] is double v ? v : default(double); set => this["sichong"] = value; }
        }

        public partial class themaDataTable : DataTable
        {
            public themaDataTable() : base("thema")
            {
                // The id column links to themaid in themajongmok and ViewThema only by value; no
                // DataRelation is defined here.
                Columns.Add("id", typeof(int)).DefaultValue = 0;
                Columns.Add("themaName", typeof(string)).DefaultValue = "";
                PrimaryKey = new DataColumn[] { Columns["id"] };
            }
            public int Count => Rows.Count;
            public themaRow this[int index] => (themaRow)Rows[index];
            public themaRow NewthemaRow() => (themaRow)NewRow();
            public void AddthemaRow(themaRow row) => Rows.Add(row);
            public void RemovethemaRow(themaRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when no theme has this id.
            /// </summary>
            public themaRow FindByid(int id) => (themaRow)Rows.Find(id);
            protected override DataTable CreateInstance() => new themaDataTable();
            protected override System.Type GetRowType() => typeof(themaRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new themaRow(builder);
        }

        public partial class themaRow : DataRow
        {
            internal themaRow(DataRowBuilder rb) : base(rb) { }
            public int id { get => this["id"] is int v ? v : default(int); set => this["id"] = value; }
            public string themaName { get => this["themaName"] as string ?? ""; set => this["themaName"] = (object)value ?? System.DBNull.Value; }
        }

        public partial class themajongmokDataTable : DataTable
        {
            public themajongmokDataTable() : base("themajongmok")
            {
                // id is the key. themaid and shcode repeat freely, so a code can belong to several
                // themes and a theme can hold several codes.
                Columns.Add("id", typeof(int)).DefaultValue = 0;
                Columns.Add("themaid", typeof(int)).DefaultValue = 0;
                Columns.Add("shcode", typeof(string)).DefaultValue = "";
                // rank is stored as a string here, as in viewRank, so ordering by it compares
                // text, not numbers.
                Columns.Add("rank", typeof(string)).DefaultValue = "";
                Columns.Add("memo", typeof(string)).DefaultValue = "";
                Columns.Add("jmName", typeof(string)).DefaultValue = "";
                PrimaryKey = new DataColumn[] { Columns["id"] };
            }
            public int Count => Rows.Count;
            public themajongmokRow this[int index] => (themajongmokRow)Rows[index];
            public themajongmokRow NewthemajongmokRow() => (themajongmokRow)NewRow();
            public void AddthemajongmokRow(themajongmokRow row) => Rows.Add(row);
            public void RemovethemajongmokRow(themajongmokRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when no row has this id.
            /// </summary>
            public themajongmokRow FindByid(int id) => (themajongmokRow)Rows.Find(id);
            protected override DataTable CreateInstance() => new themajongmokDataTable();
            protected override System.Type GetRowType() => typeof(themajongmokRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new themajongmokRow(builder);
        }

        public partial class themajongmokRow : DataRow
        {
            internal themajongmokRow(DataRowBuilder rb) : base(rb) { }
            public int id { get => this["id"] is int v ? v : default(int); set => this["id"] = value; }
            public int themaid { get => this["themaid"] is int v ? v : default(int); set => this["themaid"] = value; }
            public string shcode { get => this["shcode"] as string ?? ""; set => this["shcode"] = (object)value ?? System.DBNull.Value; }
            public string rank { get => this["rank"] as string ?? ""; set => this["rank"] = (object)value ?? System.DBNull.Value; }
            public string memo { get => this["memo"] as string ?? ""; set => this["memo"] = (object)value ?? System.DBNull.Value; }
            public string jmName { get => this["jmName"] as string ?? ""; set => this["jmName"] = (object)value ?? System.DBNull.Value; }
        }

        public partial class JMDataTable : DataTable
        {
            public JMDataTable() : base("JM")
            {
                // The stock master is keyed by shcode, so each code appears once.
                Columns.Add("shcode", typeof(string)).DefaultValue = "";
                Columns.Add("name", typeof(string)).DefaultValue = "";
                Columns.Add("market", typeof(string)).DefaultValue = "";
                // The default is written as 0L to match the Int64 column type, which the long
                // getters test for with "is long".
                Columns.Add("sangjangCnt", typeof(long)).DefaultValue = 0L;
                Columns.Add("yootongCnt", typeof(long)).DefaultValue = 0L;
                PrimaryKey = new DataColumn[] { Columns["shcode"] };
            }
            public int Count => Rows.Count;
            public JMRow this[int index] => (JMRow)Rows[index];
            public JMRow NewJMRow() => (JMRow)NewRow();
            public void AddJMRow(JMRow row) => Rows.Add(row);
            public void RemoveJMRow(JMRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null for a code not in the master.
            /// </summary>
            public JMRow FindByshcode(string shcode) => (JMRow)Rows.Find(shcode);
            protected override DataTable CreateInstance() => new JMDataTable();
            protected override System.Type GetRowType() => typeof(JMRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new JMRow(builder);
        }

        public partial class JMRow : DataRow
        {
            internal JMRow(DataRowBuilder rb) : base(rb) { }
            public string shcode { get => this["shcode"] as string ?? ""; set => this["shcode"] = (object)value ?? System.DBNull.Value; }
            public string name { get => this["name"] as string ?? ""; set => this["name"] = (object)value ?? System.DBNull.Value; }
            public string market { get => this["market"] as string ?? ""; set => this["market"] = (object)value ?? System.DBNull.Value; }
            /// <summary>
            /// The long properties read 0 when the cell is DBNull.
            /// </summary>
            public long sangjangCnt { get => this["sangjangCnt"] is long v ? v : default(long); set => this["sangjangCnt"] = value; }
            public long yootongCnt { get => this["yootongCnt"] is long v ? v : default(long); set => this["yootongCnt"] = value; }
        }

    }
}
