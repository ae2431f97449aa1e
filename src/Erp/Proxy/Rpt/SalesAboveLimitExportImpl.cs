/*
 * Gives the adapter a service object whose eleven methods each pass their arguments, unchanged and
 * in order, to the same-named operation of the contract channel and return its result. The channel
 * is set in the ImplBase base class only when WCFServiceSupport.CreateImpl connects the object, so
 * the object must be created that way before any call. Its service path is the contract's name
 * without SvcContract, here SalesAboveLimitExport.
 */
using Epicor.ServiceModel.Channels;
using Erp.Contracts;
using Erp.Rpt;

namespace Erp.Proxy.Rpt;

/// <summary>
/// The adapter's service object: forwards each call to the report service's contract channel.
/// </summary>
public class SalesAboveLimitExportImpl : ImplBase<SalesAboveLimitExportSvcContract>
{
  public SalesAboveLimitExportDataSet GetNewParameters() => this.Channel.GetNewParameters();

  public SalesAboveLimitExportDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) => this.Channel.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);

  public string GetTokenList(string tokenDataType) => this.Channel.GetTokenList(tokenDataType);

  public void RunDirect(SalesAboveLimitExportDataSet ds) => this.Channel.RunDirect(ds);

  public void SubmitToAgent(SalesAboveLimitExportDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string maintProgram) => this.Channel.SubmitToAgent(ds, agentID, agentSchedNum, agentTaskNum, maintProgram);

  public void SaveDefaults(SalesAboveLimitExportDataSet ds) => this.Channel.SaveDefaults(ds);

  public void GetDefaults(SalesAboveLimitExportDataSet ds) => this.Channel.GetDefaults(ds);

  public void RemoveDefaults(string paramSetID) => this.Channel.RemoveDefaults(paramSetID);

  public string GetRptArchiveList() => this.Channel.GetRptArchiveList();

  /// <summary>
  /// Takes maintProgram before the dataset, the reverse of SubmitToAgent's argument order.
  /// </summary>
  public void SaveProcessTask(string maintProgram, SalesAboveLimitExportDataSet ds) => this.Channel.SaveProcessTask(maintProgram, ds);

  public void GetParamTaskDef(SalesAboveLimitExportDataSet ds) => this.Channel.GetParamTaskDef(ds);
}
