/*
 * Sets up the element identification tab with a localized caption that has an English fallback.
 * Its default images come from the CNC_Mark_Tab base name in the CNC image folder.
 */
using ElmeTo.Revit.FramingExtensions4D.Classes.Utils;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
{
    public ElementIdNameConfigTab()
    {
        TAG = "ElementIdNameConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification",
            "Element Identification");

        BaseImagePath =
            "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Mark_Tab";

        // Runs last because the image paths are built from the two fields above.
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
