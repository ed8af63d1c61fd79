/*
 * Lays out a data-entry panel whose controls are each bound, through EpiBinding, to a column of
 * the IR view. The panel has a source group (job, assembly, warehouse, bin, date, required and
 * issued quantities), a destination group (part, quantity, unit, lot, reference, order, warehouse,
 * bin) and a document-type group, plus OK, Cancel and serial buttons. The constructor builds
 * everything in InitializeComponent, which also applies localized text from resources. No handlers
 * are attached here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Ice;
using Ice.Lib;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Core;
using Erp;
using Erp.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.UI.Controls;
using Erp.UI.Controls.Combos;


namespace Erp.UI.App.ReturnAssemblyEntry
{
    /// <summary>
    /// Holds layout and bindings only; it has no behaviour beyond building and disposing its
    /// controls.
    /// </summary>
    public class ReturnAssmPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary>
        /// AutoFillDate is MonthAndYear, so typing just a day fills in the current month and year.
        /// </summary>
        public Ice.Lib.Framework.EpiDateTimeEditor dtDate;
        private Ice.Lib.Framework.EpiLabel lblDate;
        /// <summary>
        /// Public and internal fields let other classes attach handlers and adjust these controls.
        /// </summary>
        public Ice.Lib.Framework.EpiButton btnFromBin;
        public Ice.Lib.Framework.EpiButton btnFromAssm;
        public Ice.Lib.Framework.EpiButton btnFromJob;
        private Ice.Lib.Framework.EpiTextBox txtFromAssmDesc;
        private Ice.Lib.Framework.EpiTextBox txtFromAssmPart;
        private Ice.Lib.Framework.EpiTextBox txtFromJobDesc;
        private Ice.Lib.Framework.EpiTextBox txtFromJobPart;
        /// <summary>
        /// Marked as a key field, and ClearValue is false. Its FromJobNum value is also the filter
        /// parameter for cmbAssm.
        /// </summary>
        public Ice.Lib.Framework.EpiTextBox txtFromJob;
        private Ice.Lib.Framework.EpiLabel lblFromWarehouse;
        private Ice.Lib.Framework.EpiGroupBox grpFrom;
        private Ice.Lib.Framework.EpiButton btnLot;
        public Ice.Lib.Framework.EpiButton btnPart;
        private Ice.Lib.Framework.EpiNumericEditor nbrRel;
        private Ice.Lib.Framework.EpiNumericEditor nbrLine;
        private Ice.Lib.Framework.EpiNumericEditor nbrOrder;
        private Ice.Lib.Framework.EpiTextBox txtLot;
        private Ice.Lib.Framework.EpiTextBox txtRef;
        private Ice.Lib.Framework.EpiTextBox txtPartDesc;
        public Ice.Lib.Framework.EpiTextBox txtPart;
        public Ice.Lib.Framework.EpiNumericEditor nbrQty;
        private Ice.Lib.Framework.EpiLabel lblOrder;
        private Ice.Lib.Framework.EpiLabel lblReference;
        private Ice.Lib.Framework.EpiLabel lblQty;
        private Ice.Lib.Framework.EpiGroupBox grp2;
        public Ice.Lib.Framework.EpiButton btnToBin;
        private Ice.Lib.Framework.EpiLabel lblToWarehouse;
        public Ice.Lib.Framework.EpiButton btnSerial;
        /// <summary>
        /// Filtered by JobNumColumn=?[FromJobNum], so it offers only assemblies of the job entered
        /// in txtFromJob.
        /// </summary>
        internal Erp.UI.Controls.Combos.JobAsmSearchCombo cmbAssm;
        public Ice.Lib.Framework.EpiButton btnOK;
        public Ice.Lib.Framework.EpiButton btnCancel;
        /// <summary>
        /// RetrieveOnActivate is true, so the warehouse list is fetched when the combo is
        /// activated.
        /// </summary>
        internal Erp.Adapters.Controls.IRWarehouseCombo cmbFromWh;
        internal Erp.Adapters.Controls.IRWarehouseCombo cmbToWh;
        private Ice.Lib.Framework.EpiButton btnJPDesc;
        private Ice.Lib.Framework.EpiButton btnAPDesc;
        private Ice.Lib.Framework.EpiButton btnPPDesc;
        private Ice.Lib.Framework.EpiTextBox txtFromBinNum;
        private Ice.Lib.Framework.EpiTextBox txtFromBinNumDescription;
        private Ice.Lib.Framework.EpiTextBox txtToBinNum;
        private Ice.Lib.Framework.EpiTextBox txtToBinNumDescription;
        /// <summary>
        /// txtPrevIssUOM, txtReqQtyUOM and txtThisTransUOM are all bound to IR.RequirementUOM. Each
        /// shows the same unit beside a different quantity.
        /// </summary>
        private Ice.Lib.Framework.EpiTextBox txtPrevIssUOM;
        private Ice.Lib.Framework.EpiTextBox txtReqQtyUOM;
        private Ice.Lib.Framework.EpiLabel lblIssComp;
        private Ice.Lib.Framework.EpiLabel lblReqQty;
        public Ice.Lib.Framework.EpiCheckBox chkIssComp;
        private Ice.Lib.Framework.EpiLabel lblPrevIss;
        private Ice.Lib.Framework.EpiNumericEditor txtPrevIss;
        private Ice.Lib.Framework.EpiTextBox txtThisTransUOM;
        private Ice.Lib.Framework.EpiNumericEditor numRequirementQty;
        private Ice.Lib.Framework.EpiLabel lblThisTransaction;
        /// <summary>
        /// A DropDownList limited to the current PartNum with StockOnly=true, so units can only be
        /// picked, not typed.
        /// </summary>
        private Erp.UI.Controls.Combos.UOMCombo cbouom;
        private Ice.Lib.Framework.EpiNumericEditor numQtyRequired;
        private Ice.Lib.Framework.EpiGroupBox grpTranDocType;
        /// <summary>
        /// An appended filter limits the choices to document types whose SystemTranID is
        /// 'WIPStock'.
        /// </summary>
        internal Erp.UI.Controls.Combos.TranDocTypeCombo cmbTranDocType;
        private Ice.Lib.Framework.EpiLabel lblTranDocType;
        private System.ComponentModel.IContainer components;

        #region " Constructor and Dispose "

        public ReturnAssmPanel()
        {
            // Every control field stays null until this call has run.
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region " Windows Form Designer generated code "

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnAssmPanel));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            this.dtDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblDate = new Ice.Lib.Framework.EpiLabel();
            this.btnFromBin = new Ice.Lib.Framework.EpiButton();
            this.btnFromAssm = new Ice.Lib.Framework.EpiButton();
            this.btnFromJob = new Ice.Lib.Framework.EpiButton();
            this.txtFromAssmDesc = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromAssmPart = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromJobDesc = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromJobPart = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromJob = new Ice.Lib.Framework.EpiTextBox();
            this.lblFromWarehouse = new Ice.Lib.Framework.EpiLabel();
            this.grpFrom = new Ice.Lib.Framework.EpiGroupBox();
            this.numQtyRequired = new Ice.Lib.Framework.EpiNumericEditor();
            this.txtPrevIssUOM = new Ice.Lib.Framework.EpiTextBox();
            this.txtReqQtyUOM = new Ice.Lib.Framework.EpiTextBox();
            this.lblIssComp = new Ice.Lib.Framework.EpiLabel();
            this.lblReqQty = new Ice.Lib.Framework.EpiLabel();
            this.chkIssComp = new Ice.Lib.Framework.EpiCheckBox();
            this.lblPrevIss = new Ice.Lib.Framework.EpiLabel();
            this.txtPrevIss = new Ice.Lib.Framework.EpiNumericEditor();
            this.txtFromBinNumDescription = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromBinNum = new Ice.Lib.Framework.EpiTextBox();
            this.btnAPDesc = new Ice.Lib.Framework.EpiButton();
            this.btnJPDesc = new Ice.Lib.Framework.EpiButton();
            this.cmbFromWh = new Erp.Adapters.Controls.IRWarehouseCombo();
            this.cmbAssm = new Erp.UI.Controls.Combos.JobAsmSearchCombo();
            this.btnLot = new Ice.Lib.Framework.EpiButton();
            this.btnPart = new Ice.Lib.Framework.EpiButton();
            this.nbrRel = new Ice.Lib.Framework.EpiNumericEditor();
            this.nbrLine = new Ice.Lib.Framework.EpiNumericEditor();
            this.nbrOrder = new Ice.Lib.Framework.EpiNumericEditor();
            this.txtLot = new Ice.Lib.Framework.EpiTextBox();
            this.txtRef = new Ice.Lib.Framework.EpiTextBox();
            this.txtPartDesc = new Ice.Lib.Framework.EpiTextBox();
            this.txtPart = new Ice.Lib.Framework.EpiTextBox();
            this.nbrQty = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblOrder = new Ice.Lib.Framework.EpiLabel();
            this.lblReference = new Ice.Lib.Framework.EpiLabel();
            this.lblQty = new Ice.Lib.Framework.EpiLabel();
            this.grp2 = new Ice.Lib.Framework.EpiGroupBox();
            this.txtThisTransUOM = new Ice.Lib.Framework.EpiTextBox();
            this.numRequirementQty = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblThisTransaction = new Ice.Lib.Framework.EpiLabel();
            this.cbouom = new Erp.UI.Controls.Combos.UOMCombo();
            this.txtToBinNumDescription = new Ice.Lib.Framework.EpiTextBox();
            this.txtToBinNum = new Ice.Lib.Framework.EpiTextBox();
            this.btnPPDesc = new Ice.Lib.Framework.EpiButton();
            this.cmbToWh = new Erp.Adapters.Controls.IRWarehouseCombo();
            this.btnToBin = new Ice.Lib.Framework.EpiButton();
            this.lblToWarehouse = new Ice.Lib.Framework.EpiLabel();
            this.btnSerial = new Ice.Lib.Framework.EpiButton();
            this.btnOK = new Ice.Lib.Framework.EpiButton();
            this.btnCancel = new Ice.Lib.Framework.EpiButton();
            this.grpTranDocType = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbTranDocType = new Erp.UI.Controls.Combos.TranDocTypeCombo();
            this.lblTranDocType = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAssmDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAssmPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJobDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJobPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFrom)).BeginInit();
            this.grpFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQtyRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevIssUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReqQtyUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIssComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevIss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromBinNumDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromBinNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromWh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrRel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp2)).BeginInit();
            this.grp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtThisTransUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRequirementQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbouom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToBinNumDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToBinNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbToWh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTranDocType)).BeginInit();
            this.grpTranDocType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTranDocType)).BeginInit();
            this.SuspendLayout();
            // 
            // dtDate
            // 
            appearance1.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtDate.Appearance = appearance1;
            this.dtDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.dtDate.DBColumn = "TranDate";
            this.dtDate.EpiBinding = "IR.TranDate";
            this.dtDate.EpiGuid = "fba5a5c7-cc2d-47f3-9662-a31fcd33a990";
            this.dtDate.EpiLabel = "lblDate";
            this.dtDate.Location = new System.Drawing.Point(112, 112);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(88, 21);
            this.dtDate.TabIndex = 11;
            this.dtDate.Value = null;
            // 
            // lblDate
            // 
            this.lblDate.Appearance = appearance36;
            this.lblDate.EpiGuid = "88fd7977-0170-4588-ae10-e2a12e4011cd";
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDate.Location = new System.Drawing.Point(8, 112);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(94, 20);
            this.lblDate.TabIndex = 10;
            resources.ApplyResources(appearance36, "appearance36");
            resources.ApplyResources(this.lblDate, "lblDate");
            // 
            // btnFromBin
            // 
            this.btnFromBin.DBColumn = "FromBinBtn";
            this.btnFromBin.EpiBinding = "IR.FromBinBtn";
            this.btnFromBin.EpiGuid = "3b0312c4-f387-4f53-a2e3-a856409f8150";
            this.btnFromBin.Location = new System.Drawing.Point(10, 87);
            this.btnFromBin.Name = "btnFromBin";
            this.btnFromBin.Size = new System.Drawing.Size(95, 22);
            this.btnFromBin.TabIndex = 8;
            this.btnFromBin.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnFromBin, "btnFromBin");
            // 
            // btnFromAssm
            // 
            this.btnFromAssm.DBColumn = "FromAssmBtn";
            this.btnFromAssm.EpiBinding = "IR.FromAssmBtn";
            this.btnFromAssm.EpiGuid = "42b0450c-d823-4444-8988-32845990d5a5";
            this.btnFromAssm.Location = new System.Drawing.Point(10, 39);
            this.btnFromAssm.Name = "btnFromAssm";
            this.btnFromAssm.Size = new System.Drawing.Size(95, 22);
            this.btnFromAssm.TabIndex = 2;
            this.btnFromAssm.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnFromAssm, "btnFromAssm");
            // 
            // btnFromJob
            // 
            this.btnFromJob.DBColumn = "FromJobBtn";
            this.btnFromJob.EpiBinding = "IR.FromJobBtn";
            this.btnFromJob.EpiGuid = "3215ecfc-d549-4e61-a4b8-ff248547652e";
            this.btnFromJob.EpiKeyField = true;
            this.btnFromJob.Location = new System.Drawing.Point(10, 15);
            this.btnFromJob.Name = "btnFromJob";
            this.btnFromJob.Size = new System.Drawing.Size(95, 22);
            this.btnFromJob.TabIndex = 0;
            this.btnFromJob.TabStop = false;
            this.btnFromJob.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnFromJob, "btnFromJob");
            // 
            // txtFromAssmDesc
            // 
            this.txtFromAssmDesc.Appearance = appearance3;
            this.txtFromAssmDesc.AutoSize = false;
            this.txtFromAssmDesc.DBColumn = "FromAssemblyPartDesc";
            this.txtFromAssmDesc.EpiBinding = "IR.FromAssemblyPartDesc";
            this.txtFromAssmDesc.EpiGuid = "21ff6821-836c-4ba0-a4d3-6161e4408bea";
            this.txtFromAssmDesc.EpiLabel = "btnAPDesc";
            this.txtFromAssmDesc.Location = new System.Drawing.Point(504, 40);
            this.txtFromAssmDesc.Multiline = true;
            this.txtFromAssmDesc.Name = "txtFromAssmDesc";
            this.txtFromAssmDesc.Size = new System.Drawing.Size(207, 20);
            this.txtFromAssmDesc.TabIndex = 18;
            this.txtFromAssmDesc.TabStop = false;
            resources.ApplyResources(appearance3, "appearance3");
            // 
            // txtFromAssmPart
            // 
            this.txtFromAssmPart.Appearance = appearance4;
            this.txtFromAssmPart.AutoSize = false;
            this.txtFromAssmPart.DBColumn = "FromAssemblyPartNum";
            this.txtFromAssmPart.EpiBinding = "IR.FromAssemblyPartNum";
            this.txtFromAssmPart.EpiGuid = "31f0d282-c1a4-4911-ba32-469f42e0689b";
            this.txtFromAssmPart.Location = new System.Drawing.Point(248, 40);
            this.txtFromAssmPart.Name = "txtFromAssmPart";
            this.txtFromAssmPart.Size = new System.Drawing.Size(144, 20);
            this.txtFromAssmPart.TabIndex = 5;
            this.txtFromAssmPart.TabStop = false;
            resources.ApplyResources(appearance4, "appearance4");
            // 
            // txtFromJobDesc
            // 
            this.txtFromJobDesc.Appearance = appearance5;
            this.txtFromJobDesc.AutoSize = false;
            this.txtFromJobDesc.DBColumn = "FromJobPartDescription";
            this.txtFromJobDesc.EpiBinding = "IR.FromJobPartDescription";
            this.txtFromJobDesc.EpiGuid = "ae085aad-12f7-47d1-ae7e-e055ce7cfdeb";
            this.txtFromJobDesc.EpiLabel = "btnJPDesc";
            this.txtFromJobDesc.Location = new System.Drawing.Point(504, 16);
            this.txtFromJobDesc.Multiline = true;
            this.txtFromJobDesc.Name = "txtFromJobDesc";
            this.txtFromJobDesc.Size = new System.Drawing.Size(207, 20);
            this.txtFromJobDesc.TabIndex = 17;
            this.txtFromJobDesc.TabStop = false;
            resources.ApplyResources(appearance5, "appearance5");
            // 
            // txtFromJobPart
            // 
            this.txtFromJobPart.Appearance = appearance6;
            this.txtFromJobPart.AutoSize = false;
            this.txtFromJobPart.DBColumn = "FromJobPartNum";
            this.txtFromJobPart.EpiBinding = "IR.FromJobPartNum";
            this.txtFromJobPart.EpiGuid = "fa6c6386-13ca-4ff9-aca3-745e61fb56b9";
            this.txtFromJobPart.Location = new System.Drawing.Point(248, 16);
            this.txtFromJobPart.Name = "txtFromJobPart";
            this.txtFromJobPart.Size = new System.Drawing.Size(144, 20);
            this.txtFromJobPart.TabIndex = 4;
            this.txtFromJobPart.TabStop = false;
            resources.ApplyResources(appearance6, "appearance6");
            // 
            // txtFromJob
            // 
            this.txtFromJob.Appearance = appearance7;
            this.txtFromJob.AutoSize = false;
            this.txtFromJob.ClearValue = false;
            this.txtFromJob.DBColumn = "FromJobNum";
            this.txtFromJob.EpiBinding = "IR.FromJobNum";
            this.txtFromJob.EpiGuid = "715c0316-205a-415d-b3f7-1e6753f22b83";
            this.txtFromJob.EpiKeyField = true;
            this.txtFromJob.EpiLabel = "btnFromJob";
            this.txtFromJob.Location = new System.Drawing.Point(112, 16);
            this.txtFromJob.Name = "txtFromJob";
            this.txtFromJob.Size = new System.Drawing.Size(120, 20);
            this.txtFromJob.TabIndex = 1;
            resources.ApplyResources(appearance7, "appearance7");
            // 
            // lblFromWarehouse
            // 
            this.lblFromWarehouse.Appearance = appearance48;
            this.lblFromWarehouse.EpiGuid = "148a0071-4d11-4e92-b367-2f9d1dabae41";
            this.lblFromWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFromWarehouse.Location = new System.Drawing.Point(8, 64);
            this.lblFromWarehouse.Name = "lblFromWarehouse";
            this.lblFromWarehouse.Size = new System.Drawing.Size(94, 20);
            this.lblFromWarehouse.TabIndex = 6;
            resources.ApplyResources(appearance48, "appearance48");
            resources.ApplyResources(this.lblFromWarehouse, "lblFromWarehouse");
            // 
            // grpFrom
            // 
            this.grpFrom.Controls.Add(this.numQtyRequired);
            this.grpFrom.Controls.Add(this.txtPrevIssUOM);
            this.grpFrom.Controls.Add(this.txtReqQtyUOM);
            this.grpFrom.Controls.Add(this.lblIssComp);
            this.grpFrom.Controls.Add(this.lblReqQty);
            this.grpFrom.Controls.Add(this.chkIssComp);
            this.grpFrom.Controls.Add(this.lblPrevIss);
            this.grpFrom.Controls.Add(this.txtPrevIss);
            this.grpFrom.Controls.Add(this.txtFromBinNumDescription);
            this.grpFrom.Controls.Add(this.txtFromBinNum);
            this.grpFrom.Controls.Add(this.btnAPDesc);
            this.grpFrom.Controls.Add(this.btnJPDesc);
            this.grpFrom.Controls.Add(this.cmbFromWh);
            this.grpFrom.Controls.Add(this.txtFromAssmDesc);
            this.grpFrom.Controls.Add(this.txtFromAssmPart);
            this.grpFrom.Controls.Add(this.txtFromJobDesc);
            this.grpFrom.Controls.Add(this.lblFromWarehouse);
            this.grpFrom.Controls.Add(this.btnFromBin);
            this.grpFrom.Controls.Add(this.btnFromAssm);
            this.grpFrom.Controls.Add(this.btnFromJob);
            this.grpFrom.Controls.Add(this.txtFromJobPart);
            this.grpFrom.Controls.Add(this.txtFromJob);
            this.grpFrom.Controls.Add(this.cmbAssm);
            this.grpFrom.Controls.Add(this.dtDate);
            this.grpFrom.Controls.Add(this.lblDate);
            this.grpFrom.EpiGuid = "13fe41f3-f820-4596-8293-0f7eabedb849";
            this.grpFrom.Location = new System.Drawing.Point(6, 6);
            this.grpFrom.Name = "grpFrom";
            this.grpFrom.Size = new System.Drawing.Size(719, 144);
            this.grpFrom.TabIndex = 0;
            resources.ApplyResources(this.grpFrom, "grpFrom");
            // 
            // numQtyRequired
            // 
            this.numQtyRequired.AlwaysInEditMode = true;
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numQtyRequired.Appearance = appearance2;
            this.numQtyRequired.DBColumn = "QtyRequired";
            this.numQtyRequired.EpiBinding = "IR.QtyRequired";
            this.numQtyRequired.EpiGuid = "ece437af-c15b-40da-9d16-81074adcd75f";
            this.numQtyRequired.EpiLabel = "lblReqQty";
            this.numQtyRequired.Location = new System.Drawing.Point(550, 63);
            this.numQtyRequired.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numQtyRequired.Name = "numQtyRequired";
            this.numQtyRequired.Nullable = true;
            this.numQtyRequired.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numQtyRequired.PromptChar = ' ';
            this.numQtyRequired.Size = new System.Drawing.Size(100, 21);
            this.numQtyRequired.TabIndex = 20;
            this.numQtyRequired.TabStop = false;
            // 
            // txtPrevIssUOM
            // 
            this.txtPrevIssUOM.Appearance = appearance9;
            this.txtPrevIssUOM.AutoSize = false;
            this.txtPrevIssUOM.DBColumn = "RequirementUOM";
            this.txtPrevIssUOM.EpiBinding = "IR.RequirementUOM";
            this.txtPrevIssUOM.EpiGuid = "5ab9b9b5-d2d4-4414-bbf7-810d54c30fa4";
            this.txtPrevIssUOM.Location = new System.Drawing.Point(654, 88);
            this.txtPrevIssUOM.Name = "txtPrevIssUOM";
            this.txtPrevIssUOM.Size = new System.Drawing.Size(57, 21);
            this.txtPrevIssUOM.TabIndex = 15;
            resources.ApplyResources(appearance9, "appearance9");
            // 
            // txtReqQtyUOM
            // 
            this.txtReqQtyUOM.Appearance = appearance10;
            this.txtReqQtyUOM.AutoSize = false;
            this.txtReqQtyUOM.DBColumn = "RequirementUOM";
            this.txtReqQtyUOM.EpiBinding = "IR.RequirementUOM";
            this.txtReqQtyUOM.EpiGuid = "0a95ed79-e546-4701-88af-6dcb5889aa34";
            this.txtReqQtyUOM.Location = new System.Drawing.Point(654, 63);
            this.txtReqQtyUOM.Name = "txtReqQtyUOM";
            this.txtReqQtyUOM.Size = new System.Drawing.Size(57, 21);
            this.txtReqQtyUOM.TabIndex = 14;
            resources.ApplyResources(appearance10, "appearance10");
            // 
            // lblIssComp
            // 
            this.lblIssComp.Appearance = appearance38;
            this.lblIssComp.EpiGuid = "eb91e4d3-7802-4987-abec-5cb02586722f";
            this.lblIssComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIssComp.Location = new System.Drawing.Point(402, 116);
            this.lblIssComp.Name = "lblIssComp";
            this.lblIssComp.Size = new System.Drawing.Size(138, 20);
            this.lblIssComp.TabIndex = 24;
            resources.ApplyResources(appearance38, "appearance38");
            resources.ApplyResources(this.lblIssComp, "lblIssComp");
            // 
            // lblReqQty
            // 
            this.lblReqQty.Appearance = appearance50;
            this.lblReqQty.EpiGuid = "0e2edfcf-ef89-4378-ac78-861ebb3e4cd4";
            this.lblReqQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReqQty.Location = new System.Drawing.Point(399, 61);
            this.lblReqQty.Name = "lblReqQty";
            this.lblReqQty.Size = new System.Drawing.Size(144, 20);
            this.lblReqQty.TabIndex = 19;
            resources.ApplyResources(appearance50, "appearance50");
            resources.ApplyResources(this.lblReqQty, "lblReqQty");
            // 
            // chkIssComp
            // 
            this.chkIssComp.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIssComp.DBColumn = "IssuedComplete";
            this.chkIssComp.EpiBinding = "IR.IssuedComplete";
            this.chkIssComp.EpiGuid = "244882fa-5487-43ca-8819-4589e8066fbc";
            this.chkIssComp.EpiLabel = "lblIssComp";
            this.chkIssComp.Location = new System.Drawing.Point(550, 116);
            this.chkIssComp.Name = "chkIssComp";
            this.chkIssComp.Size = new System.Drawing.Size(20, 20);
            this.chkIssComp.TabIndex = 16;
            // 
            // lblPrevIss
            // 
            this.lblPrevIss.Appearance = appearance51;
            this.lblPrevIss.EpiGuid = "ad630cd8-f692-49f7-834d-c7ba6e81699a";
            this.lblPrevIss.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPrevIss.Location = new System.Drawing.Point(399, 89);
            this.lblPrevIss.Name = "lblPrevIss";
            this.lblPrevIss.Size = new System.Drawing.Size(144, 20);
            this.lblPrevIss.TabIndex = 22;
            resources.ApplyResources(appearance51, "appearance51");
            resources.ApplyResources(this.lblPrevIss, "lblPrevIss");
            // 
            // txtPrevIss
            // 
            this.txtPrevIss.AlwaysInEditMode = true;
            appearance14.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.txtPrevIss.Appearance = appearance14;
            this.txtPrevIss.DBColumn = "QtyPreviouslyIssued";
            this.txtPrevIss.EpiBinding = "IR.QtyPreviouslyIssued";
            this.txtPrevIss.EpiGuid = "e76d3df8-df89-43e7-8ac2-727c05976f46";
            this.txtPrevIss.EpiLabel = "lblPrevIss";
            this.txtPrevIss.Location = new System.Drawing.Point(550, 89);
            this.txtPrevIss.MaskInput = "-nnnnnnnnnnnnnnn";
            this.txtPrevIss.Name = "txtPrevIss";
            this.txtPrevIss.Nullable = true;
            this.txtPrevIss.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPrevIss.PromptChar = ' ';
            this.txtPrevIss.Size = new System.Drawing.Size(100, 21);
            this.txtPrevIss.TabIndex = 23;
            this.txtPrevIss.TabStop = false;
            // 
            // txtFromBinNumDescription
            // 
            this.txtFromBinNumDescription.Appearance = appearance15;
            this.txtFromBinNumDescription.AutoSize = false;
            this.txtFromBinNumDescription.DBColumn = "FromBinNumDescription";
            this.txtFromBinNumDescription.EpiBinding = "IR.FromBinNumDescription";
            this.txtFromBinNumDescription.EpiGuid = "c4d8eecc-98d5-40af-8a14-4c671a062213";
            this.txtFromBinNumDescription.Location = new System.Drawing.Point(248, 88);
            this.txtFromBinNumDescription.Name = "txtFromBinNumDescription";
            this.txtFromBinNumDescription.Size = new System.Drawing.Size(144, 20);
            this.txtFromBinNumDescription.TabIndex = 21;
            this.txtFromBinNumDescription.TabStop = false;
            resources.ApplyResources(appearance15, "appearance15");
            // 
            // txtFromBinNum
            // 
            this.txtFromBinNum.Appearance = appearance16;
            this.txtFromBinNum.AutoSize = false;
            this.txtFromBinNum.DBColumn = "FromBinNum";
            this.txtFromBinNum.EpiBinding = "IR.FromBinNum";
            this.txtFromBinNum.EpiGuid = "4d7e0cd4-7323-48e9-8409-7af91c1b8216";
            this.txtFromBinNum.EpiLabel = "btnFromBin";
            this.txtFromBinNum.Location = new System.Drawing.Point(112, 88);
            this.txtFromBinNum.Name = "txtFromBinNum";
            this.txtFromBinNum.Size = new System.Drawing.Size(120, 20);
            this.txtFromBinNum.TabIndex = 9;
            resources.ApplyResources(appearance16, "appearance16");
            // 
            // btnAPDesc
            // 
            this.btnAPDesc.DBColumn = "APDesc";
            this.btnAPDesc.EpiBinding = "IR.APDesc";
            this.btnAPDesc.EpiGuid = "3bfdefb5-8ae6-4d16-b429-ae455e822c5f";
            this.btnAPDesc.Location = new System.Drawing.Point(408, 39);
            this.btnAPDesc.Name = "btnAPDesc";
            this.btnAPDesc.Size = new System.Drawing.Size(92, 22);
            this.btnAPDesc.TabIndex = 13;
            this.btnAPDesc.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnAPDesc, "btnAPDesc");
            // 
            // btnJPDesc
            // 
            this.btnJPDesc.DBColumn = "JPDesc";
            this.btnJPDesc.EpiBinding = "IR.JPDesc";
            this.btnJPDesc.EpiGuid = "f37dad54-77b9-4511-9600-8629d1564203";
            this.btnJPDesc.Location = new System.Drawing.Point(408, 15);
            this.btnJPDesc.Name = "btnJPDesc";
            this.btnJPDesc.Size = new System.Drawing.Size(92, 22);
            this.btnJPDesc.TabIndex = 12;
            this.btnJPDesc.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnJPDesc, "btnJPDesc");
            // 
            // cmbFromWh
            // 
            this.cmbFromWh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbFromWh.CustomBoName = null;
            this.cmbFromWh.DBColumn = "FromWarehouseCode";
            this.cmbFromWh.DescColumnName = "FromWarehouseCodeDescription";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbFromWh.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbFromWh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbFromWh.EpiBinding = "IR.FromWarehouseCode";
            this.cmbFromWh.EpiGuid = "850e40cb-a0c3-41cf-88ad-5254e40748cd";
            this.cmbFromWh.EpiLabel = "lblFromWarehouse";
            this.cmbFromWh.Location = new System.Drawing.Point(112, 64);
            this.cmbFromWh.Name = "cmbFromWh";
            this.cmbFromWh.RetrieveOnActivate = true;
            this.cmbFromWh.RowFilter = "";
            this.cmbFromWh.SearchFilter = "";
            this.cmbFromWh.SearchMethodName = null;
            this.cmbFromWh.Size = new System.Drawing.Size(152, 22);
            this.cmbFromWh.TabIndex = 7;
            this.cmbFromWh.WhereClauses = null;
            // 
            // cmbAssm
            // 
            this.cmbAssm.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbAssm.DBColumn = "FromAssemblySeq";
            this.cmbAssm.DescColumnName = "FromAssemblySeq";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbAssm.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbAssm.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbAssm.EpiAltSearchMethod = null;
            this.cmbAssm.EpiBinding = "IR.FromAssemblySeq";
            this.cmbAssm.EpiFiltersParams = new string[] {
        "JobNumColumn=?[FromJobNum]"};
            this.cmbAssm.EpiGuid = "a92c423d-e527-47d7-843a-6ee8f99f18f2";
            this.cmbAssm.EpiLabel = "btnFromAssm";
            this.cmbAssm.Location = new System.Drawing.Point(112, 40);
            this.cmbAssm.Name = "cmbAssm";
            this.cmbAssm.Size = new System.Drawing.Size(120, 22);
            this.cmbAssm.TabIndex = 3;
            // 
            // btnLot
            // 
            this.btnLot.DBColumn = "LotBtn";
            this.btnLot.EpiBinding = "IR.LotBtn";
            this.btnLot.EpiGuid = "7907275f-a40c-45c6-bf2d-7a574323493a";
            this.btnLot.Location = new System.Drawing.Point(389, 63);
            this.btnLot.Name = "btnLot";
            this.btnLot.Size = new System.Drawing.Size(109, 22);
            this.btnLot.TabIndex = 15;
            this.btnLot.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnLot, "btnLot");
            // 
            // btnPart
            // 
            this.btnPart.DBColumn = "PartBtn";
            this.btnPart.EpiBinding = "IR.PartBtn";
            this.btnPart.EpiGuid = "350856e5-d926-40f1-b28d-95f3a74d74bf";
            this.btnPart.Location = new System.Drawing.Point(10, 15);
            this.btnPart.Name = "btnPart";
            this.btnPart.Size = new System.Drawing.Size(95, 22);
            this.btnPart.TabIndex = 0;
            this.btnPart.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnPart, "btnPart");
            // 
            // nbrRel
            // 
            this.nbrRel.AlwaysInEditMode = true;
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrRel.Appearance = appearance11;
            this.nbrRel.DBColumn = "OrderRel";
            this.nbrRel.EpiBinding = "IR.OrderRel";
            this.nbrRel.EpiGuid = "dc613ac3-905e-42bd-a7e0-bb242ec516f1";
            this.nbrRel.Location = new System.Drawing.Point(616, 88);
            this.nbrRel.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nbrRel.Name = "nbrRel";
            this.nbrRel.Nullable = true;
            this.nbrRel.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nbrRel.PromptChar = ' ';
            this.nbrRel.Size = new System.Drawing.Size(32, 21);
            this.nbrRel.TabIndex = 21;
            this.nbrRel.TabStop = false;
            // 
            // nbrLine
            // 
            this.nbrLine.AlwaysInEditMode = true;
            appearance12.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrLine.Appearance = appearance12;
            this.nbrLine.DBColumn = "OrderLine";
            this.nbrLine.EpiBinding = "IR.OrderLine";
            this.nbrLine.EpiGuid = "cc5f890f-9a6f-4bc7-a9a1-834f1e54c378";
            this.nbrLine.Location = new System.Drawing.Point(568, 88);
            this.nbrLine.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nbrLine.Name = "nbrLine";
            this.nbrLine.Nullable = true;
            this.nbrLine.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nbrLine.PromptChar = ' ';
            this.nbrLine.Size = new System.Drawing.Size(48, 21);
            this.nbrLine.TabIndex = 20;
            this.nbrLine.TabStop = false;
            // 
            // nbrOrder
            // 
            this.nbrOrder.AlwaysInEditMode = true;
            appearance13.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrOrder.Appearance = appearance13;
            this.nbrOrder.DBColumn = "OrderNum";
            this.nbrOrder.EpiBinding = "IR.OrderNum";
            this.nbrOrder.EpiGuid = "d07c2139-cd9c-4e09-b2e7-7c0a2bf86e2b";
            this.nbrOrder.EpiLabel = "lblOrder";
            this.nbrOrder.Location = new System.Drawing.Point(504, 88);
            this.nbrOrder.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nbrOrder.Name = "nbrOrder";
            this.nbrOrder.Nullable = true;
            this.nbrOrder.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nbrOrder.PromptChar = ' ';
            this.nbrOrder.Size = new System.Drawing.Size(64, 21);
            this.nbrOrder.TabIndex = 19;
            this.nbrOrder.TabStop = false;
            // 
            // txtLot
            // 
            this.txtLot.Appearance = appearance19;
            this.txtLot.AutoSize = false;
            this.txtLot.DBColumn = "LotNum";
            this.txtLot.EpiBinding = "IR.LotNum";
            this.txtLot.EpiGuid = "ea84a751-91b5-4040-8a25-f23f0565642b";
            this.txtLot.EpiLabel = "btnLot";
            this.txtLot.Location = new System.Drawing.Point(504, 64);
            this.txtLot.Name = "txtLot";
            this.txtLot.Size = new System.Drawing.Size(203, 20);
            this.txtLot.TabIndex = 16;
            resources.ApplyResources(appearance19, "appearance19");
            // 
            // txtRef
            // 
            this.txtRef.Appearance = appearance20;
            this.txtRef.AutoSize = false;
            this.txtRef.DBColumn = "TranReference";
            this.txtRef.EpiBinding = "IR.TranReference";
            this.txtRef.EpiGuid = "3d78e79d-9c5d-4f7d-b353-9a55aafeea56";
            this.txtRef.EpiLabel = "lblReference";
            this.txtRef.Location = new System.Drawing.Point(112, 88);
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(172, 20);
            this.txtRef.TabIndex = 8;
            resources.ApplyResources(appearance20, "appearance20");
            // 
            // txtPartDesc
            // 
            this.txtPartDesc.Appearance = appearance21;
            this.txtPartDesc.AutoSize = false;
            this.txtPartDesc.DBColumn = "PartPartDescription";
            this.txtPartDesc.EpiBinding = "IR.PartPartDescription";
            this.txtPartDesc.EpiGuid = "29855079-4616-4df5-bee7-4de3ffe308c1";
            this.txtPartDesc.EpiLabel = "btnPPDesc";
            this.txtPartDesc.Location = new System.Drawing.Point(112, 40);
            this.txtPartDesc.Multiline = true;
            this.txtPartDesc.Name = "txtPartDesc";
            this.txtPartDesc.Size = new System.Drawing.Size(184, 20);
            this.txtPartDesc.TabIndex = 3;
            this.txtPartDesc.TabStop = false;
            resources.ApplyResources(appearance21, "appearance21");
            // 
            // txtPart
            // 
            this.txtPart.Appearance = appearance22;
            this.txtPart.AutoSize = false;
            this.txtPart.DBColumn = "PartNum";
            this.txtPart.EpiBinding = "IR.PartNum";
            this.txtPart.EpiGuid = "8224a1a7-dcf9-4b7d-bd80-7c7c29c5aa53";
            this.txtPart.EpiLabel = "btnPart";
            this.txtPart.Location = new System.Drawing.Point(112, 16);
            this.txtPart.Name = "txtPart";
            this.txtPart.Size = new System.Drawing.Size(144, 20);
            this.txtPart.TabIndex = 1;
            resources.ApplyResources(appearance22, "appearance22");
            // 
            // nbrQty
            // 
            this.nbrQty.AlwaysInEditMode = true;
            appearance23.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrQty.Appearance = appearance23;
            this.nbrQty.DBColumn = "TranQty";
            this.nbrQty.EpiBinding = "IR.TranQty";
            this.nbrQty.EpiGuid = "71598f48-6426-486b-8eb8-caf5c5681b12";
            this.nbrQty.EpiLabel = "lblQty";
            this.nbrQty.Location = new System.Drawing.Point(112, 64);
            this.nbrQty.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nbrQty.Name = "nbrQty";
            this.nbrQty.Nullable = true;
            this.nbrQty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nbrQty.PromptChar = ' ';
            this.nbrQty.Size = new System.Drawing.Size(124, 21);
            this.nbrQty.TabIndex = 5;
            // 
            // lblOrder
            // 
            this.lblOrder.Appearance = appearance24;
            this.lblOrder.EpiGuid = "4d674850-0048-46fd-83a7-c1c7aeba607f";
            this.lblOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOrder.Location = new System.Drawing.Point(336, 88);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(156, 20);
            this.lblOrder.TabIndex = 18;
            resources.ApplyResources(appearance24, "appearance24");
            resources.ApplyResources(this.lblOrder, "lblOrder");
            // 
            // lblReference
            // 
            this.lblReference.Appearance = appearance53;
            this.lblReference.EpiGuid = "c373bfd4-82ba-4175-8b73-ead273365c7f";
            this.lblReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReference.Location = new System.Drawing.Point(8, 88);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(94, 20);
            this.lblReference.TabIndex = 7;
            resources.ApplyResources(appearance53, "appearance53");
            resources.ApplyResources(this.lblReference, "lblReference");
            // 
            // lblQty
            // 
            this.lblQty.Appearance = appearance54;
            this.lblQty.EpiGuid = "aab88b8f-5da9-4082-9a34-87516cca0de8";
            this.lblQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblQty.Location = new System.Drawing.Point(8, 64);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(94, 20);
            this.lblQty.TabIndex = 4;
            resources.ApplyResources(appearance54, "appearance54");
            resources.ApplyResources(this.lblQty, "lblQty");
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.txtThisTransUOM);
            this.grp2.Controls.Add(this.numRequirementQty);
            this.grp2.Controls.Add(this.lblThisTransaction);
            this.grp2.Controls.Add(this.cbouom);
            this.grp2.Controls.Add(this.txtToBinNumDescription);
            this.grp2.Controls.Add(this.txtToBinNum);
            this.grp2.Controls.Add(this.btnPPDesc);
            this.grp2.Controls.Add(this.cmbToWh);
            this.grp2.Controls.Add(this.nbrLine);
            this.grp2.Controls.Add(this.nbrOrder);
            this.grp2.Controls.Add(this.btnToBin);
            this.grp2.Controls.Add(this.txtLot);
            this.grp2.Controls.Add(this.nbrQty);
            this.grp2.Controls.Add(this.txtRef);
            this.grp2.Controls.Add(this.lblToWarehouse);
            this.grp2.Controls.Add(this.txtPart);
            this.grp2.Controls.Add(this.btnLot);
            this.grp2.Controls.Add(this.txtPartDesc);
            this.grp2.Controls.Add(this.lblReference);
            this.grp2.Controls.Add(this.lblQty);
            this.grp2.Controls.Add(this.btnPart);
            this.grp2.Controls.Add(this.nbrRel);
            this.grp2.Controls.Add(this.lblOrder);
            this.grp2.EpiGuid = "3980c53f-d294-4477-973e-ce6d9bd84ef7";
            this.grp2.Location = new System.Drawing.Point(8, 152);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(717, 168);
            this.grp2.TabIndex = 1;
            resources.ApplyResources(this.grp2, "grp2");
            // 
            // txtThisTransUOM
            // 
            this.txtThisTransUOM.Appearance = appearance29;
            this.txtThisTransUOM.AutoSize = false;
            this.txtThisTransUOM.DBColumn = "RequirementUOM";
            this.txtThisTransUOM.EpiBinding = "IR.RequirementUOM";
            this.txtThisTransUOM.EpiGuid = "ff17fa3f-eb1c-4bf1-939d-69a1a78b2b82";
            this.txtThisTransUOM.Location = new System.Drawing.Point(650, 36);
            this.txtThisTransUOM.Name = "txtThisTransUOM";
            this.txtThisTransUOM.Size = new System.Drawing.Size(57, 21);
            this.txtThisTransUOM.TabIndex = 14;
            resources.ApplyResources(appearance29, "appearance29");
            // 
            // numRequirementQty
            // 
            this.numRequirementQty.AlwaysInEditMode = true;
            appearance30.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numRequirementQty.Appearance = appearance30;
            this.numRequirementQty.DBColumn = "RequirementQty";
            this.numRequirementQty.EpiBinding = "IR.RequirementQty";
            this.numRequirementQty.EpiGuid = "d70534ae-59ac-4c63-b081-13cdf821c4c9";
            this.numRequirementQty.EpiLabel = "lblThisTransaction";
            this.numRequirementQty.Location = new System.Drawing.Point(502, 37);
            this.numRequirementQty.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numRequirementQty.Name = "numRequirementQty";
            this.numRequirementQty.Nullable = true;
            this.numRequirementQty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numRequirementQty.PromptChar = ' ';
            this.numRequirementQty.Size = new System.Drawing.Size(142, 21);
            this.numRequirementQty.TabIndex = 38;
            this.numRequirementQty.TabStop = false;
            // 
            // lblThisTransaction
            // 
            this.lblThisTransaction.Appearance = appearance44;
            this.lblThisTransaction.EpiGuid = "69765f9b-00bb-4e59-a712-15d790a1e0dd";
            this.lblThisTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblThisTransaction.Location = new System.Drawing.Point(349, 37);
            this.lblThisTransaction.Name = "lblThisTransaction";
            this.lblThisTransaction.Size = new System.Drawing.Size(144, 20);
            this.lblThisTransaction.TabIndex = 37;
            resources.ApplyResources(appearance44, "appearance44");
            resources.ApplyResources(this.lblThisTransaction, "lblThisTransaction");
            // 
            // cbouom
            // 
            this.cbouom.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cbouom.DBColumn = "UM";
            this.cbouom.DescColumnName = "UM";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cbouom.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cbouom.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cbouom.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbouom.EpiAltSearchMethod = null;
            this.cbouom.EpiBinding = "IR.UM";
            this.cbouom.EpiFiltersParams = new string[] {
        "PartNumColName=?[PartNum]",
        "UOMClassIDColName=",
        "StockOnly=true",
        "TargetUOMCodeColName=?[UM]",
        "UOMClassID=",
        "RetrieveAll="};
            this.cbouom.EpiGuid = "f6d3a633-0d74-40be-b1c1-fbbe20532fe2";
            this.cbouom.Location = new System.Drawing.Point(242, 63);
            this.cbouom.Name = "cbouom";
            this.cbouom.Size = new System.Drawing.Size(85, 22);
            this.cbouom.TabIndex = 6;
            // 
            // txtToBinNumDescription
            // 
            this.txtToBinNumDescription.Appearance = appearance32;
            this.txtToBinNumDescription.AutoSize = false;
            this.txtToBinNumDescription.DBColumn = "ToBinNumDescription";
            this.txtToBinNumDescription.EpiBinding = "IR.ToBinNumDescription";
            this.txtToBinNumDescription.EpiGuid = "2a27b96a-3537-4a68-abcc-f424a063ed92";
            this.txtToBinNumDescription.Location = new System.Drawing.Point(262, 136);
            this.txtToBinNumDescription.Name = "txtToBinNumDescription";
            this.txtToBinNumDescription.Size = new System.Drawing.Size(144, 20);
            this.txtToBinNumDescription.TabIndex = 13;
            this.txtToBinNumDescription.TabStop = false;
            resources.ApplyResources(appearance32, "appearance32");
            // 
            // txtToBinNum
            // 
            this.txtToBinNum.Appearance = appearance33;
            this.txtToBinNum.AutoSize = false;
            this.txtToBinNum.DBColumn = "ToBinNum";
            this.txtToBinNum.EpiBinding = "IR.ToBinNum";
            this.txtToBinNum.EpiGuid = "740bb34c-c3d6-4e02-8dac-be978b20129f";
            this.txtToBinNum.EpiLabel = "btnToBin";
            this.txtToBinNum.Location = new System.Drawing.Point(112, 136);
            this.txtToBinNum.Name = "txtToBinNum";
            this.txtToBinNum.Size = new System.Drawing.Size(144, 20);
            this.txtToBinNum.TabIndex = 12;
            resources.ApplyResources(appearance33, "appearance33");
            // 
            // btnPPDesc
            // 
            this.btnPPDesc.DBColumn = "PPDesc";
            this.btnPPDesc.EpiBinding = "IR.PPDesc";
            this.btnPPDesc.EpiGuid = "cbf23f23-9887-44f7-896a-c604973e0e75";
            this.btnPPDesc.Location = new System.Drawing.Point(10, 39);
            this.btnPPDesc.Name = "btnPPDesc";
            this.btnPPDesc.Size = new System.Drawing.Size(95, 22);
            this.btnPPDesc.TabIndex = 2;
            this.btnPPDesc.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnPPDesc, "btnPPDesc");
            // 
            // cmbToWh
            // 
            this.cmbToWh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbToWh.CustomBoName = null;
            this.cmbToWh.DBColumn = "ToWarehouseCode";
            this.cmbToWh.DescColumnName = "ToWarehouseCodeDescription";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbToWh.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbToWh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbToWh.EpiBinding = "IR.ToWarehouseCode";
            this.cmbToWh.EpiGuid = "d8cbd6bd-beed-4ca7-803c-f5a1023e4bbd";
            this.cmbToWh.EpiLabel = "lblToWarehouse";
            this.cmbToWh.Location = new System.Drawing.Point(112, 112);
            this.cmbToWh.Name = "cmbToWh";
            this.cmbToWh.RetrieveOnActivate = true;
            this.cmbToWh.RowFilter = "";
            this.cmbToWh.SearchFilter = "";
            this.cmbToWh.SearchMethodName = null;
            this.cmbToWh.Size = new System.Drawing.Size(152, 22);
            this.cmbToWh.TabIndex = 10;
            this.cmbToWh.WhereClauses = null;
            // 
            // btnToBin
            // 
            this.btnToBin.DBColumn = "ToBinBtn";
            this.btnToBin.EpiBinding = "IR.ToBinBtn";
            this.btnToBin.EpiGuid = "a089c762-1ff6-4142-8f64-871d5c2838de";
            this.btnToBin.Location = new System.Drawing.Point(10, 135);
            this.btnToBin.Name = "btnToBin";
            this.btnToBin.Size = new System.Drawing.Size(95, 22);
            this.btnToBin.TabIndex = 11;
            this.btnToBin.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnToBin, "btnToBin");
            // 
            // lblToWarehouse
            // 
            this.lblToWarehouse.Appearance = appearance56;
            this.lblToWarehouse.EpiGuid = "8f440835-f541-4702-9141-a4f1c68daaed";
            this.lblToWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblToWarehouse.Location = new System.Drawing.Point(8, 112);
            this.lblToWarehouse.Name = "lblToWarehouse";
            this.lblToWarehouse.Size = new System.Drawing.Size(94, 20);
            this.lblToWarehouse.TabIndex = 9;
            resources.ApplyResources(appearance56, "appearance56");
            resources.ApplyResources(this.lblToWarehouse, "lblToWarehouse");
            // 
            // btnSerial
            // 
            this.btnSerial.DBColumn = "BtnSN";
            this.btnSerial.EpiBinding = "IR.BtnSN";
            this.btnSerial.EpiGuid = "1951fdaa-0de5-450a-b194-10d68f326ab6";
            this.btnSerial.Location = new System.Drawing.Point(170, 386);
            this.btnSerial.Name = "btnSerial";
            this.btnSerial.Size = new System.Drawing.Size(136, 22);
            this.btnSerial.TabIndex = 5;
            this.btnSerial.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnSerial, "btnSerial");
            // 
            // btnOK
            // 
            this.btnOK.EpiGuid = "6c9d0af4-5fca-4797-b7b9-0bbb3c044a86";
            this.btnOK.Location = new System.Drawing.Point(8, 386);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 22);
            this.btnOK.TabIndex = 3;
            this.btnOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // btnCancel
            // 
            this.btnCancel.EpiGuid = "d68478f0-f4b5-4db4-afb7-13c67ac9da8f";
            this.btnCancel.Location = new System.Drawing.Point(89, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 22);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // grpTranDocType
            // 
            this.grpTranDocType.Controls.Add(this.cmbTranDocType);
            this.grpTranDocType.Controls.Add(this.lblTranDocType);
            this.grpTranDocType.EpiGuid = "34212785-7547-4025-bfcb-fe8fd1965d3e";
            this.grpTranDocType.Location = new System.Drawing.Point(8, 326);
            this.grpTranDocType.Name = "grpTranDocType";
            this.grpTranDocType.Size = new System.Drawing.Size(717, 36);
            this.grpTranDocType.TabIndex = 2;
            // 
            // cmbTranDocType
            // 
            this.cmbTranDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cmbTranDocType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbTranDocType.DBColumn = "TranDocTypeID";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTranDocType.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cmbTranDocType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbTranDocType.EpiAltSearchMethod = null;
            this.cmbTranDocType.EpiBinding = "IR.TranDocTypeID";
            this.cmbTranDocType.EpiFiltersAppend = new string[] {
        "SystemTranID = \'WIPStock\'"};
            this.cmbTranDocType.EpiFiltersParams = new string[] {
        "TranDocID="};
            this.cmbTranDocType.EpiGuid = "d3da3e21-5665-4156-bf95-f4a57764949e";
            this.cmbTranDocType.EpiLabel = "lblTranDocType";
            this.cmbTranDocType.Location = new System.Drawing.Point(266, 7);
            this.cmbTranDocType.Name = "cmbTranDocType";
            this.cmbTranDocType.Size = new System.Drawing.Size(443, 22);
            this.cmbTranDocType.TabIndex = 1;
            // 
            // lblTranDocType
            // 
            this.lblTranDocType.Appearance = appearance57;
            this.lblTranDocType.EpiGuid = "4923286b-b2df-4c07-b9ce-919511822926";
            this.lblTranDocType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTranDocType.Location = new System.Drawing.Point(10, 8);
            this.lblTranDocType.Name = "lblTranDocType";
            this.lblTranDocType.Size = new System.Drawing.Size(250, 20);
            this.lblTranDocType.TabIndex = 0;
            resources.ApplyResources(appearance57, "appearance57");
            resources.ApplyResources(this.lblTranDocType, "lblTranDocType");
            // 
            // ReturnAssmPanel
            // 
            this.Controls.Add(this.grpTranDocType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSerial);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.grpFrom);
            this.Name = "ReturnAssmPanel";
            this.Size = new System.Drawing.Size(728, 411);
            this.Controls.SetChildIndex(this.grpFrom, 0);
            this.Controls.SetChildIndex(this.grp2, 0);
            this.Controls.SetChildIndex(this.btnSerial, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.grpTranDocType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAssmDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAssmPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJobDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJobPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFrom)).EndInit();
            this.grpFrom.ResumeLayout(false);
            this.grpFrom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQtyRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevIssUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReqQtyUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIssComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevIss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromBinNumDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromBinNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromWh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrRel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp2)).EndInit();
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtThisTransUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRequirementQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbouom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToBinNumDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToBinNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbToWh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTranDocType)).EndInit();
            this.grpTranDocType.ResumeLayout(false);
            this.grpTranDocType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTranDocType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }


}
