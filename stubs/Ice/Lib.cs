// Stand-in for the client framework's helpers (the host's Ice.Lib, Ice.Lib.Searches,
// Ice.Lib.Report, Ice.Lib.ClassAttribute and Ice.UI.FormFunctions): message boxes, search options,
// the report toolbar, class attributes and the launch options of a report or process task.
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib
{
  public static class EpiMessageBox
  {
    public static DialogResult Show(string message) => MessageBox.Show(message);
  }
}

namespace Ice.Lib.Searches
{
  public enum DataSetMode { RowsDataSet }

  public class SearchOptions
  {
    public DataSetMode DataSetMode { get; set; }
  }
}

namespace Ice.Lib.Report
{
  public static class EpiReportFunctions
  {
    /// <summary>
    /// Adds the report tools (clear, defaults, process task) to the File menu, Clear also to the
    /// standard toolbar, and hides the record tools that mean nothing on a report.
    /// </summary>
    public static void AdjustReportToolBar(UltraToolbarsManager manager)
    {
      PopupMenuTool fileMenu = (PopupMenuTool) manager.Tools["FileMenu"];
      foreach (string[] tool in new[] { new[] { "ClearTool", "Clear" }, new[] { "DefSaveTool", "Save Defaults" }, new[] { "DefGetTool", "Get Defaults" }, new[] { "DefRemoveTool", "Remove Defaults" }, new[] { "ProcessTool", "Save Process Task" } })
      {
        ButtonTool button = new ButtonTool(tool[0]);
        button.SharedProps.Caption = tool[1];
        manager.Tools.Add(button);
        fileMenu.Tools.Insert(fileMenu.Tools.Count - 1, new ButtonTool(tool[0]));
      }
      manager.Toolbars.Find(toolbar => toolbar.Key == "Standard Tools").NonInheritedTools.Add(new ButtonTool("ClearTool"));
      foreach (string key in new[] { "NewTool", "SaveTool", "DeleteTool" })
        manager.Tools[key].SharedProps.Visible = false;
      manager.OnChanged();
    }
  }
}

namespace Ice.Lib.ClassAttribute
{
  /// <summary>Class attributes (captions, formats) come from the server; the stand-in has none.</summary>
  public static class ClassAttributeHandler
  {
    public static void GetAttributes(DataSet dataSet, string className, string nameSpace, object session)
    {
    }
  }
}

namespace Ice.UI.FormFunctions
{
  /// <summary>Opens a report on a task that the task agent holds.</summary>
  public class ReportArgs : LaunchFormOptions
  {
    public string agentID;
    public long angetSchedNum;
    public int agentTaskNum;
  }

  /// <summary>Opens a report on a task of a process set.</summary>
  public class ProcessArgs : LaunchFormOptions
  {
    public string processCompany;
    public string processSystemCode;
    public string processID;
    public int taskNum;
  }
}
