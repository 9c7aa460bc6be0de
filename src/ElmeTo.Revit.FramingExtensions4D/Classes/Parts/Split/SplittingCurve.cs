/*
 * Declares SplittingCurve as a class with no members or geometry.
 */
namespace ElmeTo.Revit.FramingExtensions4D.Classes.Parts.Split
{
    public class SplittingCurve
    {
    }
}
