using ElmeTo.Wpf.Extensions.Base;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.RP;

/// <summary>
/// A rule parameter shown in the configuration screens.
/// </summary>
public class RuleParameterExtended : BindableBase
{
}
