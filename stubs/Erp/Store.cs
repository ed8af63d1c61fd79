// Stand-in for the ERP server's database: one in-memory DataSet for the whole run, read from
// StandInData.xml (inline schema) beside the stubs assembly. Postings change it in memory only.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Erp.StandIn
{
	public static class Store
	{
		static DataSet data;

		public static DataSet Data
		{
			get
			{
				if (data == null)
				{
					DataSet ds = new DataSet("StandInData");
					ds.ReadXml(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Store).Assembly.CodeBase).LocalPath), "StandInData.xml"), XmlReadMode.ReadSchema);
					data = ds;
				}
				return data;
			}
		}

		internal static string Company => Value("Company", "Company");
		internal static string Plant => Value("Company", "Plant");

		static string Value(string table, string column)
		{
			DataTable t = Data.Tables[table];
			return t.Rows.Count > 0 ? t.Rows[0][column].ToString() : "";
		}

		/// <summary>A filter expression: {n} becomes the argument as a literal (strings quoted, quotes doubled).</summary>
		internal static string Filter(string format, params object[] args)
		{
			return string.Format(CultureInfo.InvariantCulture, format, args.Select(Literal).ToArray());
		}

		internal static string Literal(object v)
		{
			if (v is string || v is DBNull) return "'" + v.ToString().Replace("'", "''") + "'";
			if (v is bool) return (bool)v ? "true" : "false";
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		internal static DataRow[] Select(string table, string format, params object[] args)
		{
			return Data.Tables[table].Select(Filter(format, args));
		}

		internal static DataRow Find(string table, string format, params object[] args)
		{
			return Select(table, format, args).FirstOrDefault();
		}

		/// <summary>Adds a row to a store table from name/value pairs.</summary>
		internal static DataRow Add(string table, params object[] pairs)
		{
			DataTable t = Data.Tables[table];
			DataRow row = t.NewRow();
			for (int i = 0; i < pairs.Length; i += 2) row[(string)pairs[i]] = pairs[i + 1];
			t.Rows.Add(row);
			return row;
		}

		/// <summary>Copies the same-named columns of source into a new row of target.</summary>
		internal static void CopyInto(DataTable target, DataRow source)
		{
			DataRow row = target.NewRow();
			foreach (DataColumn c in target.Columns)
				if (source.Table.Columns.Contains(c.ColumnName)) row[c] = source[c.ColumnName];
			target.Rows.Add(row);
		}

		internal static decimal Dec(object v)
		{
			return v is DBNull ? 0m : Convert.ToDecimal(v);
		}

		/// <summary>A value as report text: quantities without trailing zeros, dates as yyyy-MM-dd.</summary>
		internal static string Text(object v)
		{
			if (v is decimal) return ((decimal)v).ToString("0.####", CultureInfo.InvariantCulture);
			if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}
	}
}
