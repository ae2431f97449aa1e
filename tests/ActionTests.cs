/*
 * Drives the report form through its own controls and checks the parameter row and the server
 * lines that result. Each test opens the form through the shared launch. It opens either with no
 * options, which shows the Excel panel, or in file mode, where ValueIn is a row with FileName and
 * ExportTo. Tests find controls by type and click tools by caption, searching every strip's items
 * and their dropdowns. The schedule and process tests close the form and then open a second launch
 * on the same store, to check that what was saved brings the form back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Rpt.SalesAboveLimitExport;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

/// <summary>What a user does on the form: tools, buttons, the schedule and the save dialog.</summary>
public class ActionTests : LaunchTest
{
  /// <summary>
  /// Flattens depth first: each item, then, for a menu item, the items of its dropdown found the
  /// same way, so tools inside popup menus can be clicked too.
  /// </summary>
  private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) => items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(item is ToolStripMenuItem menu ? Items(menu.DropDownItems) : new ToolStripItem[0]));

  /// <summary>
  /// First throws if no item on any strip of the form has that caption, and captions keep the
  /// ampersand mnemonic, as in "&amp;Generate".
  /// </summary>
  private static void ClickTool(Form form, string caption) => TestLaunch.All<ToolStrip>(form).SelectMany(strip => Items(strip.Items)).First(item => item.Text == caption).PerformClick();

  /// <summary>Chooses a schedule as a user does, which commits the selection.</summary>
  private static void ChooseSchedule(Control panel, int index)
  {
    EpiUltraCombo schedule = TestLaunch.Find<EpiUltraCombo>(panel);
    schedule.SelectedIndex = index;
    // Setting SelectedIndex alone does not raise SelectionChangeCommitted, which ComboBox raises
    // only for user input, so the protected OnSelectionChangeCommitted is called by reflection.
    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(schedule, new object[] { EventArgs.Empty });
  }

  private EpiBaseForm OpenFileMode(string fileName)
  {
    // ValueIn is one DataRow; Rows.Add returns the new row, here FileName and "File" for ExportTo.
    DataTable valueIn = new DataTable();
    valueIn.Columns.Add("FileName");
    valueIn.Columns.Add("ExportTo");
    return this.launch.OpenForm(new LaunchFormOptions { ValueIn = valueIn.Rows.Add(fileName, "File") });
  }

  [Fact]
  public void The_file_button_opens_the_save_dialog_and_OK_writes_the_file_name()
  {
    EpiBaseForm form = this.OpenFileMode("old.csv");
    string chosen = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
    // The click opens a modal dialog, and a WinForms timer still ticks while that dialog runs its
    // message loop, so the timer is what answers the dialog.
    Timer answer = new Timer { Interval = 300 };
    // The first click is cancelled and the second accepted, so the test can check that Cancel
    // leaves the file name alone.
    bool cancel = true;
    answer.Tick += (sender, e) =>
    {
      // The dialog is any open form other than the report form; until it appears the tick does
      // nothing and the timer tries again 300 ms later.
      Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form);
      if (dialog == null)
        return;
      // The chosen path goes into the first enabled editable combo box of the dialog.
      TestLaunch.All<ComboBox>(dialog).First(box => box.Enabled && box.DropDownStyle == ComboBoxStyle.DropDown).Text = chosen;
      (cancel ? dialog.CancelButton : dialog.AcceptButton).PerformClick();
    };
    answer.Start();

    TestLaunch.Find<EpiButton>(form).PerformClick();
    Assert.Equal("old.csv", this.launch.Parameters["FileName"]);
    cancel = false;
    TestLaunch.Find<EpiButton>(form).PerformClick();
    answer.Stop();

    Assert.Equal(chosen, this.launch.Parameters["FileName"]);
    // Accepting updates both the parameter row and the panel's text box.
    Assert.Equal(chosen, TestLaunch.Find<FilePanel>(form).txtOutputFileName.Text);
  }

  [Fact]
  public void Schedule_0_clears_and_disables_Recurring_and_another_schedule_enables_it()
  {
    EpiBaseForm form = this.launch.OpenForm(null);
    ExcelPanel panel = TestLaunch.Find<ExcelPanel>(form);
    EpiCheckBox recurring = TestLaunch.Find<EpiCheckBox>(panel);
    // With schedule 0 at opening, Recurring starts disabled.
    Assert.False(recurring.Enabled);

    ChooseSchedule(panel, 1);
    Assert.True(recurring.Enabled);
    recurring.Checked = true;
    // Checking the box writes true straight into the RecurringTask parameter.
    Assert.Equal(true, this.launch.Parameters["RecurringTask"]);

    // Going back to schedule 0 writes false, unchecks the box and disables it.
    ChooseSchedule(panel, 0);
    Assert.Equal(false, this.launch.Parameters["RecurringTask"]);
    Assert.False(recurring.Checked);
    Assert.False(recurring.Enabled);
  }

  [Fact]
  public void Generate_runs_Preview_for_Excel_and_Generate_for_a_file_with_the_forms_values()
  {
    EpiBaseForm excel = this.launch.OpenForm(null);
    // Excel mode sends AutoAction=Preview.
    Assert.Contains("AutoAction=Preview", TestLaunch.ServerLines(() => ClickTool(excel, "&Generate")));
    excel.Close();

    EpiBaseForm file = this.OpenFileMode("limits.csv");
    // The typed name is what reaches the server. AgentSchedNum=0 makes the report transaction's
    // RunDirect run now, not submit.
    TestLaunch.Find<FilePanel>(file).txtOutputFileName.Text = "typed.csv";
    string lines = TestLaunch.ServerLines(() => ClickTool(file, "&Generate"));
    Assert.Contains("RunDirect({FileName=typed.csv, FormatFile=, AgentSchedNum=0", lines);
    Assert.Contains("AutoAction=Generate", lines);
  }

  [Fact]
  public void A_scheduled_Generate_goes_to_the_task_agent_and_the_form_reopens_on_that_task()
  {
    EpiBaseForm form = this.OpenFileMode("nightly.csv");
    // The schedule at index 1 gives a nonzero AgentSchedNum, so Generate goes to SubmitToAgent
    // instead.
    ChooseSchedule(TestLaunch.Find<FilePanel>(form), 1);
    Assert.Contains("SubmitToAgent({FileName=nightly.csv", TestLaunch.ServerLines(() => ClickTool(form, "&Generate")));
    form.Close();

    // A new launch on the same store opens the form on the submitted task: agent, schedule 1, task
    // 1.
    TestLaunch reopened = new TestLaunch(this.store);
    form = reopened.OpenForm(new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 1L, agentTaskNum = 1 });

    Assert.Equal("nightly.csv", reopened.Parameters["FileName"]);
    Assert.Equal(1, reopened.Parameters["AgentTaskNum"]);
    // A form opened on an agent task has its schedule combo disabled.
    Assert.False(TestLaunch.Find<EpiUltraCombo>(TestLaunch.Find<ExcelPanel>(form)).Enabled);
  }

  [Fact]
  public void Defaults_are_saved_cleared_got_back_and_removed_through_the_tools()
  {
    EpiBaseForm form = this.OpenFileMode("default.csv");
    // Save, then Clear empties the text box, and Get Defaults brings back default.csv.
    ClickTool(form, "Save Defaults");
    ClickTool(form, "Clear");
    Assert.Equal("", TestLaunch.Find<FilePanel>(form).txtOutputFileName.Text);

    ClickTool(form, "Get Defaults");
    Assert.Equal("default.csv", TestLaunch.Find<FilePanel>(form).txtOutputFileName.Text);

    // After Remove Defaults, Get Defaults finds nothing, so the cleared name stays empty.
    ClickTool(form, "Remove Defaults");
    ClickTool(form, "Clear");
    ClickTool(form, "Get Defaults");
    Assert.Equal("", this.launch.Parameters["FileName"]);
  }

  [Fact]
  public void A_process_task_saved_through_the_tool_reopens_the_form()
  {
    EpiBaseForm form = this.OpenFileMode("month.csv");
    // Saving the process task is reported to the server as task 1 of that process.
    Assert.Contains("-> process Erp.UIRpt.SalesAboveLimitExportReport task 1", TestLaunch.ServerLines(() => ClickTool(form, "Save Process Task")));
    form.Close();

    TestLaunch reopened = new TestLaunch(this.store);
    // ProcessArgs with the same ID and task number reopens the form on the saved task and restores
    // its file name.
    reopened.OpenForm(new ProcessArgs { processID = "Erp.UIRpt.SalesAboveLimitExportReport", taskNum = 1 });

    Assert.Equal("month.csv", reopened.Parameters["FileName"]);
  }
}
