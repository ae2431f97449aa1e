// Stand-in for the third-party control suite's grid types (Infragistics.Win.UltraWinGrid): the
// layout settings that the designer code sets on the schedule combos, and the grid event arguments.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
  public enum UltraComboStyle { DropDown, DropDownList }

  public class UltraGridBand
  {
    public UltraGridBand(string key, int parentIndex)
    {
    }

    public bool ColHeadersVisible { get; set; }

    public UltraGridOverride Override { get; } = new UltraGridOverride();
  }

  public class UltraGridOverride
  {
    public UIElementBorderStyle BorderStyleCell { get; set; }

    public UIElementBorderStyle BorderStyleRow { get; set; }
  }

  public class UltraGridLayout
  {
    public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();

    public UIElementBorderStyle BorderStyle { get; set; }
  }

  public class CheckedListSettings
  {
    public string CheckStateMember { get; set; }
  }

  public class BeforeRowInsertEventArgs : CancelEventArgs
  {
  }

  public class BeforeRowsDeletedEventArgs : CancelEventArgs
  {
  }

  public class InitializeLayoutEventArgs : EventArgs
  {
  }
}
