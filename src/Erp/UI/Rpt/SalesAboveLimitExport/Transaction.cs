/*
 * Drives a report-parameter screen for a sales-above-limit export. TransactionLoad creates the
 * adapter, binds its parameter table to ReportParmsView, connects it and adds it to AdapterList,
 * then hooks column changes and sets up row rules. The overridden adapter hooks forward to the
 * adapter; the ones that fetch parameters (defaults, agent parameters, task definitions) call
 * loadParams when the view holds a row. Button clicks either start a direct run or raise
 * FileNameClick for a host to handle. Dispose detaches the column-changed handler that
 * TransactionLoad attached.
 */
using System;
using System.Data;

using Ice.Core;
using Ice.Lib;
using Ice.Lib.Framework;
using Erp.Adapters;

namespace Erp.UI.Rpt.SalesAboveLimitExport
{
    public class Transaction : EpiReportTransaction
    {
        public delegate void FileNameBtnHandler();

        /// <summary>
        /// Null until TransactionLoad runs; every forwarding hook and Dispose dereference it, so
        /// they depend on load having happened first.
        /// </summary>
        SalesAboveLimitExportAdapter adapter;

        public event FileNameBtnHandler FileNameClick;

        public String exportMode;

        public Transaction(object Sender)
            : base(Sender)
        {

        }

        public override void TransactionLoad()
        {
            adapter = new SalesAboveLimitExportAdapter(this);
            PreTransactionLoad(this);

            // The view is bound under the name "ReportParam", which is the prefix used by the
            // binding strings in setupRowRules and OnButtonClick.
            loadEpiDataView(this.ReportParmsView, "ReportParam", adapter.ReportData.SalesAboveLimitExportParam, false);
            adapter.BOConnect();

            AdapterList.Add(adapter);

            SetupCallContext();
            // Dispose removes this subscription with a new delegate over the same method; such
            // delegates compare equal, so the removal matches.
            adapter.ReportData.SalesAboveLimitExportParam.ColumnChanged += new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
            ReportType = "Crystal";
            StyleList = adapter.ReportData.ReportStyle;
            this.GetNewParameters(this.ReportType);

            setupRowRules();

            

        }

        /// <summary>
        /// Splits a tilde-separated list into rows whose FieldName and Description are both the
        /// segment, so "Cust~Amt~" yields the rows (Cust, Cust) and (Amt, Amt). Empty segments are
        /// skipped. An empty list returns before Clear, so the table keeps its old rows.
        /// </summary>
        private void FillFields(string xlist, DataTable listTable)
        {
            if (xlist.Length == 0)
                return;

            listTable.Clear();

            // Columns are created only for a table without any, and rows are written by position.
            // An existing table must therefore have at least two columns, whose first two receive
            // the values.
            if (listTable.Columns.Count == 0)
            {
                var column = new DataColumn();
                column.DataType = typeof(System.String);
                column.ColumnName = "FieldName";
                column.Caption = "FieldName";
                column.ReadOnly = false;
                listTable.Columns.Add(column);

                column = new DataColumn();
                column.DataType = typeof(System.String);
                column.ColumnName = "Description";
                column.Caption = "Description";
                column.ReadOnly = false;
                listTable.Columns.Add(column);
            }

            if (xlist.Length > 0)
            {
                DataRow row;

                var rowValues = xlist.Split('~');

                foreach (var rowValue in rowValues)
                {
                    if (rowValue.Length > 0)
                    {
                        row = listTable.NewRow();
                        row[0] = rowValue;
                        row[1] = rowValue;
                        listTable.Rows.Add(row);
                    }
                }
            }
        }

        void setupRowRules()
        {            
            // RecurringTask is disabled while AgentSchedNum is 0, and AgentSchedNum is disabled
            // once AgentTaskNum is above 0.
            RowRule rule = new RowRule("AgentSchedNum", RuleCondition.Equals, 0);
            rule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", SettingStyle.Disabled));
            ReportParmsView.AddRowRule(rule);
            RowRule rule1 = new RowRule("AgentTaskNum", RuleCondition.GreaterThan, 0);
            rule1.AddAction(RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", SettingStyle.Disabled));
            ReportParmsView.AddRowRule(rule1);            
        }

        protected override void OnButtonClick(string EpiBinding)
        {
            // Any other binding is ignored here.
            if (EpiBinding == "ReportParam.Submit")
            {
                this.RunDirect("Submit");
            }
            else if (EpiBinding == "ReportParam.BtnFileName")
            {
                this.OnFileNameClick();
            }
        }

        protected override string adapterGetTokenList(String tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }
        protected override bool adapterRunDirect()
        {
            preSubmit();
            return adapter.RunDirect();
        }
        protected override void adapterSubmitToAgent(String agentID, Int64 angetSchedNum, int agentTaskNum)
        {
            preSubmit();
            adapter.SubmitToAgent(agentID, angetSchedNum, agentTaskNum);
        }
        protected override void adapterGetParamsFromAgent(String agentID, Int64 angetSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
            // loadParams runs only when the view holds at least one parameter row.
            if (this.ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
        }

        //If creating the transaction caused any events to attach, do the deregistration here.
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    adapter.ReportData.SalesAboveLimitExportParam.ColumnChanged -= new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                }
                catch
                {
                    // A failed removal is reported with the transaction's name appended, and
                    // disposal continues to the base call.
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }
        protected override void adapterClearDataSets()
        {
            try
            {
                adapter.clearData();
            }
            catch (Exception e)
            {
                // Errors from clearing are shown to the user instead of propagating to the caller.
                ExceptionBox.Show(e);
            }
        }
        protected override string adapterGetRptArchiveList()
        {
            return adapter.GetRptArchiveList();
        }

        protected override bool adapterGetDefaults()
        {
            // The result is captured first so loadParams can run after the fetch while the
            // adapter's result is still returned.
            var result = adapter.GetDefaults();
            if (this.ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
            return result;
        }

        protected override bool adapterSaveDefaults()
        {
            return adapter.SaveDefaults();
        }
        
        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }
        
        private void preSubmit()
        {
            
        }

        protected override bool adapterGetNewParameters()
        {
            return adapter.GetNewParameters();
        }

        public string GetSortByOptionList()
        {
            return adapter.GetSortByOptionList();
        }

        private void ReportParms_ColumnChanged(Object sender, DataColumnChangeEventArgs ea)
        {
            // Commits the row's pending edit before the change is handled.
            ea.Row.EndEdit();

            var columnName = ea.Column.ColumnName;

            if (columnName == "AgentSchedNum")
            {
                // A schedule number of 0 clears RecurringTask; for example, a proposed value of 5
                // leaves RecurringTask as it was.
                if (Convert.ToInt64(ea.ProposedValue) == 0)
                    ea.Row["RecurringTask"] = false;

                // Notifies the view of its current row and column after the AgentSchedNum change.
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
            }

            
        }

        public void loadParams()
        {
            
        }

        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
            if (this.ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
        }
        
        protected override void adapterSaveProcessTask()
        {
            preSubmit();
            adapter.SaveProcessTask();
        }

        protected virtual void OnFileNameClick()
        {
            // With no subscribers attached, the click does nothing.
            if (FileNameClick!= null)
                FileNameClick();
        }
    }
}
