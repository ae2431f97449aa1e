// Stand-in for the third-party control suite's status bar (Infragistics.Win.UltraWinStatusBar),
// built on System.Windows.Forms.StatusStrip: each panel is a status label found by its key.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
  public enum PanelSizingMode { Automatic, Spring }

  public enum PanelStyle { Text, Date, Time }

  public class UltraStatusBar : StatusStrip, ISupportInitialize
  {
    public UltraStatusBar()
    {
      this.Panels = new UltraStatusPanelsCollection(this);
    }

    public UltraStatusPanelsCollection Panels { get; }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }

  public class UltraStatusPanelsCollection
  {
    private readonly UltraStatusBar bar;

    internal UltraStatusPanelsCollection(UltraStatusBar bar)
    {
      this.bar = bar;
    }

    public UltraStatusPanel this[string key] => this.bar.Items.OfType<UltraStatusPanel>().First(panel => panel.Key == key);

    public void AddRange(UltraStatusPanel[] panels) => this.bar.Items.AddRange(panels);
  }

  public class UltraStatusPanel : ToolStripStatusLabel
  {
    private PanelStyle style;

    public string Key { get; set; }

    public PanelSizingMode SizingMode
    {
      get => this.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic;
      set => this.Spring = value == PanelSizingMode.Spring;
    }

    /// <summary>A Date or Time panel shows the date or time at which it was set up.</summary>
    public PanelStyle Style
    {
      get => this.style;
      set
      {
        this.style = value;
        this.Text = value == PanelStyle.Date ? DateTime.Now.ToShortDateString() : DateTime.Now.ToShortTimeString();
      }
    }
  }
}
