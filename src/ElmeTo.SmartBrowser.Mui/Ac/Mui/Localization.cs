using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Ac.Mui
{
    /// <summary>
    /// Reads texts from the string resources embedded in an assembly, in the current UI culture.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// The text of the code from the assembly's resources; the default where none has it.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            const string extension = ".resources";
            foreach (string name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(extension)))
            {
                var manager = new ResourceManager(name.Substring(0, name.Length - extension.Length), assembly);
                if (manager.GetObject(code, CultureInfo.CurrentUICulture) is string text)
                    return text;
            }

            return defaultValue;
        }

        public static string GetString(Assembly assembly, string code, object[] args)
        {
            return string.Format(GetString(assembly, code, ""), args);
        }

        /// <summary>
        /// Reads the calling assembly's resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code)
        {
            return GetString(Assembly.GetCallingAssembly(), code, "");
        }

        /// <summary>
        /// The container and every control under it whose name is a code in the resources of the
        /// container type's assembly get that text.
        /// </summary>
        public static void SetControlsText(System.Windows.Forms.Control container)
        {
            Assembly assembly = container.GetType().Assembly;
            SetControlText(assembly, container);
        }

        private static void SetControlText(Assembly assembly, System.Windows.Forms.Control control)
        {
            string text = GetString(assembly, control.Name, (string)null);
            if (text != null)
                control.Text = text;

            foreach (System.Windows.Forms.Control child in control.Controls)
                SetControlText(assembly, child);
        }
    }
}
