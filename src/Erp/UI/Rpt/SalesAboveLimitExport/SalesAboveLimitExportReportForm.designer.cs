using System;

namespace Erp.UI.Rpt.SalesAboveLimitExport
{
    partial class SalesAboveLimitExportReportForm : Ice.Lib.Framework.EpiBaseForm
    {

        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private MainPanel mainPanel1;
        private Transaction trans;
        private System.Data.DataTable dtSortBy;
        private System.Data.DataTable dtTokenDate;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SalesAboveLimitExportReportFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SalesAboveLimitExportReportFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SalesAboveLimitExportReportFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SalesAboveLimitExportReportFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SalesAboveLimitExportReportFormAutoHideControl;

        #region Constructor
		public SalesAboveLimitExportReportForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            InitializeComponent();
        }

        public SalesAboveLimitExportReportForm(Ice.Lib.Framework.EpiTransaction iTrans)
            : base(iTrans)
        {
            InitializeComponent();

            trans = (Transaction)iTrans;
            this.trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
            this.SetupToolbarImages(this.baseToolbarsManager);

            retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(this.trans);
            this.dtSortBy = new System.Data.DataTable();
            this.dtTokenDate = new System.Data.DataTable();

            // EpiViewNotify handlers  
            trans.ReportParmsView.EpiViewNotification += new Ice.Lib.Framework.EpiViewNotification(ReportParmsView_EpiViewNotification);

            this.trans.FileNameClick += new Transaction.FileNameBtnHandler(trans_FileNameClick);
        }

        #endregion

        #region FormLoaded Logic

        protected override void OnFormLoaded()
        {

            if (LaunchFormOpts != null)
            {
                if (this.LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs)
                {
                    Ice.UI.FormFunctions.ReportArgs reportArgs = (Ice.UI.FormFunctions.ReportArgs)LaunchFormOpts;
                    trans.GetParamsFromAgent(reportArgs.agentID, reportArgs.angetSchedNum, reportArgs.agentTaskNum);
                }

                if (LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs)
                {
                    Ice.UI.FormFunctions.ProcessArgs pa = (Ice.UI.FormFunctions.ProcessArgs)LaunchFormOpts;
                    this.trans.GetParamTaskDef(pa.processCompany, pa.processSystemCode, pa.processID, pa.taskNum);
                }
            }

            trans.exportMode = "Excel";
            if (LaunchFormOpts?.ValueIn != null)
			        {
			            System.Data.DataRow dr = (System.Data.DataRow)LaunchFormOpts.ValueIn;
				      for (int ictr = 0; ictr < dr.Table.Columns.Count - 1; ictr++)
				      {
				                trans.ReportParmsView.dataView[0][dr.Table.Columns[ictr].ColumnName] = dr[ictr];
			            }
			            if (dr.Table.Columns.Contains("ExportTo"))
			            {
			                trans.exportMode = dr["ExportTo"].ToString();
			            }
			        }

            base.OnFormLoaded();

            //Set up the form for export to file or export to Excel
            //  if export to Excel, close the file output panel and title the form Export To Excel
            //  if export to File, close the Excel output panel and title the form Export To File
            if (trans.exportMode == "Excel")
            {
                this.Text = "Export To Excel";
                this.mainPanel1.baseDockManager.PaneFromControl(mainPanel1.filePanel1).Close();
                this.trans.ReportParmsView.dataView[this.trans.ReportParmsView.Row]["FormatFile"] = "EXCEL";
            }
            else if (trans.exportMode == "File")
            {
                this.Text = "Export To File";
                this.mainPanel1.baseDockManager.PaneFromControl(mainPanel1.excelPanel1).Close();
                if (trans.ReportParmsView.dataView[this.trans.ReportParmsView.Row]["FormatFile"].ToString() == "EXCEL")
                {
                    this.trans.ReportParmsView.dataView[this.trans.ReportParmsView.Row]["FormatFile"] = "";
                }
            }

        }

        #endregion

