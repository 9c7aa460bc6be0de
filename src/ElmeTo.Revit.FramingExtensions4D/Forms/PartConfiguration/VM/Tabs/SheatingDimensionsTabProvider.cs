/*
 * Sets up the sheathing dimensions tab, taking its caption from Localization and its default
 * images from SheathingDimensionsTree_Tab1 in the SheatingDimensions folder.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            // The tag and the image base name are the same string.
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath =
                "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            // Builds the default paths from the folder and name above.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
