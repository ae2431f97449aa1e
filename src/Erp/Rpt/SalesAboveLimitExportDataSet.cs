/*
 * Builds the report's parameter dataset: a typed parameter table of nine columns and an untyped
 * ReportStyle table, both empty until a caller adds rows, as the report server's GetNewParameters
 * does with one parameter row. The two properties look the tables up by name, so the names given
 * in the constructors must stay in step with them. The report server finds the parameter table
 * only by its name ending in Param.
 */
using System;
using System.Data;

namespace Erp.Rpt;

/// <summary>
/// The report's parameters (one row) and its report styles, as the adapter and the transaction
/// read, write and bind them.
/// </summary>
public class SalesAboveLimitExportDataSet : DataSet
{
  public SalesAboveLimitExportDataSet()
  {
    this.DataSetName = "SalesAboveLimitExportDataSet";
    this.Tables.Add(new SalesAboveLimitExportParamDataTable());
    DataTable reportStyle = this.Tables.Add("ReportStyle");
    reportStyle.Columns.Add("StyleNum", typeof(int)).DefaultValue = 0;
    reportStyle.Columns.Add("StyleDescription", typeof(string)).DefaultValue = "";
  }

  public SalesAboveLimitExportParamDataTable SalesAboveLimitExportParam => (SalesAboveLimitExportParamDataTable) this.Tables["SalesAboveLimitExportParam"];

  public DataTable ReportStyle => this.Tables["ReportStyle"];

  public class SalesAboveLimitExportParamDataTable : DataTable
  {
    public SalesAboveLimitExportParamDataTable()
      : base("SalesAboveLimitExportParam")
    {
      // These defaults make a row from NewRow hold empty strings, zeros and false rather than
      // DBNull.
      this.Columns.Add("FileName", typeof(string)).DefaultValue = "";
      this.Columns.Add("FormatFile", typeof(string)).DefaultValue = "";
      this.Columns.Add("AgentSchedNum", typeof(long)).DefaultValue = 0L;
      this.Columns.Add("AgentTaskNum", typeof(int)).DefaultValue = 0;
      this.Columns.Add("RecurringTask", typeof(bool)).DefaultValue = false;
      this.Columns.Add("AutoAction", typeof(string)).DefaultValue = "";
      this.Columns.Add("AgentID", typeof(string)).DefaultValue = "";
      this.Columns.Add("ProcessID", typeof(string)).DefaultValue = "";
      this.Columns.Add("ProcessTaskNum", typeof(int)).DefaultValue = 0;
    }

    public int Count => this.Rows.Count;
  }
}
