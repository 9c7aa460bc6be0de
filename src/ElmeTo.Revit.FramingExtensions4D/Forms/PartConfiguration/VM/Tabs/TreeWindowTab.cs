/*
 * Unlike the image tabs, this tab derives from TreeViewTabProviderBase and uses the caller's
 * caption and tag as given, with no lookup.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName,string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }

}
