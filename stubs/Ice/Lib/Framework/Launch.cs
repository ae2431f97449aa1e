// Stand-in for the client framework's launch types (the host's Ice.Lib.Framework): the host creates
// a launch class with the signed-in session, which builds the transaction and the form; the base
// gives the form its launch options and shows it.
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
  public interface ILaunch
  {
    object Session { get; }
  }

  public abstract class EpiBaseLaunch : ILaunch
  {
    protected EpiTransaction lTrans;
    protected EpiBaseForm lForm;

    public object Session { get; set; }

    protected abstract void InitializeLaunch();

    public EpiBaseForm OpenForm(LaunchFormOptions options)
    {
      this.InitializeLaunch();
      this.lForm.LaunchFormOpts = options;
      this.lForm.Show();
      return this.lForm;
    }
  }

  /// <summary>What the caller hands the form: ValueIn carries the caller's values.</summary>
  public class LaunchFormOptions
  {
    public object ValueIn { get; set; }
  }

  public class Win2WebArgs
  {
  }

  public static class FormFunctions
  {
    public static object getILaunchSession(object sender) => (sender as ILaunch)?.Session;

    public static string GetActiveSheetKey(Control panel) => (panel as EpiDockManagerPanel)?.EpiSelectedSheet;
  }

  public static class EpiString
  {
    /// <summary>Translated strings come from the server; the stand-in returns the key.</summary>
    public static string GetString(string key) => key;
  }

  public static class ExceptionBox
  {
    public static DialogResult Show(System.Exception exception) => MessageBox.Show(exception.Message, exception.GetType().Name);
  }
}
