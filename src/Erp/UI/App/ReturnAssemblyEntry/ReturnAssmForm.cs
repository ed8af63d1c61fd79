/*
 * Runs a data-entry screen on a ReturnAssmTransaction: the user enters a job, picks a non-zero
 * assembly sequence, warehouses and a document type in a detail panel or list grid, then saves
 * through the transaction. The EpiTransaction constructor casts the transaction, hands it the
 * status panel and toolbar tools, configures the tree and navigation combo, and wires panel, grid
 * and toolbar events; Dispose removes those handlers again. The toolbar overrides (new, save,
 * delete, clear, search, close) and the OK and Cancel buttons all delegate to the transaction.
 * State is shared through fields on the transaction such as jobNumber, TranDocTypeList and
 * upDateFlag. A launch value, passed as the first command-line argument or through launch options,
 * turns off auto-subscribe and starts a new record for that value once the form has loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Ice.Core;
using Infragistics.Win.UltraWinGrid;
using Ice;
using Ice.Lib;

namespace Erp.UI.App.ReturnAssemblyEntry
{
	/// <summary>
	/// Form class whose behaviour depends on the trans field, which only the EpiTransaction
	/// constructor assigns.
	/// </summary>
	public class ReturnAssmForm : Ice.Lib.Framework.EpiBaseForm
	{
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Bottom;
    	EpiTreeViewPanel epiTreeViewPanel1;
		private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _SonomaFormAutoHideControl;
    	private System.ComponentModel.IContainer components;
		private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
		private ImageList largeImages = Ice.Lib.EpiUIImages.LargeEnabledImages;
		private ImageList smallImages = Ice.Lib.EpiUIImages.SmallEnabledImages;
		private Ice.Lib.Framework.EpiUltraComboPlus navControl;
		private MainDock mainDock1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		/// <summary>
		/// Typed view of the transaction passed to the base form; every handler and override below
		/// reads it.
		/// </summary>
		ReturnAssmTransaction trans;

		/// <summary>
		/// Builds only the designer controls: no events are wired and trans is not set, so the
		/// handlers below are not connected.
		/// </summary>
		public ReturnAssmForm(Ice.Lib.Framework.Win2WebArgs args) {
			InitializeComponent();
		}
		
		public ReturnAssmForm(EpiTransaction iTrans) : base(iTrans)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The cast throws if the supplied transaction is not a ReturnAssmTransaction.
			this.trans = (ReturnAssmTransaction)iTrans;

			// SearchName is taken from the primary adapter only when one exists; otherwise the
			// base form keeps its own value.
			if(trans.PrimaryAdapter != null)
			{
				SearchName = this.trans.PrimaryAdapter.PrimarySearchForm;
			}
			
			// The key must match the "sbpStatus" panel created in InitializeComponent, or the
			// lookup finds no panel.
			trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
						
			//Establish Toolbars for form
			trans.TC = this.baseToolbarsManager.Tools;
			// Giving the transaction the tool collection lets both sides enable or disable tools
			// by key, as the overrides below do with UndoTool and NewTool.
			SetupToolbarImages(this.baseToolbarsManager);
			
			this.epiTreeViewPanel1.TreeImages = Ice.Lib.EpiUIImages.SmallEnabledImages;
    		
    		EpiTreeBinding[] b = new EpiTreeBinding[]{
    			new EpiTreeBinding("IR.TreeDisplay", EpiUIImages.IndexOf("TodoList"), true, false),
				new EpiTreeBinding("Done.Desc", EpiUIImages.IndexOf("TodoDone"), false, false)
			};
			
			this.epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = b;
			this.epiTreeViewPanel1.AllowDrop			= true;
			this.epiTreeViewPanel1.HasSingleAttachNode	= false;
			// Limits the navigation combo to the TreeDisplay column, which matches its
			// IR.TreeDisplay binding.
			this.navControl.EpiCombo.SetColumnFilter(new string[]{"TreeDisplay"});
			// Grid inserts are redirected to the transaction, Escape undoes, and row deletes are
			// blocked; see the handlers below.
			this.mainDock1.returnAssmList1.ugdReturnAssm.BeforeRowInsert    += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.ugdReturnAssm_BeforeRowInsert);
			this.mainDock1.returnAssmList1.ugdReturnAssm.KeyDown			+= new System.Windows.Forms.KeyEventHandler(this.ugdReturnAssm_KeyDown);
			this.mainDock1.returnAssmList1.ugdReturnAssm.BeforeRowsDeleted	+= new BeforeRowsDeletedEventHandler(this.ugdReturnAssm_BeforeRowsDeleted);
            				
			// Setup the sequence for retrieving extra references for secondary
			// retriever combos.
			retrieverSet = new EpiRetrievalSequencer(trans);
			this.epiTreeViewPanel1.EpiTreeView.ViewChangeAsRowChange = true;
			// Each handler attached from here on is detached in Dispose, so a new subscription
			// needs a matching removal there.
			mainDock1.returnAssmPanel1.txtFromJob.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromJob_Validating);
			baseToolbarsManager.ToolClick                    += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.baseToolbarsManager_ToolClick);
			mainDock1.returnAssmPanel1.btnFromJob.Click      += new EventHandler(this.btnFromJob_Click);
			mainDock1.returnAssmPanel1.cmbAssm.Validated     += new EventHandler(this.cmbAssm_Validated);
			mainDock1.returnAssmPanel1.btnOK.Click           += new EventHandler(this.btnOK_Click);
			mainDock1.returnAssmPanel1.btnCancel.Click       += new EventHandler(this.btnCancel_Click);
			mainDock1.returnAssmPanel1.cmbTranDocType.DataRetrieved += new Ice.Lib.Framework.EpiCombo.DataRetrievedDelegate(cmbTranDocType_DataRetrieved);
			mainDock1.returnAssmList1.cmbTranDocType.DataRetrieved += new Ice.Lib.Framework.EpiCombo.DataRetrievedDelegate(cmbTranDocType_DataRetrieved);

			// Override the default of EpiBaseForm which is to allow the sending of data when
			// the form loads.  We want to turn that off.
			this.AllowSendTools = false;
		}
		
		/// <summary>
		/// Shared by the panel and list document-type combos: after either loads data, the allowed
		/// list is fetched again and both combos are re-filtered.
		/// </summary>
		private void cmbTranDocType_DataRetrieved(System.Data.DataSet ds)
		{
			trans.TranDocTypeList = trans.GetAvailTranDocTypes();

			// An empty list falls back to the WIPStock-only filter rather than appending an empty
			// filter string.
			if(trans.TranDocTypeList != "")
				trans_TranDocTypeFiltering(false);
			else
				trans_TranDocTypeFiltering(true);
		}

		/// <summary>
		/// Both combos always receive the same filters, so the panel and the grid column offer
		/// identical choices. With false, TranDocTypeList is appended as a second filter after the
		/// WIPStock condition; with true, only WIPStock remains.
		/// </summary>
		private void trans_TranDocTypeFiltering(bool wipStockOnly)
		{
			if(wipStockOnly == false)
			{
				mainDock1.returnAssmPanel1.cmbTranDocType.EpiFiltersAppend = new string[]{"SystemTranID = 'WIPStock'", trans.TranDocTypeList};
				mainDock1.returnAssmList1.cmbTranDocType.EpiFiltersAppend = new string[]{"SystemTranID = 'WIPStock'", trans.TranDocTypeList};
			}
			else
			{
				mainDock1.returnAssmPanel1.cmbTranDocType.EpiFiltersAppend = new string[]{"SystemTranID = 'WIPStock'"};
				mainDock1.returnAssmList1.cmbTranDocType.EpiFiltersAppend = new string[]{"SystemTranID = 'WIPStock'"};
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The two try blocks are independent, so a failure while detaching one group still
			// lets the other group run. Each failure shows a localized error with the form name,
			// and disposal then continues.
			if (disposing)
			{
				try
				{
					mainDock1.returnAssmPanel1.cmbTranDocType.DataRetrieved -= new Ice.Lib.Framework.EpiCombo.DataRetrievedDelegate(cmbTranDocType_DataRetrieved);
					mainDock1.returnAssmList1.cmbTranDocType.DataRetrieved -= new Ice.Lib.Framework.EpiCombo.DataRetrievedDelegate(cmbTranDocType_DataRetrieved);
					this.mainDock1.returnAssmList1.ugdReturnAssm.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(this.ugdReturnAssm_BeforeRowsDeleted);
					this.mainDock1.returnAssmPanel1.cmbAssm.Validated     -= new EventHandler(this.cmbAssm_Validated);
					this.mainDock1.returnAssmPanel1.btnCancel.Click       -= new EventHandler(this.btnCancel_Click);
					this.mainDock1.returnAssmPanel1.btnOK.Click           -= new EventHandler(this.btnOK_Click);
					this.mainDock1.returnAssmPanel1.btnFromJob.Click      -= new EventHandler(this.btnFromJob_Click);
				}
				catch
				{
					Ice.Lib.EpiMessageBox.ShowLocale(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
				}
				try
				{
					mainDock1.returnAssmPanel1.txtFromJob.Click				-= new EventHandler(this.btnFromJob_Click);
					baseToolbarsManager.ToolClick							-= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.baseToolbarsManager_ToolClick);
					this.mainDock1.returnAssmPanel1.txtFromJob.Validating			-= new System.ComponentModel.CancelEventHandler(this.txtFromJob_Validating);
					this.mainDock1.returnAssmList1.ugdReturnAssm.KeyDown			-= new System.Windows.Forms.KeyEventHandler(this.ugdReturnAssm_KeyDown);
					this.mainDock1.returnAssmList1.ugdReturnAssm.BeforeRowInsert    -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.ugdReturnAssm_BeforeRowInsert);
				}
				catch
				{
					Ice.Lib.EpiMessageBox.ShowLocale(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
				}
				if(components != null)
				{
				components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnAssmForm));
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool OrganizeFavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool NewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool SaveTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool NavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool btnFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnNew = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool btnEdit = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnCut = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPaste = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool btnHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool newbtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool savebtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool deletebtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool exitbtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool cutbtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool copybtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool pastebtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool aboutbtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool printbtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool printprevbtn = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool CustomizeMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomizationsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeToolAlignedRight = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool logoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilToolAlignedRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationToolToolAlignedRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool OptionsToolAlignedRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolAlignedRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool tool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool NewPopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerToolAlignedRight = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenuAlignedRight = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool OrganizeFavoritesMenuAlignedRight = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenuAlignedRight = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool Logtool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Log");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintVoucherTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintVoucher");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenuToolAlignedRight = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool UndoToolAlignedRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool LogToolAlignedRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("Log");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintVoucherToolAlignedRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintVoucher");
      		Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"));
      		Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fed00ec8-6d11-4d4d-b994-660551080333"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"), -1);
      		Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("e7fd2234-154b-4b24-a6dd-fbdeb1259796"));
      		Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("31cbcd10-959e-441c-9914-0a3eb1def975"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e7fd2234-154b-4b24-a6dd-fbdeb1259796"), -1);
			this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
			this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
			this.mainDock1 = new Erp.UI.App.ReturnAssemblyEntry.MainDock();
			this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea2.SuspendLayout();
			this.dockableWindow4.SuspendLayout();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// navControl
			// 
			this.navControl.ChangesRows = true;
			this.navControl.EpiBinding = "IR.TreeDisplay";
			this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
			epiStyleSettings1.ApplyToChildren = true;
			epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
			this.navControl.EpiStyleSettings = epiStyleSettings1;
			this.navControl.Location = new System.Drawing.Point(224, 456);
			this.navControl.Name = "navControl";
			this.navControl.Size = new System.Drawing.Size(280, 24);
			this.navControl.TabIndex = 36;
			this.navControl.TabStop = false;
			this.navControl.Visible = false;
			// 
			// epiTreeViewPanel1
			// 
			this.epiTreeViewPanel1.EpiGuid = "9b974f87-4a6c-4b98-b64f-80d226a7dd94";
			this.epiTreeViewPanel1.EpiTreeBindings = null;
			this.epiTreeViewPanel1.HasSingleAttachNode = false;
			this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
			this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
			resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
			this.epiTreeViewPanel1.Size = new System.Drawing.Size(155, 467);
			this.epiTreeViewPanel1.TabIndex = 0;
			this.epiTreeViewPanel1.TabStop = false;
			// 
			// mainDock1
			// 
			this.mainDock1.AutoScroll = true;
			this.mainDock1.EpiGuid = "11c06b76-a62a-4601-a7b3-2debb5b97c79";
			this.mainDock1.EpiSelectedSheet = "detail";
			this.mainDock1.Location = new System.Drawing.Point(0, 18);
			this.mainDock1.Name = "mainDock1";
			this.mainDock1.Size = new System.Drawing.Size(728, 428);
			this.mainDock1.TabIndex = 43;
			// 
			// baseStatusBar
			// 
			this.baseStatusBar.Location = new System.Drawing.Point(0, 542);
			this.baseStatusBar.Name = "baseStatusBar";
			ultraStatusPanel1.Key = "sbpStatus";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
			ultraStatusPanel2.Key = "sbpCompany";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
			ultraStatusPanel3.Key = "sbpDate";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
			resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
			ultraStatusPanel4.Key = "sbpTime";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
			resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
			this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.baseStatusBar.Size = new System.Drawing.Size(888, 24);
			this.baseStatusBar.TabIndex = 0;
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.DesignerFlags = 1;
			this.baseToolbarsManager.DockWithinContainer = this;
			this.baseToolbarsManager.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu,
            EditMenu,
            ViewMenu,
            OrganizeFavoritesMenu,
            ToolsMenu,
            ActionsMenu,
            HelpMenu});
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
			resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
			PrintTool.InstanceProps.IsFirstInGroup = true;
			CutTool.InstanceProps.IsFirstInGroup = true;
			ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool,
            NewMenuTool,
            SaveTool,
            SaveMenuTool,
            DeleteTool,
            PrintTool,
            PrintPreviewTool,
            CutTool,
            CopyTool,
            PasteTool,
            UndoTool});
			ultraToolbar3.DockedColumn = 1;
			ultraToolbar3.DockedRow = 1;
			resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
			NavigationTool.Control = this.navControl;
			ultraToolbar3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PrimarySearchTool,
            NavigationTool});
			this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
			btnFile.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			btnFile.SharedProps.Caption = resources.GetString("resource.Caption");
			btnFile.SharedProps.Category = resources.GetString("resource.Category");
			btnFile.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnNew,
            btnSave,
            btnDelete,
            btnPrint,
            btnPrintPreview,
            btnExit});
			btnEdit.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			btnEdit.SharedProps.Caption = resources.GetString("resource.Caption1");
			btnEdit.SharedProps.Category = resources.GetString("resource.Category1");
			btnEdit.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnCut,
            btnCopy,
            btnPaste});
			btnHelp.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			btnHelp.SharedProps.Caption = resources.GetString("resource.Caption2");
			btnHelp.SharedProps.Category = resources.GetString("resource.Category2");
			btnHelp.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnAbout});
			appearance1.Image = 0;
			newbtn.SharedProps.AppearancesLarge.Appearance = appearance1;
			appearance2.Image = 0;
			newbtn.SharedProps.AppearancesSmall.Appearance = appearance2;
			newbtn.SharedProps.Caption = resources.GetString("resource.Caption3");
			newbtn.SharedProps.Category = resources.GetString("resource.Category3");
			appearance3.Image = 2;
			savebtn.SharedProps.AppearancesLarge.Appearance = appearance3;
			appearance4.Image = 2;
			savebtn.SharedProps.AppearancesSmall.Appearance = appearance4;
			savebtn.SharedProps.Caption = resources.GetString("resource.Caption4");
			savebtn.SharedProps.Category = resources.GetString("resource.Category4");
			appearance5.Image = 3;
			deletebtn.SharedProps.AppearancesLarge.Appearance = appearance5;
			appearance6.Image = 3;
			deletebtn.SharedProps.AppearancesSmall.Appearance = appearance6;
			deletebtn.SharedProps.Caption = resources.GetString("resource.Caption5");
			deletebtn.SharedProps.Category = resources.GetString("resource.Category5");
			deletebtn.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
			exitbtn.SharedProps.Caption = resources.GetString("resource.Caption6");
			exitbtn.SharedProps.Category = resources.GetString("resource.Category6");
			appearance7.Image = 4;
			cutbtn.SharedProps.AppearancesLarge.Appearance = appearance7;
			appearance8.Image = 4;
			cutbtn.SharedProps.AppearancesSmall.Appearance = appearance8;
			cutbtn.SharedProps.Caption = resources.GetString("resource.Caption7");
			cutbtn.SharedProps.Category = resources.GetString("resource.Category7");
			cutbtn.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			appearance9.Image = 5;
			copybtn.SharedProps.AppearancesLarge.Appearance = appearance9;
			appearance10.Image = 5;
			copybtn.SharedProps.AppearancesSmall.Appearance = appearance10;
			copybtn.SharedProps.Caption = resources.GetString("resource.Caption8");
			copybtn.SharedProps.Category = resources.GetString("resource.Category8");
			copybtn.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			appearance11.Image = 6;
			pastebtn.SharedProps.AppearancesLarge.Appearance = appearance11;
			appearance12.Image = 6;
			pastebtn.SharedProps.AppearancesSmall.Appearance = appearance12;
			pastebtn.SharedProps.Caption = resources.GetString("resource.Caption9");
			pastebtn.SharedProps.Category = resources.GetString("resource.Category9");
			pastebtn.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			aboutbtn.SharedProps.Caption = resources.GetString("resource.Caption10");
			aboutbtn.SharedProps.Category = resources.GetString("resource.Category10");
			appearance13.Image = 8;
			printbtn.SharedProps.AppearancesLarge.Appearance = appearance13;
			appearance14.Image = 8;
			printbtn.SharedProps.AppearancesSmall.Appearance = appearance14;
			printbtn.SharedProps.Caption = resources.GetString("resource.Caption11");
			printbtn.SharedProps.Category = resources.GetString("resource.Category11");
			appearance15.Image = 7;
			printprevbtn.SharedProps.AppearancesLarge.Appearance = appearance15;
			appearance16.Image = 7;
			printprevbtn.SharedProps.AppearancesSmall.Appearance = appearance16;
			printprevbtn.SharedProps.Caption = resources.GetString("resource.Caption12");
			printprevbtn.SharedProps.Category = resources.GetString("resource.Category12");
			printprevbtn.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
			CustomizeMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			CustomizeMenu.SharedProps.Caption = resources.GetString("resource.Caption13");
			CustomizeMenu.SharedProps.Category = resources.GetString("resource.Category13");
			CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			CustomizeMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeTool,
            SaveCustomTool,
            TransUIUtilTool,
            RefreshTranslationTool,
            OptionsTool,
            ResetLayoutsTool});
			SaveCustomizationsTool.SharedProps.Caption = resources.GetString("resource.Caption14");
			SaveCustomizationsTool.SharedProps.Category = resources.GetString("resource.Category14");
			CustomizeToolAlignedRight.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			CustomizeToolAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption15");
			CustomizeToolAlignedRight.SharedProps.Category = resources.GetString("resource.Category15");
			logoTool.SharedProps.Caption = resources.GetString("resource.Caption16");
			logoTool.SharedProps.Category = resources.GetString("resource.Category16");
			TransUIUtilToolAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption17");
			RefreshTranslationToolToolAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption18");
			OptionsToolAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption19");
			appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
			ButtonToolAlignedRight.SharedProps.AppearancesSmall.Appearance = appearance17;
			ButtonToolAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption20");
			ButtonToolAlignedRight.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			tool19.SharedProps.Caption = resources.GetString("resource.Caption21");
			NewPopupMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			ControlContainerToolAlignedRight.Control = this.navControl;
			ControlContainerToolAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption22");
			ViewMenuAlignedRight.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			ViewMenuAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption23");
			ViewMenuAlignedRight.SharedProps.Category = resources.GetString("resource.Category17");
			ViewMenuAlignedRight.SharedProps.Visible = false;
			OrganizeFavoritesMenuAlignedRight.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			OrganizeFavoritesMenuAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption24");
			OrganizeFavoritesMenuAlignedRight.SharedProps.Category = resources.GetString("resource.Category18");
			OrganizeFavoritesMenuAlignedRight.SharedProps.Visible = false;
			ActionsMenuAlignedRight.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			ActionsMenuAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption25");
			ActionsMenuAlignedRight.SharedProps.Category = resources.GetString("resource.Category19");
			ActionsMenuAlignedRight.SharedProps.Visible = false;
			ActionsMenuAlignedRight.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Logtool,
            PrintVoucherTool});
			SaveMenuToolAlignedRight.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			SaveMenuToolAlignedRight.SharedProps.Visible = false;
			UndoToolAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption26");
			LogToolAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption27");
			PrintVoucherToolAlignedRight.SharedProps.Caption = resources.GetString("resource.Caption28");
			this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnFile,
            btnEdit,
            btnHelp,
            newbtn,
            savebtn,
            deletebtn,
            exitbtn,
            cutbtn,
            copybtn,
            pastebtn,
            aboutbtn,
            printbtn,
            printprevbtn,
            CustomizeMenu,
            SaveCustomizationsTool,
            CustomizeToolAlignedRight,
            logoTool,
            TransUIUtilToolAlignedRight,
            RefreshTranslationToolToolAlignedRight,
            OptionsToolAlignedRight,
            ButtonToolAlignedRight,
            tool19,
            NewPopupMenuTool,
            ControlContainerToolAlignedRight,
            ViewMenuAlignedRight,
            OrganizeFavoritesMenuAlignedRight,
            ActionsMenuAlignedRight,
            SaveMenuToolAlignedRight,
            UndoToolAlignedRight,
            LogToolAlignedRight,
            PrintVoucherToolAlignedRight});
			// 
			// _SonomaForm_Toolbars_Dock_Area_Left
			// 
			this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 55);
			this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
			this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 487);
			this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _SonomaForm_Toolbars_Dock_Area_Right
			// 
			this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(888, 55);
			this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
			this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 487);
			this._SonomaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _SonomaForm_Toolbars_Dock_Area_Top
			// 
			this._SonomaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SonomaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._SonomaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._SonomaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SonomaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._SonomaForm_Toolbars_Dock_Area_Top.Name = "_SonomaForm_Toolbars_Dock_Area_Top";
			this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(888, 55);
			this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _SonomaForm_Toolbars_Dock_Area_Bottom
			// 
			this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 542);
			this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
			this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(888, 0);
			this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
			// 
			// baseDockManager
			// 
			dockAreaPane1.DockedBefore = new System.Guid("e7fd2234-154b-4b24-a6dd-fbdeb1259796");
			dockableControlPane1.Control = this.epiTreeViewPanel1;
			dockableControlPane1.Key = "TreeView";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(155, 485);
			dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane2.Control = this.mainDock1;
			dockableControlPane2.Key = "MainfillPanel";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(176, 64, 720, 360);
			dockableControlPane2.Size = new System.Drawing.Size(728, 448);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
			dockAreaPane2.Size = new System.Drawing.Size(728, 448);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _SonomaFormUnpinnedTabAreaLeft
			// 
			this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 55);
			this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
			this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 487);
			this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
			// 
			// _SonomaFormUnpinnedTabAreaRight
			// 
			this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(888, 55);
			this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
			this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 487);
			this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
			// 
			// _SonomaFormUnpinnedTabAreaTop
			// 
			this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 55);
			this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
			this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(888, 0);
			this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
			// 
			// _SonomaFormUnpinnedTabAreaBottom
			// 
			this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 542);
			this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
			this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(888, 0);
			this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
			// 
			// _SonomaFormAutoHideControl
			// 
			this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
			this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
			this._SonomaFormAutoHideControl.TabIndex = 10;
			// 
			// windowDockingArea2
			// 
			this.windowDockingArea2.Controls.Add(this.dockableWindow4);
			this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
			this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea2.Location = new System.Drawing.Point(0, 55);
			this.windowDockingArea2.Name = "windowDockingArea2";
			this.windowDockingArea2.Owner = this.baseDockManager;
			this.windowDockingArea2.Size = new System.Drawing.Size(160, 487);
			this.windowDockingArea2.TabIndex = 38;
			// 
			// dockableWindow4
			// 
			this.dockableWindow4.Controls.Add(this.epiTreeViewPanel1);
			this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow4.Name = "dockableWindow4";
			this.dockableWindow4.Owner = this.baseDockManager;
			this.dockableWindow4.Size = new System.Drawing.Size(728, 448);
			this.dockableWindow4.TabIndex = 49;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(160, 55);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(728, 453);
			this.windowDockingArea1.TabIndex = 44;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.mainDock1);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(155, 485);
			this.dockableWindow1.TabIndex = 50;
			// 
			// ReturnAssmForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(888, 566);
			this.Controls.Add(this._SonomaFormAutoHideControl);
			this.Controls.Add(this.navControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this.windowDockingArea2);
			this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
			this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
			this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.baseStatusBar);
			this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ReturnAssmForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea2.ResumeLayout(false);
			this.dockableWindow4.ResumeLayout(false);
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args) 
		{
			// The first command-line argument becomes ValueIn, which LaunchForm and OnFormLoaded
			// check to start a record for that value.
			LaunchFormOptions opts = new LaunchFormOptions();
			if (args.Length > 0) opts.ValueIn = args[0];
			EpiBaseLaunch.Run(new Ice.Lib.App.Launch(), opts);
		}

		/// <summary>
		/// Runs the base display setup first, then configures the combos, and finally disables
		/// RefreshTool and NewTool.
		/// </summary>
		protected override void SetDisplay() 
		{
			base.SetDisplay();
			SetupCombos();		
			trans.TC["RefreshTool"	].SharedProps.Enabled = false;
			trans.TC["NewTool"	].SharedProps.Enabled = false;
		}

		/// <summary>
		/// After GetNew, focus depends on the selected sheet. On "detail" the job box is focused.
		/// On "list" the new row's FromJobNum cell goes into edit mode. Any exception, including a
		/// missing active row, is swallowed.
		/// </summary>
		protected override void OnClickNew() 
		{
			try
			{
				trans.GetNew();
				
				if(this.mainDock1.EpiSelectedSheet == "detail")
				{
					this.mainDock1.returnAssmPanel1.txtFromJob.Focus();
				}			
				if(this.mainDock1.EpiSelectedSheet == "list")
				{
					this.mainDock1.returnAssmList1.ugdReturnAssm.Focus();
					this.mainDock1.returnAssmList1.ugdReturnAssm.ActiveRow.Cells["FromJobNum"].Activate();
					this.mainDock1.returnAssmList1.ugdReturnAssm.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode,false,false);
				}
			}
			catch
			{
				return;
			}
		}
		
		protected override void OnClickUndo() 
		{
			trans.Undo();
		}

		/// <summary>
		/// Undo is disabled only when Update reports success. The active tree node is then
		/// expanded, and an exception there, such as no active node, is also swallowed.
		/// </summary>
		protected override void OnClickSave() 
		{
			try
			{
				if (trans.Update())
					trans.TC["UndoTool"].SharedProps.Enabled = false;

				this.epiTreeViewPanel1.EpiTreeView.ActiveNode.Expanded = true;
			}
			catch
			{
				// This is a catch all for code that may be added by users within trans.update() and the extended file.
				return;
			}
		}


		/// <summary>
		/// After deleting, Undo is disabled and the job box is emptied so no stale job number stays
		/// on screen.
		/// </summary>
		protected override void OnClickDelete() 
		{
			trans.Delete();
			trans.TC["UndoTool"].SharedProps.Enabled = false;
			mainDock1.returnAssmPanel1.txtFromJob.Text = "";
		}
		
		/// <summary>
		/// Toolbar searches use ChildDataSet mode, the same mode as the job search button.
		/// </summary>
		protected override void OnClickSearch(SearchOptions opts) 
		{
			opts.DataSetMode = DataSetMode.ChildDataSet;
			trans.InvokeSearch(opts);
		}
		
		/// <summary>
		/// Marks the event as Cancel and tries to update. If Update returns false the close is
		/// cancelled and the form stays open. If it succeeds, ReturnObject becomes OK only when
		/// upDateFlag is set.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e) 
		{
			trans.SetCurrentEvent(TransactionEvent.Cancel);
			if(trans.Update()) 
			{
				if(trans.upDateFlag)
				{
					ReturnObject = DialogResult.OK;
				}
				base.OnClosing(e);
			}
			else
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Nothing is cleared unless Undo succeeds.
		/// </summary>
		protected override void OnClickClear() 
		{
			if( trans.Undo())
			{
				// Clear out all existing rows.
				trans.thisIR.IssueReturnData.Clear();
				// The transaction data, the list, the done table and the stored job number are all
				// reset, so the tree and grids start empty.
				trans.thisIR.IssueReturnList.Clear();
				trans.DoneView.dataView.Table.Clear();
				trans.jobNumber = "";
				trans.TC["UndoTool"].SharedProps.Enabled = false;
				mainDock1.returnAssmPanel1.txtFromJob.Text = "";

				// NotifyAll lets bound controls refresh after the tables are cleared directly.
				trans.NotifyAll();
				
				// Back in TreatAsNew state, the assembly combo stops being a key field and is made
				// read-only with chkIssComp. Only txtFromJob_Validating re-enables the assembly
				// combo, after a job is accepted.
				trans.SetCurrentEvent(TransactionEvent.TreatAsNew);
				this.mainDock1.returnAssmPanel1.cmbAssm.EpiKeyField = false;
				ExtendedProperties.SetReadOnlyState(mainDock1.returnAssmPanel1.cmbAssm, true, false);
				ExtendedProperties.SetReadOnlyState(mainDock1.returnAssmPanel1.chkIssComp, true, false);
				mainDock1.returnAssmPanel1.txtFromJob.Focus();
			}
		}

		/// <summary>
		/// Runs from SetDisplay, after the base display setup.
		/// </summary>
		private void SetupCombos() 
		{
			mainDock1.returnAssmPanel1.cmbToWh.SetupCombo();
			mainDock1.returnAssmPanel1.cmbFromWh.SetupCombo();

			// These are bound to single data fields.  As we set values the adapter may need to go get information from the database
			//      to get a valid list of wh/bin values.
			// This value is set prior to the combo box searching individually for rows.
			mainDock1.returnAssmPanel1.cmbToWh.Retriever.SetUpForRetriveOnDemand(mainDock1.returnAssmPanel1.cmbToWh.SequencerParams);
			// The delegate runs just before each on-demand retrieval, so the warehouse parameters
			// come from the current row at that moment.
			mainDock1.returnAssmPanel1.cmbToWh.BeforeOnDemandRetrieveDelegate = this.setToWhse;

			mainDock1.returnAssmPanel1.cmbFromWh.Retriever.SetUpForRetriveOnDemand(mainDock1.returnAssmPanel1.cmbFromWh.SequencerParams);
			mainDock1.returnAssmPanel1.cmbFromWh.BeforeOnDemandRetrieveDelegate = this.setFromWhse;

			// Handle other combos.
			// The assembly combo needs to display only child parts (any seq num other then 0)
			mainDock1.returnAssmPanel1.cmbAssm.RowFilter    = "AssemblySeq <> 0";
			// Excludes assembly sequence 0, leaving only child assemblies in the panel and list
			// combos.
			mainDock1.returnAssmList1.cmbAssm.RowFilter     = "AssemblySeq <> 0";

			// Associate the head and list combos and bind them to the datagrid.  They don't like filtering.
			mainDock1.returnAssmList1.cmbAssm.AssociateCombo  (mainDock1.returnAssmPanel1.cmbAssm);
			mainDock1.returnAssmList1.cmbFromWh.AssociateCombo(mainDock1.returnAssmPanel1.cmbFromWh);
			mainDock1.returnAssmList1.cmbToWh.AssociateCombo  (mainDock1.returnAssmPanel1.cmbToWh);
			mainDock1.returnAssmList1.cmbTranDocType.AssociateCombo(mainDock1.returnAssmPanel1.cmbTranDocType);
    		
			// The grid cells use the hidden list combos as value lists, so a stored code such as a
			// warehouse shows as its combo display value.
			mainDock1.returnAssmList1.ugdReturnAssm.DisplayLayout.Bands[0].Columns["FromAssemblySeq"].ValueList    = mainDock1.returnAssmList1.cmbAssm;
			mainDock1.returnAssmList1.ugdReturnAssm.DisplayLayout.Bands[0].Columns["ToWarehouseCode"].ValueList    = mainDock1.returnAssmList1.cmbToWh;
			mainDock1.returnAssmList1.ugdReturnAssm.DisplayLayout.Bands[0].Columns["FromWarehouseCode"].ValueList    = mainDock1.returnAssmList1.cmbFromWh;
			mainDock1.returnAssmList1.ugdReturnAssm.DisplayLayout.Bands[0].Columns["TranDocTypeID"].ValueList    = mainDock1.returnAssmList1.cmbTranDocType;

			// We don't want the lists appearing when called.  They are only needed for the detail panel
			mainDock1.returnAssmList1.cmbAssm.Visible     = false;
			mainDock1.returnAssmList1.cmbFromWh.Visible   = false;
			mainDock1.returnAssmList1.cmbToWh.Visible     = false;
			mainDock1.returnAssmList1.cmbTranDocType.Visible = false;

		}
		/// <summary>
		/// Handles only the Log and PrintVoucher keys; any other tool key falls through this switch
		/// unchanged.
		/// </summary>
		private void baseToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			string toolKey = e.Tool.Key;

			switch(toolKey)
			{
				case "Log":
					// Opens the transaction log in FunctionID mode for this form.
					Erp.UI.App.TransactionLogEntry.TransactionLogArgs.Start(this, Erp.UI.App.TransactionLogEntry.Mode.FunctionID, true, "");
					break;
				case "PrintVoucher":
					trans.PrintReport();
					break;
			}
		}
    
		/// <summary>
		/// Only EpiTextBox senders are handled. If ValidateKeyField rejects the value, focus stays
		/// in the box.
		/// </summary>
		private void txtFromJob_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (sender is EpiTextBox)
			{
				EpiTextBox jobBox = (EpiTextBox)sender;
				e.Cancel = !trans.ValidateKeyField(jobBox);
				string enteredJobNum = mainDock1.returnAssmPanel1.txtFromJob.Text;

				// When a job is typed and the view holds a row, the assembly combo and its button
				// are enabled and the job is stored on the transaction. An empty job leaves them
				// as they were.
				if (enteredJobNum != "" && trans.IRView.HasRow)
				{
					ExtendedProperties.SetReadOnlyState(mainDock1.returnAssmPanel1.cmbAssm, false, true);
					ExtendedProperties.SetReadOnlyState(mainDock1.returnAssmPanel1.btnFromAssm, false, true);

					this.mainDock1.returnAssmPanel1.cmbAssm.EpiKeyField = true;
					trans.jobNumber = enteredJobNum;
				}
			}
		}

		/// <summary>
		/// Opens a filtered search in child-dataset mode, which matches OnClickSearch.
		/// </summary>
		private void btnFromJob_Click(object sender, EventArgs e)
		{
			SearchOptions opts = new SearchOptions(SearchMode.Filtered);
			opts.DataSetMode = DataSetMode.ChildDataSet;
			trans.InvokeSearch(opts);
		}

		// Code to handle the detail panel before row insert and key down events.

		private void ugdReturnAssm_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
		{
			// The grid's own insert is cancelled, and the new row is created by the transaction in
			// TreatAsRowInsert state instead.
			e.Cancel = true;
			// Throw the insert event back to the view, this will just clear the screen and allow the user to insert
			// Do the code here so this event only occures via a user type thing (hit of the new button by the user).  
			// If it happens any other way, such as the other new event then this wont occure and we can code a new view
			// element.
			trans.SetCurrentEvent(TransactionEvent.TreatAsRowInsert);
			trans.GetNew();
		}
		
		/// <summary>
		/// Escape in the grid undoes pending changes through the transaction.
		/// </summary>
		private void ugdReturnAssm_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape)
			{
				trans.Undo();
			}
		}

		/// <summary>
		/// Gets called back by the OnDemand controls
		/// </summary>
		private void setToWhse()
		{
			// Sets "To" with ASM-STK and the current row's PartNum. Invalidating the retriever
			// then makes the combo rebuild it with these values.
			mainDock1.returnAssmPanel1.cmbToWh.WhseType = "To";
			mainDock1.returnAssmPanel1.cmbToWh.TranType = "ASM-STK";
			mainDock1.returnAssmPanel1.cmbToWh.PartNum = trans.IRView.dataView[trans.IRView.Row]["PartNum"].ToString(); 
			
			// Destroy the retriever and force a new one to be fetched by markign it as invalid
			// and the combo control recreates it.
			mainDock1.returnAssmPanel1.cmbToWh.InvalidateOnDemandRetriever(true);
		}

		private void setFromWhse()
		{
			mainDock1.returnAssmPanel1.cmbFromWh.WhseType = "From";
			mainDock1.returnAssmPanel1.cmbFromWh.TranType = "ASM-STK";

			// The source warehouse list is keyed on the current row's FromAssemblyPartNum rather
			// than PartNum.
			mainDock1.returnAssmPanel1.cmbFromWh.PartNum = trans.IRView.dataView[trans.IRView.Row]["FromAssemblyPartNum"].ToString();
			// Destroy the retriever and force a new one to be fetched by markign it as invalid
			// and the combo control recreates it.
			mainDock1.returnAssmPanel1.cmbFromWh.InvalidateOnDemandRetriever(true);
		}

		/// <summary>
		/// Since the base methods rely on the context, which is stored in the possible values, we need to make sure the 
		/// Form has realized those values have come over to it.  We either include the mtd in the reaction constructor, or we do it in the base
		/// mtds (which include the context) as well.  The reaction constructor is called through the form loader for the menu.
		/// </summary>
		/// <param name="options"></param>
		protected override void LaunchForm(object options)
		{
			// A non-null ValueIn turns AutoSubscribe off even when it is empty. For example,
			// ValueIn "" disables AutoSubscribe, but OnFormLoaded then starts no record because
			// the value is empty.
			if (LaunchFormOpts != null && LaunchFormOpts.ValueIn != null)
			{
				AutoSubscribe = false;
			}

			base.LaunchForm(options);
		}

		/// <summary>
		/// Log and PrintVoucher share one appearance using the ExternalProcess image. The
		/// WIPStock-plus-list filter is then applied with whatever TranDocTypeList holds at load.
		/// </summary>
		protected override void OnFormLoad()
		{
			base.OnFormLoad();	
			Infragistics.Win.Appearance logAppearance = new Infragistics.Win.Appearance();
			logAppearance.Image = EpiUIImages.GetImage("ExternalProcess");
			baseToolbarsManager.Tools["Log"].SharedProps.AppearancesLarge.Appearance = logAppearance;
			baseToolbarsManager.Tools["Log"].SharedProps.AppearancesSmall.Appearance = logAppearance;

			baseToolbarsManager.Tools["PrintVoucher"].SharedProps.AppearancesLarge.Appearance = logAppearance;
			baseToolbarsManager.Tools["PrintVoucher"].SharedProps.AppearancesSmall.Appearance = logAppearance;

			trans_TranDocTypeFiltering(false);
		}

		protected override void OnFormLoaded()
		{
			// New is always disabled here. A non-empty launch value disables the primary search
			// and starts a new record for that value before the base load completes.
			baseToolbarsManager.Tools["NewTool"].SharedProps.Enabled = false;			
			// Check the context,  We don't need to distinguish between a null and empty string, as we set a default using a dropdown.  
			if(LaunchFormOpts != null && LaunchFormOpts.ValueIn != null && !String.IsNullOrEmpty(LaunchFormOpts.ValueIn.ToString()))
			{
				baseToolbarsManager.Tools["PrimarySearchTool"].SharedProps.Enabled = false;  // for performance - let's not allow to search if we get a jobNum provided.
				trans.GetNew(LaunchFormOpts.ValueIn.ToString());
			}
			base.OnFormLoaded();
		}
		
		/// <summary>
		/// OK saves exactly as the toolbar Save does.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) 
		{ 
			OnClickSave(); 
		}
		/// <summary>
		/// Cancel clears the form; nothing changes if Undo fails.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e) 
		{					
			OnClickClear(); 
		}
		private void cmbAssm_Validated(object sender, EventArgs e) 
		{
			// Undo is enabled once an assembly has been validated; Save, Delete and Clear disable
			// it again.
			trans.TC["UndoTool"].SharedProps.Enabled = true;
		}

		private void ugdReturnAssm_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			// Rows can then only be removed through the toolbar Delete, which goes through the
			// transaction.
			e.Cancel = true;   // this disables the inate behavior of the deleted (delete key binding on DataGrid causes this event to launch.)
		}
	}
}
