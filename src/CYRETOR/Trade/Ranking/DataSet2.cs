/*
 * Defines a typed DataSet with three typed tables. Rank and Rank1 hold one row per code, keyed on
 * shcode, and chart holds candle rows with no key. Each table overrides CreateInstance, GetRowType
 * and NewRowFromBuilder so that new, cloned and copied rows are the matching row subclass, which
 * the indexer and Find wrappers then cast to. Row properties read columns by name and turn DBNull
 * into an empty string or the type's default. String setters store DBNull when given null.
 */
using System.Data;

namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// Typed tables of the count/value rank grids (Rank: long value, Rank1: double value in 억) and the candle chart (chart).
    /// </summary>
    public partial class DataSet2 : DataSet
    {
        public DataSet2() { DataSetName = "DataSet2"; }

        public partial class RankDataTable : DataTable
        {
            public RankDataTable() : base("Rank")
            {
                // DefaultValue fills the column when a row is created, so a row from NewRankRow
                // already holds empty strings and zeros before the caller sets anything.
                Columns.Add("shcode", typeof(string)).DefaultValue = "";
                Columns.Add("jmName", typeof(string)).DefaultValue = "";
                Columns.Add("jmNameBackup", typeof(string)).DefaultValue = "";
                Columns.Add("rate", typeof(double)).DefaultValue = 0d;
                Columns.Add("value", typeof(long)).DefaultValue = 0L;
                Columns.Add("beego", typeof(string)).DefaultValue = "";
                // classJm has no DefaultValue, so it starts as DBNull, and the typed getter
                // returns null for it because DBNull is not a JM.
                Columns.Add("classJm", typeof(object));
                // Making shcode the primary key makes it unique and non-null. Adding a second row
                // with the same code throws a ConstraintException, and FindByshcode searches on
                // this key.
                PrimaryKey = new DataColumn[] { Columns["shcode"] };
            }
            public int Count => Rows.Count;
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row of this table as a
            /// RankRow.
            /// </summary>
            public RankRow this[int index] => (RankRow)Rows[index];
            public RankRow NewRankRow() => (RankRow)NewRow();
            public void AddRankRow(RankRow row) => Rows.Add(row);
            public void RemoveRankRow(RankRow row) => Rows.Remove(row);
            /// <summary>
            /// Rows.Find returns null when no row has that code, and casting null gives null, so
            /// callers must check the result.
            /// </summary>
            public RankRow FindByshcode(string shcode) => (RankRow)Rows.Find(shcode);
            /// <summary>
            /// Clone and Copy call CreateInstance, so copies stay typed tables. Without this
            /// override, the typed casts on a copy would fail.
            /// </summary>
            protected override DataTable CreateInstance() => new RankDataTable();
            protected override System.Type GetRowType() => typeof(RankRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RankRow(builder);
        }

        public partial class RankRow : DataRow
        {
            internal RankRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The as-string read turns DBNull into an empty string. Writing null stores DBNull,
            /// which the primary key rejects for shcode.
            /// </summary>
            public string shcode { get => this["shcode"] as string ?? ""; set => this["shcode"] = (object)value ?? System.DBNull.Value; }
            public string jmName { get => this["jmName"] as string ?? ""; set => this["jmName"] = (object)value ?? System.DBNull.Value; }
            public string jmNameBackup { get => this["jmNameBackup"] as string ?? ""; set => this["jmNameBackup"] = (object)value ?? System.DBNull.Value; }
            /// <summary>
            /// The pattern test needs the exact boxed type, so a DBNull cell reads as 0 instead of
            /// throwing.
            /// </summary>
            public double rate { get => this["rate"] is double v ? v : default(double); set => this["rate"] = value; }
            /// <summary>
            /// Here value is a long, while in Rank1 it is a double. Moving a Rank1 value into a
            /// Rank row therefore needs an explicit cast, and the fraction is dropped.
            /// </summary>
            public long value { get => this["value"] is long v ? v : default(long); set => this["value"] = value; }
            public string beego { get => this["beego"] as string ?? ""; set => this["beego"] = (object)value ?? System.DBNull.Value; }
            /// <summary>
            /// The cell holds the JM object itself in an object column, and anything that is not a
            /// JM reads as null.
            /// </summary>
            public JM classJm { get => this["classJm"] as JM; set => this["classJm"] = (object)value ?? System.DBNull.Value; }
        }

        public partial class Rank1DataTable : DataTable
        {
            public Rank1DataTable() : base("Rank1")
            {
                Columns.Add("shcode", typeof(string)).DefaultValue = "";
                Columns.Add("jmName", typeof(string)).DefaultValue = "";
                Columns.Add("jmNameBackup", typeof(string)).DefaultValue = "";
                Columns.Add("rate", typeof(double)).DefaultValue = 0d;
                // Unlike Rank, value is stored as a double, so fractional amounts such as 12.5
                // keep their decimals.
                Columns.Add("value", typeof(double)).DefaultValue = 0d;
                Columns.Add("beego", typeof(string)).DefaultValue = "";
                Columns.Add("classJm", typeof(object));
                // Rank1 uses the same key rule as Rank: one row per shcode, and a duplicate add
                // throws.
                PrimaryKey = new DataColumn[] { Columns["shcode"] };
            }
            public int Count => Rows.Count;
            public Rank1Row this[int index] => (Rank1Row)Rows[index];
            public Rank1Row NewRank1Row() => (Rank1Row)NewRow();
            public void AddRank1Row(Rank1Row row) => Rows.Add(row);
            public void RemoveRank1Row(Rank1Row row) => Rows.Remove(row);
            /// <summary>
            /// An unknown code returns null here as well, so callers must check the result before
            /// use.
            /// </summary>
            public Rank1Row FindByshcode(string shcode) => (Rank1Row)Rows.Find(shcode);
            protected override DataTable CreateInstance() => new Rank1DataTable();
            protected override System.Type GetRowType() => typeof(Rank1Row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new Rank1Row(builder);
        }

        public partial class Rank1Row : DataRow
        {
            internal Rank1Row(DataRowBuilder rb) : base(rb) { }
            public string shcode { get => this["shcode"] as string ?? ""; set => this["shcode"] = (object)value ?? System.DBNull.Value; }
            public string jmName { get => this["jmName"] as string ?? ""; set => this["jmName"] = (object)value ?? System.DBNull.Value; }
            public string jmNameBackup { get => this["jmNameBackup"] as string ?? ""; set => this["jmNameBackup"] = (object)value ?? System.DBNull.Value; }
            public double rate { get => this["rate"] is double v ? v : default(double); set => this["rate"] = value; }
            public double value { get => this["value"] is double v ? v : default(double); set => this["value"] = value; }
            public string beego { get => this["beego"] as string ?? ""; set => this["beego"] = (object)value ?? System.DBNull.Value; }
            /// <summary>
            /// Same null handling as RankRow.classJm: a missing or DBNull cell reads as null.
            /// </summary>
            public JM classJm { get => this["classJm"] as JM; set => this["classJm"] = (object)value ?? System.DBNull.Value; }
        }

        public partial class chartDataTable : DataTable
        {
            /// <summary>
            /// The chart table sets no primary key, so it has no Find wrapper and accepts several
            /// rows with the same dateTime.
            /// </summary>
            public chartDataTable() : base("chart")
            {
                // dateTime has no DefaultValue, so a new row holds DBNull there and its getter
                // returns DateTime.MinValue until it is set.
                Columns.Add("dateTime", typeof(System.DateTime));
                Columns.Add("open", typeof(double)).DefaultValue = 0d;
                Columns.Add("high", typeof(double)).DefaultValue = 0d;
                Columns.Add("low", typeof(double)).DefaultValue = 0d;
                Columns.Add("close", typeof(double)).DefaultValue = 0d;
                Columns.Add("jdiff_vol", typeof(double)).DefaultValue = 0d;
                Columns.Add("value", typeof(double)).DefaultValue = 0d;
                Columns.Add("rate", typeof(double)).DefaultValue = 0d;
                Columns.Add("ratevalue", typeof(double)).DefaultValue = 0d;
                // jongchk is a long and pricechk is an int, and each row getter tests for exactly
                // that type.
                Columns.Add("jongchk", typeof(long)).DefaultValue = 0L;
                Columns.Add("pricechk", typeof(int)).DefaultValue = 0;
                Columns.Add("sign", typeof(string)).DefaultValue = "";
            }
            public int Count => Rows.Count;
            public chartRow this[int index] => (chartRow)Rows[index];
            public chartRow NewchartRow() => (chartRow)NewRow();
            public void AddchartRow(chartRow row) => Rows.Add(row);
            public void RemovechartRow(chartRow row) => Rows.Remove(row);
            protected override DataTable CreateInstance() => new chartDataTable();
            protected override System.Type GetRowType() => typeof(chartRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new chartRow(builder);
        }

        public partial class chartRow : DataRow
        {
            internal chartRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// If dateTime was never set, the DBNull fails the DateTime test and the default comes
            /// back, so unset and MinValue look the same.
            /// </summary>
            public System.DateTime dateTime { get => this["dateTime"] is System.DateTime v ? v : default(System.DateTime); set => this["dateTime"] = value; }
            public double open { get => this["open"] is double v ? v : default(double); set => this["open"] = value; }
            public double high { get => this["high"] is double v ? v : default(double); set => this["high"] = value; }
            public double low { get => this["low"] is double v ? v : default(double); set => this["low"] = value; }
            public double close { get => this["close"] is double v ? v : default(double); set => this["close"] = value; }
            public double jdiff_vol { get => this["jdiff_vol"] is double v ? v : default(double); set => this["jdiff_vol"] = value; }
            public double value { get => this["value"] is double v ? v : default(double); set => this["value"] = value; }
            public double rate { get => this["rate"] is double v ? v : default(double); set => this["rate"] = value; }
            public double ratevalue { get => this["ratevalue"] is double v ? v : default(double); set => this["ratevalue"] = value; }
            public long jongchk { get => this["jongchk"] is long v ? v : default(long); set => this["jongchk"] = value; }
            public int pricechk { get => this["pricechk"] is int v ? v : default(int); set => this["pricechk"] = value; }
            /// <summary>
            /// sign defaults to an empty string. Setting it to null stores DBNull, which this
            /// getter also reads back as an empty string.
            /// </summary>
            public string sign { get => this["sign"] as string ?? ""; set => this["sign"] = (object)value ?? System.DBNull.Value; }
        }

    }
}
