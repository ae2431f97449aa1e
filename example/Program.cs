// The host's part: signs in (creates the Session), creates Launch, has it open its form with the
// launch options that the arguments name, and runs the message loop.
//   (none)                               export to Excel
//   File Column=Value ...                export to a file, with the caller's values
//   Agent agentID schedNum taskNum       reopen a task that the task agent holds
//   Process processID taskNum            reopen a task of a process set
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.App;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;

internal static class Program
{
  [STAThread]
  private static void Main(string[] args)
  {
    Session session = new Session(Environment.UserName, ConfigurationManager.AppSettings["ReportStorePath"]);
    Launch launch = new Launch { Session = session };
    Application.Run(launch.OpenForm(LaunchOptions(args)));
  }

  private static LaunchFormOptions LaunchOptions(string[] args)
  {
    switch (args.FirstOrDefault())
    {
      case "File":
        // The caller's ValueIn row: its values by column, then ExportTo last.
        DataTable valueIn = new DataTable();
        string[][] values = args.Skip(1).Select(arg => arg.Split(new[] { '=' }, 2)).Concat(new[] { new[] { "ExportTo", "File" } }).ToArray();
        foreach (string[] value in values)
          valueIn.Columns.Add(value[0]);
        return new LaunchFormOptions { ValueIn = valueIn.Rows.Add(values.Select(value => (object) value[1]).ToArray()) };
      case "Agent":
        return new ReportArgs { agentID = args[1], angetSchedNum = long.Parse(args[2]), agentTaskNum = int.Parse(args[3]) };
      case "Process":
        return new ProcessArgs { processID = args[1], taskNum = int.Parse(args[2]) };
      default:
        return null;
    }
  }
}
