/*
 * Holds data about one element using Revit's types: its id, insertion point, host element, and
 * optionally its facing and hand orientations and a rotation. Every field can be set through a
 * constructor or changed later through its property.
 */
using Autodesk.Revit.DB;

namespace RalraTra.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;
        public XYZ HandOrientation { get => _handOrientation; set => _handOrientation = value; }
        public XYZ FacingOrientation { get => _facingOrientation; set => _facingOrientation = value; }
        public double Rotation { get => _rotation; set => _rotation = value; }
        public Element Host { get => _host; set => _host = value; }


        /// <summary>
        /// Leaves both orientations null and the rotation at 0, so code reading those properties
        /// cannot assume they were set when this overload was used.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Parameter order is facing, rotation, then hand orientation, so two XYZ arguments sit
        /// apart and are easy to swap by mistake.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host,XYZ facing,double rotation,XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint { get => _insertionPoint; set => _insertionPoint = value; }
        public ElementId Id { get => _id; set => _id = value; }
    }
}
