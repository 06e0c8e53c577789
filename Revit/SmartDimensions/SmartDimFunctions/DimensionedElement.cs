using Autodesk.Revit.DB;

namespace RalraTra.Revit.SmartDimensions.SmartDimFunctions {
    /// <summary>
    /// An element a dimension reaches, and the point where it reaches it.
    /// </summary>
    public class DimensionedElement {
        public DimensionedElement(Element element, XYZ point) {
            Element = element;
            Point = point;
        }

        public Element Element { get; }
        public XYZ Point { get; }
    }
}
