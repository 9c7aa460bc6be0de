using Autodesk.Revit.UI;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Analysis.Frame;

/// <summary>
/// Copies frames in the given document.
/// </summary>
public class CopyFrameController
{
    private readonly UIDocument _uiDoc;

    public CopyFrameController(UIDocument uiDoc)
    {
        _uiDoc = uiDoc;
    }
}
