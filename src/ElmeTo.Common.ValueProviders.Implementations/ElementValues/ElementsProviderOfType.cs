/*
 * Returns a list of elements from a Revit document for a type fixed at construction, by passing
 * the document and that type to CollectorUtils.GetElementsOfCategoryClass.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

using ElmeTo.Common.ValueProviders.Interfaces;
using ElmeTo.ElementUtils;

using ElmeTo.Common;

namespace ElmeTo.Common.ValueProviders.Implementations.ElementValues
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            // The type is stored unchecked, so a null is only passed on to the collector call.
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
