// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
namespace Autodesk.Revit.DB
{
    public class Element
    {
        /// <summary>
        /// The element is made in the document, which gives it its id.
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        public Document Document { get; }

        public ElementId Id { get; }
    }
}
