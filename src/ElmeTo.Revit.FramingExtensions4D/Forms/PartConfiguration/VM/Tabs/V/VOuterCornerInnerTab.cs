/*
 * Sets up the V connection tab for the outer corner's inner sheathing, with its caption from
 * Localization and default images named LConnectionTree_Tab1 in the V Outer-Corner-Inner-Sheating
 * folder.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;


namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Nothing in this class reads or writes this flag.
        /// </summary>
        public bool IsModification { get; set; }
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath =
                "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            // The folder and base name must be set first.
            SetDefaultImages();
        }
    }

    
}
