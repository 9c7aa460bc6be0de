/*
 * Code-behind for a WPF window that runs a preload step first and then loads its XAML markup.
 */
using System.CodeDom;
using System.Windows;
using System.Windows.Controls;
using ElmeTo.Wpf.Preload;
using Microsoft.Win32;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // Comes before InitializeComponent, so whatever it prepares already exists when the
            // markup is parsed.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
