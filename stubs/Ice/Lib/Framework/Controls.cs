// Stand-in for the client framework's controls (the host's Ice.Lib.Framework), built on
// System.Windows.Forms: panels, group boxes, labels, and the text box, check box, combo and button
// that an EpiBinding ("View.Column") ties to a data view.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
  internal interface IEpiBound
  {
    string EpiBinding { get; }
  }

  public class EpiBasePanel : UserControl
  {
    public string EpiGuid { get; set; }
  }

  public class EpiDockManagerPanel : EpiBasePanel
  {
    public UltraDockManager baseDockManager = new UltraDockManager();

    public string EpiSelectedSheet { get; set; }
  }

  public class EpiGroupBox : GroupBox, ISupportInitialize
  {
    public string EpiGuid { get; set; }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }

  public class EpiLabel : Label
  {
    public string EpiGuid { get; set; }

    public Appearance Appearance { get; set; }
  }

  public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
  {
    public string EpiGuid { get; set; }

    public string EpiBinding { get; set; }

    public string DBColumn { get; set; }

    public string EpiLabel { get; set; }

    public Appearance Appearance { get; set; }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }

  public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
  {
    public string EpiGuid { get; set; }

    public string EpiBinding { get; set; }

    public string DBColumn { get; set; }

    public string EpiLabel { get; set; }

    public Color BackColorInternal
    {
      get => this.BackColor;
      set => this.BackColor = value;
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }

  /// <summary>A click reaches the transaction's OnButtonClick with the button's EpiBinding.</summary>
  public class EpiButton : Button, IEpiBound
  {
    public string EpiGuid { get; set; }

    public string EpiBinding { get; set; }

    public string DBColumn { get; set; }

    public DefaultableBoolean UseOsThemes { get; set; }
  }

  /// <summary>A drop-down list of its data source's DisplayMember, whose ValueMember it binds.</summary>
  public class EpiUltraCombo : ComboBox, ISupportInitialize, IEpiBound
  {
    public string EpiGuid { get; set; }

    public string EpiBinding { get; set; }

    public string DBColumn { get; set; }

    public string EpiLabel { get; set; }

    public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

    public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();

    public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

    public new UltraComboStyle DropDownStyle
    {
      get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown;
      set => base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
    }

    public Size PreferredDropDownSize { get; set; }

    public bool RetrieveOnActivate { get; set; }

    /// <summary>The list shows the DisplayMember alone, so the filtered columns change nothing.</summary>
    public void SetColumnFilter(string[] columns)
    {
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }

  public class EpiUltraGrid : Control
  {
    public string EpiBinding { get; set; }
  }
}
