namespace ElmeTo.Utilities.Properties
{
    /// <summary>
    /// Typed access to the strings of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ElmeTo.Utilities.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string ApplicationData_ProductF57 => ResourceManager.GetString("ApplicationData_ProductF57", Culture);

        internal static string ApplicationData_SubProductF57 => ResourceManager.GetString("ApplicationData_SubProductF57", Culture);
    }
}
