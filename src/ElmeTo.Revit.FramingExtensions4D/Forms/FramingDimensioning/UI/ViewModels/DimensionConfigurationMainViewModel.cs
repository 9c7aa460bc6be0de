using ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Runs once the window has loaded: refreshes all of its bindings.
        /// </summary>
        public void Load()
        {
            OnPropertyChanged(string.Empty);
        }
    }
}
