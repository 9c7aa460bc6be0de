/*
 * Sets up the T connection tab for inner sheathing, taking its caption from Localization and its
 * default images from TConnectionTree_Tab1 in the T folder.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// T Connection Inner Sheathing
    /// </summary>
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Not read by the tab itself.
        /// </summary>
        public bool IsModification { get; set; }

        public ConnectionTabProvider()
        {
            // The L and V corner tabs use this same tag.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            // Unlike the FramingLocalizationUtils calls in other tabs, this lookup passes no
            // fallback text.
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");

            BaseImagePath =
                "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
