/*
 * Sets up the L connection tab for the inner corner's inner sheathing. It takes its caption from
 * Localization and its default images from LConnectionTree_Tab2 in the L
 * Inner-Corner-Inner-Sheating folder.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Nothing in this class reads or sets this flag.
    /// </summary>
    public bool IsModification { get; set; }

    public LInnerCornerInnerTabProvider()
    {
        // The T connection tab and the other corner tabs share this tag.
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

        BaseImagePath =
            "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
        BaseImageName = "LConnectionTree_Tab2";

        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
