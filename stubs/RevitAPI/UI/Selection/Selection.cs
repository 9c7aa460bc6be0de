// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private readonly Document _document;

        public Selection(Document document)
        {
            _document = document;
        }

        /// <summary>
        /// The user "picks" every element of the document that the filter allows.
        /// </summary>
        public IList<Reference> PickObjects(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt) =>
            new FilteredElementCollector(_document).Where(selectionFilter.AllowElement).Select(e => new Reference(e)).ToList();
    }
}
