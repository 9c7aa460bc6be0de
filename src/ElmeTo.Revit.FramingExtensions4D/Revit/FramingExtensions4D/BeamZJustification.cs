/*
 * Lists four beam z-justifications; the tests map each one to Revit's ZJustification of the same
 * name.
 */
namespace ElmeTo.Revit.FramingExtensions4D.Revit.FramingExtensions4D
{
    public enum BeamZJustification
    {
        Top,
        Center,
        Origin,
        Bottom
    }
}
