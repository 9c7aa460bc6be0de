/*
 * Code-behind for a WPF user control. Its constructor's single step is InitializeComponent, which
 * creates the control's elements from its XAML markup.
 */
using System.Windows;
using Microsoft.Win32;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : System.Windows.Controls.UserControl
    {

        public NewAndDeleteButtonControl()
        {
            InitializeComponent();

        }
    }
}
