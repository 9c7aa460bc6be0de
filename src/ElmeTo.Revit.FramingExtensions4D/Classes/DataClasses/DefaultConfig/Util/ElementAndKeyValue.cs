/*
 * Holds a Revit Element paired with a KeyValue, copied from the primary constructor into public,
 * reassignable fields.
 */
using Autodesk.Revit.DB;
using ElmeTo.ElementExtentions.StorageClasses;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue(Element element, KeyValue keyValue)
{
  public Element Element = element;
  public KeyValue KeyValue = keyValue;
}
