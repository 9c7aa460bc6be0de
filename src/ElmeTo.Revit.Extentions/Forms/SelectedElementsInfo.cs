/*
 * Holds one Revit element's id, insertion point and host, plus optional facing and hand
 * orientation vectors and a rotation, all readable and writable through properties.
 */
using Autodesk.Revit.DB;

namespace ElmeTo.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Leaves facing and hand orientation null and rotation at 0, so a rotation of 0 does not
        /// show that a rotation was ever supplied when this overload is used.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        { 
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Rotation comes before hand orientation here, and facing and hand orientation are both
        /// XYZ, so passing the two vectors in swapped order still compiles.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        { 
            get { return _insertionPoint; } 
            set { _insertionPoint = value; } 
        }
        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }

    }
}
