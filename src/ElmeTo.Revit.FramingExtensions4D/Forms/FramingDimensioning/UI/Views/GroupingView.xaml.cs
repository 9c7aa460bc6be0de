/*
 * User control backed entirely by its XAML; the constructor does nothing but load the markup.
 */
using System.Dynamic;
using System.Windows.Controls;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaction logic for GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
