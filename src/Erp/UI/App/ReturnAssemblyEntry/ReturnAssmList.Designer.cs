namespace Erp.UI.App.ReturnAssemblyEntry
{
    /// <summary>
    /// Provides list behavior for the Return to Assembly Entry option. Class defines and initializes various methods for the list behavior.
    /// </summary>
    public class ReturnAssmList : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary>
        /// Variable initialization.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraGrid ugdReturnAssm;
        private Erp.BO.IssueReturnDataSet returnData;
        internal Erp.UI.Controls.Combos.JobAsmSearchCombo cmbAssm;
        internal Erp.Adapters.Controls.IRWarehouseCombo cmbFromWh;
        internal Erp.Adapters.Controls.IRWarehouseCombo cmbToWh;
        internal Erp.UI.Controls.Combos.PartDimensionCombo cmbDim;
        internal Erp.UI.Controls.Combos.TranDocTypeCombo cmbTranDocType;
        //Required by the Windows Form Designer.
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor for ReturnAssmList.
        /// </summary>
        public ReturnAssmList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Method for disposing grids, containers, variables and their content. 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ugdReturnAssm_IssueReturn_Band = new Infragistics.Win.UltraWinGrid.UltraGridBand("IssueReturn", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DimCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReasonCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderLine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderRel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromJobNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromAssemblySeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromJobSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromWarehouseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromBinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromJobPartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromAssemblyPartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromJobSeqPartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromJobPartDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromAssemblyPartDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromJobSeqPartDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OnHandQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyRequired");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyPreviouslyIssued");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IssuedComplete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToJobNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToAssemblySeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToJobSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToWarehouseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToBinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToJobPartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToAssemblyPartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToJobSeqPartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToJobPartDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToAssemblyPartDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToJobSeqPartDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReasonType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromJobPartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromAssemblyPartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromJobSeqPartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToJobPartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToAssemblyPartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToJobSeqPartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranReference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialNoQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MtlQueueRowId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DimConvFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvAdjReason");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromJobPlant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToJobPlant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DummyKeyField");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TreeDisplay");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableToFields");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableFromFields");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequirementUOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequirementQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableSN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialControlPlant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialControlPlantIsFromPlt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialControlPlant2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrackDimension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OnHandUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranDocTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TFOrdNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TFOrdLine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReassignSNAsm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReplenishDecreased");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnablePCIDGen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnablePCIDPrint");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PkgControlID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToPCIDItemSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromPCIDItemSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisablePCIDRelatedFields");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlantConfCtrlEnablePackageControl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableToPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableFromPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PkgControlHeaderDeleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DimCodeDimCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromBinNumDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromWarehouseCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotNumPartLotDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartTrackLots");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartTrackSerialNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartTrackDimension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartSalesUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartIUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartPricePerCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartSellingFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartPartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReasonCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToBinNumDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToWarehouseCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugdReturnAssm_IssueReturn_Band_Column264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ugdReturnAssm_IssueReturn_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand cmbAssm_Column0_Band = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand cmbFromWh_Column0_Band = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand cmbToWh_Column0_Band = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand cmbDim_Column0_Band = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand cmbTranDocType_Column0_Band = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.ReturnAssemblyEntry.ReturnAssmList));
            this.ugdReturnAssm = new Ice.Lib.Framework.EpiUltraGrid();
            this.returnData = new Erp.BO.IssueReturnDataSet();
            this.cmbAssm = new Erp.UI.Controls.Combos.JobAsmSearchCombo();
            this.cmbFromWh = new Erp.Adapters.Controls.IRWarehouseCombo();
            this.cmbToWh = new Erp.Adapters.Controls.IRWarehouseCombo();
            this.cmbDim = new Erp.UI.Controls.Combos.PartDimensionCombo();
            this.cmbTranDocType = new Erp.UI.Controls.Combos.TranDocTypeCombo();
            ((System.ComponentModel.ISupportInitialize)(this.ugdReturnAssm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.returnData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromWh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbToWh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTranDocType)).BeginInit();
            this.SuspendLayout();
            // 
            // ugdReturnAssm
            // 
            this.ugdReturnAssm.BaseCurrencyCols = new string[0];
            this.ugdReturnAssm.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ugdReturnAssm.DataSource = this.returnData.IssueReturn;
            this.ugdReturnAssm.DisabledColumns = new string[0];
            this.ugdReturnAssm.DisplayLayout.BandsSerializer.Add(ugdReturnAssm_IssueReturn_Band);
            ugdReturnAssm_IssueReturn_Band_Column164.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column164.Header.VisiblePosition = 26;
            ugdReturnAssm_IssueReturn_Band_Column164.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column165.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column165.Header.VisiblePosition = 7;
            ugdReturnAssm_IssueReturn_Band_Column166.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column166.Header.VisiblePosition = 8;
            ugdReturnAssm_IssueReturn_Band_Column167.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column167.Header.Caption = resources.GetString("resource.Caption");
            ugdReturnAssm_IssueReturn_Band_Column167.Header.VisiblePosition = 6;
            ugdReturnAssm_IssueReturn_Band_Column168.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column168.Header.Caption = resources.GetString("resource.Caption1");
            ugdReturnAssm_IssueReturn_Band_Column168.Header.VisiblePosition = 9;
            ugdReturnAssm_IssueReturn_Band_Column169.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column169.Header.Caption = resources.GetString("resource.Caption2");
            ugdReturnAssm_IssueReturn_Band_Column169.Header.VisiblePosition = 11;
            ugdReturnAssm_IssueReturn_Band_Column170.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column170.Header.Caption = resources.GetString("resource.Caption3");
            ugdReturnAssm_IssueReturn_Band_Column170.Header.VisiblePosition = 12;
            ugdReturnAssm_IssueReturn_Band_Column170.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column171.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column171.Header.VisiblePosition = 27;
            ugdReturnAssm_IssueReturn_Band_Column171.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column172.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column172.Header.VisiblePosition = 28;
            ugdReturnAssm_IssueReturn_Band_Column172.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column173.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column173.Header.VisiblePosition = 29;
            ugdReturnAssm_IssueReturn_Band_Column173.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column174.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column174.Header.VisiblePosition = 0;
            ugdReturnAssm_IssueReturn_Band_Column175.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column175.Header.VisiblePosition = 2;
            ugdReturnAssm_IssueReturn_Band_Column176.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column176.Header.VisiblePosition = 4;
            ugdReturnAssm_IssueReturn_Band_Column176.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column177.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column177.Header.VisiblePosition = 13;
            ugdReturnAssm_IssueReturn_Band_Column178.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column178.Header.VisiblePosition = 14;
            ugdReturnAssm_IssueReturn_Band_Column179.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column179.Header.Caption = resources.GetString("resource.Caption4");
            ugdReturnAssm_IssueReturn_Band_Column179.Header.VisiblePosition = 1;
            ugdReturnAssm_IssueReturn_Band_Column180.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column180.Header.Caption = resources.GetString("resource.Caption5");
            ugdReturnAssm_IssueReturn_Band_Column180.Header.VisiblePosition = 3;
            ugdReturnAssm_IssueReturn_Band_Column181.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column181.Header.VisiblePosition = 5;
            ugdReturnAssm_IssueReturn_Band_Column181.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column182.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column182.Header.VisiblePosition = 30;
            ugdReturnAssm_IssueReturn_Band_Column182.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column183.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column183.Header.VisiblePosition = 31;
            ugdReturnAssm_IssueReturn_Band_Column183.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column184.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column184.Header.VisiblePosition = 32;
            ugdReturnAssm_IssueReturn_Band_Column184.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column185.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column185.Header.VisiblePosition = 33;
            ugdReturnAssm_IssueReturn_Band_Column185.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column186.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column186.Header.VisiblePosition = 34;
            ugdReturnAssm_IssueReturn_Band_Column186.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column187.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column187.Header.VisiblePosition = 35;
            ugdReturnAssm_IssueReturn_Band_Column187.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column188.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column188.Header.VisiblePosition = 19;
            ugdReturnAssm_IssueReturn_Band_Column189.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column189.Header.Caption = resources.GetString("resource.Caption6");
            ugdReturnAssm_IssueReturn_Band_Column189.Header.VisiblePosition = 20;
            ugdReturnAssm_IssueReturn_Band_Column189.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column190.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column190.Header.Caption = resources.GetString("resource.Caption7");
            ugdReturnAssm_IssueReturn_Band_Column190.Header.VisiblePosition = 22;
            ugdReturnAssm_IssueReturn_Band_Column190.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column191.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column191.Header.Caption = resources.GetString("resource.Caption8");
            ugdReturnAssm_IssueReturn_Band_Column191.Header.VisiblePosition = 24;
            ugdReturnAssm_IssueReturn_Band_Column191.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column192.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column192.Header.VisiblePosition = 16;
            ugdReturnAssm_IssueReturn_Band_Column193.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column193.Header.VisiblePosition = 17;
            ugdReturnAssm_IssueReturn_Band_Column194.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column194.Header.VisiblePosition = 21;
            ugdReturnAssm_IssueReturn_Band_Column194.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column195.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column195.Header.VisiblePosition = 23;
            ugdReturnAssm_IssueReturn_Band_Column195.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column196.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column196.Header.VisiblePosition = 25;
            ugdReturnAssm_IssueReturn_Band_Column196.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column197.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column197.Header.VisiblePosition = 36;
            ugdReturnAssm_IssueReturn_Band_Column197.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column198.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column198.Header.VisiblePosition = 37;
            ugdReturnAssm_IssueReturn_Band_Column198.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column199.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column199.Header.VisiblePosition = 38;
            ugdReturnAssm_IssueReturn_Band_Column199.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column200.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column200.Header.VisiblePosition = 39;
            ugdReturnAssm_IssueReturn_Band_Column200.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column201.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column201.Header.VisiblePosition = 40;
            ugdReturnAssm_IssueReturn_Band_Column201.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column202.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column202.Header.VisiblePosition = 41;
            ugdReturnAssm_IssueReturn_Band_Column202.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column203.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column203.Header.VisiblePosition = 42;
            ugdReturnAssm_IssueReturn_Band_Column203.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column204.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column204.Header.VisiblePosition = 43;
            ugdReturnAssm_IssueReturn_Band_Column204.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column205.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column205.Header.VisiblePosition = 44;
            ugdReturnAssm_IssueReturn_Band_Column205.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column206.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column206.Header.VisiblePosition = 45;
            ugdReturnAssm_IssueReturn_Band_Column206.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column207.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column207.Header.VisiblePosition = 10;
            ugdReturnAssm_IssueReturn_Band_Column208.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column208.Header.VisiblePosition = 46;
            ugdReturnAssm_IssueReturn_Band_Column208.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column209.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column209.Header.VisiblePosition = 47;
            ugdReturnAssm_IssueReturn_Band_Column209.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column210.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column210.Header.VisiblePosition = 48;
            ugdReturnAssm_IssueReturn_Band_Column210.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column211.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column211.Header.VisiblePosition = 49;
            ugdReturnAssm_IssueReturn_Band_Column211.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column212.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column212.Header.VisiblePosition = 50;
            ugdReturnAssm_IssueReturn_Band_Column212.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column213.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column213.Header.VisiblePosition = 51;
            ugdReturnAssm_IssueReturn_Band_Column213.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column214.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column214.Header.VisiblePosition = 52;
            ugdReturnAssm_IssueReturn_Band_Column214.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column215.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column215.Header.VisiblePosition = 53;
            ugdReturnAssm_IssueReturn_Band_Column215.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column216.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column216.Header.VisiblePosition = 54;
            ugdReturnAssm_IssueReturn_Band_Column216.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column217.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column217.Header.VisiblePosition = 55;
            ugdReturnAssm_IssueReturn_Band_Column217.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column218.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column218.Header.VisiblePosition = 57;
            ugdReturnAssm_IssueReturn_Band_Column218.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column219.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column219.Header.VisiblePosition = 56;
            ugdReturnAssm_IssueReturn_Band_Column219.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column220.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column220.Header.VisiblePosition = 59;
            ugdReturnAssm_IssueReturn_Band_Column220.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column221.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column221.Header.VisiblePosition = 58;
            ugdReturnAssm_IssueReturn_Band_Column221.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column222.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column222.Header.VisiblePosition = 60;
            ugdReturnAssm_IssueReturn_Band_Column222.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column223.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column223.Header.VisiblePosition = 61;
            ugdReturnAssm_IssueReturn_Band_Column223.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column224.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column224.Header.VisiblePosition = 63;
            ugdReturnAssm_IssueReturn_Band_Column224.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column225.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column225.Header.VisiblePosition = 65;
            ugdReturnAssm_IssueReturn_Band_Column225.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column226.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column226.Header.VisiblePosition = 67;
            ugdReturnAssm_IssueReturn_Band_Column226.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column227.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column227.Header.VisiblePosition = 69;
            ugdReturnAssm_IssueReturn_Band_Column227.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column228.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column228.Header.VisiblePosition = 75;
            ugdReturnAssm_IssueReturn_Band_Column228.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column229.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column229.Header.VisiblePosition = 79;
            ugdReturnAssm_IssueReturn_Band_Column229.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column230.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column230.Header.VisiblePosition = 83;
            ugdReturnAssm_IssueReturn_Band_Column230.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column231.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column231.Header.VisiblePosition = 87;
            ugdReturnAssm_IssueReturn_Band_Column231.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column232.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column232.Header.VisiblePosition = 91;
            ugdReturnAssm_IssueReturn_Band_Column232.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column233.Header.VisiblePosition = 70;
            ugdReturnAssm_IssueReturn_Band_Column233.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column234.Header.VisiblePosition = 71;
            ugdReturnAssm_IssueReturn_Band_Column234.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column235.Header.VisiblePosition = 72;
            ugdReturnAssm_IssueReturn_Band_Column235.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column236.Header.VisiblePosition = 73;
            ugdReturnAssm_IssueReturn_Band_Column236.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column237.Header.VisiblePosition = 76;
            ugdReturnAssm_IssueReturn_Band_Column237.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column238.Header.VisiblePosition = 77;
            ugdReturnAssm_IssueReturn_Band_Column238.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column239.Header.VisiblePosition = 80;
            ugdReturnAssm_IssueReturn_Band_Column239.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column240.Header.VisiblePosition = 81;
            ugdReturnAssm_IssueReturn_Band_Column240.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column241.Header.VisiblePosition = 84;
            ugdReturnAssm_IssueReturn_Band_Column241.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column242.Header.VisiblePosition = 85;
            ugdReturnAssm_IssueReturn_Band_Column242.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column243.Header.VisiblePosition = 88;
            ugdReturnAssm_IssueReturn_Band_Column243.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column244.Header.VisiblePosition = 89;
            ugdReturnAssm_IssueReturn_Band_Column244.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column245.Header.VisiblePosition = 92;
            ugdReturnAssm_IssueReturn_Band_Column245.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column246.Header.VisiblePosition = 93;
            ugdReturnAssm_IssueReturn_Band_Column246.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column247.Header.VisiblePosition = 95;
            ugdReturnAssm_IssueReturn_Band_Column247.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column248.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column248.Header.VisiblePosition = 94;
            ugdReturnAssm_IssueReturn_Band_Column248.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column249.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column249.Header.VisiblePosition = 62;
            ugdReturnAssm_IssueReturn_Band_Column249.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column250.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column250.Header.VisiblePosition = 15;
            ugdReturnAssm_IssueReturn_Band_Column251.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column251.Header.VisiblePosition = 64;
            ugdReturnAssm_IssueReturn_Band_Column251.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column252.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column252.Header.VisiblePosition = 66;
            ugdReturnAssm_IssueReturn_Band_Column252.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column253.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column253.Header.VisiblePosition = 74;
            ugdReturnAssm_IssueReturn_Band_Column253.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column254.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column254.Header.VisiblePosition = 82;
            ugdReturnAssm_IssueReturn_Band_Column254.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column255.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column255.Header.VisiblePosition = 78;
            ugdReturnAssm_IssueReturn_Band_Column255.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column256.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column256.Header.VisiblePosition = 97;
            ugdReturnAssm_IssueReturn_Band_Column256.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column257.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column257.Header.VisiblePosition = 100;
            ugdReturnAssm_IssueReturn_Band_Column257.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column258.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column258.Header.VisiblePosition = 99;
            ugdReturnAssm_IssueReturn_Band_Column258.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column259.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column259.Header.VisiblePosition = 98;
            ugdReturnAssm_IssueReturn_Band_Column259.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column260.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column260.Header.VisiblePosition = 68;
            ugdReturnAssm_IssueReturn_Band_Column260.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column261.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column261.Header.VisiblePosition = 86;
            ugdReturnAssm_IssueReturn_Band_Column261.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column262.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column262.Header.VisiblePosition = 18;
            ugdReturnAssm_IssueReturn_Band_Column263.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column263.Header.VisiblePosition = 90;
            ugdReturnAssm_IssueReturn_Band_Column263.Hidden = true;
            ugdReturnAssm_IssueReturn_Band_Column264.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ugdReturnAssm_IssueReturn_Band_Column264.Header.VisiblePosition = 96;
            ugdReturnAssm_IssueReturn_Band_Column264.Hidden = true;
            ugdReturnAssm_IssueReturn_Band.Columns.AddRange(new object[] {
            ugdReturnAssm_IssueReturn_Band_Column164,
            ugdReturnAssm_IssueReturn_Band_Column165,
            ugdReturnAssm_IssueReturn_Band_Column166,
            ugdReturnAssm_IssueReturn_Band_Column167,
            ugdReturnAssm_IssueReturn_Band_Column168,
            ugdReturnAssm_IssueReturn_Band_Column169,
            ugdReturnAssm_IssueReturn_Band_Column170,
            ugdReturnAssm_IssueReturn_Band_Column171,
            ugdReturnAssm_IssueReturn_Band_Column172,
            ugdReturnAssm_IssueReturn_Band_Column173,
            ugdReturnAssm_IssueReturn_Band_Column174,
            ugdReturnAssm_IssueReturn_Band_Column175,
            ugdReturnAssm_IssueReturn_Band_Column176,
            ugdReturnAssm_IssueReturn_Band_Column177,
            ugdReturnAssm_IssueReturn_Band_Column178,
            ugdReturnAssm_IssueReturn_Band_Column179,
            ugdReturnAssm_IssueReturn_Band_Column180,
            ugdReturnAssm_IssueReturn_Band_Column181,
            ugdReturnAssm_IssueReturn_Band_Column182,
            ugdReturnAssm_IssueReturn_Band_Column183,
            ugdReturnAssm_IssueReturn_Band_Column184,
            ugdReturnAssm_IssueReturn_Band_Column185,
            ugdReturnAssm_IssueReturn_Band_Column186,
            ugdReturnAssm_IssueReturn_Band_Column187,
            ugdReturnAssm_IssueReturn_Band_Column188,
            ugdReturnAssm_IssueReturn_Band_Column189,
            ugdReturnAssm_IssueReturn_Band_Column190,
            ugdReturnAssm_IssueReturn_Band_Column191,
            ugdReturnAssm_IssueReturn_Band_Column192,
            ugdReturnAssm_IssueReturn_Band_Column193,
            ugdReturnAssm_IssueReturn_Band_Column194,
            ugdReturnAssm_IssueReturn_Band_Column195,
            ugdReturnAssm_IssueReturn_Band_Column196,
            ugdReturnAssm_IssueReturn_Band_Column197,
            ugdReturnAssm_IssueReturn_Band_Column198,
            ugdReturnAssm_IssueReturn_Band_Column199,
            ugdReturnAssm_IssueReturn_Band_Column200,
            ugdReturnAssm_IssueReturn_Band_Column201,
            ugdReturnAssm_IssueReturn_Band_Column202,
            ugdReturnAssm_IssueReturn_Band_Column203,
            ugdReturnAssm_IssueReturn_Band_Column204,
            ugdReturnAssm_IssueReturn_Band_Column205,
            ugdReturnAssm_IssueReturn_Band_Column206,
            ugdReturnAssm_IssueReturn_Band_Column207,
            ugdReturnAssm_IssueReturn_Band_Column208,
            ugdReturnAssm_IssueReturn_Band_Column209,
            ugdReturnAssm_IssueReturn_Band_Column210,
            ugdReturnAssm_IssueReturn_Band_Column211,
            ugdReturnAssm_IssueReturn_Band_Column212,
            ugdReturnAssm_IssueReturn_Band_Column213,
            ugdReturnAssm_IssueReturn_Band_Column214,
            ugdReturnAssm_IssueReturn_Band_Column215,
            ugdReturnAssm_IssueReturn_Band_Column216,
            ugdReturnAssm_IssueReturn_Band_Column217,
            ugdReturnAssm_IssueReturn_Band_Column218,
            ugdReturnAssm_IssueReturn_Band_Column219,
            ugdReturnAssm_IssueReturn_Band_Column220,
            ugdReturnAssm_IssueReturn_Band_Column221,
            ugdReturnAssm_IssueReturn_Band_Column222,
            ugdReturnAssm_IssueReturn_Band_Column223,
            ugdReturnAssm_IssueReturn_Band_Column224,
            ugdReturnAssm_IssueReturn_Band_Column225,
            ugdReturnAssm_IssueReturn_Band_Column226,
            ugdReturnAssm_IssueReturn_Band_Column227,
            ugdReturnAssm_IssueReturn_Band_Column228,
            ugdReturnAssm_IssueReturn_Band_Column229,
            ugdReturnAssm_IssueReturn_Band_Column230,
            ugdReturnAssm_IssueReturn_Band_Column231,
            ugdReturnAssm_IssueReturn_Band_Column232,
            ugdReturnAssm_IssueReturn_Band_Column233,
            ugdReturnAssm_IssueReturn_Band_Column234,
            ugdReturnAssm_IssueReturn_Band_Column235,
            ugdReturnAssm_IssueReturn_Band_Column236,
            ugdReturnAssm_IssueReturn_Band_Column237,
            ugdReturnAssm_IssueReturn_Band_Column238,
            ugdReturnAssm_IssueReturn_Band_Column239,
            ugdReturnAssm_IssueReturn_Band_Column240,
            ugdReturnAssm_IssueReturn_Band_Column241,
            ugdReturnAssm_IssueReturn_Band_Column242,
            ugdReturnAssm_IssueReturn_Band_Column243,
            ugdReturnAssm_IssueReturn_Band_Column244,
            ugdReturnAssm_IssueReturn_Band_Column245,
            ugdReturnAssm_IssueReturn_Band_Column246,
            ugdReturnAssm_IssueReturn_Band_Column247,
            ugdReturnAssm_IssueReturn_Band_Column248,
            ugdReturnAssm_IssueReturn_Band_Column249,
            ugdReturnAssm_IssueReturn_Band_Column250,
            ugdReturnAssm_IssueReturn_Band_Column251,
            ugdReturnAssm_IssueReturn_Band_Column252,
            ugdReturnAssm_IssueReturn_Band_Column253,
            ugdReturnAssm_IssueReturn_Band_Column254,
            ugdReturnAssm_IssueReturn_Band_Column255,
            ugdReturnAssm_IssueReturn_Band_Column256,
            ugdReturnAssm_IssueReturn_Band_Column257,
            ugdReturnAssm_IssueReturn_Band_Column258,
            ugdReturnAssm_IssueReturn_Band_Column259,
            ugdReturnAssm_IssueReturn_Band_Column260,
            ugdReturnAssm_IssueReturn_Band_Column261,
            ugdReturnAssm_IssueReturn_Band_Column262,
            ugdReturnAssm_IssueReturn_Band_Column263,
            ugdReturnAssm_IssueReturn_Band_Column264});
            this.ugdReturnAssm.DisplayLayout.MaxBandDepth = 1;
            this.ugdReturnAssm.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugdReturnAssm.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugdReturnAssm.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdReturnAssm.DocCurrencyCols = new string[0];
            this.ugdReturnAssm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdReturnAssm.EpiBinding = "IR";
            this.ugdReturnAssm.EpiGuid = "e6bf9684-a62c-4166-a6f2-7e54dce8e875";
            this.ugdReturnAssm.Location = new System.Drawing.Point(0, 0);
            this.ugdReturnAssm.Name = "ugdReturnAssm";
            this.ugdReturnAssm.PreserveColSettings = new string[0];
            this.ugdReturnAssm.Size = new System.Drawing.Size(720, 224);
            this.ugdReturnAssm.TabIndex = 60;
            resources.ApplyResources(this.ugdReturnAssm, "ugdReturnAssm");
            // 
            // returnData
            // 
            this.returnData.DataSetName = "IssueReturnDataSet";
            this.returnData.Locale = new System.Globalization.CultureInfo("en-US");
            this.returnData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbAssm
            // 
            this.cmbAssm.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbAssm.DBColumn = "FromAssemblySeq";
            this.cmbAssm.DescColumnName = "FromAssemblySeq";
            cmbAssm_Column0_Band.ColHeadersVisible = false;
            cmbAssm_Column0_Band.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            cmbAssm_Column0_Band.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbAssm.DisplayLayout.BandsSerializer.Add(cmbAssm_Column0_Band);
            this.cmbAssm.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbAssm.EpiAltSearchMethod = null;
            this.cmbAssm.EpiBinding = "IR.FromAssemblySeq";
            this.cmbAssm.EpiFiltersParams = new string[] {
        "JobNumColumn=?[FromJobNum]"};
            this.cmbAssm.EpiGuid = "3786f120-744d-4f42-b7bf-161bdb4fe156";
            this.cmbAssm.Location = new System.Drawing.Point(78, 102);
            this.cmbAssm.Name = "cmbAssm";
            this.cmbAssm.Size = new System.Drawing.Size(120, 22);
            this.cmbAssm.TabIndex = 61;
            // 
            // cmbFromWh
            // 
            this.cmbFromWh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbFromWh.CustomBoName = null;
            this.cmbFromWh.DBColumn = "FromWarehouseCode";
            this.cmbFromWh.DescColumnName = "FromWarehouseCodeDescription";
            cmbFromWh_Column0_Band.ColHeadersVisible = false;
            cmbFromWh_Column0_Band.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            cmbFromWh_Column0_Band.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbFromWh.DisplayLayout.BandsSerializer.Add(cmbFromWh_Column0_Band);
            this.cmbFromWh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbFromWh.EpiBinding = "IR.FromWarehouseCode";
            this.cmbFromWh.EpiGuid = "6fa57f04-b61f-4b26-8d76-f463dcb29643";
            this.cmbFromWh.Location = new System.Drawing.Point(72, 132);
            this.cmbFromWh.Name = "cmbFromWh";
            this.cmbFromWh.RetrieveOnActivate = true;
            this.cmbFromWh.RowFilter = "";
            this.cmbFromWh.SearchFilter = "";
            this.cmbFromWh.SearchMethodName = null;
            this.cmbFromWh.Size = new System.Drawing.Size(152, 22);
            this.cmbFromWh.TabIndex = 62;
            this.cmbFromWh.WhereClauses = null;
            // 
            // cmbToWh
            // 
            this.cmbToWh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbToWh.CustomBoName = null;
            this.cmbToWh.DBColumn = "ToWarehouseCode";
            this.cmbToWh.DescColumnName = "ToWarehouseCodeDescription";
            cmbToWh_Column0_Band.ColHeadersVisible = false;
            cmbToWh_Column0_Band.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            cmbToWh_Column0_Band.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbToWh.DisplayLayout.BandsSerializer.Add(cmbToWh_Column0_Band);
            this.cmbToWh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbToWh.EpiBinding = "IR.ToWarehouseCode";
            this.cmbToWh.EpiGuid = "2f4221f8-5cbe-4173-9a22-73899b192157";
            this.cmbToWh.Location = new System.Drawing.Point(282, 138);
            this.cmbToWh.Name = "cmbToWh";
            this.cmbToWh.RetrieveOnActivate = true;
            this.cmbToWh.RowFilter = "";
            this.cmbToWh.SearchFilter = "";
            this.cmbToWh.SearchMethodName = null;
            this.cmbToWh.Size = new System.Drawing.Size(152, 22);
            this.cmbToWh.TabIndex = 63;
            this.cmbToWh.WhereClauses = null;
            // 
            // cmbDim
            // 
            this.cmbDim.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbDim.DBColumn = "DimCode";
            this.cmbDim.DescColumnName = "DimCodeDimCodeDescription";
            cmbDim_Column0_Band.ColHeadersVisible = false;
            cmbDim_Column0_Band.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            cmbDim_Column0_Band.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbDim.DisplayLayout.BandsSerializer.Add(cmbDim_Column0_Band);
            this.cmbDim.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbDim.EpiAltSearchMethod = null;
            this.cmbDim.EpiBinding = "IR.DimCode";
            this.cmbDim.EpiFiltersParams = new string[] {
        "PartNumColumn=?[PartNum]"};
            this.cmbDim.EpiGuid = "e7afb662-f831-4126-af1e-8b8b24319442";
            this.cmbDim.Location = new System.Drawing.Point(276, 102);
            this.cmbDim.Name = "cmbDim";
            this.cmbDim.Size = new System.Drawing.Size(168, 22);
            this.cmbDim.TabIndex = 64;
            // 
            // cmbTranDocType
            // 
            this.cmbTranDocType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbTranDocType.DBColumn = "TranDocTypeID";
            cmbTranDocType_Column0_Band.ColHeadersVisible = false;
            cmbTranDocType_Column0_Band.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            cmbTranDocType_Column0_Band.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTranDocType.DisplayLayout.BandsSerializer.Add(cmbTranDocType_Column0_Band);
            this.cmbTranDocType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbTranDocType.EpiAltSearchMethod = null;
            this.cmbTranDocType.EpiBinding = "IR.TranDocTypeID";
            this.cmbTranDocType.EpiFiltersAppend = new string[] {
        "SystemTranID = \'WIPStock\'"};
            this.cmbTranDocType.EpiFiltersParams = new string[] {
        "TranDocID="};
            this.cmbTranDocType.EpiGuid = "544f42ff-d460-4b50-9728-7e767d8b53ff";
            this.cmbTranDocType.Location = new System.Drawing.Point(456, 138);
            this.cmbTranDocType.Name = "cmbTranDocType";
            this.cmbTranDocType.Size = new System.Drawing.Size(100, 22);
            this.cmbTranDocType.TabIndex = 65;
            // 
            // ReturnAssmList
            // 
            this.Controls.Add(this.cmbTranDocType);
            this.Controls.Add(this.cmbToWh);
            this.Controls.Add(this.cmbFromWh);
            this.Controls.Add(this.cmbAssm);
            this.Controls.Add(this.ugdReturnAssm);
            this.Controls.Add(this.cmbDim);
            this.Name = "ReturnAssmList";
            this.Size = new System.Drawing.Size(720, 224);
            this.Controls.SetChildIndex(this.cmbDim, 0);
            this.Controls.SetChildIndex(this.ugdReturnAssm, 0);
            this.Controls.SetChildIndex(this.cmbAssm, 0);
            this.Controls.SetChildIndex(this.cmbFromWh, 0);
            this.Controls.SetChildIndex(this.cmbToWh, 0);
            this.Controls.SetChildIndex(this.cmbTranDocType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ugdReturnAssm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.returnData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFromWh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbToWh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTranDocType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
