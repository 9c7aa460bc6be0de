/*
 * Holds two groups of framing type settings, one for vertical elements and one for horizontal
 * elements; each group stores its type, width, depth, depth-by-layer and use-for-all entries as
 * RuleParameterExtended values.
 */
using ElmeTo.Revit.FramingExtensions4D.Forms.RP;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// Both directions share the TypeSettingsVM shape, so one settings class serves both.
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
