using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Rpt.SalesAboveLimitExport;
using Ice.Core;
using Ice.Lib.App;
using Ice.Lib.Framework;
using Xunit;

/// <summary>Launch as the host runs it, with the transaction it made in view.</summary>
internal class TestLaunch : Launch
{
  public TestLaunch(string store)
  {
    this.Session = new Session("tester", store);
  }

  public Transaction Trans => (Transaction) this.lTrans;

  public DataRowView Parameters => this.Trans.ReportParmsView.dataView[0];

  public static IEnumerable<T> All<T>(Control parent)
    where T : Control => parent.Controls.Cast<Control>().SelectMany(control => (control is T found ? new[] { found } : new T[0]).Concat(All<T>(control)));

  public static T Find<T>(Control parent)
    where T : Control => All<T>(parent).First();
}

public class FormTests : IDisposable
{
  private readonly string store = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
  private readonly TestLaunch launch;

  public FormTests()
  {
    this.launch = new TestLaunch(this.store);
  }

  public void Dispose() => Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Close());

  [Fact]
  public void The_form_opens_for_export_to_Excel()
  {
    EpiBaseForm form = this.launch.OpenForm(null);

    Assert.Equal("Export To Excel", form.Text);
    Assert.True(TestLaunch.Find<ExcelPanel>(form).Visible);
    Assert.False(TestLaunch.Find<FilePanel>(form).Visible);
    Assert.Equal("EXCEL", this.launch.Parameters["FormatFile"]);
    Assert.Equal(1, this.launch.Trans.ReportParmsView.dataView.Count);
  }

  [Fact]
  public void The_form_opens_for_export_to_a_file_with_the_callers_values()
  {
    DataTable valueIn = new DataTable();
    valueIn.Columns.Add("FileName");
    valueIn.Columns.Add("FormatFile");
    valueIn.Columns.Add("ExportTo");

    EpiBaseForm form = this.launch.OpenForm(new LaunchFormOptions { ValueIn = valueIn.Rows.Add("limits.csv", "EXCEL", "File") });

    Assert.Equal("Export To File", form.Text);
    Assert.True(TestLaunch.Find<FilePanel>(form).Visible);
    Assert.False(TestLaunch.Find<ExcelPanel>(form).Visible);
    Assert.Equal("limits.csv", this.launch.Parameters["FileName"]);
    Assert.Equal("limits.csv", TestLaunch.Find<FilePanel>(form).txtOutputFileName.Text);
    Assert.Equal("", this.launch.Parameters["FormatFile"]);
  }

  [Fact]
  public void Closing_the_form_detaches_the_transaction_from_the_parameters()
  {
    this.launch.OpenForm(null).Close();
    this.launch.Parameters["RecurringTask"] = true;

    this.launch.Parameters["AgentSchedNum"] = 0L;

    Assert.Equal(true, this.launch.Parameters["RecurringTask"]);
  }
}
