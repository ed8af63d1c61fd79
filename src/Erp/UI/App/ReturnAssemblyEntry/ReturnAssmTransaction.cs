/*
 * Drives a screen that returns job assemblies to stock (transaction type ASM-STK). It connects a
 * group of business-object adapters and binds the issue/return table, the search result tables and
 * a locally built "done" table to views. Field edits go through the ColumnChanging and
 * ColumnChanged handlers, which call the issue/return adapter to check and refill the current row.
 * Jobs come in through a search or a typed key, become selection rows, and GetMultipleJob expands
 * them into issue/return rows. Update posts the pending movement after legal-number and bin
 * checks, then stamps the unposted done rows with the returned transaction keys. TransactionLoad
 * must run before any other member, because it creates the adapters and views.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Erp.UI.App.ReturnAssemblyEntry
{
   public partial class ReturnAssmTransaction : Ice.Lib.Framework.EpiTransaction, Erp.UI.App.SelectSerialNumbersEntry.ISerialNumbersTrans
   {
      /// <summary>
      /// Owns the IssueReturn data set that irView, selectView and selectListView are bound to;
      /// most reads, checks and postings in this class go through it.
      /// </summary>
      private Erp.Adapters.IssueReturnAdapter irAdapter;
      private Erp.Adapters.JobEntryAdapter jobAdapter;
      private Erp.Adapters.JobEntryAdapter assmAdapter;
      private Erp.Adapters.JobEntryAdapter mtlAdapter;
      /// <summary>
      /// Separate warehouse-bin adapters for each side, so a typed "to" bin and a typed "from" bin
      /// are each checked against their own result list, which afterToBinSearch and
      /// afterFromBinSearch read.
      /// </summary>
      private Erp.Adapters.WhseBinAdapter toBinAdapter;
      private Erp.Adapters.WhseBinAdapter fromBinAdapter;
      private Erp.Adapters.PartAdapter partAdapter;
      private Erp.Adapters.WarehseAdapter warehseAdapter;
      private Erp.Adapters.LotSelectUpdateAdapter lotAdapter;
      private Erp.Adapters.SelectedSerialNumbersAdapter ssAdapter;
      private Erp.Adapters.PartDimAdapter dimAdapter;
      private Erp.Adapters.JobAsmSearchAdapter jAsmAdapter;
      private Erp.Adapters.PartBinSearchAdapter partBinSearchAdapter;
      /// <summary>
      /// True only between BeginEdit and EndEdit. The FromJobNum, bin, TranQty and UM branches of
      /// IssueReturn_ColumnChanging skip their adapter calls while it is set, so values written by
      /// code are not validated again as if the user had typed them.
      /// </summary>
      private bool codeChangeData = false;
      /// <summary>
      /// Set by the caller when the screen is opened from a material queue; after a successful
      /// Update this raises upDateFlag, and Delete lowers upDateFlag again.
      /// </summary>
      public bool fromMtlQueue = false;
      public bool upDateFlag = false;
      /// <summary>
      /// Raised after a FromAssemblySeq change loads an assembly that was not in the tree. The next
      /// time that tree key is found, the flag is cleared once instead of rejecting the value with
      /// the already-found message.
      /// </summary>
      public bool changedAssm = false;
      /// <summary>
      /// Filled once at the end of TransactionLoad; it holds an empty string when the adapter call
      /// fails.
      /// </summary>
      public string TranDocTypeList;
      /// <summary>
      /// True only when the view shows at least one row and has a current row index; members that
      /// index irView.dataView[irView.Row] check this first.
      /// </summary>
      bool irViewHasRow() {
         return irView.dataView.Count > 0 && irView.Row > -1;
      }
      /// <summary>
      /// Code writes to the IR row must be wrapped in this pair. EndEdit commits the pending row
      /// edit before it clears the flag, and a write made without BeginEdit runs the same
      /// validation as a user edit.
      /// </summary>
      void BeginEdit() { codeChangeData = true; }
      void EndEdit(System.Data.DataRowView dr) { dr.EndEdit(); codeChangeData = false; }
   #region Properties
      Infragistics.Win.UltraWinToolbars.RootToolsCollection tc;
      public Infragistics.Win.UltraWinToolbars.RootToolsCollection TC {
         get { return tc; }
         set { tc = value; }
      }
      public Erp.Adapters.IssueReturnAdapter thisIR {
         get { return irAdapter;}
      }
      public Ice.Lib.Framework.EpiDataView IRView
      {
         get { return irView; }
      }
      public Ice.Lib.Framework.EpiDataView DoneView
      {
         get { return doneView; }
      }
      /// <summary>
      /// Returns a disposer; callers wrap it in a using block so the status text is popped even
      /// when the body throws.
      /// </summary>
      private StatusDisposer PushRetrieving()
      {
         return this.PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
      }
      /// <summary>
      /// FromJobNum of the current IR row, or an empty string when the IR table holds no rows.
      /// </summary>
      public String Job
      {
         get
         {
            if (irView.dataView.Table.Rows.Count > 0)
            {
               return irView.dataView[irView.Row]["FromJobNum"].ToString();
            }
            else
            {
               return "";
            }
         }
      }

      /// <summary>
      /// Read by ValidateKeyField to detect whether the typed job differs from the loaded one, and
      /// to put the old value back into the text box when loading fails.
      /// </summary>
      public String KeyField
      {
         get
         {
            if (irView.dataView.Table.Rows.Count > 0)
            {
               return irView.dataView[irView.Row]["FromJobNum"].ToString();
            }
            else
            {
               return "";
            }
         }
      }
   #endregion

      /// <summary>
      /// jobView and assmView are created here, but only irView, doneView, selectView and
      /// selectListView are bound and registered in TransactionLoad.
      /// </summary>
      private Ice.Lib.Framework.EpiDataView jobView = new Ice.Lib.Framework.EpiDataView();
      private Ice.Lib.Framework.EpiDataView assmView = new Ice.Lib.Framework.EpiDataView();      
      private Ice.Lib.Framework.EpiDataView irView  = new Ice.Lib.Framework.EpiDataView();
      private Ice.Lib.Framework.EpiDataView doneView  = new Ice.Lib.Framework.EpiDataView();
      private Ice.Lib.Framework.EpiDataView selectView = new Ice.Lib.Framework.EpiDataView();
      private Ice.Lib.Framework.EpiDataView selectListView = new Ice.Lib.Framework.EpiDataView();
      /// <summary>
      /// doneTable is built locally rather than coming from an adapter; TransactionLoad adds its
      /// columns and makes doneView a child of irView.
      /// </summary>
      private System.Data.DataTable doneTable = new System.Data.DataTable("DoneTable");
      /// <summary>
      /// Starts at 1. createChildNode adds one for each child row it creates, and undoChanges
      /// subtracts one for each unposted child row it removes.
      /// </summary>
      public int identCnt = 1;
      /// <summary>
      /// Set by loadSingleJob to the job just loaded; AssmSearch uses it as the job filter and
      /// AfterAssySeqSearch passes it to GetNewAfterAssm.
      /// </summary>
      public String jobNumber = "";
      public String company = "";
      /// <summary>
      /// Localized captions read once at construction; binSearch, lotSearch and jobSearch label the
      /// context menu entries registered at the end of TransactionLoad.
      /// </summary>
      private string binSearch = Ice.Lib.Framework.EpiString.GetString("binSearch");
      private string partSearch = Ice.Lib.Framework.EpiString.GetString("partSearch");
      private string lotSearch = Ice.Lib.Framework.EpiString.GetString("lotSearch");
      private string dimSearch = Ice.Lib.Framework.EpiString.GetString("dimSearch");
      private string jobSearch = Ice.Lib.Framework.EpiString.GetString("jobSearch");

      [System.Obsolete("The default c-tor has been obsoleted, please use c-tor overload includes(object Sender)")]
      public ReturnAssmTransaction()
      {}

      /// <summary>
      /// Only passes the sender to the base; adapters and views are not ready until TransactionLoad
      /// has run.
      /// </summary>
      public ReturnAssmTransaction(object Sender) :
         base(Sender)
      {}          
           
      /// <summary>
      /// Runs in this order: create every adapter, connect them all, bind and register views,
      /// attach table and view handlers, add row rules and column properties, read the document
      /// types, then register context searches.
      /// </summary>
      public override void TransactionLoad()
      {    
         irAdapter = new Erp.Adapters.IssueReturnAdapter(this);
         jobAdapter = new Erp.Adapters.JobEntryAdapter(this);
         assmAdapter = new Erp.Adapters.JobEntryAdapter(this);
         mtlAdapter = new Erp.Adapters.JobEntryAdapter(this);
         toBinAdapter = new Erp.Adapters.WhseBinAdapter(this);
         fromBinAdapter = new Erp.Adapters.WhseBinAdapter(this);
         partAdapter = new Erp.Adapters.PartAdapter(this);
         warehseAdapter = new Erp.Adapters.WarehseAdapter(this);
         lotAdapter = new Erp.Adapters.LotSelectUpdateAdapter(this);
         ssAdapter = new Erp.Adapters.SelectedSerialNumbersAdapter(this);
         dimAdapter = new Erp.Adapters.PartDimAdapter(this);
         jAsmAdapter = new Erp.Adapters.JobAsmSearchAdapter(this);
         partBinSearchAdapter = new Adapters.PartBinSearchAdapter(this);
         // All connections share one try, so the first one that throws stops the rest; the error
         // is shown and the method returns before any view is bound or handler attached.
         try
         {
            irAdapter.BOConnect();
            partAdapter.BOConnect();
            warehseAdapter.BOConnect();
            lotAdapter.BOConnect();
            assmAdapter.BOConnect();
            mtlAdapter.BOConnect();
            toBinAdapter.BOConnect();
            fromBinAdapter.BOConnect();
            jobAdapter.BOConnect();
            ssAdapter.BOConnect();
            dimAdapter.BOConnect();
            jAsmAdapter.BOConnect();
            partBinSearchAdapter.BOConnect();
         }
         catch (Exception ex)
         {
            Ice.Lib.ExceptionBox.Show(ex);
            return;
         }
                
         // selectView holds the job/assembly rows a search returns, and selectListView the rows
         // sent back to the service as chosen assemblies; loadJobs copies from the first into the
         // second.
         selectView.dataView = new System.Data.DataView(irAdapter.JobList.IssueReturnJobAsmbl);            
         selectListView.dataView = new System.Data.DataView(irAdapter.SelectedJobAsmblDataSet.SelectedJobAsmbl);
            
         this.Add("selectView", selectView);
         this.Add("selectListView", selectListView);

         irView.dataView = new System.Data.DataView(irAdapter.IssueReturnData.IssueReturn);
         this.Add("IR", irView);
  
         // TreeDisplay is copied from the parent row, Desc is the displayed label, partTranPKs is
         // filled after posting, SysRowID is the row's own Guid, ParentRowIdent holds the parent's
         // SysRowID, and RowMod stays "A" until the row is posted.
         doneTable.Columns.Add("TreeDisplay");
         doneTable.Columns.Add("Desc");
         doneTable.Columns.Add("partTranPKs");
         doneTable.Columns.Add("SysRowID", typeof(Guid));
         doneTable.Columns.Add("ParentRowIdent");
         doneTable.Columns.Add("RowMod");
         doneView.dataView = new System.Data.DataView(doneTable); 
         this.Add("Done", this.doneView);
      
         //Indicate any parent/child relationship between EpiDataViews in the Transaction.
         //This relationship is based on fields of the adapter's BO.
         this.doneView.SetParentView(this.irView, "SysRowID", "ParentRowIdent");          
           
         //attach data-changed event handler(s)      
         irAdapter.IssueReturnData.IssueReturn.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.IssueReturn_ColumnChanging);      
         // ColumnChanging can veto a proposed value by throwing UIException. ColumnChanged reacts
         // after the value is stored and only shows errors, so the stored value stays.
         irAdapter.IssueReturnData.IssueReturn.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.IssueReturn_ColumnChanged);      

         //attach view event handler(s)
         irView.EpiRowChanging += new Ice.Lib.Framework.EpiRowChanging(irView_EpiRowChanging);   
               
         // Row rules are checked against each IR row; once FromJobNum is non-empty the job field
         // is disabled, so a loaded job cannot be changed in place.
         Ice.Lib.ExtendedProps.RowRule rr = new Ice.Lib.ExtendedProps.RowRule("FromJobNum", Ice.Lib.ExtendedProps.RuleCondition.NotEqual, "");         
         Ice.Lib.ExtendedProps.RuleAction ra = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.FromJobNum", Ice.Lib.ExtendedProps.SettingStyle.Disable); 
         rr.AddAction(ra);
         irView.AddRowRule(rr);

        Ice.Lib.ExtendedProps.RuleAction ra1 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.LotNum", Ice.Lib.ExtendedProps.SettingStyle.Invisible); 
        Ice.Lib.ExtendedProps.RuleAction ra2 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.LotBtn", Ice.Lib.ExtendedProps.SettingStyle.Invisible);       
 
        Ice.Lib.ExtendedProps.RuleAction[] ras = new Ice.Lib.ExtendedProps.RuleAction[2] {ra1, ra2};
        // Lot number and lot button are hidden unless PartTrackLots equals the text "True", so a
        // row with no value there also hides them.
        Ice.Lib.ExtendedProps.RowRule rr1 = new Ice.Lib.ExtendedProps.RowRule("PartTrackLots", Ice.Lib.ExtendedProps.RuleCondition.NotEqual, "True", ras);
        irView.AddRowRule(rr1);
                
        Ice.Lib.ExtendedProps.RowRule rr2 = new Ice.Lib.ExtendedProps.RowRule("PartTrackDimension", Ice.Lib.ExtendedProps.RuleCondition.Equals, "False");
        Ice.Lib.ExtendedProps.RuleAction ra3 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.DimCode", Ice.Lib.ExtendedProps.SettingStyle.Invisible);         
        rr2.AddAction(ra3);   
        irView.AddRowRule(rr2);

        Ice.Lib.ExtendedProps.RowRule rr3 = new Ice.Lib.ExtendedProps.RowRule("EnableSN", Ice.Lib.ExtendedProps.RuleCondition.Equals, "False");
        Ice.Lib.ExtendedProps.RuleAction ra4 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.BtnSN", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
        rr3.AddAction(ra4);
        irView.AddRowRule(rr3);
                
        // The issued-complete control stays hidden while FromJobSeqPartNum is empty.
        Ice.Lib.ExtendedProps.RowRule rr5 = new Ice.Lib.ExtendedProps.RowRule("FromJobSeqPartNum", Ice.Lib.ExtendedProps.RuleCondition.Equals, "");
        Ice.Lib.ExtendedProps.RuleAction ra5 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.IssuedComplete", Ice.Lib.ExtendedProps.SettingStyle.Invisible);         
        rr5.AddAction(ra5);
        irView.AddRowRule(rr5);

        Ice.Lib.ExtendedProps.RuleAction ra6 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.FromWarehouseCode", Ice.Lib.ExtendedProps.SettingStyle.Invisible);       
        Ice.Lib.ExtendedProps.RuleAction ra7 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.FromBinBtn", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
        Ice.Lib.ExtendedProps.RuleAction ra8 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.FromBinNum", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
  
        // ras1 holds only the bin button and bin number, so an empty FromWarehouseCode hides the
        // bin controls but not the warehouse field; rr7 hides all three when EnableFromFields is
        // false.
        Ice.Lib.ExtendedProps.RuleAction[] ras1 = new Ice.Lib.ExtendedProps.RuleAction[2] {ra7, ra8};
        Ice.Lib.ExtendedProps.RowRule rr6 = new Ice.Lib.ExtendedProps.RowRule("FromWarehouseCode", Ice.Lib.ExtendedProps.RuleCondition.Equals, "", ras1);
        irView.AddRowRule(rr6);

        Ice.Lib.ExtendedProps.RowRule rr7 = new Ice.Lib.ExtendedProps.RowRule("EnableFromFields", Ice.Lib.ExtendedProps.RuleCondition.Equals, false, new Ice.Lib.ExtendedProps.RuleAction[] {ra6, ra7, ra8});
        irView.AddRowRule(rr7);

        Ice.Lib.ExtendedProps.RuleAction ra9 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.ToWarehouseCode", Ice.Lib.ExtendedProps.SettingStyle.Invisible);       
        Ice.Lib.ExtendedProps.RuleAction ra10 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.ToBinBtn", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
        Ice.Lib.ExtendedProps.RuleAction ra11 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.ToBinNum", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
  
        // On the "to" side an empty warehouse hides the warehouse field itself as well as both bin
        // controls.
        Ice.Lib.ExtendedProps.RuleAction[] ras2 = new Ice.Lib.ExtendedProps.RuleAction[3] {ra9, ra10, ra11};
        Ice.Lib.ExtendedProps.RowRule rr8 = new Ice.Lib.ExtendedProps.RowRule("ToWarehouseCode", Ice.Lib.ExtendedProps.RuleCondition.Equals, "", ras2);
        irView.AddRowRule(rr8);
          
        Ice.Lib.ExtendedProps.RuleAction ra12 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.PartNum", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
        Ice.Lib.ExtendedProps.RuleAction ra13 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.PartBtn", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
        Ice.Lib.ExtendedProps.RuleAction ra14 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.TranQty", Ice.Lib.ExtendedProps.SettingStyle.Invisible);  
        Ice.Lib.ExtendedProps.RuleAction ra15 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.TranReference", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
        Ice.Lib.ExtendedProps.RuleAction ra16 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.ReasonCode", Ice.Lib.ExtendedProps.SettingStyle.Invisible); 
        Ice.Lib.ExtendedProps.RuleAction ra17 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.UM", Ice.Lib.ExtendedProps.SettingStyle.Invisible); 

        // Until FromAssemblySeq has produced an assembly part number, the part, quantity,
        // reference, reason and UM fields are all hidden, so nothing can be entered before an
        // assembly is loaded.
        Ice.Lib.ExtendedProps.RuleAction[] ras3 = new Ice.Lib.ExtendedProps.RuleAction[6] {ra12, ra13, ra14, ra15, ra16, ra17};
        Ice.Lib.ExtendedProps.RowRule rr9 = new Ice.Lib.ExtendedProps.RowRule("FromAssemblyPartNum", Ice.Lib.ExtendedProps.RuleCondition.Equals, "", ras3);
        irView.AddRowRule(rr9);
                            
        // Each description button is locked while its part number is empty; the clicks are handled
        // by the JPDesc, APDesc and PPDesc cases of OnButtonClick.
        Ice.Lib.ExtendedProps.RowRule rr10 = new Ice.Lib.ExtendedProps.RowRule("FromJobPartNum", Ice.Lib.ExtendedProps.RuleCondition.Equals, "");
        Ice.Lib.ExtendedProps.RuleAction ra18 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.JPDesc", Ice.Lib.ExtendedProps.SettingStyle.Lock);
        rr10.AddAction(ra18);
        irView.AddRowRule(rr10);

        Ice.Lib.ExtendedProps.RowRule rr11 = new Ice.Lib.ExtendedProps.RowRule("FromAssemblyPartNum", Ice.Lib.ExtendedProps.RuleCondition.Equals, "");
        Ice.Lib.ExtendedProps.RuleAction ra19 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.APDesc", Ice.Lib.ExtendedProps.SettingStyle.Lock);
        rr11.AddAction(ra19);
        irView.AddRowRule(rr11);

        Ice.Lib.ExtendedProps.RowRule rr12 = new Ice.Lib.ExtendedProps.RowRule("PartNum", Ice.Lib.ExtendedProps.RuleCondition.Equals, "");
        Ice.Lib.ExtendedProps.RuleAction ra20 = Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "IR.PPDesc", Ice.Lib.ExtendedProps.SettingStyle.Lock);
        rr12.AddAction(ra20);
        irView.AddRowRule(rr12);
                       
        // Marks the display-only columns read-only for bound controls; server-filled values such
        // as quantities, orders and descriptions are not editable here.
        irAdapter.IssueReturnData.IssueReturn.Columns["PartPartDescription"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["FromJobPartNum"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["FromAssemblyPartNum"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["FromJobSeqPartNum"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["FromJobPartDesc"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["FromAssemblyPartDesc"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["FromJobSeqPartDesc"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["OnHandQty"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["QtyRequired"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["QtyPreviouslyIssued"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["ToJobPartNum"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["ToAssemblyPartNum"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["ToJobSeqPartNum"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["ToJobPartDesc"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["ToAssemblyPartDesc"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["ToJobSeqPartDesc"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["OrderNum"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["OrderLine"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["OrderRel"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["ToBinNumDescription"].ExtendedProperties["ReadOnly"] = true;
        irAdapter.IssueReturnData.IssueReturn.Columns["FromBinNumDescription"].ExtendedProperties["ReadOnly"] = true;        
                  
        // Pairs each part number column with its description column through the framework helper.
        Ice.Lib.ExtendedProps.ExtendedProperties.SetPartDescProps(irAdapter.IssueReturnData.IssueReturn.Columns["PartNum"], irAdapter.IssueReturnData.IssueReturn.Columns["PartPartDescription"]);
        Ice.Lib.ExtendedProps.ExtendedProperties.SetPartDescProps(irAdapter.IssueReturnData.IssueReturn.Columns["FromJobPartNum"], irAdapter.IssueReturnData.IssueReturn.Columns["FromJobPartDescription"]);  
        Ice.Lib.ExtendedProps.ExtendedProperties.SetPartDescProps(irAdapter.IssueReturnData.IssueReturn.Columns["FromAssemblyPartNum"], irAdapter.IssueReturnData.IssueReturn.Columns["FromAssemblyPartDesc"]);
                       
        // Must follow the adapter connections, since it calls irAdapter.
        TranDocTypeList = GetAvailTranDocTypes();

        ViewChangeAsRowChange = false;
     
        // Each handler returns the value to place in the field it was opened from.
        this.RegisterContextHandler("IR.FromBinNum", binSearch,  new Ice.Lib.Framework.EpiTransaction.ContextClicked(frBinContextSearch), "BaseSearch");
        this.RegisterContextHandler("IR.ToBinNum", binSearch,  new Ice.Lib.Framework.EpiTransaction.ContextClicked(toBinContextSearch), "BaseSearch");
        this.RegisterContextHandler("IR.LotNum", lotSearch,  new Ice.Lib.Framework.EpiTransaction.ContextClicked(lotContextSearch), "BaseSearch");
        this.RegisterContextHandler("IR.FromJobNum",jobSearch, new Ice.Lib.Framework.EpiTransaction.ContextClicked(jobContextSearch),"BaseSearch");

        // company stays empty when the session is not an Ice.Core.Session; loadSingleJob writes
        // this value into the selection row.
        Ice.Core.Session session1 = base.Session as Ice.Core.Session;
        if (session1 != null)
        {
           company = session1.CompanyID;
        }
      }          


      /// <summary>
      /// Unlike the other overloads, this one neither saves pending changes nor checks for an
      /// already added row. It creates an ASM-STK row, announces it at the last view index, then
      /// loads the job into it. If GetNewIssueReturn throws, the error is shown, the notify and job
      /// change still run, and the method still returns true.
      /// </summary>
      public bool GetNew(string job)
      {
         try
         {
            string tranType = @"ASM-STK";
            Guid whsePlantRowid = System.Guid.Empty;
            irAdapter.GetNewIssueReturn(tranType, whsePlantRowid, "ReturnAssembly");
         }
         catch (Exception ex)
         {
            Ice.Lib.ExceptionBox.Show(ex);
         }

         IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.irView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.AddRow)); 
        irAdapter.OnChangeFromJobNum(job, "ReturnAssembly");
        irView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, irView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize)); 
                  
         return true;
      }

      /// <summary>
      /// Returns true without action when the current row is already an added row; otherwise
      /// pending changes are saved first, and a failed save returns false without creating
      /// anything.
      /// </summary>
      public bool GetNew()
      {
          if (this.isNewRow()) return true;

         // Attempt to update any changed data prior to attempting to create another new row
         if (!Update())
         {
            return false;
         }
         this.PushStatusText(Ice.Lib.Framework.EpiString.GetString("getNew"), true);

         try
         {
            string tranType = @"ASM-STK";
            Guid whsePlantRowid = System.Guid.Empty;
            irAdapter.GetNewIssueReturn(tranType, whsePlantRowid, "ReturnAssembly");
         }
         catch (Exception ex)
         {
            Ice.Lib.ExceptionBox.Show(ex);
         }
         
         // The new row is announced at Count - 1, the last index of the view. The method returns
         // true even when GetNewIssueReturn threw.
         IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.irView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.AddRow)); 

         this.PopStatus();
         return true;
      }

      /// <summary>
      /// Called from AfterAssySeqSearch with the chosen assembly. After the save and the user's
      /// ConfirmAddNew, the adapter builds the row from job and assembly, and
      /// SetManualExtendedProperties hides the assembly controls for that row. Errors are shown,
      /// and the method still returns true.
      /// </summary>
      public bool GetNewAfterAssm(string job, int assm)
      {
         if (this.isNewRow()) return true;

         // Attempt to update any changed data prior to attempting to create another new row
         if (!Update())
         {
            return false;
         }
         if (!ConfirmAddNew(false)) return false;
         string tranType = @"ASM-STK";
         Guid whsePlantRowid = System.Guid.Empty;
         this.PushStatusText(Ice.Lib.Framework.EpiString.GetString("getNew"), true);
         try
         {
            irAdapter.GetNewIssueReturnFromJob(job, assm, tranType, whsePlantRowid);
            IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.irView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.AddRow));
            SetManualExtendedProperties();
         }
         catch (Exception ex)
         {
            Ice.Lib.ExceptionBox.Show(ex);
         }

         this.PopStatus();
         return true;
      }

      /// <summary>
      /// Returns true at once when the text matches the loaded key or an added row is open.
      /// Otherwise it saves, looks the job up, and loads assembly 1 of it; on any failure the text
      /// box reverts to KeyField and pending changes are rolled back.
      /// </summary>
      public bool ValidateKeyField(Ice.Lib.Framework.EpiTextBox tb)
      {
         bool status = true;

         //no change
         if (this.KeyField == tb.Text)
         {
            return true;
         }
      
         //if adding a row do not get another row
         if (this.isNewRow())
         {
            return true;
         }

         // The typed value is kept aside across Update; a failed save puts the current key back in
         // the box and returns false.
         string txtKeyField = tb.Text;
         if (!Update())
         {
            tb.Text = this.KeyField;
            return false;
         }
         tb.Text = txtKeyField;
 
         if (!isNewRow())
         {
            if (!GetByID(txtKeyField))
            {
               Ice.Lib.EpiMessageBox.ShowLocale("jobMsg", "jobMsg_title", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);               
               status = false;
               tb.Text = this.KeyField;
               undoChanges();
            }
            else
            {
               // A typed job always loads assembly sequence 1.
               string assm = "1";
               if (!loadSingleJob(txtKeyField, assm))
               {
                  status = false;
                  tb.Text = this.KeyField;
                  undoChanges();
               }
            }
        }

      return status;
   }

      /// <summary>
      /// FindID first looks for an IR row already holding this job. If there is none,
      /// jobAdapter.GetByID is called and the last row of the IR table is announced; if there is
      /// one, that index is announced. Any exception is swallowed and gives false.
      /// </summary>
      public bool GetByID(string ID)
      {
         bool retVal = true;

         this.PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
         try
         {
             
            int foundRow = this.FindID(ID);
            if (foundRow < 0)
            {
               this.jobAdapter.GetByID(ID);
               this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, irView.dataView.Table.Rows.Count - 1 , Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));               
            }
            else
            {
               this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, foundRow, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));               
            }
         }
         catch
         {
            retVal = false;
         }

         this.PopStatus();

         return retVal;
      }

      /// <summary>
      /// Rolls back every pending IR change, then removes done rows still marked "A". The loop runs
      /// backwards so a removal does not shift rows not yet visited. Finally LastView.Row is pulled
      /// back if it now points past the end: with 2 rows left and Row at 2, Row becomes 1.
      /// </summary>
      private void undoChanges()
      {
        irAdapter.IssueReturnData.RejectChanges();

         for (int i = doneView.dataView.Count - 1; i >= 0; i--)
         {
            if (doneView.dataView[i]["RowMod"].ToString() == "A")
            {
               doneView.dataView[i].Delete();
               identCnt--;
            }
         }

         if (this.LastView.Row > this.LastView.dataView.Count - 1) { this.LastView.Row--;}
         this.LastView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.LastView.Row, this.LastView.Column));
      }

      /// <summary>
      /// Nothing pending returns true without a prompt. For an added row the current event is set
      /// to UndoNew before confirming, and declining the prompt returns false with the changes
      /// kept.
      /// </summary>
      public bool Undo()
      {
          if (!irAdapter.IssueReturnData.HasChanges()) 
          {
              return true;
          }

         if (isNewRow()) SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.UndoNew);

         if (!ConfirmUndo(false))
         {
            return false;
         }
         this.undoChanges();
         this.NotifyAll();
         return true;
      }

      /// <summary>
      /// True only when the current view row's DataRow is in the Added state; false when the table
      /// or view is empty.
      /// </summary>
      private bool isNewRow()
      {
         if (irView.dataView.Table.Rows.Count > 0)
         {

            if (this.irView.dataView.Count > 0)
            {
               return irView.dataView[irView.Row].Row.RowState == DataRowState.Added;
            }
            return false;
         }
         return false;
      }

      /// <summary>
      /// Compares case-insensitively through ToUpper and counts positions in Table.Rows, the whole
      /// table in table order, rather than in the filtered view. With rows "J1" and "j2", ID "J2"
      /// gives 1; no match gives -1.
      /// </summary>
      public int FindID(string ID)
      {
         //index will contain the row index, for data tables where the FromJob exists.
         int index = -1;
         int count = 0;
         foreach (DataRow row in this.IRView.dataView.Table.Rows)
         {
            if (row["FromJobNum"].ToString().ToUpper() == ID.ToUpper())
            {
               index = count;
               break;
            }
            count++;
         }
         return index;

      }

      /// <summary>
      /// Saves first; a failed or throwing Update ends the search without a message. The preload
      /// filter leaves out rows whose AssemblySeq is 0.
      /// </summary>
      public void InvokeSearch(Ice.Lib.Searches.SearchOptions opts)
      {
         try
         {
            if (!Update()) return;
         }
         catch
         {
            return;
         }          
               
         opts.PreLoadSearchFilter = "AssemblySeq <> 0";
         this.PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
         irAdapter.ClearList();
         opts.SearchTitle = Ice.Lib.Framework.EpiString.GetString("returnSearch");
         irAdapter.SearchForm = new Erp.UI.Searches.IssueReturnSearchForm();
         System.Windows.Forms.DialogResult result = irAdapter.InvokeSearch(opts);
         if (result == System.Windows.Forms.DialogResult.OK)
         {
            // Chosen rows are accepted so they do not count as pending changes; loadJobs then
            // turns the selection into IR rows.
            irAdapter.IssueReturnData.AcceptChanges();
            this.NotifyAll();
            this.selectView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, 0, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
            this.loadJobs();
         }
         this.PopStatus();
      }

      /// <summary>
      /// Same flow as InvokeSearch, but returns FromJobNum of the first IR row to fill the field. A
      /// cancelled search or failed save returns an empty string.
      /// </summary>
      private object jobContextSearch(object Sender, object CurrentValue)
      {
         try
         {
            if (!Update()) return "";
         }
         catch
         {
            return "";
         }          
               
         String retValue = "";
         Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
         opts.PreLoadSearchFilter = "AssemblySeq <> 0";
         this.PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
         irAdapter.ClearList();
         irAdapter.SearchForm = new Erp.UI.Searches.IssueReturnSearchForm();
         System.Windows.Forms.DialogResult result = irAdapter.InvokeSearch(opts);
         if (result == System.Windows.Forms.DialogResult.OK)
         {
            irAdapter.IssueReturnData.AcceptChanges();
            this.NotifyAll(Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize, selectView);
            this.loadJobs();
            if (this.irView.HasRow)
            {
               retValue = irView.dataView[0]["FromJobNum"].ToString();
            }
         }
         this.PopStatus();
         return retValue;
      }

      /// <summary>
      /// Lists the assemblies of the job in jobNumber, with single quotes doubled so a job such as
      /// O'Neil becomes O''Neil inside the filter.
      /// </summary>
      private void AssmSearch()
      {
         this.PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
         String job = this.jobNumber;
         Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
         opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
         opts.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;
         opts.PreLoadSearchFilter = "JobNum = '" + job.Replace("'", "''") + "'";
         if (this.jAsmAdapter.InvokeSearch(opts) == System.Windows.Forms.DialogResult.OK)
         {
            this.AfterAssySeqSearch();
         }
         this.PopStatus();
      }

      /// <summary>
      /// Only the first row is used, which single-select mode supplies. Its AssemblySeq text is
      /// parsed to int and a new row is started for it; an empty list returns false and changes
      /// nothing.
      /// </summary>
      private bool AfterAssySeqSearch()
      {
          bool isChanged = false;
         if (this.jAsmAdapter.JobAsmSearchList.JobAsmblList.Count > 0)
         {
             isChanged = true;
             System.Data.DataRow row = this.jAsmAdapter.JobAsmSearchList.JobAsmblList[0];
           int assm = System.Int32.Parse(row["AssemblySeq"].ToString());
           this.GetNewAfterAssm(this.jobNumber, assm);
         }
        return isChanged;
      }

      /// <summary>
      /// Copies the first bin's number and then its description, each inside its own
      /// BeginEdit/EndEdit pair so the FromBinNum check in ColumnChanging does not run again. An
      /// empty list returns false, and ColumnChanging turns that into a rejected bin.
      /// </summary>
      private bool afterFromBinSearch()
      {
          bool isChanged = false;
         if (this.fromBinAdapter.WhseBinList.WhseBinList.Count > 0)
         {
             isChanged = true;
             DataRow row = this.fromBinAdapter.WhseBinList.WhseBinList[0];
             DataRowView drv = irView.dataView[irView.Row];
             this.BeginEdit();
             drv["FromBinNum"] = row["BinNum"].ToString();
             this.EndEdit(drv);
             this.BeginEdit();
             drv["FromBinNumDescription"] = row["Description"].ToString();
             this.EndEdit(drv);
         }
            return isChanged;
      }

      /// <summary>
      /// Same as afterFromBinSearch for the "to" side; it runs inside the ToBinNum branch of
      /// ColumnChanging, and the flag keeps that branch from repeating the search.
      /// </summary>
      private bool afterToBinSearch()
      {
          bool isChanged = false;
          if (this.toBinAdapter.WhseBinList.WhseBinList.Count > 0)
          {
              isChanged = true;
              DataRow row = this.toBinAdapter.WhseBinList.WhseBinList[0];
              DataRowView drv = irView.dataView[irView.Row];
              this.BeginEdit();
              drv["ToBinNum"] = row["BinNum"].ToString();
              this.EndEdit(drv);
              this.BeginEdit();
              drv["ToBinNumDescription"] = row["Description"].ToString();
              this.EndEdit(drv);
          }
          return isChanged;
      }
     
      /// <summary>
      /// Writes PartNum from the first result; the ColumnChanged handler then calls OnChangePartNum
      /// to refill the row.
      /// </summary>
      private bool afterPartSearch()
      {
          bool isChanged = false;
         if (this.partAdapter.PartList.PartList.Count > 0)
         {
             isChanged = true;
             DataRow row = this.partAdapter.PartList.PartList[0];
             DataRowView drv = irView.dataView[irView.Row];
             this.BeginEdit();
             drv["PartNum"] = row["PartNum"].ToString();
             this.EndEdit(drv);
         }
         return isChanged;
      }

      //retain original method signature - backwards compatibility
      public bool InvokeLotSearch()
      {
          string lot;
          return InvokeLotSearch(out lot);
      }

      /// <summary>
      /// When there is no row or the part is not lot-tracked, a message is shown, lot stays empty
      /// and the method returns true. bool.Parse accepts only the text True or False, so any other
      /// PartTrackLots text throws. A cancelled search returns false.
      /// </summary>
      public bool InvokeLotSearch(out string lot)
      {
         lot = "";
         if (!irViewHasRow())
         {
            Messages("Lot");
            return true;
         }
         bool allowLots = bool.Parse(irView.dataView[irView.Row]["PartTrackLots"].ToString());
         if (!allowLots)
         {
            Messages("Lot");
            return true;
         }

         string part = irView.dataView[irView.Row]["PartNum"].ToString();

         lotAdapter.TransactionSource = Erp.Adapters.LotSelectUpdateAdapter.TransactionSourceMode.SalesOrder;
         lotAdapter.PartNumber = part;

         if (lotAdapter.InvokeSearch(getLotSearchOptions(part)) == System.Windows.Forms.DialogResult.OK) 
             return OnAfterLotSearch(out  lot);

         return false;
      }

      /// <summary>
      /// Single-select search over lot rows, limited to the given part, with quotes in the part
      /// number doubled.
      /// </summary>
      private Ice.Lib.Searches.SearchOptions getLotSearchOptions(string partNum)
      {
         Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
         opts.SearchTitle = "Lot Search";
         opts.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;
         opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
         opts.SearchName = "Lot Number";
         opts.PreLoadSearchFilter = "PartNum = '" + partNum.Replace("'", "''") + "'";

         return opts;
      }

      /// <summary>
      /// The lot is written inside BeginEdit/EndEdit, but the LotNum branch of ColumnChanging does
      /// not check the flag, so OnChangeLotNum still validates it. An empty result returns false
      /// and lot stays empty.
      /// </summary>
      private bool OnAfterLotSearch(out string lot)
      {
          lot = "";
          bool isChanged = false;
          if (this.lotAdapter.LotSelectUpdateList.PartLotList.Rows.Count > 0)
          {
              isChanged = true;
              DataRow row = this.lotAdapter.LotSelectUpdateList.PartLotList.Rows[0];
              DataRowView drv = irView.dataView[irView.Row];
              this.BeginEdit();
              drv["LotNum"] = row["LotNum"].ToString();
              lot = drv["LotNum"].ToString();
              this.EndEdit(drv);
          }
          return isChanged;
      }

      /// <summary>
      /// With no row, shows the bin message and returns an empty string; with no source warehouse,
      /// shows it and returns the current bin unchanged. Otherwise it opens a standard-bin search
      /// filtered by the row's part, warehouse, lot and attribute set, and returns the chosen bin
      /// or, on cancel, the current one.
      /// </summary>
      private object frBinContextSearch(object Sender, object CurrentValue)
      {
         if (!irViewHasRow())
         {
            Messages("Bin");
            return "";
         }

         string currentBin = irView.dataView[irView.Row]["FromBinNum"].ToString();
         string whse = irView.dataView[irView.Row]["FromWarehouseCode"].ToString();

         if (whse == "")
         {
            Messages("Bin");
            return currentBin;
         }
            
         using (PushRetrieving())
         {
            this.partBinSearchAdapter.ClearData();
            this.partBinSearchAdapter.DisplayAllBins = false;
            Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
            opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
            opts.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;            
            // Text values have single quotes doubled; AttributeSetID is inserted without quotes,
            // as a number.
            opts.PreLoadSearchFilter = String.Format("PartNum='{0}' AND WhseCode = '{1}' AND LotNumber = '{2}' AND DimCode = '{3}' AND AttributeSetID = {4} AND BinType = 'Std'",
                                                                                                                                    irView.dataView[irView.Row]["PartNum"].ToString().Replace("'", "''"),
                                                                                                                                    whse.Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["LotNum"].ToString().Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["UM"].ToString().Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["AttributeSetID"].ToString());
            if ( partBinSearchAdapter.InvokeSearch(opts) == System.Windows.Forms.DialogResult.OK)
            {
               currentBin = partBinSearchAdapter.PartBinSearchList.PartBinSearch.Rows[0]["BinNum"].ToString();               
            }               
         }

         return currentBin;
      }

      /// <summary>
      /// Same as frBinContextSearch, using ToBinNum and ToWarehouseCode.
      /// </summary>
      private object toBinContextSearch(object Sender, object CurrentValue)
      {
         if (!irViewHasRow())
         {
            Messages("Bin");
            return "";
         }

         string currentBin = irView.dataView[irView.Row]["ToBinNum"].ToString();
         string whse = irView.dataView[irView.Row]["ToWarehouseCode"].ToString();

         if (whse == "")
         {
            Messages("Bin");
            return currentBin;
         }
            
         using (PushRetrieving())
         {
            this.partBinSearchAdapter.ClearData();
            this.partBinSearchAdapter.DisplayAllBins = false;
            Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
            opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
            opts.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;            
            opts.PreLoadSearchFilter = String.Format("PartNum='{0}' AND WhseCode = '{1}' AND LotNumber = '{2}' AND DimCode = '{3}' AND AttributeSetID = {4} AND BinType = 'Std'",
                                                                                                                                    irView.dataView[irView.Row]["PartNum"].ToString().Replace("'", "''"),
                                                                                                                                    whse.Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["LotNum"].ToString().Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["UM"].ToString().Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["AttributeSetID"].ToString());
            if ( partBinSearchAdapter.InvokeSearch(opts) == System.Windows.Forms.DialogResult.OK)
            {
               currentBin = partBinSearchAdapter.PartBinSearchList.PartBinSearch.Rows[0]["BinNum"].ToString();               
            }               
         }

         return currentBin;
      }

    /// <summary>
    /// Returns the chosen lot only when InvokeLotSearch returns true; in the message cases lot is
    /// empty, so the field is cleared to an empty string.
    /// </summary>
    private object lotContextSearch(object Sender, object CurrentValue)
    {
        string lotNum;
        if (InvokeLotSearch(out lotNum)) return lotNum;
        return "";
    }

      /// <summary>
      /// Clears earlier manual settings on the current row, then hides the assembly field, assembly
      /// button and job button for that row only.
      /// </summary>
      public void ShutOffFromMaterialQueue()
      {
         if (!irViewHasRow()) return;
         irView.ClearManualRowProps();
         this.IRView.SetCurrentRowPropertyManually("FromAssemblySeq", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
         this.IRView.SetCurrentRowPropertyManually("FromAssmBtn", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
         this.IRView.SetCurrentRowPropertyManually("FromJobBtn", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
         this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, irView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));        
                  
      }
                           
      /// <summary>
      /// Returns true when nothing is pending. Otherwise the user confirms, the adapter pre-checks
      /// the movement, a legal number may be asked for, the master bin tests run, and then the
      /// movement is posted. Any step that fails or is declined returns false with the changes
      /// still pending.
      /// </summary>
      public bool Update()
      {
         bool requiresUserInput = false;

         if (!irAdapter.IssueReturnData.HasChanges()) 
         {
           return true;
         }
        
         if(!ConfirmUpdate(false)) 
         {
            return false;
         }  
         // When the user chose to discard in the confirm prompt, pending changes are rolled back
         // and this counts as success.
         if (this.DialogReject) 
         {
            undoChanges();
            return true;
         }

         // The source warehouse is read before posting because the legal-number prompt needs it.
         string whse = irView.dataView[irView.Row]["FromWarehouseCode"].ToString(); 
         Boolean postMovement = true; 
         // A false pre-check stops the save. A true one with requiresUserInput opens the
         // legal-number prompt, and any result other than OK also stops it.
         if( irAdapter.PrePerformMaterialMovement(ref requiresUserInput) == true )
         {
             if (requiresUserInput == true)
             {
                 System.Windows.Forms.DialogResult result = (System.Windows.Forms.DialogResult)Erp.UI.App.LegalNumberPromptEntry.LegalNumberPromptArgs.Start(this, irAdapter.IssueReturnData.LegalNumGenOpts, true, whse);
                 if (result != System.Windows.Forms.DialogResult.OK)
                 {
                     postMovement = false;
                 }
             }
         }
         else
         {
             return false;
         }
         if (postMovement == false)
         {
             return false;
         }

         this.PushStatusText(Ice.Lib.Framework.EpiString.GetString("savingData"), true);
       
         try
         {
            // The bin tests sit inside the try, so the finally pops the saving status even on this
            // early return.
            if (!MasterInventoryBinTests())
             {
                 return false;
             }
            bool isPack = false;
            string packTranNum = "";
            string partTranPKs = "";
            // The posting fills two ref strings: a pack transaction number, shown to the user when
            // non-empty, and the part-transaction keys kept for printing.
            irAdapter.PerformMaterialMovement(isPack, ref packTranNum, ref partTranPKs);
            if (packTranNum != "")
               Ice.Lib.EpiMessageBox.Show(packTranNum);
                     
             //commit the changes
             irAdapter.IssueReturnData.AcceptChanges();
             
             // Changes are accepted only after the posting call returns, so a throwing post leaves
             // them pending.
             this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.irView.Row, this.irView.Column));

            //redo doneView notify for new record added
            for (int i = 0; i < doneView.dataView.Count; i++)
            {
               if (doneView.dataView[i]["RowMod"].ToString() == "A")
               {
                  doneView.dataView[i]["RowMod"] = "";
                  doneView.dataView[i]["partTranPKs"] = partTranPKs;
                  doneView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(doneView, doneView.Row, doneView.Column, true));
               }
            }
                       
            if (fromMtlQueue)
            {
               upDateFlag = true;
            }
            //empty out the selected serial number ds
            irAdapter.IssueReturnData.SelectedSerialNumbers.Clear();

         }
         catch (Exception ex)
         {
            Ice.Lib.ExceptionBox.Show(ex);
            return false;
         }
         finally
         {
            this.PopStatus();
         }
         return true;
      }

      /// <summary>
      /// Needs LastView to have rows. An added row is cancelled by rolling back after a CancelNew
      /// confirmation. A saved row is confirmed with the Delete event, then its current done child
      /// and the IR row are removed and accepted locally without a server call.
      /// </summary>
      public void Delete()
      {      
         if (this.LastView == null) return;
         if (this.LastView.dataView.Count <= 0) return;
        
         // If the user declines the CancelNew prompt, nothing is undone but the method still runs
         // NotifyAll and raises DeleteComplete.
         if (IRView.dataView[irView.Row].Row.RowState == DataRowState.Added)
         {  
            SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.CancelNew);
            if (ConfirmDelete(false))
            { 
               this.undoChanges();
               return;
            }
         }
         else
         {
            SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.Delete);
            if (!ConfirmDelete(false))
            {
               return;
            }                

            PushStatusText(Ice.Lib.Framework.EpiString.GetString("deleting"), true);
            try
            {     
               if (this.doneView.HasRow)
               {
                  DataRow deleteChildNode = doneView.dataView[doneView.Row].Row;
                  deleteChildNode.Delete();
               }
              
               // The row is taken from Table.Rows by irView.Row, the table position matching the
               // view index.
               DataRow deleteParentNode = IRView.dataView.Table.Rows[irView.Row];
               deleteParentNode.Delete();

               irAdapter.IssueReturnData.AcceptChanges();
               // Keeps LastView.Row inside the shrunken view, as undoChanges does.
               if (this.LastView.dataView.Count - 1 < this.LastView.Row) { this.LastView.Row--; }
               upDateFlag = false;
            }
            catch (Exception ex)
            {
               Ice.Lib.ExceptionBox.Show(ex);
               this.LastView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.LastView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
            }
            finally
            {
               PopStatus();
            }
         }

         this.NotifyAll();

         SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.DeleteComplete);
      }

      /// <summary>
      /// Clears the selection list and all IR data, adds one selection row with job, company and
      /// assembly, and expands it with GetMultipleJob. jobNumber is recorded even when loading
      /// fails. The result is false when the expansion fails or no IR row exists afterwards.
      /// </summary>
      public bool loadSingleJob(string job, string assm)
      {
         bool status = true;
         //load view with corresponding jobassemblies
         selectListView.dataView.Table.Clear();
                
         irAdapter.ClearData();

         DataRow newRow = selectListView.dataView.Table.NewRow();
               
         newRow["JobNum"] = job;
         newRow["Company"] = this.company;
         newRow["AssemblySeq"] = assm;
               
         selectListView.dataView.Table.Rows.Add(newRow);            
         if (!this.GetMultipleJob("S"))
         {
            status = false;
         }
      
         selectView.dataView.Table.Clear();
         this.jobNumber = job;

         if (!irViewHasRow())
         {
            status = false;
            return status;
         }

         irView.ClearManualRowProps();         
         this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, irView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
         
         return status;
      }

      /// <summary>
      /// Does nothing when the search returned no rows. Otherwise it rebuilds the selection list
      /// from every search row, expands them in one GetMultipleJob call, and empties the search
      /// rows. NotifyAll runs once for each copied row.
      /// </summary>
      private void loadJobs()
      {
         if (selectView.HasRow)
         {
            //if multiple jobs get inserted pass these through to service as well
            selectListView.dataView.Table.Clear();
            irAdapter.ClearData();
            for (int j = 0; j < selectView.dataView.Count; j++)
            {                  
               DataRow newRow = selectListView.dataView.Table.NewRow();
               newRow["JobNum"] = selectView.dataView[j]["JobNum"].ToString();
               newRow["Company"] = selectView.dataView[j]["Company"].ToString();
               newRow["AssemblySeq"] = selectView.dataView[j]["AssemblySeq"].ToString();
               selectListView.dataView.Table.Rows.Add(newRow);               
               this.NotifyAll(Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize, selectView);                  
            }
            GetMultipleJob("M");
            selectView.dataView.Table.Clear();
         }
      }
            
      /// <summary>
      /// Asks the adapter for ASM-STK rows for the assemblies in the selection list, with an empty
      /// plant row id. A non-empty seqNum returned by reference is shown through the pcMsg text.
      /// Any exception is shown and gives false; the status is popped in every case.
      /// </summary>
      public bool GetMultipleJob(string flag)
      {
         bool retVal = true;
         this.PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
         
         try
         {
            string tranType = @"ASM-STK";
            Guid whsePlantRowid = System.Guid.Empty;
            string seqNum = "";
            string func = "ReturnAssembly";
            irAdapter.GetNewJobAsmblMultiple(tranType, whsePlantRowid, func, ref seqNum);
            if (seqNum != "")
            {
               Ice.Lib.EpiMessageBox.ShowLocale("pcMsg", new object[] { seqNum });
            }
            this.NotifyAll(Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize, irView);
         }
         catch (Exception ex)
         {
            Ice.Lib.ExceptionBox.Show(ex);
            retVal = false;
         }
         finally
         {
            this.PopStatus();
         }
         return retVal;
      }

      /// <summary>
      /// Same as ShutOffFromMaterialQueue except that the job button stays visible.
      /// </summary>
      public void SetManualExtendedProperties()
      {
          if (!irViewHasRow()) return;
          irView.ClearManualRowProps();
          this.IRView.SetCurrentRowPropertyManually("FromAssemblySeq", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
          this.IRView.SetCurrentRowPropertyManually("FromAssmBtn", Ice.Lib.ExtendedProps.SettingStyle.Invisible);
          this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, irView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));

      }
   #region ColumnChanging Methods


		/// <summary>
		/// Runs before each IR column takes its new value; throwing UIException rejects the
		/// proposed value. The row's pending edit is ended first.
		/// </summary>
		private void IssueReturn_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
		{			
			e.Row.EndEdit();			
			switch (e.Column.ColumnName)
			{                 
				case "FromAssemblySeq":
		               string fromJobNumber = irView.dataView[irView.Row]["FromJobNum"].ToString();
		               string fromAssm = e.ProposedValue.ToString(); 
                     
		               // Assembly 0 is refused with the material message before any server call.
		               if(fromAssm == "0") 
		               {
			               this.Messages("Mtl");
			               throw new Ice.Lib.Framework.UIException();						
		               }

		               // Tree keys have the form "job : assembly"; job 1001 with assembly 2 gives
		               // "1001 : 2", which FindInTree compares case-insensitively with
		               // TreeDisplay.
		               string treeKey = fromJobNumber + " : " + fromAssm;
                     using (this.PushRetrieving())
                     {
                         // The proposed value is converted to int for the server check; an invalid
                         // assembly is rejected without a message from this code.
                         if (!irAdapter.IsValidAssembly(fromJobNumber, Convert.ToInt32(e.ProposedValue)))
                         {
                             throw new Ice.Lib.Framework.UIException();
                         }
                     }
		               int foundTree = this.FindInTree(treeKey);				
		               // For an assembly not yet in the tree, all IR data is cleared and the job
		               // is reloaded for it. If loading fails, the switch is left with changedAssm
		               // unchanged.
		               if (foundTree < 0)
		               {
		                  irAdapter.IssueReturnData.Clear();
		                  this.NotifyAll();
		                  if (loadSingleJob(fromJobNumber, fromAssm) == false)
		                  {
		                     break;
		                  }
                     changedAssm = true;
		               }
		               else
		               {
                     // For an assembly already in the tree, a pending changedAssm is consumed and
                     // the value accepted; otherwise assmFoundMsg is shown and the value rejected.
                     if (changedAssm)
                     {
                         changedAssm = false;
                     }
                     else
                     {
                         Ice.Lib.EpiMessageBox.ShowLocale("assmFoundMsg");
                         throw new Ice.Lib.Framework.UIException();
                     }
                     
		               }
					   break;
					
				// Only user edits load the job through the adapter; code writes skip the call.
				case "FromJobNum":
					 if (!codeChangeData)
					 {
						 string newJobNum = e.ProposedValue.ToString();
                         using (this.PushRetrieving())
                         {
                             irAdapter.OnChangeFromJobNum(newJobNum, "ReturnAssembly");
                         }
					 }
					 break;
               
				// An empty "to" warehouse or an empty bin value is accepted unchecked. Otherwise a
				// runtime search looks for an active standard bin with this number in the
				// warehouse, and finding none rejects the value.
				case "ToBinNum":
					 if (!this.codeChangeData)
                {
                      string wHouse = irView.dataView[irView.Row]["ToWareHouseCode"].ToString();
                      if (wHouse == "") return;
                      string value = e.ProposedValue.ToString();
                      if (value != "")
                      {
                         this.toBinAdapter.ClearList();
                         Hashtable replacementFields = new Hashtable();
                         replacementFields.Add("BaseList", "WareHouseCode = '" + wHouse.Replace("'", "''") + "' AND BinNum = '" + value.Replace("'", "''") + " ' AND BinType = 'Std' AND Inactive = false");                                                                    
                         Ice.Lib.Searches.SearchOptions options = Ice.Lib.Searches.SearchOptions.CreateRuntimeSearch(replacementFields, Ice.Lib.Searches.DataSetMode.RowsDataSet);
                         options.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
                         this.toBinAdapter.InvokeSearch(options);
                         if (!this.afterToBinSearch()) throw new Ice.Lib.Framework.UIException();
                      }
                }
                break;

				// Same check as ToBinNum against the source warehouse and its own adapter.
				case "FromBinNum":
					 if (!this.codeChangeData)
                {
                      string wHouse = irView.dataView[irView.Row]["FromWareHouseCode"].ToString();
                      if (wHouse == "") return;
                      string value = e.ProposedValue.ToString();
                      if (value != "")
                      {
                         this.fromBinAdapter.ClearList();
                         Hashtable replacementFields = new Hashtable();
                         replacementFields.Add("BaseList", "WareHouseCode = '" + wHouse.Replace("'", "''") + "' AND BinNum = '" + value.Replace("'", "''") + " ' AND BinType = 'Std' AND Inactive = false");                                    
                         Ice.Lib.Searches.SearchOptions options = Ice.Lib.Searches.SearchOptions.CreateRuntimeSearch(replacementFields, Ice.Lib.Searches.DataSetMode.RowsDataSet);
                         options.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
                         this.fromBinAdapter.InvokeSearch(options);
                         if (!this.afterFromBinSearch()) throw new Ice.Lib.Framework.UIException();
                      }
                 }
                  break;

            // Always validated through OnChangeLotNum, whatever codeChangeData holds, including
            // writes from the lot search; the row is refreshed afterwards.
            case "LotNum":
                if (!this.LotChanging(e.ProposedValue.ToString()))
                {
                   throw new Ice.Lib.Framework.UIException();
                }
               this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, irView.Row, irView.Column));
               break;

            // The inner if is the body of the outer one, so the adapter check and rejection happen
            // only for user edits. decimal.Parse throws on text that is not a decimal number.
            case "TranQty":               
               if (!this.codeChangeData)
               if (this.tranQtyChanging(e.ProposedValue.ToString()) == false)
               {
                  throw new Ice.Lib.Framework.UIException();
               }
               break;
           
            case "UM":
               if (!this.codeChangeData)
               {
                  if (this.tranUMChanging(e.ProposedValue.ToString()) == false) throw new Ice.Lib.Framework.UIException();
               }
               break;
         }
		}
          
      /// <summary>
      /// Runs after each IR column change. The serial number count is taken before handling so a
      /// drop caused by the adapter calls can be detected at the end. Exceptions are shown and not
      /// rethrown, so the new value stays.
      /// </summary>
      private void IssueReturn_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
      {
          int serialCount = irAdapter.IssueReturnData.SelectedSerialNumbers.Count;
          e.Row.EndEdit();
         switch(e.Column.ColumnName)
         {        

            // Reloads the job for the new assembly; a false result from loadSingleJob is not acted
            // on here.
            case "FromAssemblySeq":
               try
               {
                  string fromJobNum = this.IRView.dataView[IRView.Row]["FromJobNum"].ToString();
                  string fromAssm = e.ProposedValue.ToString();                        
                  irAdapter.IssueReturnData.Clear();
                  this.NotifyAll();
                  loadSingleJob(fromJobNum, fromAssm);
               }
               catch (Exception ex)
               {
                  Ice.Lib.ExceptionBox.Show(ex);
               }
               break;

             case "FromJobSeq":
              try
              {
                 String seqNum = "";
                 // The adapter may return a message text by reference, shown through the localized
                 // msg entry.
                 this.irAdapter.OnChangeFromJobSeq("ReturnAssembly", ref seqNum);
                 if (seqNum != "") Ice.Lib.EpiMessageBox.ShowLocale("msg", new object[] { seqNum });
                     this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.irView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
              }
              catch(Exception ex)
              {
                 Ice.Lib.ExceptionBox.Show(ex);
              }
              break;

            case "PartNum":
               try
               {
                  irAdapter.OnChangePartNum("ReturnAssembly");
                  this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, irView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
            }
               catch(Exception ex)
               {
                  Ice.Lib.ExceptionBox.Show(ex);
               }
               break;

            case "ToWarehouseCode":
               try
               {
                  // Both bin fields are cleared before the adapter call. These writes are outside
                  // BeginEdit, but an empty ToBinNum passes ColumnChanging without a search.
                  IRView.dataView[IRView.Row]["ToBinNum"] = "";
                  IRView.dataView[IRView.Row]["ToBinNumDescription"] = "";
                  irAdapter.onChangeToWarehouse("ReturnAssembly");
                  this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.IRView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
               }
               catch (Exception ex)
               {
                  Ice.Lib.ExceptionBox.Show(ex);
               }
               break;

            case "FromWarehouseCode":
              try
              {
                 // Same as the "to" side, clearing the source bin before the adapter reacts to the
                 // new warehouse.
                 IRView.dataView[IRView.Row]["FromBinNum"] = "";
                 IRView.dataView[IRView.Row]["FromBinNumDescription"] = "";
                 irAdapter.onChangeFromWarehouse("ReturnAssembly");
                 this.IRView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.IRView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
              }
              catch (Exception ex)
              {
                 Ice.Lib.ExceptionBox.Show(ex);
              }
              break;

            case "TranQty":
              try
              {
                 // Keeps the done tree in step with the quantity: the open child row gets a new
                 // label, or one is created.
                 createChildNode();
              }
              catch (Exception ex)
              {
                 Ice.Lib.ExceptionBox.Show(ex);
              }
              break;
            
         }
         // If handling this column removed any selected serial numbers and the row has serial
         // numbers enabled, the user is told. Convert.ToBoolean reads EnableSN from the current
         // row.
         if (irAdapter.IssueReturnData.SelectedSerialNumbers.Count < serialCount)
         {
           if (System.Convert.ToBoolean(irView.dataView[irView.Row]["EnableSN"]))
            {
                Ice.Lib.Framework.EpiString.DialogInfo di = Ice.Lib.Framework.EpiString.GetDialogInfo("selectedSerialsMsg");
                Ice.Lib.EpiMessageBox.ShowLocale(di.Message, di.Title, di.Buttons, di.Icon);
            }                 
         }
      }

      /// <summary>
      /// Scans Table.Rows of the IR table in table order, comparing TreeDisplay case-insensitively;
      /// returns the table position or -1.
      /// </summary>
      public int FindInTree(string treeDisplay)
      {
          //index will contain the row index, for data tables where the FromJob exists.
          int index = -1;
          int count = 0;
          foreach (DataRow row in this.IRView.dataView.Table.Rows)
          {
              if (row["TreeDisplay"].ToString().ToUpper() == treeDisplay.ToUpper())
              {
                  index = count;
                  break;
              }
              count++;
          }
          return index;

      }

   #endregion

     #region BaseButton Methods
      
      /// <summary>
      /// Dispatches on the clicked control's binding name; bindings not listed are ignored.
      /// </summary>
      protected override void OnButtonClick(string EpiBinding)
      {
         switch (EpiBinding)
         {
            case "IR.FromAssmBtn":            //button that is inside an assembly sequence 
               this.AssmSearch();
               break;

            // Searches only when a "to" warehouse is set. Bin number and BinDesc are written in
            // one BeginEdit/EndEdit pair, so the typed-bin check in ColumnChanging is skipped.
            case "IR.ToBinBtn":
               string whse = irView.dataView[irView.Row]["ToWarehouseCode"].ToString();
               if (whse.Length > 0)
               {
                  using (PushRetrieving())
                  {   
                     this.partBinSearchAdapter.ClearData();
                     this.partBinSearchAdapter.DisplayAllBins = false;
                     Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
                     opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
                     opts.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;            
                     opts.PreLoadSearchFilter = String.Format("PartNum='{0}' AND WhseCode = '{1}' AND LotNumber = '{2}' AND DimCode = '{3}' AND AttributeSetID = {4} AND BinType = 'Std'",
                                                                                                                                    irView.dataView[irView.Row]["PartNum"].ToString().Replace("'", "''"),
                                                                                                                                    whse.Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["LotNum"].ToString().Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["UM"].ToString().Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["AttributeSetID"].ToString());
                     if ( partBinSearchAdapter.InvokeSearch(opts) == System.Windows.Forms.DialogResult.OK)
                     {
                        this.BeginEdit();
                        irView.dataView[irView.Row]["ToBinNum"] = partBinSearchAdapter.PartBinSearchList.PartBinSearch.Rows[0]["BinNum"];
                        irView.dataView[irView.Row]["ToBinNumDescription"] = partBinSearchAdapter.PartBinSearchList.PartBinSearch.Rows[0]["BinDesc"];
                        this.EndEdit(irView.dataView[irView.Row]);
                     }               
                  }
               }
               break;

            // Same as IR.ToBinBtn for the source warehouse and bin.
            case "IR.FromBinBtn":
               string wFrom = irView.dataView[irView.Row]["FromWarehouseCode"].ToString();
               if (wFrom.Length > 0)
               {  
                  using(this.PushRetrieving())
                  {
                     this.partBinSearchAdapter.ClearData();
                     this.partBinSearchAdapter.DisplayAllBins = false;
                     Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
                     opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
                     opts.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;            
                     opts.PreLoadSearchFilter = String.Format("PartNum='{0}' AND WhseCode = '{1}' AND LotNumber = '{2}' AND DimCode = '{3}' AND AttributeSetID = {4} AND BinType = 'Std'",
                                                                                                                                    irView.dataView[irView.Row]["PartNum"].ToString().Replace("'", "''"),
                                                                                                                                    wFrom.Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["LotNum"].ToString().Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["UM"].ToString().Replace("'", "''"),
                                                                                                                                    irView.dataView[irView.Row]["AttributeSetID"].ToString());
                     if ( partBinSearchAdapter.InvokeSearch(opts) == System.Windows.Forms.DialogResult.OK)
                     {
                        this.BeginEdit();
                        irView.dataView[irView.Row]["FromBinNum"] = partBinSearchAdapter.PartBinSearchList.PartBinSearch.Rows[0]["BinNum"];
                        irView.dataView[irView.Row]["FromBinNumDescription"] = partBinSearchAdapter.PartBinSearchList.PartBinSearch.Rows[0]["BinDesc"];
                        this.EndEdit(irView.dataView[irView.Row]);
                     }               
                  }
               }
               break;

           // Part search with no filter; the chosen part is written by afterPartSearch, which
           // triggers OnChangePartNum.
           case "IR.PartBtn":
               this.PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
               this.partAdapter.ClearData();
               Ice.Lib.Searches.SearchOptions opts3 = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
               opts3.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
               opts3.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;
               if (this.partAdapter.InvokeSearch(opts3) == System.Windows.Forms.DialogResult.OK)
               {
                  this.afterPartSearch();
               }
               this.PopStatus();
               break;

            // Lot results are cleared before searching; the search result is not used here.
            case "IR.LotBtn":
               this.PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
               this.lotAdapter.ClearData();
               this.InvokeLotSearch();
               this.PopStatus();
               break;
            case "IR.BtnSN":
               getSerialNumbers();
               break;


            // Each description case passes the part, its current description and a column name on
            // to invokeDesc.
            case "IR.JPDesc":
               //show part description..
               string partN = irView.dataView[irView.Row]["FromJobPartNum"].ToString();
               string desc = irView.dataView[irView.Row]["FromJobPartDescription"].ToString();
               string column = "ToJobPartDescription";
               invokeDesc(partN, desc, column);
               break;

            case "IR.APDesc":
               //show part description..
               string partA = irView.dataView[irView.Row]["FromAssemblyPartNum"].ToString();
               string descA = irView.dataView[irView.Row]["FromAssemblyPartDesc"].ToString();
               string columnA = "ToAssemblyPartDesc";
               invokeDesc(partA, descA, columnA);
               break;

            case "IR.PPDesc":
               //show part description..
               string partP = irView.dataView[irView.Row]["PartNum"].ToString();
               string descP = irView.dataView[irView.Row]["PartPartDescription"].ToString();
               string columnP = "PartPartDescription";
               invokeDesc(partP, descP, columnP);
               break;
         }
      }

      /// <summary>
      /// Opens the part description form for the given part against irView and the named column,
      /// with an empty status text shown while it is open.
      /// </summary>
      private void invokeDesc(string part, string desc, string column)
      {
         this.PushStatusText("", true);
         Ice.Lib.Framework.ProcessCaller.LaunchPartDesc(this, part, desc, column, irView, true, ref desc);
         this.PopStatus();
      }

      //    method to test master bin against source and destination bins
      bool MasterInventoryBinTests()
      {
         bool retval = true;

         string CreditMessage = string.Empty;
         string CreditError = string.Empty;
         string CreditAction = string.Empty;
         string StorageError = string.Empty;
         string StorageAction = string.Empty;
         string StorageMessage = string.Empty;

         this.irAdapter.MasterInventoryBinTests(ref CreditMessage, ref CreditError, ref CreditAction, ref StorageError, ref StorageAction, ref StorageMessage);

         if (CreditError != "")
         {
            switch (CreditAction.ToUpper())
            {
               case "STOP":
                  Ice.Lib.EpiMessageBox.Show(CreditError, "Error", MessageBoxButtons.OK);
                  retval = false;
                  break;

               case "NONE":
                  retval = true;
                  break;

               case "WARN":
                  if (Ice.Lib.EpiMessageBox.Show(CreditError, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                  {
                     retval = true;
                  }
                  else
                  {
                     retval = false;
                  }
                  break;
            }
         }

         if (retval && StorageError != "")
         {
            switch (StorageAction.ToUpper())
            {
               case "STOP":
                  Ice.Lib.EpiMessageBox.Show(StorageError, "Error", MessageBoxButtons.OK);
                  retval = false;
                  break;

               case "NONE":
                  retval = true;
                  break;

               case "WARN":
                  if (Ice.Lib.EpiMessageBox.Show(StorageError, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                  {
                     retval = true;
                  }
                  else
                  {
                     retval = false;
                  }
                  break;
            }
         }

         if (retval && StorageMessage != "")
         {
            switch (StorageAction.ToUpper())
            {
               case "STOP":
                  Ice.Lib.EpiMessageBox.Show(StorageMessage, "Error", MessageBoxButtons.OK);
                  retval = false;
                  break;

               case "NONE":
                  retval = true;
                  break;

               case "WARN":
                  if (Ice.Lib.EpiMessageBox.Show(StorageMessage, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                  {
                     retval = true;
                  }
                  else
                  {
                     retval = false;
                  }
                  break;
            }
         }

         return retval;
      }

      /// <summary>
      /// A zero TranQty shows a message and opens nothing; decimal.Parse throws on non-numeric
      /// text. The row is marked "U" before the dialog opens. A null result means no data came back
      /// and the current SNFormat rows are kept.
      /// </summary>
      private void getSerialNumbers()
      {
           decimal tranQty = decimal.Parse(irView.dataView[irView.Row]["TranQty"].ToString());
 
           if (tranQty == 0)
            {
              Ice.Lib.EpiMessageBox.ShowLocale("serialMsg", "serialMsg_title", MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }

           bool pageFlag = true;
           setRowMod();
           
           try
           {
              Erp.BO.SelectSerialNumbersParamsDataSet ds = irAdapter.GetSelectSerialNumbersParams();
               System.Data.DataSet dataSet = (System.Data.DataSet)Erp.UI.App.SelectSerialNumbersEntry.SerialNumbersArgs.Start(this, irAdapter.IssueReturnData, ds, false, pageFlag);
               if (dataSet != null)
               {
                   irAdapter.IssueReturnData.SNFormat.Clear();

                   // Existing rows are cleared first so the dialog's rows replace them; columns
                   // not in the SNFormat schema are ignored.
                   irAdapter.IssueReturnData.SNFormat.Merge(dataSet.Tables["SNFormat"], false, System.Data.MissingSchemaAction.Ignore);
               }
            }
         catch (Exception ex)
         {
            Ice.Lib.ExceptionBox.Show(ex);
         }         
  
      }
     #endregion

      /// <summary>
      /// Before the current IR row changes, the current event is cleared and pending changes are
      /// saved; a failed save throws UIException so the row change is refused.
      /// </summary>
      private void irView_EpiRowChanging(Ice.Lib.Framework.EpiRowChangingArgs args)
      {         
         this.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.None);     

         if (!Update())
         {
            throw new Ice.Lib.Framework.UIException("");
         }
      }

   #region changed functions

      /// <summary>
      /// Thin wrappers over the adapter's change checks; a false result makes ColumnChanging reject
      /// the value.
      /// </summary>
      private bool LotChanging(string lotNum)
      {
         return irAdapter.OnChangeLotNum(lotNum);
      }
       
      /// <summary>
      /// decimal.Parse throws on text that is not a decimal number, so an empty quantity also makes
      /// ColumnChanging fail.
      /// </summary>
      private bool tranQtyChanging(string qty)
      {
         decimal decQty = decimal.Parse(qty);
         return irAdapter.OnChangeTranQty(decQty);
      }

      private bool tranUMChanging(string uom)
      {
         return irAdapter.OnChangeUM(uom);
      }
  #endregion

    #region doneView manipulation
    /// <summary>
    /// Sets IsVoided only when the adapter accepts the serial number; any other result returns
    /// false with valArgs unchanged.
    /// </summary>
    public bool ValidateSN(ref Erp.UI.App.SelectSerialNumbersEntry.ValidateSNArgs valArgs)
    {
        bool isVoided = false;
        bool retVal = false;
        if (irAdapter.ValidateSN(valArgs.SerialNumber, ref isVoided))
        {
            valArgs.IsVoided = isVoided;
            retVal = true;
        }
        return retVal;
    }

    /// <summary>
    /// Marks the current IR row "U" inside BeginEdit/EndEdit; with no row it does nothing.
    /// </summary>
    public void setRowMod()
    {
        if (!irViewHasRow()) return;
        DataRowView drv = irView.dataView[irView.Row];
        this.BeginEdit();
        drv["RowMod"] = "U";
        this.EndEdit(drv);
    }
   #endregion

    /// <summary>
    /// Maps a short key to a localized message and title; unknown keys show nothing.
    /// </summary>
    private void Messages(string type)
      {
         switch (type)
         {
            case "Mtl":
               Ice.Lib.EpiMessageBox.ShowLocale("mtlMsg", "mtlMsg_title", MessageBoxButtons.OK, MessageBoxIcon.Information);
               break;
            case "Bin":
               Ice.Lib.EpiMessageBox.ShowLocale("binMsg", "binMsg_title", MessageBoxButtons.OK, MessageBoxIcon.Information);
               break;
            case "Part":
               Ice.Lib.EpiMessageBox.ShowLocale("partMsg", "partMsg_title", MessageBoxButtons.OK, MessageBoxIcon.Information);
               break;
            case "Lot":
               Ice.Lib.EpiMessageBox.ShowLocale("lotMsg", "lotMsg_title", MessageBoxButtons.OK, MessageBoxIcon.Information);
               break;
            case "Dim":
               Ice.Lib.EpiMessageBox.ShowLocale("dimMsg", "dimMsg_title", MessageBoxButtons.OK, MessageBoxIcon.Information);
               break;
         }
      }
                   
      /// <summary>
      /// Detaches the handlers attached in TransactionLoad. If that throws, a localized message
      /// with the form name is shown; the base Dispose always runs.
      /// </summary>
      public override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Deregister data view and data-table event handlers 
            try
            {
              irView.EpiRowChanging -= new Ice.Lib.Framework.EpiRowChanging(irView_EpiRowChanging);
              irAdapter.IssueReturnData.IssueReturn.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(IssueReturn_ColumnChanged);
              irAdapter.IssueReturnData.IssueReturn.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(IssueReturn_ColumnChanging);
            }
            catch
            {
               Ice.Lib.EpiMessageBox.ShowLocale(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
            }
         }
         base.Dispose(disposing);
      }

      #region Print
      /// <summary>
      /// Only acts when a done row is current. Its partTranPKs is passed to the inventory movement
      /// report, opened modally; an unposted row passes an empty string.
      /// </summary>
      internal void PrintReport()
      {
         if (doneView.HasRow)
         {
            Ice.Lib.Framework.LaunchFormOptions opts = new Ice.Lib.Framework.LaunchFormOptions();
            Hashtable args = new Hashtable();
            args["PartTranPKs"] = doneView.dataView[this.doneView.Row]["partTranPKs"].ToString();
            opts.ValueIn = args;
            opts.IsModal = true;
            Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UIRpt.InventoryMovement", opts);
         }
      }
      #endregion

      /// <summary>
      /// Any exception from the adapter gives an empty list.
      /// </summary>
      public string GetAvailTranDocTypes()
      {
         string list = string.Empty;
         try
         {
            this.irAdapter.GetAvailTranDocTypes(ref list);

         }
         catch
         {
            list = string.Empty;
         }
         return list;
      }


      /// <summary>
      /// The first done view row still marked "A" gets a new label, and the method returns.
      /// Otherwise, if the row has a part, a new child row is created and linked to the current IR
      /// row by its SysRowID. For part P100 and quantity 5 the label is "P100 Qty: 5", with the
      /// localized Qty text.
      /// </summary>
      public void createChildNode()
      {
         string tranQty = irView.dataView[irView.Row]["TranQty"].ToString();
         string partNum = irView.dataView[irView.Row]["PartNum"].ToString();
         string sysRowID = irView.dataView[irView.Row]["SysRowID"].ToString();
         
         for (int i = 0; i < doneView.dataView.Count; i++)
         {
            if (doneView.dataView[i]["RowMod"].ToString() == "A")
            {
               // The check is a text comparison, so only the text "0" drops the quantity from the
               // label; "0.00" keeps it.
               if (tranQty != "0")
               {
                  doneView.dataView[i]["Desc"] = partNum + " " + Ice.Lib.Framework.EpiString.GetString("Qty") + ": " + tranQty;
               }
               else
               {
                  doneView.dataView[i]["Desc"] = partNum;
               }
               doneView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(doneView, doneView.Row, doneView.Column, true));
               return;
            }
         }

         if (irView.dataView[irView.Row]["PartNum"].ToString() != "")
         {
            //create ChildRow
            DataRow newRow = doneView.dataView.Table.NewRow();
            newRow["TreeDisplay"] = irView.dataView[irView.Row]["TreeDisplay"].ToString();
            newRow["Desc"] = partNum + " " + Ice.Lib.Framework.EpiString.GetString("Qty") + ": " + tranQty;
            newRow["partTranPKs"] = "";
            newRow["SysRowID"] = Guid.NewGuid();
            newRow["ParentRowIdent"] = sysRowID;
            newRow["RowMod"] = "A";
            // identCnt counts the new child row; undoChanges takes it back if the row is removed
            // before posting.
            identCnt++;
            doneView.dataView.Table.Rows.Add(newRow);
            doneView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, doneView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
         }
      }
   }
}
