/*
 * Forwards a string code to FramingLocalizationUtils.GetString with an empty second argument and
 * returns its result unchanged.
 */
using System;
using ElmeTo.Revit.FramingExtensions4D.Classes.Utils;

namespace ElmeTo.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        public static String GetString(String mlCode)
        {
            return FramingLocalizationUtils.GetString(mlCode, "");
        }
    }
}
