/*
 * Sets up the CNC nailing configuration tab with its TAG, localized captions and default 2D and 3D
 * preview images from the CNC image folder.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Revit.FramingExtensions4D.Classes.Utils;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

/// <summary>
/// CNC nailing tab. The caption and group box title use the same localization key.
/// </summary>
public class CncNailingTab : MouseMoveChangeImageTabBase
{
    public CncNailingTab()
    {
        TAG = "CncNailingTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");

        GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");

        BaseImagePath =
            "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        // The interior and exterior sheathing nailing tabs use the same CNC_Nailing_Tab1 images,
        // so the TAG is what tells this tab apart from them.
        BaseImageName = "CNC_Nailing_Tab1";

        SetDefaultImages();
    }
}
