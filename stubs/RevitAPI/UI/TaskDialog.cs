// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
using System;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        /// <summary>
        /// Writes the title and the text to the console.
        /// </summary>
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}
