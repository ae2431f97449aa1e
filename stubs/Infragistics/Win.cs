// Stand-in for the third-party WinForms control suite (Infragistics.Win): no registry serves it,
// so these are the shared appearance types and enums that the designer code sets.
namespace Infragistics.Win
{
  public enum DefaultableBoolean { Default, True, False }

  public enum AutoCompleteMode { Append }

  public enum UIElementBorderStyle { None, Solid }

  /// <summary>Appearance of a control or tool; images and fonts are not drawn by the stand-in.</summary>
  public class Appearance
  {
    public object Image { get; set; }

    public FontData FontData { get; } = new FontData();

    public string ForceApplyResources { get; set; }
  }

  public class FontData
  {
  }
}

namespace Infragistics.Win.UltraWinTabs
{
  public enum TabStyle { Flat }
}
