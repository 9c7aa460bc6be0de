// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Holds the elements made in it and gives each an id.
    /// </summary>
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        internal IEnumerable<Element> Elements => _elements;

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id == id);

        public Element GetElement(Reference reference) => GetElement(reference.ElementId);
    }
}
