// Stand-in for the client framework's data views (the host's Ice.Lib.Framework): a view over a
// table whose current row the form's bound controls show and edit, and whose row rules enable or
// disable those controls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
  public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

  public enum RuleCondition { Equals, GreaterThan }

  public enum SettingStyle { Disabled }

  public class EpiDataView
  {
    private readonly List<KeyValuePair<Control, string>> boundControls = new List<KeyValuePair<Control, string>>();
    private readonly List<RowRule> rowRules = new List<RowRule>();
    private bool refreshing;

    public event EpiViewNotification EpiViewNotification;

    public DataView dataView { get; internal set; }

    /// <summary>The current row: the first one, or -1 while the view has none.</summary>
    public int Row => this.dataView != null && this.dataView.Count > 0 ? 0 : -1;

    public int Column { get; }

    public void AddRowRule(RowRule rule) => this.rowRules.Add(rule);

    /// <summary>Shows the current row in the bound controls, applies the row rules and tells the listeners.</summary>
    public void Notify(EpiNotifyArgs args)
    {
      if (this.Row >= 0)
      {
        this.refreshing = true;
        try
        {
          foreach (KeyValuePair<Control, string> bound in this.boundControls)
            Show(bound.Key, this.dataView[this.Row][bound.Value]);
        }
        finally
        {
          this.refreshing = false;
        }
        this.rowRules.ForEach(rule => rule.Apply(this.dataView[this.Row]));
      }
      this.EpiViewNotification?.Invoke(this, args);
    }

    /// <summary>The control shows the column of the current row, and a user's edit writes it back.</summary>
    internal void Bind(Control control, string column)
    {
      this.boundControls.Add(new KeyValuePair<Control, string>(control, column));
      if (control is CheckBox checkBox)
        checkBox.CheckedChanged += (sender, e) => this.Write(column, checkBox.Checked);
      else if (control is ComboBox comboBox)
        comboBox.SelectionChangeCommitted += (sender, e) => this.Write(column, comboBox.SelectedValue);
      else
        control.TextChanged += (sender, e) => this.Write(column, control.Text);
    }

    internal IEnumerable<Control> ControlsOf(string column) => this.boundControls.Where(bound => bound.Value == column).Select(bound => bound.Key);

    private void Write(string column, object value)
    {
      if (!this.refreshing && this.Row >= 0)
        this.dataView[this.Row][column] = value;
    }

    private static void Show(Control control, object value)
    {
      if (control is CheckBox checkBox)
        checkBox.Checked = value is bool isChecked && isChecked;
      else if (control is ComboBox comboBox)
      {
        if (comboBox.DataSource != null)
          comboBox.SelectedValue = value;
      }
      else
        control.Text = Convert.ToString(value);
    }
  }

  public class EpiNotifyArgs : EventArgs
  {
    public EpiNotifyArgs(object sender, int row, int column)
    {
    }

    public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
    {
    }
  }

  /// <summary>Where the current row's column compares to the value, the rule's actions apply.</summary>
  public class RowRule
  {
    private readonly string column;
    private readonly RuleCondition condition;
    private readonly object value;
    private readonly List<RuleAction> actions = new List<RuleAction>();

    public RowRule(string column, RuleCondition condition, object value)
    {
      this.column = column;
      this.condition = condition;
      this.value = value;
    }

    public void AddAction(RuleAction action) => this.actions.Add(action);

    internal void Apply(DataRowView row)
    {
      bool holds = this.Holds(row[this.column]);
      this.actions.ForEach(action => action.Apply(holds));
    }

    /// <summary>Numbers compare by value, whatever their type; other values only by equality.</summary>
    private bool Holds(object actual)
    {
      bool numbers = decimal.TryParse(Convert.ToString(actual, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal left)
        & decimal.TryParse(Convert.ToString(this.value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal right);
      if (this.condition == RuleCondition.GreaterThan)
        return numbers && left > right;
      return numbers ? left == right : object.Equals(actual, this.value);
    }
  }

  /// <summary>Disables the controls bound to its binding while its rule holds, and enables them again.</summary>
  public class RuleAction
  {
    private readonly EpiTransaction trans;
    private readonly string epiBinding;

    private RuleAction(EpiTransaction trans, string epiBinding)
    {
      this.trans = trans;
      this.epiBinding = epiBinding;
    }

    public static RuleAction AddControlSettings(EpiTransaction trans, string epiBinding, SettingStyle style) => new RuleAction(trans, epiBinding);

    internal void Apply(bool holds)
    {
      string[] binding = this.epiBinding.Split('.');
      foreach (Control control in this.trans.Views[binding[0]].ControlsOf(binding[1]))
        control.Enabled = !holds;
    }
  }
}
