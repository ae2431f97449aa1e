/*
 * Puts the Excel and file panels into one left-docked tab group of the inherited dock manager. The
 * tabs sit at the bottom and the panes show no captions. SelectedTabIndex 1 makes the file tab
 * current at start. That is why its window is at x 0 while the Excel window is parked at x -10000.
 */
using Ice.Lib.Framework;

namespace Erp.UI.Rpt.SalesAboveLimitExport
{
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        #region Designer generated code
        /// <summary>
        /// Both child panels are public so the hosting report form can reach their public editors.
        /// </summary>
        public ExcelPanel excelPanel1;
        public FilePanel filePanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region Constructor/Disposal Code ====================================

        public MainPanel()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
            // Set after InitializeComponent, so the panel starts with an empty selected sheet
            // whatever the designer code assigned.
            this.EpiSelectedSheet = "";
        }

        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if we are disposing, false if we are being garbage collected</param>
        protected override void Dispose(bool disposing)
        {
            // Disposal of owned components happens only on the explicit path; the base dock panel
            // is disposed afterwards.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }

            base.Dispose(disposing);
        }
        #endregion

        #region Designer Generated Code ======================================

        /// <summary>
        /// Both control panes pass dockAreaPane1's GUID as their parent id, which places them in
        /// that one tab group.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("16884f83-f2b6-49ea-81d2-99ff731a32a0"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("1c0953f7-b716-47d7-9121-03fbc18347f6"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("16884f83-f2b6-49ea-81d2-99ff731a32a0"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f63e180e-d916-4c16-aba6-d00288ae257a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("16884f83-f2b6-49ea-81d2-99ff731a32a0"), -1);
            this.excelPanel1 = new ExcelPanel();
            this.filePanel1 = new FilePanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.excelPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(12, 14, 389, 319);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.filePanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(295, 374, 536, 533);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.SelectedTabIndex = 1;
            dockAreaPane1.Size = new System.Drawing.Size(540, 173);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.UseDefaultContextMenus = true;
            // 
            // excelPanel1
            // 
            this.excelPanel1.EpiGuid = "31418a93-fbec-4fc9-83c0-8c0eea32cbee";
            this.excelPanel1.Location = new System.Drawing.Point(0, 2);
            this.excelPanel1.Name = "excelPanel1";
            this.excelPanel1.Size = new System.Drawing.Size(540, 147);
            this.excelPanel1.TabIndex = 16;
            // 
            // filePanel1
            // 
            this.filePanel1.AutoScroll = true;
            this.filePanel1.EpiGuid = "f2108f76-e7f8-4e01-b6a1-265f6a4bfe61";
            this.filePanel1.Location = new System.Drawing.Point(0, 2);
            this.filePanel1.Name = "filePanel1";
            this.filePanel1.Size = new System.Drawing.Size(540, 147);
            this.filePanel1.TabIndex = 17;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(540, 173);
            this.windowDockingArea1.TabIndex = 18;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.excelPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(540, 149);
            this.dockableWindow1.TabIndex = 19;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.filePanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(540, 149);
            this.dockableWindow2.TabIndex = 20;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(540, 173);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
