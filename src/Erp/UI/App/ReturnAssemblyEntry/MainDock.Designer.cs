namespace Erp.UI.App.ReturnAssemblyEntry {
    public class MainDock : Ice.Lib.Framework.EpiDockManagerPanel {
        public ReturnAssmPanel returnAssmPanel1;
        public ReturnAssmList returnAssmList1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        //Constructor
        public MainDock() {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            base.EpiSelectedSheet = "detail";
        }

        // Dispose out of scope objects
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("a97458a6-ff19-412e-9ca1-6b0d6665b9f2"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("5ba77bff-4edc-409a-93f3-fdb2f79e9241"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("a97458a6-ff19-412e-9ca1-6b0d6665b9f2"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDock));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fc7f30cc-11a8-4e29-ad6f-4565aeae69bd"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("a97458a6-ff19-412e-9ca1-6b0d6665b9f2"), -1);
            this.returnAssmPanel1 = new Erp.UI.App.ReturnAssemblyEntry.ReturnAssmPanel();
            this.returnAssmList1 = new Erp.UI.App.ReturnAssemblyEntry.ReturnAssmList();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007Ribbon;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.returnAssmPanel1;
            dockableControlPane1.Key = "detail";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(208, 112, 720, 400);
            dockableControlPane1.Size = new System.Drawing.Size(720, 336);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.returnAssmList1;
            dockableControlPane2.Key = "list";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(312, 80, 720, 224);
            dockableControlPane2.Size = new System.Drawing.Size(720, 336);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(720, 360);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // returnAssmPanel1
            // 
            this.returnAssmPanel1.EpiGuid = "4923b3b1-3f79-44a4-80fc-964e676f3acd";
            this.returnAssmPanel1.Location = new System.Drawing.Point(0, 2);
            this.returnAssmPanel1.Name = "returnAssmPanel1";
            this.returnAssmPanel1.Size = new System.Drawing.Size(720, 334);
            this.returnAssmPanel1.TabDockManager = this.baseDockManager;
            this.returnAssmPanel1.TabIndex = 15;
            // 
            // returnAssmList1
            // 
            this.returnAssmList1.EpiGuid = "26eedfcc-2742-44d2-bf6a-378a3263a100";
            this.returnAssmList1.Location = new System.Drawing.Point(0, 2);
            this.returnAssmList1.Name = "returnAssmList1";
            this.returnAssmList1.Size = new System.Drawing.Size(720, 334);
            this.returnAssmList1.TabDockManager = this.baseDockManager;
            this.returnAssmList1.TabIndex = 16;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(720, 360);
            this.windowDockingArea1.TabIndex = 37;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.returnAssmPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(720, 336);
            this.dockableWindow2.TabIndex = 38;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.returnAssmList1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(720, 336);
            this.dockableWindow1.TabIndex = 39;
            // 
            // MainDock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainDock";
            this.Size = new System.Drawing.Size(720, 360);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
