/*
 * Builds a nailing tab whose caption and group box title come from localization codes the caller
 * passes, each with its own fallback text. Its default images come from CNC_Nailing_Tab1 in the
 * CNC folder.
 */
using ElmeTo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElmeTo.Revit.FramingExtensions4D.Classes.Utils;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
{
    public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault,
        string groupBoxNameMlCode, string groupBoxNameDefault)
    {
        // InteriorSheatingNailingTab uses the same images, so this tag is what sets the two apart.
        TAG = "ExteriorSheatingNailingTab";
        DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);

        GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

        BaseImagePath =
            "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Nailing_Tab1";

        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
