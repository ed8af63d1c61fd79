// Stand-in for the ERP server's business objects as the client adapters expose them: issue/return
// (assembly returns), job entry, and the searches over bins, parts, lots, job assemblies and part
// bins. Every result is worked out from the arguments and the in-memory store (Erp.StandIn.Store).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Erp.StandIn;
using Ice.Lib.Searches;

namespace Erp.UI.Searches
{
	/// <summary>The job assembly search form the module hands to the adapter; the search itself runs in SearchOptions.</summary>
	public class IssueReturnSearchForm
	{
	}
}

namespace Erp.Adapters
{
	public class StandInAdapter
	{
		bool connected;

		public StandInAdapter(object oTrans)
		{
		}

		public bool BOConnect()
		{
			return connected = Store.Data != null;
		}

		/// <summary>A search's chosen rows replace the list; an adapter that was never connected cannot reach the server.</summary>
		protected DialogResult Search(SearchOptions opts, string storeTable, DataTable list)
		{
			return Search(opts, Store.Data.Tables[storeTable], list);
		}

		protected DialogResult Search(SearchOptions opts, DataTable source, DataTable list)
		{
			if (!connected) throw new InvalidOperationException(GetType().Name + " is not connected to the server.");
			list.Clear();
			return opts.Run(source, list);
		}
	}

	public class IssueReturnAdapter : StandInAdapter
	{
		DataRow pending;

		public IssueReturnAdapter(object oTrans) : base(oTrans)
		{
			IssueReturnData.IssueReturn.ColumnChanging += (s, e) => pending = e.Row;
			IssueReturnData.IssueReturn.ColumnChanged += (s, e) => pending = e.Row;
		}

		public IssueReturnDataSet IssueReturnData { get; } = new IssueReturnDataSet();
		public DataSet IssueReturnList { get; } = new DataSet("IssueReturnList");
		public IssueReturnJobAsmblDataSet JobList { get; } = new IssueReturnJobAsmblDataSet();
		public SelectedJobAsmblDataSet SelectedJobAsmblDataSet { get; } = new SelectedJobAsmblDataSet();
		public Erp.UI.Searches.IssueReturnSearchForm SearchForm { get; set; }

		public DialogResult InvokeSearch(SearchOptions opts)
		{
			DataTable source = Store.Data.Tables["JobAsmbl"].Copy();
			source.Columns.Add("Company").SetOrdinal(0);
			foreach (DataRow r in source.Rows) r["Company"] = Store.Company;
			return Search(opts, source, JobList.IssueReturnJobAsmbl);
		}

		public void ClearList()
		{
			JobList.Clear();
		}

		public void ClearData()
		{
			IssueReturnData.Clear();
		}

		/// <summary>The row the calls work on: the one last added, or last being edited.</summary>
		DataRow Pending
		{
			get
			{
				if (pending == null || pending.RowState == DataRowState.Detached || pending.RowState == DataRowState.Deleted)
					throw new Exception("There is no issue/return row to work on.");
				return pending;
			}
		}

		/// <summary>Writes name/value pairs into the row without raising column events.</summary>
		void Set(DataRow row, params object[] pairs)
		{
			IssueReturnData.IssueReturn.Quiet = true;
			try
			{
				for (int i = 0; i < pairs.Length; i += 2) row[(string)pairs[i]] = pairs[i + 1];
			}
			finally
			{
				IssueReturnData.IssueReturn.Quiet = false;
			}
		}

		DataRow NewRow(string tranType)
		{
			DataRow row = IssueReturnData.IssueReturn.NewRow();
			Set(row, "Company", Store.Company, "Plant", Store.Plant, "TranDate", DateTime.Today, "TranType", tranType,
				"SysRowID", Guid.NewGuid(), "RowMod", "A", "EnableToFields", true);
			return row;
		}

		void AddRow(DataRow row)
		{
			IssueReturnData.IssueReturn.Rows.Add(row);
			pending = row;
		}

