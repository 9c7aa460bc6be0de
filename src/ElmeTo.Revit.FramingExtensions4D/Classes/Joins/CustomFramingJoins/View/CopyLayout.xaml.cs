/*
 * Code-behind for a dialog that lets the user pick a layout from a list box and exposes it through
 * SelectedLayout once the dialog closes.
 */
using System.Windows;
using ElmeTo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View;

public partial class CopyLayout
{
  public CopyLayout()
  {
    InitializeComponent();
  }

  public CustomConnectionBaseBase SelectedLayout { get; private set; }

  private void CloseWindow(object sender,
    RoutedEventArgs e)
  {
    // With no selection, or an item of another type, SelectedLayout keeps its previous value
    // (initially null), yet the dialog still reports true.
    if (ConfigurationsListBox.SelectedItem is CustomConnectionBaseBase layout)
    {
      SelectedLayout = layout;
    }
    DialogResult = true;
    Close();
  }
}
