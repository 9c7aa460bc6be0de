/*
 * Settings object for copying frames: flags for replacing existing frames and for skipping unique
 * frames, plus an optional controller that carries out the copy.
 */
using Autodesk.Revit.UI;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Analysis.Frame;

public class CopyFrameOptions
{
    public bool ReplaceExistingFrames { get; set; }
    public bool DontCopyIfIsUniqueFrame { get; set; }

    public CopyFrameController? CopyController { get; set; }

    public CopyFrameOptions()
    {
    }
    
    /// <summary>
    /// Builds the standard setup, with both flags on and a new controller bound to the given
    /// document.
    /// </summary>
    public static CopyFrameOptions GetDefaultOptions(UIDocument uiDoc)
    {
        return new CopyFrameOptions()
        {
            ReplaceExistingFrames = true,
            DontCopyIfIsUniqueFrame = true,
            CopyController = new CopyFrameController(uiDoc)
        };
    }
}
