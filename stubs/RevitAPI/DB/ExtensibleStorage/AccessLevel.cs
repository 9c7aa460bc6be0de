// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public
    }
}