        #region Dispose logic

        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                // EpiViewNotify handlers
                try
                {
                    this.Load -= new System.EventHandler(this.ReportForm_Load);
                    this.trans.ReportParmsView.EpiViewNotification -= new Ice.Lib.Framework.EpiViewNotification(ReportParmsView_EpiViewNotification);
                    this.trans.FileNameClick -= new Transaction.FileNameBtnHandler(this.trans_FileNameClick);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
                }
                //End Event Removal

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Control Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesAboveLimitExportReportForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool logoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool NavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.mainPanel1 = new MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesAboveLimitExportReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(536, 148);
            this.mainPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 214);
            this.baseStatusBar.Name = "baseStatusBar";
            statusBarPanel1.Key = "sbpStatus";
            statusBarPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(statusBarPanel1, "ultraStatusPanel1");
            statusBarPanel2.Key = "sbpCompany";
            statusBarPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(statusBarPanel2, "ultraStatusPanel2");
            statusBarPanel3.Key = "sbpDate";
            statusBarPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            statusBarPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(statusBarPanel3, "ultraStatusPanel3");
            statusBarPanel4.Key = "sbpTime";
            statusBarPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            statusBarPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(statusBarPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            statusBarPanel1,
            statusBarPanel2,
            statusBarPanel3,
            statusBarPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(536, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            PrintTool.InstanceProps.IsFirstInGroup = true;
            CutTool.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool,
            DeleteTool,
            PrintTool,
            PrintPreviewTool,
            GenerateTool,
            CutTool,
            CopyTool,
            PasteTool});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            FileMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(FileMenu.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            FileMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool2,
            DeleteTool2,
            PrintTool2,
            PrintPreviewTool2,
            GenerateTool2,
            ExitTool});
            FileMenu.ForceApplyResources = "SharedPropsInternal";
            EditMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(EditMenu.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            CutTool2.InstanceProps.IsFirstInGroup = true;
            EditMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CutTool2,
            CopyTool2,
            PasteTool2});
            EditMenu.ForceApplyResources = "SharedPropsInternal";
            HelpMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(HelpMenu.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            HelpMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AboutTool});
            HelpMenu.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            NewTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            NewTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(NewTool3.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            NewTool3.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            SaveTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            SaveTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(SaveTool.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            SaveTool.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            DeleteTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            DeleteTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(DeleteTool3.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            DeleteTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            DeleteTool3.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ExitTool2.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            ExitTool2.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            CutTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            CutTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(CutTool3.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            CutTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            CutTool3.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "FontData|";
            CopyTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            CopyTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(CopyTool3.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            CopyTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            CopyTool3.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            PasteTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "FontData|";
            PasteTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(PasteTool3.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            PasteTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            PasteTool3.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(AboutTool2.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            AboutTool2.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            PrintTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            PrintTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(PrintTool3.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            PrintTool3.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            PrintPreviewTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            PrintPreviewTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(PrintPreviewTool3.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            PrintPreviewTool3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            PrintPreviewTool3.ForceApplyResources = "SharedPropsInternal";
            ToolsMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(ToolsMenu.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            ToolsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeTool,
            SaveCustomTool,
            TransUIUtilTool,
            RefreshTranslationTool,
            OptionsTool,
            ResetLayoutsTool});
            ToolsMenu.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SaveCustomTool2.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            SaveCustomTool2.ForceApplyResources = "SharedPropsInternal";
            CustomizeTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            resources.ApplyResources(CustomizeTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            CustomizeTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(logoTool.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            logoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(TransUIUtilTool2.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            TransUIUtilTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(RefreshTranslationTool2.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            RefreshTranslationTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(OptionsTool2.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            OptionsTool2.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            PrimarySearchTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            PrimarySearchTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            resources.ApplyResources(ResetLayoutsTool2.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            ResetLayoutsTool2.ForceApplyResources = "SharedPropsInternal";
            NewMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SegmentedStateButton;
            resources.ApplyResources(NavigationTool.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            NavigationTool.ForceApplyResources = "SharedPropsInternal";
            ViewMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(ViewMenu.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            ViewMenu.SharedPropsInternal.Visible = false;
            ViewMenu.ForceApplyResources = "SharedPropsInternal";
            FavoritesMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(FavoritesMenu.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            FavoritesMenu.SharedPropsInternal.Visible = false;
            FavoritesMenu.ForceApplyResources = "SharedPropsInternal";
            ActionsMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(ActionsMenu.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            ActionsMenu.SharedPropsInternal.Visible = false;
            ActionsMenu.ForceApplyResources = "SharedPropsInternal";
            SaveMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SegmentedStateButton;
            SaveMenuTool.SharedPropsInternal.Visible = false;
            resources.ApplyResources(UndoTool.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            UndoTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            UndoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(GenerateTool3.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            GenerateTool3.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu,
            EditMenu,
            HelpMenu,
            NewTool3,
            SaveTool,
            DeleteTool3,
            ExitTool2,
            CutTool3,
            CopyTool3,
            PasteTool3,
            AboutTool2,
            PrintTool3,
            PrintPreviewTool3,
            ToolsMenu,
            SaveCustomTool2,
            CustomizeTool2,
            logoTool,
            TransUIUtilTool2,
            RefreshTranslationTool2,
            OptionsTool2,
            PrimarySearchTool,
            ResetLayoutsTool2,
            NewMenuTool,
            NavigationTool,
            ViewMenu,
            FavoritesMenu,
            ActionsMenu,
            SaveMenuTool,
            UndoTool,
            GenerateTool3});
            // 
            // _SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left
            // 
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left.Name = "_SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left";
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 166);
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right
            // 
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(536, 48);
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right.Name = "_SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right";
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 166);
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top
            // 
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top.Name = "_SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top";
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(536, 48);
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom
            // 
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 214);
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom.Name = "_SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom";
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(536, 0);
            this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane3.Control = this.mainPanel1;
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane3.Size = new System.Drawing.Size(536, 364);
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane3});
            dockAreaPane1.Size = new System.Drawing.Size(536, 166);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(536, 429);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _SalesAboveLimitExportReportFormUnpinnedTabAreaLeft
            // 
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaLeft.Name = "_SalesAboveLimitExportReportFormUnpinnedTabAreaLeft";
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 166);
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _SalesAboveLimitExportReportFormUnpinnedTabAreaRight
            // 
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(536, 48);
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaRight.Name = "_SalesAboveLimitExportReportFormUnpinnedTabAreaRight";
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 166);
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _SalesAboveLimitExportReportFormUnpinnedTabAreaTop
            // 
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaTop.Name = "_SalesAboveLimitExportReportFormUnpinnedTabAreaTop";
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(536, 0);
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _SalesAboveLimitExportReportFormUnpinnedTabAreaBottom
            // 
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 214);
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaBottom.Name = "_SalesAboveLimitExportReportFormUnpinnedTabAreaBottom";
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(536, 0);
            this._SalesAboveLimitExportReportFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _SalesAboveLimitExportReportFormAutoHideControl
            // 
            this._SalesAboveLimitExportReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._SalesAboveLimitExportReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SalesAboveLimitExportReportFormAutoHideControl.Name = "_SalesAboveLimitExportReportFormAutoHideControl";
            this._SalesAboveLimitExportReportFormAutoHideControl.Owner = this.baseDockManager;
            this._SalesAboveLimitExportReportFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(536, 166);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(536, 166);
            this.dockableWindow3.TabIndex = 36;
            // 
            // SalesAboveLimitExportReportForm
            // 
            this.ClientSize = new System.Drawing.Size(536, 234);
            this.Controls.Add(this._SalesAboveLimitExportReportFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SalesAboveLimitExportReportFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SalesAboveLimitExportReportFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SalesAboveLimitExportReportFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SalesAboveLimitExportReportFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._SalesAboveLimitExportReportForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "SalesAboveLimitExportReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Main
        [STAThread]
        public static void Main()
        {
        }

        #endregion

        #region Event Handler for New Button

        protected override void OnClickNew(string newButtonText)
        {
        }

        protected override void OnClickNew()
        {
            try
            {
                Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(this.mainPanel1);
            }
            catch
            { }
        }

        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            String binding;
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.AddNew); //Need This to set a transaction event
            binding = ((Ice.Lib.Framework.EpiUltraGrid)sender).EpiBinding;
            if (binding.Length > 0)
            {
                trans.GetNewRecord(binding);
            }
        }

        //method handles deleting rows from the grid
        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            trans.Delete();
        }


        private void grid_AfterRowsDeleted(object sender, EventArgs e)
        {
            trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }

        ////method fires when a key is pressed in a grid control

        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                //cancel current transaction;

                Undo();
            }
        }

        #endregion

        #region Event Handler for Undo Button

        private void Undo()
        {
            try
            {
            }
            catch
            {
            }
        }

        protected override void OnClickUndo()
        {
            Undo();
        }

        #endregion

        #region Event Handler for Save Button

        protected override void OnClickSave()
        {
        }
        #endregion

        #region Event Handler for Delete Button

        protected override void OnClickDelete()
        {
            try
            {
                trans.Delete();
            }
            catch
            { }
        }

        #endregion

        #region Event Handler for Search Button

        protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
        {
            try
            {
                options.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
            }
            catch
            {
            }
        }

        #endregion

        #region Event Handler for clear button

        protected override void OnClickClear()
        {
            try
            {
                trans.GetNewParameters(trans.ReportType);
            }
            catch
            { }
        }

        #endregion

        #region Combobox Code
        private void SetupCombos()
        {

            // Setup excel panel comboboxes
            this.mainPanel1.excelPanel1.cboSchedule.DataSource = this.trans.Schedules;
            this.mainPanel1.excelPanel1.cboSchedule.DisplayMember = "SchedDesc";
            this.mainPanel1.excelPanel1.cboSchedule.ValueMember = "AgentSchedNum";
            this.mainPanel1.excelPanel1.cboSchedule.SetColumnFilter(new string[] { "SchedDesc" });

            // Setup file panel comboboxes
            this.mainPanel1.filePanel1.cboSchedule.DataSource = this.trans.Schedules;
            this.mainPanel1.filePanel1.cboSchedule.DisplayMember = "SchedDesc";
            this.mainPanel1.filePanel1.cboSchedule.ValueMember = "AgentSchedNum";
            this.mainPanel1.filePanel1.cboSchedule.SetColumnFilter(new string[] { "SchedDesc" });
            this.trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }
        #endregion

        #region Set Display Logic

        protected override void SetDisplay()
        {
            base.SetDisplay();
            SetupCombos();
        }

        #endregion

        #region Report Specific EpiViewNotify Event Handlers for Controls and DataTables with events

        private void ReportParmsView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
        {


        }


        #endregion

        #region Do this when form closes so everything well disposed....

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.None);

            try
            {
                base.OnClosing(e);
            }
            catch (Ice.Common.BusinessObjectException)
            {
                e.Cancel = true;
            }

        }

        #endregion

        #region 'Positive Guarantee" code

        private void ReportForm_Load(object sender, System.EventArgs e)
        {
            Ice.Lib.Report.EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager);
            ((Infragistics.Win.UltraWinToolbars.ButtonTool)this.baseToolbarsManager.Tools["PrintTool"]).SharedProps.Visible = false;
            ((Infragistics.Win.UltraWinToolbars.ButtonTool)this.baseToolbarsManager.Tools["PrintPreviewTool"]).SharedProps.Visible = false;
        }
        #endregion

        #region Overloaded MiscTool Logic

        protected override void OnClickMiscTool(string ToolKey)
        {
            switch (ToolKey)
            {
                case "GenerateTool":
                    if (trans.exportMode == "Excel")
                        trans.RunDirect("Preview");
                    else
                        trans.RunDirect("Generate");
                    break;
                case "DefSaveTool":
                    this.trans.SaveDefaults();
                    break;

                case "DefGetTool":
                    this.trans.GetDefaults();
                    break;

                case "DefRemoveTool":
                    this.trans.RemoveDefaults("");
                    break;

                case "ProcessTool":
                    this.trans.SaveProcessTask();
                    break;


            }

            //Pass MiscTool event back to base
            base.OnClickMiscTool(ToolKey);
        }
        #endregion
    }
}
