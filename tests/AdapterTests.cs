/*
 * Exercises the report adapter without a form. Each test builds the adapter over a Transaction for
 * a TestLaunch and connects. It then gets new parameters, edits the single parameter row and calls
 * one adapter method. Finally it checks the row, the returned strings or the server lines. xUnit
 * makes a new instance for each test, so each test gets its own temporary store path. A second
 * adapter built in the same test shares that path and stands for a restart. The assembly attribute
 * makes all tests of the assembly run one at a time.
 */
using System;
using System.IO;
using Erp.Adapters;
using Erp.UI.Rpt.SalesAboveLimitExport;
using Ice.Bpm.Context;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AdapterTests
{
  private readonly string store = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

  /// <summary>The adapter as Transaction creates it, for a launch signed in to the server.</summary>
  private SalesAboveLimitExportAdapter NewAdapter() => new SalesAboveLimitExportAdapter(new Transaction(new TestLaunch(this.store)));

  /// <summary>
  /// Connect, then GetNewParameters, gives the one row of defaults that the tests edit through
  /// Rows[0].
  /// </summary>
  private SalesAboveLimitExportAdapter Connect()
  {
    SalesAboveLimitExportAdapter adapter = this.NewAdapter();
    adapter.BOConnect();
    adapter.GetNewParameters();
    return adapter;
  }

  [Fact]
  public void BOConnect_refuses_a_sender_with_no_session()
  {
    // A plain object is no ILaunch, so the transaction's Session is null, and BOConnect refuses it
    // with the message invalidSender.
    SalesAboveLimitExportAdapter adapter = new SalesAboveLimitExportAdapter(new Transaction(new object()));

    ApplicationException refused = Assert.Throws<ApplicationException>(() => adapter.BOConnect());

    Assert.Equal("invalidSender", refused.Message);
  }

  [Fact]
  public void A_second_BOConnect_reuses_the_first_connection_and_its_context()
  {
    SalesAboveLimitExportAdapter adapter = this.NewAdapter();
    // Before BOConnect a context cannot be set: the value is dropped and the getter gives null.
    adapter.BpmContext = new ContextDataSet();
    Assert.Null(adapter.BpmContext);
    adapter.BOConnect();
    ContextDataSet context = new ContextDataSet();
    adapter.BpmContext = context;

    // A second BOConnect returns true and keeps the context set after the first.
    Assert.True(adapter.BOConnect());

    Assert.Same(context, adapter.BpmContext);
  }

  [Fact]
  public void New_parameters_hold_one_row_of_defaults()
  {
    SalesAboveLimitExportAdapter adapter = this.Connect();

    Assert.Equal(1, adapter.ReportData.SalesAboveLimitExportParam.Count);
    // New rows default to AgentSchedNum 0, which means run now, and to RecurringTask false.
    Assert.Equal(0L, adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["AgentSchedNum"]);
    Assert.Equal(false, adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["RecurringTask"]);
    Assert.Same(adapter.ReportData, adapter.ReportDataSet);
    // clearData empties the parameter table and leaves no row.
    adapter.clearData();
    Assert.Equal(0, adapter.ReportData.SalesAboveLimitExportParam.Count);
  }

  [Fact]
  public void A_run_reaches_the_server_with_the_rows_values_and_is_listed()
  {
    SalesAboveLimitExportAdapter adapter = this.Connect();
    adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["FileName"] = "sales.csv";
    adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["AutoAction"] = "Generate";

    Assert.Contains("RunDirect({FileName=sales.csv,", TestLaunch.ServerLines(() => adapter.RunDirect()));

    // The run is then listed as "1 Generate". The sort options are empty, and date tokens come as
    // one string separated by tildes.
    Assert.Equal("1 Generate", adapter.GetRptArchiveList());
    Assert.Equal("", adapter.GetSortByOptionList());
    Assert.Equal("Today~Yesterday~Tomorrow", adapter.GetTokenList("Date"));
  }

  [Fact]
  public void A_task_submitted_to_the_agent_comes_back_into_an_empty_or_a_loaded_parameter_set()
  {
    SalesAboveLimitExportAdapter adapter = this.Connect();
    adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["FileName"] = "nightly.csv";
    // The task number 0 passed in is not kept: the two submissions are found again as tasks 1 and
    // 2 on schedule 1.
    adapter.SubmitToAgent("SystemTaskAgent", 1L, 0);
    adapter.SubmitToAgent("SystemTaskAgent", 1L, 0);
    // GetParamsFromAgent fills a row even into an emptied table, as Rows[0] below shows.
    adapter.clearData();

    adapter.GetParamsFromAgent("SystemTaskAgent", 1L, 2);
    Assert.Equal("nightly.csv", adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["FileName"]);

    // Loaded into a fresh row, the task also sets AgentTaskNum, here 2.
    adapter.GetNewParameters();
    adapter.GetParamsFromAgent("SystemTaskAgent", 1L, 2);
    Assert.Equal("nightly.csv", adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["FileName"]);
    Assert.Equal(2, adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["AgentTaskNum"]);
  }

  [Fact]
  public void Defaults_are_saved_got_back_after_a_restart_and_removed()
  {
    SalesAboveLimitExportAdapter adapter = this.Connect();
    adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["FileName"] = "default.csv";
    adapter.SaveDefaults();

    SalesAboveLimitExportAdapter restarted = this.Connect();
    // Defaults likewise fill an emptied table.
    restarted.clearData();
    restarted.GetDefaults();
    Assert.Equal("default.csv", restarted.ReportData.SalesAboveLimitExportParam.Rows[0]["FileName"]);

    // An empty paramSetID removes the defaults saved above, so the next GetDefaults leaves
    // FileName at its empty default.
    restarted.RemoveDefaults("");
    restarted.GetNewParameters();
    restarted.GetDefaults();
    Assert.Equal("", restarted.ReportData.SalesAboveLimitExportParam.Rows[0]["FileName"]);
  }

  [Fact]
  public void A_process_task_is_saved_and_got_back()
  {
    SalesAboveLimitExportAdapter adapter = this.Connect();
    adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["ProcessID"] = "MonthEnd";
    adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["FileName"] = "month.csv";
    // Saved as task 1 of process MonthEnd, as the lookup by ProcessTaskNum 1 below shows.
    adapter.SaveProcessTask();
    adapter.GetNewParameters();
    adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["ProcessID"] = "MonthEnd";
    adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["ProcessTaskNum"] = 1;

    // GetParamTaskDef reads ProcessID and ProcessTaskNum from the row, the two fields the report
    // transaction sets before it calls adapterGetParamTaskDef.
    adapter.GetParamTaskDef();

    Assert.Equal("month.csv", adapter.ReportData.SalesAboveLimitExportParam.Rows[0]["FileName"]);
  }
}
