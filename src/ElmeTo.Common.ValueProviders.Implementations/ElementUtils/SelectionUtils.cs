using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.DB;

namespace ElmeTo.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// Lets the user pick several elements that the filter allows and returns them.
        /// </summary>
        public static List<Element> PromptUserToSelectInModelMulti(UIDocument uiDoc, ObjectType objectType, ISelectionFilter filter, string prompt)
        {
            return uiDoc.Selection.PickObjects(objectType, filter, prompt).Select(uiDoc.Document.GetElement).ToList();
        }
    }
}
