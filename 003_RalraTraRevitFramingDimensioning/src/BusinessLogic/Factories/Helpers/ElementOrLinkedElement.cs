using Autodesk.Revit.DB;

namespace RalraTra.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    /// <summary>
    /// An element of the host document, or of the linked model shown by LinkInstance.
    /// </summary>
    public class ElementOrLinkedElement
    {
        public ElementOrLinkedElement(Element element, RevitLinkInstance linkInstance = null)
        {
            Element = element;
            LinkInstance = linkInstance;
        }

        public Element Element { get; }
        public RevitLinkInstance LinkInstance { get; }
    }
}
