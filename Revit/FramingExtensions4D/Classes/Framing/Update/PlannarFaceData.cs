/*
 * Holds one plane as a normal vector and an origin point, both Revit XYZ values, which are stored
 * as given and can be read or replaced through the two properties.
 */
using Autodesk.Revit.DB;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class PlannarFaceData
    {
        private Transform _t;
        private XYZ _normal;
        private XYZ _origin;


        public XYZ Normal
        {
            get
            {
                return _normal;
            }
            set
            {
                _normal = value;
            }
        }
        public XYZ Origin
        {
            get
            {
                return _origin;
            }
            set
            {
                _origin = value;
            }
        }
        /// <summary>
        /// Neither argument is checked or normalized, so a null or non-unit normal is kept exactly
        /// as passed.
        /// </summary>
        public PlannarFaceData(XYZ normal, XYZ origin)
        {
            _normal = normal;
            _origin = origin;
        }
    }
}
