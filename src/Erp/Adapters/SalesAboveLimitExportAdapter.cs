/*
 * Wraps the SalesAboveLimitExport report service for a client form and holds one parameter dataset
 * that all calls share. The constructor builds that empty dataset, and BOConnect must run next to
 * create the service object from the sender's session, because the service-calling methods
 * dereference it. The load methods refill the dataset from the service, while the run, submit and
 * defaults methods hand the current dataset to it. The bool methods return true on success and
 * rethrow any exception.
 */
using Epicor.ServiceModel.Channels;
using Erp.Contracts;
using Erp.Proxy.Rpt;
using Erp.Rpt;
using Ice.Bpm.Context;
using Ice.Core;
using Ice.Lib.ClassAttribute;
using Ice.Lib.Framework;
using System;
using System.Data;

namespace Erp.Adapters;

public class SalesAboveLimitExportAdapter : IReportAdapter
{
  /// <summary>
  /// Stays null until BOConnect succeeds, so the service methods need BOConnect first.
  /// </summary>
  private SalesAboveLimitExportImpl reportBO;
  /// <summary>
  /// The parameter dataset shared by every call; some methods send it to the service and the load
  /// methods replace its contents.
  /// </summary>
  private SalesAboveLimitExportDataSet reportData;
  private object sender;
  private bool isConnected;

  public SalesAboveLimitExportAdapter(object Sender)
  {
    this.reportData = new SalesAboveLimitExportDataSet();
    this.sender = Sender;
    this.isConnected = false;
    // Passes the new dataset, with the report and namespace names and the sender's launch session,
    // to the class attribute handler.
    ClassAttributeHandler.GetAttributes(this.reportData, "SalesAboveLimitExport", "Erp.Rpt", FormFunctions.getILaunchSession(Sender));
  }

  public SalesAboveLimitExportDataSet ReportData => this.reportData;

  public object Sender => this.sender;

  public void clearData() => this.reportData.Clear();

  public bool BOConnect()
  {
    // After one successful connect, later calls return true without creating another service
    // object.
    if (this.isConnected)
      return true;
    bool flag = true;
    try
    {
      // The sender must implement an interface named ILaunch and carry a non-null session;
      // otherwise an ApplicationException with the "invalidSender" text is thrown.
      if (this.sender != null && this.sender.GetType().GetInterface("ILaunch") != null && ((ILaunch) this.sender).Session != null)
      {
        Session session = (Session) ((ILaunch) this.sender).Session;
        this.reportBO = WCFServiceSupport.CreateImpl<SalesAboveLimitExportImpl>(session, ImplBase<SalesAboveLimitExportSvcContract>.UriPath);
      }
      else
        throw new ApplicationException(EpiString.GetString("invalidSender"));
      // Set only after the service object is created, so a failed attempt leaves the adapter
      // unconnected and BOConnect can be called again.
      this.isConnected = true;
    }
    catch (Exception ex)
    {
      flag = false;
      throw ex;
    }
    return flag;
  }

  public bool GetNewParameters()
  {
    bool newParameters;
    try
    {
      // Clearing first leaves only the fresh defaults; merging with MissingSchemaAction.Ignore
      // skips tables and columns the local dataset does not define.
      this.reportData.Clear();
      SalesAboveLimitExportDataSet ds = this.reportBO.GetNewParameters();
      this.reportData.Merge(ds, false, MissingSchemaAction.Ignore);
      newParameters = true;
    }
    catch
    {
      newParameters = false;
      throw;
    }
    return newParameters;
  }

  public bool GetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
  {
    bool paramsFromAgent;
    try
    {
      SalesAboveLimitExportDataSet agentParams = this.reportBO.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
      // The agent's parameters replace current data only when the agent returned a parameter row;
      // with no rows the current data is kept.
      if (agentParams.SalesAboveLimitExportParam.Count > 0)
      {
        this.reportData.Clear();
        this.reportData.Merge(agentParams, false, MissingSchemaAction.Ignore);
      }
      paramsFromAgent = true;
    }
    catch
    {
      paramsFromAgent = false;
      throw;
    }
    return paramsFromAgent;
  }

  public string GetTokenList(string tokenDataType)
  {
    string tokenList;
    try
    {
      tokenList = this.reportBO.GetTokenList(tokenDataType);
    }
    catch
    {
      throw;
    }
    return tokenList;
  }

  public bool RunDirect()
  {
    bool flag = true;
    try
    {
      this.reportBO.RunDirect(this.reportData);
    }
    catch
    {
      flag = false;
      throw;
    }
    return flag;
  }

  public bool SubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
  {
    bool flag = true;
    try
    {
      // Uses the same form identifier that SaveProcessTask sends.
      this.reportBO.SubmitToAgent(this.reportData, agentID, angetSchedNum, agentTaskNum, "Erp.UIRpt.SalesAboveLimitExportReport");
    }
    catch
    {
      flag = false;
      throw;
    }
    return flag;
  }

  public bool SaveDefaults()
  {
    bool flag = true;
    try
    {
      this.reportBO.SaveDefaults(this.reportData);
    }
    catch
    {
      flag = false;
      throw;
    }
    return flag;
  }

  public bool GetDefaults()
  {
    bool flag = true;
    try
    {
      // Nothing returned is merged here; the current dataset is passed to the service call.
      this.reportBO.GetDefaults(this.reportData);
    }
    catch
    {
      flag = false;
      throw;
    }
    return flag;
  }

  public bool RemoveDefaults(string paramSetID)
  {
    bool flag = true;
    try
    {
      this.reportBO.RemoveDefaults(paramSetID);
    }
    catch
    {
      flag = false;
      throw;
    }
    return flag;
  }

  public string GetRptArchiveList()
  {
    string rptArchiveList;
    try
    {
      rptArchiveList = this.reportBO.GetRptArchiveList();
    }
    catch
    {
      rptArchiveList = "";
      throw;
    }
    return rptArchiveList;
  }

  public bool SaveProcessTask()
  {
    bool flag = true;
    try
    {
      this.reportBO.SaveProcessTask("Erp.UIRpt.SalesAboveLimitExportReport", this.reportData);
    }
    catch
    {
      flag = false;
      throw;
    }
    return flag;
  }

  public bool GetParamTaskDef()
  {
    bool paramTaskDef;
    try
    {
      this.reportBO.GetParamTaskDef(this.reportData);
      paramTaskDef = true;
    }
    catch
    {
      paramTaskDef = false;
      throw;
    }
    return paramTaskDef;
  }

  public string GetSortByOptionList()
  {
    string sortByOptionList = "";
    try
    {
    }
    catch
    {
      throw;
    }
    return sortByOptionList;
  }

  public ContextDataSet BpmContext
  {
    // While unconnected, reads give null and writes are dropped instead of failing.
    get => this.reportBO != null ? this.reportBO.BpmContext : null;
    set
    {
      if (this.reportBO == null)
        return;
      this.reportBO.BpmContext = value;
    }
  }

  /// <summary>
  /// The same dataset as ReportData, typed as a plain DataSet.
  /// </summary>
  public DataSet ReportDataSet => this.reportData;
}
