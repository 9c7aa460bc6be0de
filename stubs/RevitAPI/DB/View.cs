// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
using System;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        private string _name;

        public View(Document document) : base(document)
        {
        }

        /// <summary>
        /// A name that another view of the same document has is refused, as Revit does.
        /// </summary>
        public string Name
        {
            get => _name;
            set
            {
                if (Document.Elements.OfType<View>().Any(v => v != this && v._name == value))
                    throw new ArgumentException("The name is already in use by another view.", nameof(value));
                _name = value;
            }
        }
    }
}
