/*
 * Builds a typed DataSet of four grid tables whose columns are declared in code. The constructor
 * creates each table, whose own constructor adds its columns through AddColumns, and then
 * registers all four in Tables. Every table starts with an untyped jmClass column ahead of its
 * typed ones. Each table overrides GetRowType and NewRowFromBuilder so that NewRow, and with it
 * the NewXRow helpers, yields that table's row subclass, whose properties read and write cells by
 * column name.
 */
using System;
using System.Data;

namespace FINAL.Viewer
{
	/// <summary>
	/// FINAL 뷰어 그리드용 형식화 DataSet — 미체결(NONE), 보유(HAVE), 후보(Candidate), 후보제외(Fail).
	/// 모든 테이블은 "jmClass" 칼럼에 종목(CYRETOR.JM)을 담는다.
	/// </summary>
	public class DataSetViewer : DataSet
	{
		public NONEDataTable NONE { get; }
		public HAVEDataTable HAVE { get; }
		public CandidateDataTable Candidate { get; }
		public FailDataTable Fail { get; }

		public DataSetViewer()
		{
			DataSetName = "DataSetViewer";
			NONE = new NONEDataTable();
			HAVE = new HAVEDataTable();
			Candidate = new CandidateDataTable();
			Fail = new FailDataTable();
			Tables.Add(NONE);
			Tables.Add(HAVE);
			Tables.Add(Candidate);
			Tables.Add(Fail);
		}

		/// <summary>
		/// 칼럼 추가 도우미 — 값이 없을 때 DBNull 대신 형식의 기본값을 갖도록 한다 (그리드 핸들러의 unboxing 캐스트용).
		/// </summary>
		private static void AddColumns(DataTable table, params (string name, Type type)[] columns)
		{
			// jmClass is added outside the loop and typed object, so it gets no default: a row
			// whose jmClass was never set returns DBNull.Value from the jmClass property, not
			// null.
			table.Columns.Add("jmClass", typeof(object));
			foreach (var (name, type) in columns)
			{
				DataColumn col = table.Columns.Add(name, type);
				// Strings default to empty, DateTime to MinValue, and other value types to their
				// zero through Activator, for example 0L for long, 0.0 for double and false for
				// bool, so new rows hold no DBNull in typed columns.
				if (type == typeof(string)) col.DefaultValue = string.Empty;
				else if (type == typeof(DateTime)) col.DefaultValue = DateTime.MinValue;
				else if (type.IsValueType) col.DefaultValue = Activator.CreateInstance(type);
			}
		}

		// ===================== 미체결 =====================
		public class NONEDataTable : DataTable
		{
			public NONEDataTable() : base("NONE")
			{
				AddColumns(this,
					("주문번호", typeof(string)),
					("매매구분", typeof(string)),
					("종목명", typeof(string)),
					("종목코드", typeof(string)),
					("주문수량", typeof(long)),
					("체결수량", typeof(long)),
					("미체결수량", typeof(long)),
					("수정가능수량", typeof(long)),
					("주문가격", typeof(long)));
			}
			/// <summary>
			/// GetRowType and NewRowFromBuilder must agree, because the table creates every row
			/// through NewRowFromBuilder; the cast in NewNONERow relies on it returning a NONERow.
			/// </summary>
			protected override Type GetRowType() => typeof(NONERow);
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NONERow(builder);
			public NONERow NewNONERow() => (NONERow)NewRow();
		}

		public class NONERow : DataRow
		{
			internal NONERow(DataRowBuilder rb) : base(rb) { }
			public object jmClass { get => this["jmClass"]; set => this["jmClass"] = value; }
			/// <summary>
			/// Getters cast the cell value directly, so a cell explicitly set to DBNull throws
			/// InvalidCastException on read; rows made by NewRow avoid this only because AddColumns
			/// gave every typed column a default.
			/// </summary>
			public string 주문번호 { get => (string)this["주문번호"]; set => this["주문번호"] = value; }
			public string 매매구분 { get => (string)this["매매구분"]; set => this["매매구분"] = value; }
			public long 주문가격 { get => (long)this["주문가격"]; set => this["주문가격"] = value; }
			public long 수정가능수량 { get => (long)this["수정가능수량"]; set => this["수정가능수량"] = value; }
		}