		void FillJob(DataRow row, DataRow head)
		{
			Set(row, "FromJobNum", head["JobNum"], "FromJobPartNum", head["PartNum"], "FromJobPartDescription", head["PartDescription"],
				"FromJobPartDesc", head["PartDescription"]);
		}

		void FillPart(DataRow row, DataRow part)
		{
			if (part == null) return;
			Set(row, "PartPartDescription", part["PartDescription"], "UM", part["IUM"], "PartIUM", part["IUM"], "OnHandUM", part["IUM"],
				"PartTrackLots", part["TrackLots"], "PartTrackSerialNum", part["TrackSerialNum"], "PartTrackDimension", part["TrackDimension"],
				"EnableSN", part["TrackSerialNum"]);
		}

		/// <summary>Fills a new row from a job assembly; false when the store has no such job assembly.</summary>
		bool FillAssembly(DataRow row, string job, int seq)
		{
			DataRow head = Store.Find("JobHead", "JobNum = {0}", job);
			DataRow asm = Store.Find("JobAsmbl", "JobNum = {0} AND AssemblySeq = {1}", job, seq);
			if (head == null || asm == null) return false;
			FillJob(row, head);
			string partNum = asm["PartNum"].ToString();
			DataRow part = Store.Find("Part", "PartNum = {0}", partNum);
			object done = Store.Data.Tables["PartTran"].Compute("Sum(TranQty)", Store.Filter("JobNum = {0} AND AssemblySeq = {1}", job, seq));
			Set(row, "FromAssemblySeq", seq, "FromAssemblyPartNum", partNum, "FromAssemblyPartDesc", asm["Description"],
				"FromAssemblyPartDescription", asm["Description"], "PartNum", partNum, "QtyRequired", asm["RequiredQty"],
				"RequirementQty", asm["RequiredQty"], "QtyPreviouslyIssued", Store.Dec(done), "EnableFromFields", asm["EnableFromFields"],
				"FromJobSeqPartNum", "", "TreeDisplay", row["FromJobNum"] + " : " + seq);
			FillPart(row, part);
			if (part != null) Set(row, "RequirementUOM", part["IUM"]);
			SetWarehouse(row, "To", part == null ? "" : part["PrimWhse"].ToString());
			return true;
		}

		/// <summary>Sets the warehouse (side "To" or "From") with its description and the part's primary bin there.</summary>
		void SetWarehouse(DataRow row, string side, string whse)
		{
			DataRow w = Store.Find("Warehse", "WarehouseCode = {0}", whse);
			DataRow pw = Store.Find("PartWhse", "PartNum = {0} AND WarehouseCode = {1}", row["PartNum"], whse);
			string bin = pw == null ? "" : pw["PrimBin"].ToString();
			DataRow b = Store.Find("WhseBin", "WareHouseCode = {0} AND BinNum = {1}", whse, bin);
			Set(row, side + "WarehouseCode", whse, side + "WarehouseCodeDescription", w == null ? "" : w["Description"],
				side + "BinNum", bin, side + "BinNumDescription", b == null ? "" : b["Description"]);
		}

		/// <summary>
		/// The stub ignores plantRowid and process. The new row holds only the fields that NewRow
		/// writes.
		/// </summary>
		public void GetNewIssueReturn(string tranType, Guid plantRowid, string process)
		{
			AddRow(NewRow(tranType));
		}

		public void GetNewJobAsmblMultiple(string tranType, Guid rowid, string process, ref string msg)
		{
			foreach (DataRow sel in SelectedJobAsmblDataSet.SelectedJobAsmbl.Rows)
			{
				DataRow row = NewRow(tranType);
				string key = sel["JobNum"] + "/" + sel["AssemblySeq"];
				if (FillAssembly(row, sel["JobNum"].ToString(), (int)sel["AssemblySeq"])) AddRow(row);
				else msg = string.IsNullOrEmpty(msg) ? key : msg + ", " + key;
			}
		}

		public void GetNewIssueReturnFromJob(string job, int asm, string tranType, Guid rowid)
		{
			DataRow row = NewRow(tranType);
			if (!FillAssembly(row, job, asm)) throw new Exception("Job " + job + " has no assembly " + asm + ".");
			AddRow(row);
		}

