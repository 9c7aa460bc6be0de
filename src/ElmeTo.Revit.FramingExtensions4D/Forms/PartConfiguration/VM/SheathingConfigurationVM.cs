/*
 * Declares SheathingConfigurationVM as a class with no members or state.
 */
namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class SheathingConfigurationVM
    {
    }
}
