// Stand-in for the ERP server's business-object data sets as the client adapters hand them out:
// the issue/return data set with its typed tables, and the small list data sets of the searches.
using System;
using System.Data;

namespace Erp.BO
{
	/// <summary>A table built from a column list "Name Name:i Name:d Name:b Name:t Name:g"
	/// (string, int, decimal, bool, DateTime, Guid); strings default "", numbers 0, flags false.</summary>
	public class StandInTable : DataTable
	{
		public StandInTable()
		{
		}

		public StandInTable(string name, string columns) : base(name)
		{
			foreach (string spec in columns.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] p = spec.Split(':');
				string kind = p.Length > 1 ? p[1] : "s";
				DataColumn c = Columns.Add(p[0], kind == "i" ? typeof(int) : kind == "d" ? typeof(decimal) : kind == "b" ? typeof(bool)
					: kind == "t" ? typeof(DateTime) : kind == "g" ? typeof(Guid) : typeof(string));
				if (kind == "s") c.DefaultValue = "";
				else if (kind == "i") c.DefaultValue = 0;
				else if (kind == "d") c.DefaultValue = 0m;
				else if (kind == "b") c.DefaultValue = false;
			}
		}

		public int Count => Rows.Count;
		public DataRow this[int i] => Rows[i];
	}

	/// <summary>The issue/return rows. Values the server stand-in writes (Quiet) raise no column
	/// events, as rows merged back from the server raise none.</summary>
	public class IssueReturnDataTable : StandInTable
	{
		internal bool Quiet;

		public IssueReturnDataTable() : base("IssueReturn", @"Company DimCode DimCodeDimCodeDescription DimConvFactor:d DisablePCIDRelatedFields:b
			DUM DummyKeyField EnableFromFields:b EnableFromPCID:b EnablePCIDGen:b EnablePCIDPrint:b EnableSN:b EnableToFields:b EnableToPCID:b
			FromAssemblyPartDesc FromAssemblyPartDescription FromAssemblyPartNum FromAssemblySeq:i FromBinNum FromBinNumDescription
			FromJobNum FromJobPartDesc FromJobPartDescription FromJobPartNum FromJobPlant FromJobSeq:i FromJobSeqPartDesc
			FromJobSeqPartDescription FromJobSeqPartNum FromPCID FromPCIDItemSeq:i FromWarehouseCode FromWarehouseCodeDescription
			InvAdjReason IssuedComplete:b LotNum LotNumPartLotDescription MtlQueueRowId:g OnHandQty:d OnHandUM OrderLine:i OrderNum:i
			OrderRel:i PartIUM PartNum PartPartDescription PartPricePerCode PartSalesUM PartSellingFactor:d PartTrackDimension:b
			PartTrackLots:b PartTrackSerialNum:b PkgControlHeaderDeleted:b PkgControlID Plant PlantConfCtrlEnablePackageControl:b
			ProcessID QtyPreviouslyIssued:d QtyRequired:d ReasonCode ReasonCodeDescription ReasonType ReassignSNAsm:b
			ReplenishDecreased:b RequirementQty:d RequirementUOM RowMod SerialControlPlant SerialControlPlant2
			SerialControlPlantIsFromPlt:b SerialNoQty:d SysRowID:g TFOrdLine:i TFOrdNum ToAssemblyPartDesc ToAssemblyPartDescription
			ToAssemblyPartNum ToAssemblySeq:i ToBinNum ToBinNumDescription ToJobNum ToJobPartDesc ToJobPartDescription ToJobPartNum
			ToJobPlant ToJobSeq:i ToJobSeqPartDesc ToJobSeqPartDescription ToJobSeqPartNum ToPCID ToPCIDItemSeq:i ToWarehouseCode
			ToWarehouseCodeDescription TrackDimension:b TranDate:t TranDocTypeID TranQty:d TranReference TranType TreeDisplay UM
			AttributeSetID:i")
		{
			string[] captions = { "FromJobNum", "Job", "FromAssemblySeq", "Assembly", "TranDate", "Tran Date", "PartNum", "Part",
				"TranReference", "Reference", "FromWarehouseCode", "From Warehouse", "FromBinNum", "From Bin",
				"FromBinNumDescription", "From Bin Description", "IssuedComplete", "Issued Complete", "ToWarehouseCode", "To Warehouse",
				"ToBinNum", "To Bin", "ToBinNumDescription", "To Bin Description" };
			for (int i = 0; i < captions.Length; i += 2) Columns[captions[i]].Caption = captions[i + 1];
		}

		protected override void OnColumnChanging(DataColumnChangeEventArgs e)
		{
			if (!Quiet) base.OnColumnChanging(e);
		}

		protected override void OnColumnChanged(DataColumnChangeEventArgs e)
		{
			if (!Quiet) base.OnColumnChanged(e);
		}
	}

	/// <summary>A data set of stand-in tables given as name, column list pairs.</summary>
	public class StandInDataSet : DataSet
	{
		protected StandInDataSet(string name, params string[] tables) : base(name)
		{
			for (int i = 0; i < tables.Length; i += 2) Tables.Add(new StandInTable(tables[i], tables[i + 1]));
		}

		protected StandInTable Table(string name) => (StandInTable)Tables[name];
	}

	public class IssueReturnDataSet : StandInDataSet
	{
		public IssueReturnDataSet() : base("IssueReturnDataSet", "SelectedSerialNumbers", "SerialNumber PartNum Voided:b",
			"SNFormat", "PartNum SerialNumberFormat", "LegalNumGenOpts", "LegalNumberID TransYear:i Prefix NumberOption Prompt:b LegalNumber")
		{
			Tables.Add(new IssueReturnDataTable());
		}

		public IssueReturnDataTable IssueReturn => (IssueReturnDataTable)Tables["IssueReturn"];
		public StandInTable SelectedSerialNumbers => Table("SelectedSerialNumbers");
		public StandInTable SNFormat => Table("SNFormat");
		public StandInTable LegalNumGenOpts => Table("LegalNumGenOpts");
	}

	public class SelectSerialNumbersParamsDataSet : StandInDataSet
	{
		public SelectSerialNumbersParamsDataSet() : base("SelectSerialNumbersParamsDataSet", "SelectSerialNumbersParams", "PartNum Quantity:d WhereClause")
		{
		}

		public StandInTable SelectSerialNumbersParams => Table("SelectSerialNumbersParams");
	}

	public class IssueReturnJobAsmblDataSet : StandInDataSet
	{
		public IssueReturnJobAsmblDataSet() : base("IssueReturnJobAsmblDataSet", "IssueReturnJobAsmbl", "Company JobNum AssemblySeq:i PartNum Description")
		{
		}

		public StandInTable IssueReturnJobAsmbl => Table("IssueReturnJobAsmbl");
	}

	public class SelectedJobAsmblDataSet : StandInDataSet
	{
		public SelectedJobAsmblDataSet() : base("SelectedJobAsmblDataSet", "SelectedJobAsmbl", "Company JobNum AssemblySeq:i")
		{
		}

		public StandInTable SelectedJobAsmbl => Table("SelectedJobAsmbl");
	}

	public class JobEntryDataSet : StandInDataSet
	{
		public JobEntryDataSet() : base("JobEntryDataSet", "JobHead", "JobNum PartNum PartDescription ProdQty:d IUM")
		{
		}

		public StandInTable JobHead => Table("JobHead");
	}

	public class WhseBinListDataSet : StandInDataSet
	{
		public WhseBinListDataSet() : base("WhseBinListDataSet", "WhseBinList", "WareHouseCode BinNum Description")
		{
		}

		public StandInTable WhseBinList => Table("WhseBinList");
	}

	public class PartListDataSet : StandInDataSet
	{
		public PartListDataSet() : base("PartListDataSet", "PartList", "PartNum PartDescription IUM")
		{
		}

		public StandInTable PartList => Table("PartList");
	}

	public class LotSelectUpdateListDataSet : StandInDataSet
	{
		public LotSelectUpdateListDataSet() : base("LotSelectUpdateListDataSet", "PartLotList", "PartNum LotNum PartLotDescription")
		{
		}

		public StandInTable PartLotList => Table("PartLotList");
	}

	public class JobAsmSearchListDataSet : StandInDataSet
	{
		public JobAsmSearchListDataSet() : base("JobAsmSearchListDataSet", "JobAsmblList", "JobNum AssemblySeq:i PartNum Description")
		{
		}

		public StandInTable JobAsmblList => Table("JobAsmblList");
	}

	public class PartBinSearchDataSet : StandInDataSet
	{
		public PartBinSearchDataSet() : base("PartBinSearchDataSet", "PartBinSearch",
			"PartNum WhseCode BinNum BinDesc LotNumber DimCode AttributeSetID:i BinType OnhandQty:d")
		{
		}

		public StandInTable PartBinSearch => Table("PartBinSearch");
	}
}
