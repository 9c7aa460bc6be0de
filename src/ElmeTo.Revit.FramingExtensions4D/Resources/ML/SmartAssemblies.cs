namespace ElmeTo.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// The ml-codes of the smart assemblies texts.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = "warnSettingAssemblyViewNameFailed";
    }
}
