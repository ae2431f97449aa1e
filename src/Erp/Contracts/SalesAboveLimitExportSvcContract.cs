using Erp.Rpt;

namespace Erp.Contracts;

/// <summary>
/// The app server's report service for this report: one operation for each call of the Impl.
/// </summary>
public interface SalesAboveLimitExportSvcContract
{
  SalesAboveLimitExportDataSet GetNewParameters();

  SalesAboveLimitExportDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);

  string GetTokenList(string tokenDataType);

  void RunDirect(SalesAboveLimitExportDataSet ds);

  void SubmitToAgent(SalesAboveLimitExportDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string maintProgram);

  void SaveDefaults(SalesAboveLimitExportDataSet ds);

  void GetDefaults(SalesAboveLimitExportDataSet ds);

  void RemoveDefaults(string paramSetID);

  string GetRptArchiveList();

  void SaveProcessTask(string maintProgram, SalesAboveLimitExportDataSet ds);

  void GetParamTaskDef(SalesAboveLimitExportDataSet ds);
}
