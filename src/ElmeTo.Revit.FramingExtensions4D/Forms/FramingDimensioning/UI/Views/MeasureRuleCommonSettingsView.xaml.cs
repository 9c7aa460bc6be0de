/*
 * Loads the control's markup and makes its OrderedMeasureDetails element both a drag source and a
 * drop target through the GongSolutions drag-drop library.
 */
using GongSolutions.Wpf.DragDrop;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            // The named element exists only after InitializeComponent, so these calls must come
            // after it.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
