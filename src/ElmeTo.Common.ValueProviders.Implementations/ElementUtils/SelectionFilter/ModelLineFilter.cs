/*
 * Accepts an element only when it is a ModelLine or derives from one, and refuses every reference,
 * so sub-element picks never pass.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace ElmeTo.ElementUtils.SelectionFilter
{
    /// <summary>
    /// Allows model lines only.
    /// </summary>
    public class ModelLineFilter : ISelectionFilter
    {
        public bool AllowElement(Element elem)
        {
            return elem is ModelLine;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            return false;
        }
    }
}
