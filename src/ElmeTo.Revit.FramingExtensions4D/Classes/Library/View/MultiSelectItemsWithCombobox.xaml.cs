/*
 * Code-behind for a WPF user control whose constructor just loads the control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Visibility = System.Windows.Visibility;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectItemsWithCombobox.xaml
    /// </summary>
    public partial class MultiSelectItemsWithCombobox : System.Windows.Controls.UserControl
    {
        public MultiSelectItemsWithCombobox()
        {
            // Without this call, none of the markup's elements are created and the control stays
            // empty.
            InitializeComponent();
        }
    }
}
