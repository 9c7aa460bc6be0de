using System.Diagnostics;

namespace ElmeTo.Utilities.WebUtils
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// The system's shell opens the link.
        /// </summary>
        public static void OpenLink(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
