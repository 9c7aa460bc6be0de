/*
 * Collects report entries in one static list that lives as long as the process. Log appends a
 * (type, element, text) tuple, and callers read or trim Entries directly.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ElmeTo.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// Keeps the entries of the assembly error report.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        public static List<(ReportItemType Type, Element Element, string Text)> Entries { get; } =
            new List<(ReportItemType Type, Element Element, string Text)>();

        public static void Log(ReportItemType type, Element element, string text)
        {
            Entries.Add((type, element, text));
        }
    }
}
