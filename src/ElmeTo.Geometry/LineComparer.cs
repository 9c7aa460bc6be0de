using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ElmeTo.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Hash combines both end points' text without order, as Equals matches swapped ends.
                return CurveUtils.GetEndPoint(obj, 0).ToString().GetHashCode() ^ CurveUtils.GetEndPoint(obj, 1).ToString().GetHashCode();
            }
            catch { }
            // Fallback keeps hashing from throwing when end points can't be read.
            return obj.GetHashCode();
        }
    }
}
