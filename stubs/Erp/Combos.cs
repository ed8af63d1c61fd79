// Stand-in for the ERP application's data-bound combos: each fetches its rows from the server
// stand-in's store, narrowed by its filter parameters (values taken from the bound row).
using System.Collections.Generic;
using System.Data;
using Erp.StandIn;
using Ice.Lib.Framework;

namespace Erp.StandIn
{
	static class ComboRows
	{
		/// <summary>The rows of a store table whose column equals value.</summary>
		internal static DataTable Of(string table, string column, string value)
		{
			DataTable source = Store.Data.Tables[table], result = source.Clone();
			foreach (DataRow r in source.Select(column + " = '" + value.Replace("'", "''") + "'")) result.ImportRow(r);
			return result;
		}
	}
}

namespace Erp.UI.Controls.Combos
{
	/// <summary>The assemblies of the job named by the JobNumColumn parameter.</summary>
	public class JobAsmSearchCombo : EpiUltraCombo
	{
		public JobAsmSearchCombo() { ValueMember = "AssemblySeq"; DisplayMember = "Description"; }
		protected override DataTable Retrieve(Dictionary<string, string> p) { return ComboRows.Of("JobAsmbl", "JobNum", p["JobNumColumn"]); }
	}

	/// <summary>The units of the part named by the PartNumColName parameter.</summary>
	public class UOMCombo : EpiUltraCombo
	{
		public UOMCombo() { ValueMember = "UOMCode"; DisplayMember = "UOMCode"; }
		protected override DataTable Retrieve(Dictionary<string, string> p) { return ComboRows.Of("PartUOM", "PartNum", p["PartNumColName"]); }
	}

	/// <summary>The dimensions of the part named by the PartNumColumn parameter.</summary>
	public class PartDimensionCombo : EpiUltraCombo
	{
		public PartDimensionCombo() { ValueMember = "DimCode"; DisplayMember = "DimCodeDescription"; }
		protected override DataTable Retrieve(Dictionary<string, string> p) { return ComboRows.Of("PartDim", "PartNum", p["PartNumColumn"]); }
	}

	/// <summary>The transaction document types; EpiFiltersAppend narrows them.</summary>
	public class TranDocTypeCombo : EpiUltraCombo
	{
		public TranDocTypeCombo() { ValueMember = "TranDocTypeID"; DisplayMember = "Description"; }
		protected override DataTable Retrieve(Dictionary<string, string> p) { return Store.Data.Tables["TranDocType"]; }
	}
}

namespace Erp.Adapters.Controls
{
	/// <summary>The warehouses that stock PartNum; the caller sets PartNum before each retrieval.</summary>
	public class IRWarehouseCombo : EpiUltraCombo
	{
		public IRWarehouseCombo() { ValueMember = "WarehouseCode"; DisplayMember = "Description"; }
		public string WhseType { get; set; }
		public string TranType { get; set; }
		public string PartNum { get; set; }

		protected override DataTable Retrieve(Dictionary<string, string> p)
		{
			DataTable result = Store.Data.Tables["Warehse"].Clone();
			foreach (DataRow stocked in ComboRows.Of("PartWhse", "PartNum", PartNum ?? "").Rows)
				foreach (DataRow w in Store.Data.Tables["Warehse"].Select("WarehouseCode = '" + stocked["WarehouseCode"].ToString().Replace("'", "''") + "'"))
					result.ImportRow(w);
			return result;
		}
	}
}
