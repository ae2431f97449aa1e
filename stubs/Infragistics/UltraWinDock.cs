// Stand-in for the third-party control suite's docking (Infragistics.Win.UltraWinDock), built on
// System.Windows.Forms panels: the manager fills each docking window with its pane's control and
// shows, in each dock area, the selected pane, or the first one left open once it is closed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
  public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom }

  public enum ChildPaneStyle { TabGroup }

  public enum Location { Bottom }

  public enum DockAreaLayoutStyle { FillContainer }

  public class UltraDockManager : Component, ISupportInitialize
  {
    public UltraDockManager()
    {
    }

    public UltraDockManager(IContainer container)
    {
      container.Add(this);
    }

    public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();

    public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

    public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();

    public bool UseDefaultContextMenus { get; set; }

    public Control HostControl { get; set; }

    public DockAreaLayoutStyle LayoutStyle { get; set; }

    public bool ShowCloseButton { get; set; }

    public void BeginInit()
    {
    }

    public void EndInit() => this.Arrange();

    public DockableControlPane PaneFromControl(Control control) => this.DockAreas.SelectMany(area => area.Panes).OfType<DockableControlPane>().FirstOrDefault(pane => pane.Control == control);

    internal void Arrange()
    {
      foreach (DockAreaPane area in this.DockAreas)
      {
        List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().ToList();
        DockableControlPane selected = area.SelectedTabIndex >= 0 && area.SelectedTabIndex < panes.Count ? panes[area.SelectedTabIndex] : null;
        DockableControlPane shown = selected != null && !selected.Closed ? selected : panes.FirstOrDefault(pane => !pane.Closed);
        foreach (DockableControlPane pane in panes)
        {
          pane.Control.Dock = DockStyle.Fill;
          pane.Control.Parent.Dock = DockStyle.Fill;
          pane.Control.Parent.Visible = pane == shown;
        }
        if (panes.Count > 1)
          this.ShowTabs(panes, shown);
      }
    }

    /// <summary>A tab group shows a tab for each pane left open, at the bottom of its docking area.</summary>
    private void ShowTabs(List<DockableControlPane> panes, DockableControlPane shown)
    {
      Control dockingArea = shown.Control.Parent.Parent;
      ToolStrip tabs = dockingArea.Controls.OfType<ToolStrip>().FirstOrDefault() ?? new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden };
      tabs.Items.Clear();
      foreach (DockableControlPane pane in panes.Where(pane => !pane.Closed))
        tabs.Items.Add(new ToolStripButton(pane.Text) { Checked = pane == shown });
      dockingArea.Controls.Add(tabs);
    }
  }

  public class GroupSettings
  {
    public Location TabLocation { get; set; }

    public TabStyle TabStyle { get; set; }
  }

  public class PaneSettings
  {
    public DefaultableBoolean ShowCaption { get; set; }
  }

  public abstract class DockablePaneBase
  {
    public Size Size { get; set; }

    public string Text { get; set; }
  }

  public class DockAreaPane : DockablePaneBase
  {
    /// <summary>
    /// The docked location and id are ignored in this stub, so no area is placed by its location;
    /// in Infragistics the location sets the side of the host that the area docks to.
    /// </summary>
    public DockAreaPane(DockedLocation dockedLocation, Guid id)
    {
    }

    public ChildPaneStyle ChildPaneStyle { get; set; }

    public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();

    public int SelectedTabIndex { get; set; }

    public Size UnfilledSize { get; set; }
  }

  public class DockableControlPane : DockablePaneBase
  {
    public DockableControlPane(Guid id, Guid floatingId, int floatingIndex, Guid dockedId, int dockedIndex)
    {
    }

    public Control Control { get; set; }

    public Rectangle OriginalControlBounds { get; set; }

    internal bool Closed { get; private set; }

    /// <summary>Hides the pane; another pane of its dock area takes its place.</summary>
    public void Close()
    {
      this.Closed = true;
      ((DockableWindow) this.Control.Parent).Owner.Arrange();
    }
  }

  public class WindowDockingArea : Panel
  {
    public UltraDockManager Owner { get; set; }
  }

  public class DockableWindow : Panel
  {
    public UltraDockManager Owner { get; set; }
  }

  public class UnpinnedTabArea : Panel
  {
    public UltraDockManager Owner { get; set; }
  }

  /// <summary>Shows panes that slide out from an unpinned tab; no pane here is unpinned.</summary>
  public class AutoHideControl : Panel
  {
    public AutoHideControl()
    {
      this.Visible = false;
    }

    public UltraDockManager Owner { get; set; }
  }
}
