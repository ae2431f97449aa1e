// Stand-in for the app server's report service: an in-process report server, behind the channel,
// that works on the parameter dataset it is given, for any report. Its store (schedules, tokens,
// runs, agent tasks, defaults and process tasks) is one XML file whose path the session is given,
// so what a user saved is there after a restart. Each call writes one line to standard output.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Ice.Common;

namespace Epicor.ServiceModel.Channels
{
  public class ReportServer
  {
    private readonly string storePath;
    private readonly DataSet store = new DataSet("ReportStore");

    public ReportServer(string storePath)
    {
      this.storePath = storePath;
      this.AddTable("Schedule", "AgentSchedNum", typeof(long), "SchedDesc", typeof(string));
      this.AddTable("Token", "DataType", typeof(string), "Token", typeof(string));
      this.AddTable("Run", "Service", typeof(string), "RunNum", typeof(int), "AutoAction", typeof(string), "Params", typeof(string));
      this.AddTable("AgentTask", "AgentID", typeof(string), "AgentSchedNum", typeof(long), "AgentTaskNum", typeof(int), "Params", typeof(string));
      this.AddTable("Defaults", "UserID", typeof(string), "Service", typeof(string), "ParamSetID", typeof(string), "Params", typeof(string));
      this.AddTable("ProcessTask", "ProcessID", typeof(string), "ProcessTaskNum", typeof(int), "Params", typeof(string));
      if (File.Exists(storePath))
      {
        this.store.ReadXml(storePath, XmlReadMode.IgnoreSchema);
        return;
      }
      this.store.Tables["Schedule"].Rows.Add(0L, "Now");
      this.store.Tables["Schedule"].Rows.Add(1L, "Nightly");
      this.store.Tables["Schedule"].Rows.Add(2L, "Weekly");
      foreach (string token in new[] { "Today", "Yesterday", "Tomorrow" })
        this.store.Tables["Token"].Rows.Add("Date", token);
      this.store.WriteXml(storePath);
    }

    /// <summary>The task agent's schedules: AgentSchedNum and SchedDesc, 0 being Now.</summary>
    public DataTable Schedules => this.store.Tables["Schedule"].Copy();

    internal object Invoke(string userID, string service, MethodInfo method, object[] args)
    {
      string call = userID + " " + service + "." + method.Name + "(" + string.Join(", ", args.Select(Describe)) + ")";
      DataSet ds = args.OfType<DataSet>().FirstOrDefault();
      object result = null;
      DataRow stored;
      try
      {
        switch (method.Name)
        {
          case "GetNewParameters":
            ds = (DataSet) Activator.CreateInstance(method.ReturnType);
            ParamTable(ds).Rows.Add(ParamTable(ds).NewRow());
            result = ds;
            break;
          case "RunDirect":
            // Only records a numbered run with its parameters, unlike the app server, whose
            // RunDirect runs the report; no report output is made here.
            int runNum = this.Next("Run", "RunNum", "Service", service);
            this.store.Tables["Run"].Rows.Add(service, runNum, ParamRow(ds)["AutoAction"], Pack(ds));
            call += " -> run " + runNum;
            break;
          case "SubmitToAgent":
            // Only stores the task under its agent, schedule and a new task number, unlike the app
            // server, where the task agent later runs a submitted report; nothing here runs it.
            int agentTaskNum = this.Next("AgentTask", "AgentTaskNum", "AgentID", args[1]);
            this.store.Tables["AgentTask"].Rows.Add(args[1], args[2], agentTaskNum, Pack(ds, "AgentID", args[1], "AgentSchedNum", args[2], "AgentTaskNum", agentTaskNum));
            call += " -> task " + agentTaskNum;
            break;
          case "GetParamsFromAgent":
            stored = this.Find("AgentTask", "AgentID", args[0], "AgentSchedNum", args[1], "AgentTaskNum", args[2]) ?? throw new BusinessObjectException("Task " + args[2] + " of " + args[0] + " not found");
            result = Activator.CreateInstance(method.ReturnType);
            Unpack(stored, (DataSet) result);
            break;
          case "SaveDefaults":
            this.RemoveRows("Defaults", "UserID", userID, "Service", service, "ParamSetID", "");
            this.store.Tables["Defaults"].Rows.Add(userID, service, "", Pack(ds));
            break;
          case "GetDefaults":
            stored = this.Find("Defaults", "UserID", userID, "Service", service, "ParamSetID", "");
            if (stored != null)
              Unpack(stored, ds);
            break;
          case "RemoveDefaults":
            this.RemoveRows("Defaults", "UserID", userID, "Service", service, "ParamSetID", args[0]);
            break;
          case "SaveProcessTask":
            string processID = ParamRow(ds)["ProcessID"] as string;
            processID = string.IsNullOrEmpty(processID) ? (string) args[0] : processID;
            int processTaskNum = this.Next("ProcessTask", "ProcessTaskNum", "ProcessID", processID);
            this.store.Tables["ProcessTask"].Rows.Add(processID, processTaskNum, Pack(ds, "ProcessID", processID, "ProcessTaskNum", processTaskNum));
            call += " -> process " + processID + " task " + processTaskNum;
            break;
          case "GetParamTaskDef":
            stored = this.Find("ProcessTask", "ProcessID", ParamRow(ds)["ProcessID"], "ProcessTaskNum", ParamRow(ds)["ProcessTaskNum"]) ?? throw new BusinessObjectException("Process task " + ParamRow(ds)["ProcessTaskNum"] + " of " + ParamRow(ds)["ProcessID"] + " not found");
            Unpack(stored, ds);
            break;
          case "GetRptArchiveList":
            result = string.Join("~", this.Rows("Run", "Service", service).Select(run => run["RunNum"] + " " + run["AutoAction"]));
            break;
          case "GetTokenList":
            result = string.Join("~", this.Rows("Token", "DataType", args[0]).Select(token => token["Token"]));
            break;
          default:
            throw new NotSupportedException(method.Name);
        }
        this.store.WriteXml(this.storePath);
      }
      finally
      {
        Console.WriteLine("ReportServer: " + call);
      }
      return result;
    }

