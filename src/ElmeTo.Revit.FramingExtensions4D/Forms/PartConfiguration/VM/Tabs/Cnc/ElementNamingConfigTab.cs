/*
 * Sets up a tab with the same tag, caption and CNC_Mark_Tab images as ElementIdNameConfigTab. Here
 * RefreshTabImages takes an AdvancedConfigVM instead of a SheathingConfigurationVM.
 */
using ElmeTo.Revit.FramingExtensions4D.Classes.CNC;
using ElmeTo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElmeTo.Revit.FramingExtensions4D.Classes.Utils;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Autodesk.Revit.DB;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
{
    public ElementNamingConfigTab()
    {
        // This is the same tag as ElementIdNameConfigTab, so TAG alone does not tell the two
        // apart.
        TAG = "ElementIdNameConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification",
            "Element Identification");

        BaseImagePath =
            "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Mark_Tab";

        // BaseImagePath and BaseImageName must be set before this runs.
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
