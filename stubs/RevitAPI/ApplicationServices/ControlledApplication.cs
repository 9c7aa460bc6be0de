// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    /// <summary>
    /// Keeps the library paths; callers get and set copies, as in Revit.
    /// </summary>
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);

        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            _libraryPaths = new Dictionary<string, string>(paths);
        }
    }
}
