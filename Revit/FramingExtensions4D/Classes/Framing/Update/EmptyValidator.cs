/*
 * Opening-curve validator that accepts every curve without inspecting it.
 */
namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        /// <summary>
        /// Returns true for any argument, null included.
        /// </summary>
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve curve) => true;
    }
}
