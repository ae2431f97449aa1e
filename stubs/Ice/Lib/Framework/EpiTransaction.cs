// Stand-in for the client framework's transactions (the host's Ice.Lib.Framework): a transaction
// holds the data views of a form and its adapters; a report transaction runs the report calls of
// the host's report tools through the adapter hooks that the report's own transaction overrides.
using System;
using System.Collections.Generic;
using System.Data;
using Ice.Core;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
  public enum TransactionEvent { None, AddNew }

  public interface IReportAdapter
  {
  }

  public class EpiRetrievalSequencer
  {
    public EpiRetrievalSequencer(EpiTransaction trans)
    {
    }
  }

  public class EpiTransaction : ILaunch, IDisposable
  {
    private readonly object sender;

    public EpiTransaction(object Sender)
    {
      this.sender = Sender;
    }

    public enum NotifyType { Initialize }

    public object Session => FormFunctions.getILaunchSession(this.sender);

    public string Name => this.GetType().FullName;

    public List<object> AdapterList { get; } = new List<object>();

    public UltraStatusPanel StatusPanel { get; set; }

    internal Dictionary<string, EpiDataView> Views { get; } = new Dictionary<string, EpiDataView>();

    public virtual void TransactionLoad()
    {
    }

    public void PreTransactionLoad(object trans)
    {
    }

    public void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool rowsOnly)
    {
      view.dataView = new DataView(table);
      this.Views[viewName] = view;
    }

    public void SetupCallContext()
    {
    }

    /// <summary>Events matter to the host's customizations, which the stand-in has none of.</summary>
    public void SetCurrentEvent(TransactionEvent transactionEvent)
    {
    }

    /// <summary>A report has no records to add or delete.</summary>
    public void GetNewRecord(string epiBinding)
    {
    }

    public void Delete()
    {
    }

    protected virtual void OnButtonClick(string EpiBinding)
    {
    }

    internal void ClickButton(string epiBinding) => this.OnButtonClick(epiBinding);

    internal void ShowStatus(string text)
    {
      if (this.StatusPanel != null)
        this.StatusPanel.Text = text;
    }

    public void Dispose() => this.Dispose(true);

    public virtual void Dispose(bool disposing)
    {
    }
  }

  public abstract class EpiReportTransaction : EpiTransaction
  {
    private const string TaskAgentID = "SystemTaskAgent";

    protected EpiReportTransaction(object Sender)
      : base(Sender)
    {
    }

    public EpiDataView ReportParmsView { get; } = new EpiDataView();

    public string ReportType { get; set; }

    public DataTable StyleList { get; set; }

    public DataTable Schedules => ((Session) this.Session).Server.Schedules;

    private DataRowView Parameters => this.ReportParmsView.dataView[this.ReportParmsView.Row];

    public void GetNewParameters(string reportType)
    {
      this.adapterClearDataSets();
      this.adapterGetNewParameters();
      this.Done("New " + reportType + " parameters");
    }

    /// <summary>Runs the report now, or submits it to the task agent where a schedule is chosen.</summary>
    public void RunDirect(string action)
    {
      this.Parameters["AutoAction"] = action;
      long schedNum = Convert.ToInt64(this.Parameters["AgentSchedNum"]);
      if (schedNum != 0)
      {
        this.adapterSubmitToAgent(TaskAgentID, schedNum, Convert.ToInt32(this.Parameters["AgentTaskNum"]));
        this.Done(action + ": submitted to the task agent");
      }
      else
      {
        this.adapterRunDirect();
        this.Done(action + ": done");
      }
    }

    public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
    {
      this.adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
      this.Done("Task " + agentTaskNum + " of " + agentID);
    }

    public void GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum)
    {
      this.Parameters["ProcessID"] = processID;
      this.Parameters["ProcessTaskNum"] = taskNum;
      this.adapterGetParamTaskDef();
      this.Done("Task " + taskNum + " of process " + processID);
    }

    public void SaveDefaults()
    {
      this.adapterSaveDefaults();
      this.Done("Defaults saved");
    }

    public void GetDefaults()
    {
      this.adapterGetDefaults();
      this.Done("Defaults loaded");
    }

    public void RemoveDefaults(string paramSetID)
    {
      this.adapterRemoveDefaults(paramSetID);
      this.Done("Defaults removed");
    }

    public void SaveProcessTask()
    {
      this.adapterSaveProcessTask();
      this.Done("Process task saved");
    }

    private void Done(string status)
    {
      this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, NotifyType.Initialize));
      this.ShowStatus(status);
    }

    protected abstract string adapterGetTokenList(string tokenDataType);

    protected abstract bool adapterRunDirect();

    protected abstract void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum);

    protected abstract void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum);

    protected abstract void adapterClearDataSets();

    protected abstract string adapterGetRptArchiveList();

    protected abstract bool adapterGetDefaults();

    protected abstract bool adapterSaveDefaults();

    protected abstract bool adapterRemoveDefaults(string paramSetID);

    protected abstract bool adapterGetNewParameters();

    protected abstract void adapterGetParamTaskDef();

    protected abstract void adapterSaveProcessTask();
  }
}
