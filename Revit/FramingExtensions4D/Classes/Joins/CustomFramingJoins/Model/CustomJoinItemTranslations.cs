using Autodesk.Revit.DB;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Where a custom join item sits: the translations to its centre, start and end.
    /// </summary>
    public class CustomJoinItemTranslations
    {
        public XYZ TranslationToCenter { get; set; } = XYZ.Zero;
        public XYZ TranslationToStart { get; set; } = XYZ.Zero;
        public XYZ TranslationToEnd { get; set; } = XYZ.Zero;
    }
}
