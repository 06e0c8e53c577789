namespace RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// The kinds of items the dimensioning puts dimensions on, in priority order.
    /// </summary>
    public enum DimensionableItemType
    {
        HandingElement,
        OverhangingObject,
        HangingJoist,
        TrussDesign,
        StandardCut,
        NonStandardCut,
        Column,
        RafterBird,
        Opening,
        Window
    }
}

namespace RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure
{
    /// <summary>
    /// On which sides of the element the dimension lines go.
    /// </summary>
    public enum DimensionPositioningRules
    {
        Standard,
        TopAndLeft,
        NorthAndSouth
    }
}
