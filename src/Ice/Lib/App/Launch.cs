/*
 * Creates the transaction, then the report form that receives it.
 */
using Erp.UI.Rpt.SalesAboveLimitExport;
using Ice.Lib.Framework;

namespace Ice.Lib.App;

public class Launch : EpiBaseLaunch
{
  protected override void InitializeLaunch()
  {
    lTrans = new Transaction(this);
    lForm = new SalesAboveLimitExportReportForm(lTrans);
  }
}
