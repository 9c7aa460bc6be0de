/*
 * Sets up the L connection tab for the inner corner's outer sheathing. It takes its caption from
 * Localization and its default images from LConnectionTree_Tab4 in the L
 * Inner-Corner-Outer-Sheating folder.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// This class neither reads nor sets the flag.
    /// </summary>
    public bool IsModification { get; set; }

    public LInnerCornerOuterTabProvider()
    {
        // This is the same tag as the T connection tab and the other corner tabs.
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

        BaseImagePath =
            "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
        BaseImageName = "LConnectionTree_Tab4";

        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