    private void AddTable(string name, params object[] columns)
    {
      DataTable table = this.store.Tables.Add(name);
      for (int i = 0; i < columns.Length; i += 2)
        table.Columns.Add((string) columns[i], (Type) columns[i + 1]);
    }

    /// <summary>The rows of a table whose columns equal the values given in column, value pairs.</summary>
    private IEnumerable<DataRow> Rows(string table, params object[] columnValues)
    {
      return this.store.Tables[table].Rows.Cast<DataRow>().Where(row => Enumerable.Range(0, columnValues.Length / 2).All(i => object.Equals(row[(string) columnValues[2 * i]], columnValues[2 * i + 1])));
    }

    private DataRow Find(string table, params object[] columnValues) => this.Rows(table, columnValues).FirstOrDefault();

    private void RemoveRows(string table, params object[] columnValues)
    {
      foreach (DataRow row in this.Rows(table, columnValues).ToList())
        this.store.Tables[table].Rows.Remove(row);
    }

    private int Next(string table, string numberColumn, string keyColumn, object key) => this.Rows(table, keyColumn, key).Select(row => (int) row[numberColumn]).DefaultIfEmpty().Max() + 1;

    private static DataTable ParamTable(DataSet ds) => ds.Tables.Cast<DataTable>().First(table => table.TableName.EndsWith("Param"));

    private static DataRow ParamRow(DataSet ds) => ParamTable(ds).Rows[0];

    /// <summary>The dataset's parameter row as XML, with the given column, value pairs set in it.</summary>
    private static string Pack(DataSet ds, params object[] columnValues)
    {
      DataSet copy = (DataSet) Activator.CreateInstance(ds.GetType());
      ParamTable(copy).ImportRow(ParamRow(ds));
      for (int i = 0; i < columnValues.Length; i += 2)
        ParamRow(copy)[(string) columnValues[i]] = columnValues[i + 1];
      return copy.GetXml();
    }

    /// <summary>Replaces the dataset's parameter rows with the stored one.</summary>
    private static void Unpack(DataRow stored, DataSet ds)
    {
      ParamTable(ds).Clear();
      ds.ReadXml(new StringReader((string) stored["Params"]), XmlReadMode.IgnoreSchema);
    }

    private static string Describe(object arg)
    {
      if (!(arg is DataSet ds) || ParamTable(ds).Rows.Count == 0)
        return Convert.ToString(arg);
      return "{" + string.Join(", ", ParamTable(ds).Columns.Cast<DataColumn>().Select(column => column.ColumnName + "=" + ParamRow(ds)[column])) + "}";
    }
  }
}
