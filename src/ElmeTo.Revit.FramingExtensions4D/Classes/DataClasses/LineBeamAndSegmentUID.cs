/*
 * Declares LineBeamAndSegmentUID as a class with no members or data.
 */
namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class LineBeamAndSegmentUID
    {
    }
}
