/*
 * Code-behind for a user control whose layout and bindings all come from its XAML; it only loads
 * that markup.
 */
using System.Windows.Controls;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaction logic for DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
