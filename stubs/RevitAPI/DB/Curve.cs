// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ endpoint0, XYZ endpoint1)
        {
            _endPoints = new[] { endpoint0, endpoint1 };
        }

        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1)
                throw new ArgumentOutOfRangeException(nameof(index));
            return _endPoints[index];
        }
    }
}