		public void OnChangeFromJobNum(string job, string process)
		{
			DataRow head = Store.Find("JobHead", "JobNum = {0}", job);
			if (head == null) throw new Exception("Job " + job + " not found");
			DataRow row = Pending;
			FillJob(row, head);
			if ((int)row["FromAssemblySeq"] == 0) Set(row, "TreeDisplay", head["JobNum"]);
		}

		public bool IsValidAssembly(string job, int asm)
		{
			return Store.Find("JobAsmbl", "JobNum = {0} AND AssemblySeq = {1}", job, asm) != null;
		}

		public void OnChangePartNum(string process)
		{
			DataRow row = Pending;
			DataRow part = Store.Find("Part", "PartNum = {0}", row["PartNum"]);
			if (part == null) throw new Exception("Part " + row["PartNum"] + " not found");
			FillPart(row, part);
			foreach (DataRow sn in IssueReturnData.SelectedSerialNumbers.Select(Store.Filter("PartNum <> {0}", row["PartNum"])))
				IssueReturnData.SelectedSerialNumbers.Rows.Remove(sn);
		}

		public void OnChangeFromJobSeq(string process, ref string msg)
		{
			DataRow row = Pending;
			FillPart(row, Store.Find("Part", "PartNum = {0}", row["PartNum"]));
			msg = "";
		}

		public void onChangeToWarehouse(string process)
		{
			SetWarehouse(Pending, "To", Pending["ToWarehouseCode"].ToString());
		}

		public void onChangeFromWarehouse(string process)
		{
			SetWarehouse(Pending, "From", Pending["FromWarehouseCode"].ToString());
		}

		public bool OnChangeLotNum(string lot)
		{
			if (lot == "") return true;
			DataRow row = Pending;
			DataRow found = Store.Find("PartLot", "PartNum = {0} AND LotNum = {1}", row["PartNum"], lot);
			if (found != null) Set(row, "LotNumPartLotDescription", found["PartLotDescription"]);
			return found != null;
		}

		public bool OnChangeUM(string um)
		{
			return Store.Find("PartUOM", "PartNum = {0} AND UOMCode = {1}", Pending["PartNum"], um) != null;
		}

		public bool OnChangeTranQty(decimal qty)
		{
			return qty > 0;
		}

		/// <summary>The pending row, when it names all a posting needs; otherwise throws naming what is missing.</summary>
		DataRow Complete()
		{
			DataRow row = Pending;
			List<string> missing = new List<string>();
			if (row["FromJobNum"].ToString() == "") missing.Add("job");
			if (Convert.ToInt32(row["FromAssemblySeq"]) == 0) missing.Add("assembly");
			if (row["PartNum"].ToString() == "") missing.Add("part");
			if (Store.Dec(row["TranQty"]) <= 0) missing.Add("quantity");
			if (row["ToWarehouseCode"].ToString() == "") missing.Add("To warehouse");
			if (row["ToBinNum"].ToString() == "") missing.Add("To bin");
			if (missing.Count > 0) throw new Exception("The return cannot be posted; missing: " + string.Join(", ", missing) + ".");
			return row;
		}

		public bool PrePerformMaterialMovement(ref bool requiresUserInput)
		{
			DataRow row = Complete();
			IssueReturnData.LegalNumGenOpts.Clear();
			DataRow cnfg = Store.Find("LegalNumCnfg", "TranType = {0} AND Prompt = true", row["TranType"]);
			requiresUserInput = cnfg != null;
			if (cnfg != null)
				IssueReturnData.LegalNumGenOpts.Rows.Add(cnfg["LegalNumberID"], ((DateTime)row["TranDate"]).Year, cnfg["Prefix"], "Manual", true, "");
			return true;
		}

