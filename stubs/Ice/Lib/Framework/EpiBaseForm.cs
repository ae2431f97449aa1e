// Stand-in for the client framework's form base (the host's Ice.Lib.Framework): on load it loads
// the transaction, binds the EpiBinding controls to their views, raises Load, then OnFormLoaded and
// SetDisplay, and notifies the views; a tool click reaches the OnClick* methods; closing the form
// disposes the transaction.
using System;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
  public class EpiBaseForm : Form
  {
    private readonly EpiTransaction trans;

    public EpiBaseForm()
    {
    }

    public EpiBaseForm(EpiTransaction iTrans)
    {
      this.trans = iTrans;
    }

    public LaunchFormOptions LaunchFormOpts { get; set; }

    public string EpiGuid { get; set; }

    protected override void OnLoad(EventArgs e)
    {
      this.trans.TransactionLoad();
      this.Bind(this);
      foreach (UltraToolbarsManager manager in this.Controls.OfType<UltraToolbarsDockArea>().Select(area => area.ToolbarsManager).Distinct())
        manager.ToolClick += (sender, args) => this.ClickTool(args.Tool.Key);
      base.OnLoad(e);
      this.OnFormLoaded();
      this.SetDisplay();
      foreach (EpiDataView view in this.trans.Views.Values)
        view.Notify(new EpiNotifyArgs(this, view.Row, EpiTransaction.NotifyType.Initialize));
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
      base.OnFormClosed(e);
      this.trans.Dispose();
    }

    private void Bind(Control parent)
    {
      foreach (Control control in parent.Controls)
      {
        if (control is IEpiBound bound && !string.IsNullOrEmpty(bound.EpiBinding))
        {
          string[] binding = bound.EpiBinding.Split('.');
          if (control is EpiButton)
            control.Click += (sender, e) => this.trans.ClickButton(bound.EpiBinding);
          else
            this.trans.Views[binding[0]].Bind(control, binding[1]);
        }
        this.Bind(control);
      }
    }

    private void ClickTool(string key)
    {
      try
      {
        switch (key)
        {
          case "NewTool": this.OnClickNew(); break;
          case "SaveTool": this.OnClickSave(); break;
          case "DeleteTool": this.OnClickDelete(); break;
          case "UndoTool": this.OnClickUndo(); break;
          case "ClearTool": this.OnClickClear(); break;
          case "PrimarySearchTool": this.OnClickSearch(new SearchOptions()); break;
          case "ExitTool": this.Close(); break;
          default: this.OnClickMiscTool(key); break;
        }
      }
      catch (Exception ex)
      {
        ExceptionBox.Show(ex);
      }
    }

    protected virtual void OnFormLoaded()
    {
    }

    protected virtual void SetDisplay()
    {
    }

    /// <summary>Toolbar images come from the host's image list; the stand-in's tools show captions.</summary>
    protected void SetupToolbarImages(UltraToolbarsManager manager)
    {
    }

    protected virtual void OnClickNew(string newButtonText)
    {
    }

    protected virtual void OnClickNew()
    {
    }

    protected virtual void OnClickSave()
    {
    }

    protected virtual void OnClickDelete()
    {
    }

    protected virtual void OnClickUndo()
    {
    }

    protected virtual void OnClickClear()
    {
    }

    protected virtual void OnClickSearch(SearchOptions options)
    {
    }

    protected virtual void OnClickMiscTool(string toolKey)
    {
    }
  }
}
