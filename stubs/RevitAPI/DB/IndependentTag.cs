// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
namespace Autodesk.Revit.DB
{
    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }
}
