using Ac.Mui;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The text of the code from this assembly's resources; the default where it has none.
        /// </summary>
        public static string GetString(string code, string defaultValue)
        {
            return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, code, defaultValue);
        }
    }
}
