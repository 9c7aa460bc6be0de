using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

/// <summary>
/// L Outer Corner Outer Tabprovider
/// </summary>
public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Not read by the tab itself. The tab uses the same TAG as the other corner tabs and loads
    /// its images from Outer-Corner-Outer-Sheating.
    /// </summary>
    public bool IsModification { get; set; }

    public LOuterCornerOuterTabProvider()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

        BaseImagePath =
            "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
        BaseImageName = "LConnectionTree_Tab3";

        SetDefaultImages();
    }

    /// <summary>
    /// Has no body. Calling it does not change the images.
    /// </summary>
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
