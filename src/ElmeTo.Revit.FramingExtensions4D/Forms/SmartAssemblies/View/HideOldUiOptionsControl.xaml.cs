/*
 * WPF user control whose only code loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.SmartAssemblies.View
{
  public partial class HideOldUiOptionsControl : UserControl
  {
    public HideOldUiOptionsControl()
    {
      // Builds the elements declared in the control's markup.
      InitializeComponent();
    }
  }
}
