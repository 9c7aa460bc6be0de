/*
 * Sets up the V connection tab for the inner corner's outer sheathing, with its caption from
 * Localization and default images named LConnectionTree_Tab4 in the V Inner-Corner-Outer-Sheating
 * folder.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;


namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Nothing in this class reads or writes this flag.
        /// </summary>
        public bool IsModification { get; set; }

        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath =
                "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";

            // The folder and base name must be set first.
            SetDefaultImages();
        }
    }

    
}
