/*
 * Declares another view model that adds no members to ViewModelBaseForDetails, so it behaves as
 * its base.
 */
using ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
