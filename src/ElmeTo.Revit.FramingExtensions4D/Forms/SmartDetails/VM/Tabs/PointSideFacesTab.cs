/*
 * Builds a tab for point side faces the same way, passing the four delegates to
 * MouseMoveChangeImageTabBase and setting its own tag and inner image.
 */
using System.Runtime.InteropServices;
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Revit.FramingExtensions4D.Classes.Utils;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Same GDI DeleteObject import; a handle must not be used after it is freed.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(nint hObject);

        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {

            // The tag text matches the class name.
            TAG = "PointSideFacesTab";

            // Only the base file name differs from the end-faces tab; the folder is the same.
            TabInnerImage = "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                            LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
