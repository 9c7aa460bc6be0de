/*
 * Says whether the framing configuration link with a layer is fixed or variable. Each member
 * carries a localization key and a display caption, with explicit values 0 and 1.
 */
using ElmeTo.Wpf.Extensions.Attributes;

namespace ElmeTo.Revit.FramingExtensions4D.Frame.Layers;

public enum FramingConfigurationLinkWithLayer
{
    [LocalizationKey("globalCaptionFixed", "Fixed")]
    Fixed = 0,
    [LocalizationKey("globalCaptionVariable", "Variable")]
    Variable = 1
}
