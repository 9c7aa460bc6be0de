/*
 * Code-behind for a WPF user control. The constructor does no work of its own beyond
 * InitializeComponent, which loads and wires up the control's XAML markup.
 */
using System.Windows;
using Microsoft.Win32;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : System.Windows.Controls.UserControl
    {

        public NewAndDeleteButtonControlVertical()
        {
            InitializeComponent();

        }
    }
}
