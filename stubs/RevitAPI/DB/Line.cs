// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private Line(XYZ endpoint0, XYZ endpoint1) : base(endpoint0, endpoint1)
        {
        }

        public static Line CreateBound(XYZ endpoint0, XYZ endpoint1) => new Line(endpoint0, endpoint1);
    }
}
