/*
 * Code-behind for a WPF window. Construction does nothing beyond InitializeComponent, which builds
 * the window from its XAML markup.
 */
using System.Windows;
using Microsoft.Win32;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectOkCancelWindow.xaml
    /// </summary>
    public partial class MultiSelectOkCancelWindow : Window
    {

        public MultiSelectOkCancelWindow()
        {
            InitializeComponent();

        }
    }
}
