/*
 * Sets up the free end connection tab, taking its caption from Localization and its default images
 * from EndConnectionTree_Tab4 in the Free-End-Outer folder.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
{
    public FreeEndEndTabProvider()
    {
        // FreeStartEndInner and FreeStartEndOuter share this tag; the caption and image folder
        // tell them apart.
        TAG = "PartEndConnectionSettingsTab";
        DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
        BaseImagePath =
            "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
        BaseImageName = "EndConnectionTree_Tab4";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
