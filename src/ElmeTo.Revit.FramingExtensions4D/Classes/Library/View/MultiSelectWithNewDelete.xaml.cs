/*
 * Code-behind for a WPF user control. Its constructor does nothing but call InitializeComponent,
 * which builds the control from its XAML.
 */
using System.Windows;
using Microsoft.Win32;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : System.Windows.Controls.UserControl
    {

        public MultiSelectWithNewDelete()
        {
            InitializeComponent();

        }
    }
}
