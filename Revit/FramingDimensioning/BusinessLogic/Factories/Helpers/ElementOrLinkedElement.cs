namespace RalraTra.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    /// <summary>
    /// An element of the host document, or of a linked model.
    /// </summary>
    public class ElementOrLinkedElement
    {
    }
}
