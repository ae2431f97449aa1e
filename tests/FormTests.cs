/*
 * Tests that open the form through the test launch, each on a fresh store, and check its title,
 * which panel shows and the report parameters it leaves, with and without a caller's ValueIn row.
 */
using System.Data;
using Erp.UI.Rpt.SalesAboveLimitExport;
using Ice.Lib.Framework;
using Xunit;

public class FormTests : LaunchTest
{
  [Fact]
  public void The_form_opens_for_export_to_Excel()
  {
    EpiBaseForm form = this.launch.OpenForm(null);

    Assert.Equal("Export To Excel", form.Text);
    Assert.True(TestLaunch.Find<ExcelPanel>(form).Visible);
    Assert.False(TestLaunch.Find<FilePanel>(form).Visible);
    Assert.Equal("EXCEL", this.launch.Parameters["FormatFile"]);
    Assert.Single(this.launch.Trans.ReportParmsView.dataView);
  }

  [Fact]
  public void The_form_opens_for_export_to_a_file_with_the_callers_values()
  {
    DataTable valueIn = new DataTable();
    valueIn.Columns.Add("FileName");
    valueIn.Columns.Add("FormatFile");
    valueIn.Columns.Add("ExportTo");

    // The row's values fill FileName, FormatFile and ExportTo in column order.
    EpiBaseForm form = this.launch.OpenForm(new LaunchFormOptions { ValueIn = valueIn.Rows.Add("limits.csv", "EXCEL", "File") });

    Assert.Equal("Export To File", form.Text);
    Assert.True(TestLaunch.Find<FilePanel>(form).Visible);
    Assert.False(TestLaunch.Find<ExcelPanel>(form).Visible);
    Assert.Equal("limits.csv", this.launch.Parameters["FileName"]);
    Assert.Equal("limits.csv", TestLaunch.Find<FilePanel>(form).txtOutputFileName.Text);
    // Exporting to a file clears the caller's "EXCEL" format.
    Assert.Equal("", this.launch.Parameters["FormatFile"]);
  }

  [Fact]
  public void Closing_the_form_detaches_the_transaction_from_the_parameters()
  {
    this.launch.OpenForm(null).Close();
    this.launch.Parameters["RecurringTask"] = true;

    // With the form closed, this write must leave RecurringTask as set above.
    this.launch.Parameters["AgentSchedNum"] = 0L;

    Assert.Equal(true, this.launch.Parameters["RecurringTask"]);
  }
}
