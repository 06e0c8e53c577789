namespace RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model
{
    /// <summary>
    /// Where elements lie in a view, seen from the view's direction.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Side
    }
}
