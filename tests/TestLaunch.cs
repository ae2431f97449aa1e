using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Rpt.SalesAboveLimitExport;
using Ice.Core;
using Ice.Lib.App;

/// <summary>Launch as the host runs it, with the transaction it made in view.</summary>
public class TestLaunch : Launch
{
  public TestLaunch(string store)
  {
    this.Session = new Session("tester", store);
  }

  public Transaction Trans => (Transaction) this.lTrans;

  public DataRowView Parameters => this.Trans.ReportParmsView.dataView[0];

  /// <summary>What the report server writes while the action runs.</summary>
  public static string ServerLines(Action action)
  {
    StringWriter output = new StringWriter();
    TextWriter console = Console.Out;
    Console.SetOut(output);
    try
    {
      action();
    }
    finally
    {
      Console.SetOut(console);
    }
    return output.ToString();
  }

  public static IEnumerable<T> All<T>(Control parent)
    where T : Control => parent.Controls.Cast<Control>().SelectMany(control => (control is T found ? new[] { found } : new T[0]).Concat(All<T>(control)));

  public static T Find<T>(Control parent)
    where T : Control => All<T>(parent).First();
}

/// <summary>A test of the form as Launch opens it, on a store of its own; it closes what it leaves open.</summary>
public abstract class LaunchTest : IDisposable
{
  protected readonly string store = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
  protected readonly TestLaunch launch;

  protected LaunchTest()
  {
    this.launch = new TestLaunch(this.store);
  }

  public void Dispose() => Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Close());
}