		public void MasterInventoryBinTests(ref string creditMessage, ref string creditError, ref string creditAction, ref string storageError,
			ref string storageAction, ref string storageMessage)
		{
			creditMessage = creditError = creditAction = storageError = storageAction = storageMessage = "";
			DataRow row = Pending;
			DataRow bin = Store.Find("WhseBin", "WareHouseCode = {0} AND BinNum = {1}", row["ToWarehouseCode"], row["ToBinNum"]);
			if (bin == null) return;
			string name = "Bin " + bin["BinNum"] + " in warehouse " + bin["WareHouseCode"];
			if (bin["StorageAction"].ToString() != "")
			{
				storageError = name + " is marked for a storage check.";
				storageAction = bin["StorageAction"].ToString();
			}
			if (bin["CreditAction"].ToString() != "")
			{
				creditError = name + " is marked for a credit check.";
				creditAction = bin["CreditAction"].ToString();
			}
		}

		/// <summary>
		/// The stub ignores isPack and never sets packNum. Only partTranPKs is written, and it
		/// always holds exactly one "Company~TranNum" key.
		/// </summary>
		public void PerformMaterialMovement(bool isPack, ref string packNum, ref string partTranPKs)
		{
			DataRow row = Complete();
			object max = Store.Data.Tables["PartTran"].Compute("Max(TranNum)", "");
			// The stub numbers transactions as one more than the largest TranNum in the store,
			// starting at 1 when the table is empty.
			int tranNum = (max is DBNull ? 0 : Convert.ToInt32(max)) + 1;
			string serials = string.Join(",", IssueReturnData.SelectedSerialNumbers.Select().Select(r => r["SerialNumber"].ToString()));
			string legal = IssueReturnData.LegalNumGenOpts.Count > 0 ? IssueReturnData.LegalNumGenOpts[0]["LegalNumber"].ToString() : "";
			Store.Add("PartTran", "TranNum", tranNum, "Company", row["Company"], "TranDate", row["TranDate"], "TranType", row["TranType"],
				"PartNum", row["PartNum"], "TranQty", row["TranQty"], "UM", row["UM"], "JobNum", row["FromJobNum"], "AssemblySeq", row["FromAssemblySeq"],
				"WareHouseCode", row["ToWarehouseCode"], "BinNum", row["ToBinNum"], "LotNum", row["LotNum"], "SerialNumbers", serials,
				"LegalNumber", legal, "TranDocTypeID", row["TranDocTypeID"]);
			DataRow partBin = Store.Find("PartBin", "PartNum = {0} AND WhseCode = {1} AND BinNum = {2} AND LotNumber = {3} AND DimCode = {4} AND AttributeSetID = {5}",
				row["PartNum"], row["ToWarehouseCode"], row["ToBinNum"], row["LotNum"], row["UM"], row["AttributeSetID"]);
			if (partBin != null)
			{
				partBin["OnhandQty"] = Store.Dec(partBin["OnhandQty"]) + Store.Dec(row["TranQty"]);
			}
			else
			{
				DataRow bin = Store.Find("WhseBin", "WareHouseCode = {0} AND BinNum = {1}", row["ToWarehouseCode"], row["ToBinNum"]);
				Store.Add("PartBin", "PartNum", row["PartNum"], "WhseCode", row["ToWarehouseCode"], "BinNum", row["ToBinNum"],
					"BinDesc", bin == null ? "" : bin["Description"], "LotNumber", row["LotNum"], "DimCode", row["UM"],
					"AttributeSetID", row["AttributeSetID"], "BinType", bin == null ? "Std" : bin["BinType"], "OnhandQty", row["TranQty"]);
			}
			partTranPKs = row["Company"] + "~" + tranNum;
		}

		public void GetAvailTranDocTypes(ref string list)
		{
			DataRow[] rows = Store.Select("TranDocType", "Available = true");
			list = rows.Length == 0 ? "" : "TranDocTypeID IN (" + string.Join(",", rows.Select(r => Store.Literal(r["TranDocTypeID"].ToString()))) + ")";
		}

		public SelectSerialNumbersParamsDataSet GetSelectSerialNumbersParams()
		{
			SelectSerialNumbersParamsDataSet ds = new SelectSerialNumbersParamsDataSet();
			ds.SelectSerialNumbersParams.Rows.Add(Pending["PartNum"], Pending["TranQty"], "");
			return ds;
		}

