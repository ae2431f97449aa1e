// Stand-in for the third-party control suite's toolbars (Infragistics.Win.UltraWinToolbars), built
// on System.Windows.Forms.ToolStrip: the manager holds the tools and toolbars, its top dock area
// shows each toolbar as a strip (a menu bar where all its tools are popup menus), a tool's caption
// comes from the tool of the same key in the manager, or is the key where it has none, and a click
// on a tool raises ToolClick with that tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
  public enum DockedPosition { Left, Right, Top, Bottom }

  public enum DropDownArrowStyle { Standard, SegmentedStateButton }

  public enum StateButtonMenuDisplayStyle { DisplayToolImage }

  public enum ToolDisplayStyle { ImageOnlyOnToolbars }

  public class UltraToolbarsManager : Component, ISupportInitialize
  {
    public UltraToolbarsManager(IContainer container)
    {
      container.Add(this);
    }

    public event EventHandler<ToolClickEventArgs> ToolClick;

    internal event EventHandler Changed;

    public int DesignerFlags { get; set; }

    public Control DockWithinContainer { get; set; }

    public Type DockWithinContainerBaseType { get; set; }

    public int ShowFullMenusDelay { get; set; }

    public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();

    public ToolsCollection Tools { get; } = new ToolsCollection();

    public void BeginInit()
    {
    }

    public void EndInit() => this.OnChanged();

    /// <summary>Shows the tools again after they were added to or changed.</summary>
    internal void OnChanged() => this.Changed?.Invoke(this, EventArgs.Empty);

    internal void OnToolClick(ToolBase tool) => this.ToolClick?.Invoke(this, new ToolClickEventArgs(this.Tools[tool.Key] ?? tool));
  }

  public class ToolClickEventArgs : EventArgs
  {
    public ToolClickEventArgs(ToolBase tool)
    {
      this.Tool = tool;
    }

    public ToolBase Tool { get; }
  }

  public class ToolsCollection : List<ToolBase>
  {
    public ToolBase this[string key] => this.Find(tool => tool.Key == key);
  }

  public class UltraToolbar
  {
    public UltraToolbar(string key)
    {
      this.Key = key;
    }

    public string Key { get; }

    public string Text { get; set; }

    public int DockedColumn { get; set; }

    public int DockedRow { get; set; }

    public Size FloatingSize { get; set; }

    public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();

    public ToolbarSettings Settings { get; } = new ToolbarSettings();
  }

  public class ToolbarSettings
  {
    public DefaultableBoolean AllowCustomize { get; set; }
  }

  public abstract class ToolBase
  {
    protected ToolBase(string key)
    {
      this.Key = key;
    }

    public string Key { get; }

    public SharedProps SharedPropsInternal { get; } = new SharedProps();

    public SharedProps SharedProps => this.SharedPropsInternal;

    public InstanceProps InstanceProps { get; } = new InstanceProps();

    public string ForceApplyResources { get; set; }
  }

  public class ButtonTool : ToolBase
  {
    public ButtonTool(string key)
      : base(key)
    {
    }
  }

  public class StateButtonTool : ButtonTool
  {
    /// <summary>
    /// The option set key is ignored in this stub, so state buttons form no option set; in
    /// Infragistics the key makes the button a member of that option set.
    /// </summary>
    public StateButtonTool(string key, string optionSetKey)
      : base(key)
    {
    }

    public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
  }

  /// <summary>
  /// In this stub the tool holds no control and the dock area draws it as a plain menu item; in
  /// Infragistics this tool hosts a control on the toolbar.
  /// </summary>
  public class ControlContainerTool : ToolBase
  {
    public ControlContainerTool(string key)
      : base(key)
    {
    }
  }

  public class PopupMenuTool : ToolBase
  {
    public PopupMenuTool(string key)
      : base(key)
    {
    }

    public DropDownArrowStyle DropDownArrowStyle { get; set; }

    public ToolsCollection Tools { get; } = new ToolsCollection();
  }

  /// <summary>What every instance of a tool shares: its caption and whether it is shown.</summary>
  public class SharedProps
  {
    private bool visible = true;

    internal List<ToolStripItem> Items { get; } = new List<ToolStripItem>();

    public string Caption { get; set; }

    public bool Visible
    {
      get => this.visible;
      set
      {
        this.visible = value;
        this.Items.ForEach(item => item.Visible = value);
      }
    }

    /// <summary>
    /// The shortcut is stored but bound to no key in this stub; in Infragistics pressing it clicks
    /// the tool.
    /// </summary>
    public Shortcut Shortcut { get; set; }

    public ToolDisplayStyle DisplayStyle { get; set; }

    public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();

    public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
  }

  public class AppearanceHolder
  {
    public Appearance Appearance { get; set; }
  }

  public class InstanceProps
  {
    public bool IsFirstInGroup { get; set; }
  }

  public class UltraToolbarsDockArea : Panel
  {
    private UltraToolbarsManager toolbarsManager;
    private DockedPosition dockedPosition;

    public DockedPosition DockedPosition
    {
      get => this.dockedPosition;
      set
      {
        this.dockedPosition = value;
        this.Dock = (DockStyle) Enum.Parse(typeof(DockStyle), value.ToString());
      }
    }

    public UltraToolbarsManager ToolbarsManager
    {
      get => this.toolbarsManager;
      set
      {
        this.toolbarsManager = value;
        value.Changed += (sender, e) => this.ShowToolbars();
      }
    }

    /// <summary>The toolbars dock at the top, row 0 uppermost; the other areas stay empty.</summary>
    private void ShowToolbars()
    {
      // This stub shows every toolbar in the top dock area; in Infragistics a toolbar can be
      // docked at any side of its container.
      if (this.dockedPosition != DockedPosition.Top)
        return;
      this.toolbarsManager.Tools.ForEach(tool => tool.SharedProps.Items.Clear());
      this.Controls.Clear();
      foreach (UltraToolbar toolbar in this.toolbarsManager.Toolbars.Where(toolbar => toolbar.NonInheritedTools.Count > 0).OrderByDescending(toolbar => toolbar.DockedRow))
      {
        ToolStrip strip = toolbar.NonInheritedTools.All(tool => tool is PopupMenuTool) ? new MenuStrip() : new ToolStrip();
        strip.Items.AddRange(toolbar.NonInheritedTools.Select(this.ToolItem).ToArray());
        strip.Dock = DockStyle.Top;
        this.Controls.Add(strip);
      }
      this.Height = this.Controls.Cast<Control>().Sum(strip => strip.GetPreferredSize(Size.Empty).Height);
    }

    private ToolStripItem ToolItem(ToolBase tool)
    {
      ToolBase shared = this.toolbarsManager.Tools[tool.Key] ?? tool;
      ToolStripMenuItem item = new ToolStripMenuItem(shared.SharedProps.Caption ?? tool.Key);
      if (shared is PopupMenuTool popup)
        item.DropDownItems.AddRange(popup.Tools.Select(this.ToolItem).ToArray());
      else
        item.Click += (sender, e) => this.toolbarsManager.OnToolClick(tool);
      item.Visible = shared.SharedProps.Visible;
      shared.SharedProps.Items.Add(item);
      return item;
    }
  }
}
