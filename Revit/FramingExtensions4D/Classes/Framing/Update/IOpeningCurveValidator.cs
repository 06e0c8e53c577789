namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public interface IOpeningCurveValidator
    {
        /// <summary>
        /// True means the curve is accepted for the frame.
        /// </summary>
        bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve curve);
    }
}
