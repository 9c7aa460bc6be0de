/*
 * Reports whether any layered trimmer type has trimmers, and returns false if the check throws,
 * for example on null input.
 */
using System.Linq;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    public static class JoinedTrimmerLayeredTypesExtensionMethods
    {
        /// <summary>
        /// has trimmers? the trimmers defined for framing
        /// </summary>
        public static bool HasTrimmers(this JoinedTrimmerLayeredTypes<SerializedTrimmerItem> current)
        {
            try
            {
                // An empty Types gives false, and the check stops at the first type that has
                // trimmers.
                return current.Types.Any(x => x.HasTrimmers());
            }
            catch  { }
            return false;
        }

    }





}