		// ===================== 보유 =====================
		public class HAVEDataTable : DataTable
		{
			public HAVEDataTable() : base("HAVE")
			{
				AddColumns(this,
					("종목명", typeof(string)),
					("10매도", typeof(string)),
					("20매도", typeof(string)),
					("50매도", typeof(string)),
					("100매도", typeof(string)),
					("CD매도_초", typeof(long)),
					("고가이격_퍼센트", typeof(double)),
					("고가이격_호가", typeof(long)),
					("종목코드", typeof(string)),
					("보유수량", typeof(long)),
					("매도가능수량", typeof(long)),
					("등락률", typeof(double)),
					("고가이격률", typeof(double)),
					("N일이동평균가", typeof(long)),
					("N일이평손절", typeof(int)),
					("이동평균이격률", typeof(double)),
					("평균매수가격", typeof(long)),
					("평가금액", typeof(long)),
					("평가손익", typeof(long)),
					("수익률", typeof(double)),
					("테마", typeof(string)),
					("매입일자", typeof(DateTime)),
					("최고수익률", typeof(double)));
				// Replaces the empty-string default from AddColumns, so every new row already
				// shows the texts 10%, 20%, 50% and 100% in these four columns.
				Columns["10매도"].DefaultValue = "10%";
				Columns["20매도"].DefaultValue = "20%";
				Columns["50매도"].DefaultValue = "50%";
				Columns["100매도"].DefaultValue = "100%";
			}
			protected override Type GetRowType() => typeof(HAVERow);
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new HAVERow(builder);
			public HAVERow NewHAVERow() => (HAVERow)NewRow();
		}

		public class HAVERow : DataRow
		{
			internal HAVERow(DataRowBuilder rb) : base(rb) { }
			/// <summary>
			/// Only jmClass is typed here; every other cell of a HAVE row is read and written
			/// through the indexer by column name.
			/// </summary>
			public object jmClass { get => this["jmClass"]; set => this["jmClass"] = value; }
		}

		// ===================== 후보 =====================
		public class CandidateDataTable : DataTable
		{
			public CandidateDataTable() : base("Candidate")
			{
				AddColumns(this,
					("종목코드", typeof(string)),
					("종목명", typeof(string)),
					("게시시각", typeof(DateTime)),
					("상장일자", typeof(int)),
					("현재가", typeof(long)),
					("등락률", typeof(double)),
					("고가이격률", typeof(double)),
					("시가총액", typeof(long)),
					("후보제외", typeof(string)),
					("거래대금", typeof(long)),
					("선정상태", typeof(string)),
					("자동매수", typeof(bool)),
					("자동매도", typeof(bool)),
					("매수금액", typeof(long)),
					("메모", typeof(string)),
					("손절허용치", typeof(double)),
					("시장가여부", typeof(bool)),
					("주문단가", typeof(long)),
					("주문수량", typeof(long)),
					("봉시가", typeof(long)),
					("테마", typeof(string)),
					("이동평균이격률", typeof(double)),
					("선정횟수", typeof(int)));
				// New candidate rows carry the text 제외 in 후보제외 instead of an empty string.
				Columns["후보제외"].DefaultValue = "제외";
			}
			protected override Type GetRowType() => typeof(CandidateRow);
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CandidateRow(builder);
			public CandidateRow NewCandidateRow() => (CandidateRow)NewRow();
		}

		public class CandidateRow : DataRow
		{
			internal CandidateRow(DataRowBuilder rb) : base(rb) { }
			public object jmClass { get => this["jmClass"]; set => this["jmClass"] = value; }
		}

		// ===================== 후보 제외(탈락) =====================
		public class FailDataTable : DataTable
		{
			public FailDataTable() : base("Fail")
			{
				AddColumns(this,
					("종목코드", typeof(string)),
					("종목명", typeof(string)),
					("게시시각", typeof(DateTime)),
					("상장일자", typeof(int)),
					("현재가", typeof(long)),
					("등락률", typeof(double)),
					("고가이격률", typeof(double)),
					("시가총액", typeof(long)),
					("거래대금", typeof(long)),
					("선정상태", typeof(string)),
					("메모", typeof(string)),
					("테마", typeof(string)),
					("이동평균이격률", typeof(double)),
					("선정횟수", typeof(int)),
					("제외사유", typeof(string)));
			}
			protected override Type GetRowType() => typeof(FailRow);
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new FailRow(builder);
			public FailRow NewFailRow() => (FailRow)NewRow();
		}

		public class FailRow : DataRow
		{
			internal FailRow(DataRowBuilder rb) : base(rb) { }
			public object jmClass { get => this["jmClass"]; set => this["jmClass"] = value; }
		}
	}
}
