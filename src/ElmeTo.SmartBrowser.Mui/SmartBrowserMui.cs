using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace ElmeTo.SmartBrowser.Mui
{
    /// <summary>
    /// Implementation of the multilanguage user interface
    /// for the application.
    /// </summary>
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps this method as its own stack frame, so GetExecutingAssembly always
        /// reports the assembly holding this class, whose resources supply the text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String GetString(String mlCode, String defaultValue = "")
        {   // Get a string, using the Ac.Mui library.
            return Ac.Mui.Localization.GetString(
                System.Reflection.Assembly.GetExecutingAssembly(), mlCode,
                defaultValue);
        }

        /// <summary>
        /// As the overload above, NoInlining keeps GetExecutingAssembly on the assembly holding this
        /// class, whose resources supply the text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String GetString(String name, Object[] arguments)
        {   // Get a string with formatting, using the Ac.Mui library.
            return Ac.Mui.Localization.GetString(
                System.Reflection.Assembly.GetExecutingAssembly(), name, arguments);
        }

        public static void SetControlsText(System.Windows.Forms.Control container)
        {   // Set all controls texts of the container control.

            Ac.Mui.Localization.SetControlsText(container);
        }   // End of the method SetControlsText.
    }   // End of the class SmartBrowserMui.

    /// <summary>
    /// Referring to this empty type from the host forces this assembly to load.
    /// </summary>
    public class SmartBrowserMuiHack
    {   // This class has the only purpose - cause
        // loading multilanguage user interface assembly ElmeTo.SmartBrowser.Mui.
    }   // End of the class SmartBrowserMuiHack.
}   // End of the namespace ElmeTo.SmartBrowser.Mui.
