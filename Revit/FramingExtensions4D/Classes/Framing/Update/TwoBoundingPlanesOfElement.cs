/*
 * Pairs two plane descriptions, each a normal and an origin, as the two sides of an element; being
 * class instances, they are shared by reference with whoever built them.
 */
namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class TwoBoundingPlanesOfElement
    {
        private PlannarFaceData _side1;
        private PlannarFaceData _side2;


        public PlannarFaceData Side1
        {
            get
            {
                return _side1;
            }
            set
            {
                _side1 = value;
            }
        }

        public PlannarFaceData Side2
        {
            get
            {
                return _side2;
            }
            set
            {
                _side2 = value;
            }
        }
        /// <summary>
        /// Assigns through the property setters; either side may be null, and both may refer to the
        /// same object.
        /// </summary>
        public TwoBoundingPlanesOfElement(PlannarFaceData side1, PlannarFaceData side2)
        {
            Side1 = side1;
            Side2 = side2;
        }

    }
}
