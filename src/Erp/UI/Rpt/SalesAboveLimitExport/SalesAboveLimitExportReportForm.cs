/*
 * Lets the user choose the export's output path in a save dialog whose filter follows the
 * transaction's export mode. The chosen path is written to the FileName column of the current
 * report-parameter row, and the view is then notified. The handler runs when the transaction
 * raises FileNameClick.
 */
using System.IO;
using System.Windows.Forms;

namespace Erp.UI.Rpt.SalesAboveLimitExport
{
    /// <summary>
    /// Desktop version of SalesAboveLimitExport Report.
    /// </summary>
    public partial class SalesAboveLimitExportReportForm : Ice.Lib.Framework.EpiBaseForm
    {
        #region File Name Button Logic

        private void trans_FileNameClick()
        {
            System.Windows.Forms.FileDialog saveDialog = new System.Windows.Forms.SaveFileDialog();
            saveDialog.Title = "Save File As";
            saveDialog.AddExtension = true;
            saveDialog.RestoreDirectory = true;
            // Any other export mode leaves the filter unset.
            if (trans.exportMode == "Excel")
            {
                saveDialog.Filter = "Excel files (*.xls)|*.xls";
            }
            else if (trans.exportMode == "File")
            {
                saveDialog.Filter = "Sales Above Limit Export File (*.csv)|*.csv|All files (*.*)|*.*";
            }

            // If the dialog is cancelled, the parameter row is left unchanged.
            if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                trans.ReportParmsView.dataView[trans.ReportParmsView.Row]["FileName"] = saveDialog.FileName;
                trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, trans.ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
            }
        }

        #endregion
	}
}