		public bool ValidateSN(string sn, ref bool isVoided)
		{
			DataRow found = Store.Find("SerialNo", "PartNum = {0} AND SerialNumber = {1}", Pending["PartNum"], sn);
			if (found != null) isVoided = (bool)found["Voided"];
			return found != null;
		}
	}

	public class JobEntryAdapter : StandInAdapter
	{
		public JobEntryAdapter(object oTrans) : base(oTrans)
		{
		}

		public JobEntryDataSet JobEntryData { get; } = new JobEntryDataSet();

		public bool GetByID(string job)
		{
			DataRow head = Store.Find("JobHead", "JobNum = {0}", job);
			if (head == null) throw new Exception("Job " + job + " not found");
			JobEntryData.Clear();
			Store.CopyInto(JobEntryData.JobHead, head);
			JobEntryData.AcceptChanges();
			return true;
		}
	}

	public class WhseBinAdapter : StandInAdapter
	{
		public WhseBinAdapter(object oTrans) : base(oTrans)
		{
		}

		public WhseBinListDataSet WhseBinList { get; } = new WhseBinListDataSet();

		public void ClearList()
		{
			WhseBinList.Clear();
		}

		public DialogResult InvokeSearch(SearchOptions opts)
		{
			return Search(opts, "WhseBin", WhseBinList.WhseBinList);
		}
	}

	public class PartAdapter : StandInAdapter
	{
		public PartAdapter(object oTrans) : base(oTrans)
		{
		}

		public PartListDataSet PartList { get; } = new PartListDataSet();

		public void ClearData()
		{
			PartList.Clear();
		}

		public DialogResult InvokeSearch(SearchOptions opts)
		{
			return Search(opts, "Part", PartList.PartList);
		}
	}

	public class WarehseAdapter : StandInAdapter
	{
		public WarehseAdapter(object oTrans) : base(oTrans)
		{
		}
	}

	public class SelectedSerialNumbersAdapter : StandInAdapter
	{
		public SelectedSerialNumbersAdapter(object oTrans) : base(oTrans)
		{
		}
	}

	public class PartDimAdapter : StandInAdapter
	{
		public PartDimAdapter(object oTrans) : base(oTrans)
		{
		}
	}

	public class LotSelectUpdateAdapter : StandInAdapter
	{
		public enum TransactionSourceMode
		{
			SalesOrder
		}

		public LotSelectUpdateAdapter(object oTrans) : base(oTrans)
		{
		}

		public TransactionSourceMode TransactionSource { get; set; }
		public string PartNumber { get; set; }
		public LotSelectUpdateListDataSet LotSelectUpdateList { get; } = new LotSelectUpdateListDataSet();

		public void ClearData()
		{
			LotSelectUpdateList.Clear();
		}

		public DialogResult InvokeSearch(SearchOptions opts)
		{
			return Search(opts, "PartLot", LotSelectUpdateList.PartLotList);
		}
	}

	public class JobAsmSearchAdapter : StandInAdapter
	{
		public JobAsmSearchAdapter(object oTrans) : base(oTrans)
		{
		}

		public JobAsmSearchListDataSet JobAsmSearchList { get; } = new JobAsmSearchListDataSet();

		public DialogResult InvokeSearch(SearchOptions opts)
		{
			return Search(opts, "JobAsmbl", JobAsmSearchList.JobAsmblList);
		}
	}

	public class PartBinSearchAdapter : StandInAdapter
	{
		public PartBinSearchAdapter(object oTrans) : base(oTrans)
		{
		}

		public bool DisplayAllBins { get; set; }
		public PartBinSearchDataSet PartBinSearchList { get; } = new PartBinSearchDataSet();

		public void ClearData()
		{
			PartBinSearchList.Clear();
		}

		public DialogResult InvokeSearch(SearchOptions opts)
		{
			return Search(opts, "PartBin", PartBinSearchList.PartBinSearch);
		}
	}
}
