/*
 * Sets up the V connection tab for the outer corner's outer sheathing, with its caption from
 * Localization and default images named LConnectionTree_Tab3 in the V Outer-Corner-Outer-Sheating
 * folder.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;


namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Nothing in this class reads or writes this flag.
        /// </summary>
        public bool IsModification { get; set; }
        public VOuterCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath =
                "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            // The folder and base name must be set first.
            SetDefaultImages();
        }
    }

    
}
