/*
 * Sets up the start and end connection tab for outer sheathing, taking its caption from
 * Localization and its default images from EndConnectionTree_Tab2 in the
 * Start-End-Connection-Outer folder.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

/// <summary>
/// Free Start End
/// </summary>
public class FreeStartEndOuter : MouseMoveChangeImageTabBase
{
    public FreeStartEndOuter()
    {
        // FreeEndEndTabProvider and FreeStartEndInner carry this same tag.
        TAG = "PartEndConnectionSettingsTab";
        DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
        BaseImagePath =
            "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
        BaseImageName = "EndConnectionTree_Tab2";
        // The folder and base name above must already be set.
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
