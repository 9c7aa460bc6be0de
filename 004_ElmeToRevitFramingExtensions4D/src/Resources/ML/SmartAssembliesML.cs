using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ElmeTo.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly on this assembly, whose resources supply the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetString(String mlCode)
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, "");
        }
    }
}
