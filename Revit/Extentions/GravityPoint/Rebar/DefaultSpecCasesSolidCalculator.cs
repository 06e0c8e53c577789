/*
 * Configures NoSolidRebarMassBase with the document and a true flag, and supplies the document's
 * active view as its 3D view.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalraTra.Revit.ExtendedFamilyOptions;
using RalraTra.Revit.Utilities;

namespace RalraTra.Revit.Extentions.GravityPoint.Rebar
{
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        public DefaultSpecCasesSolidCalculator(Autodesk.Revit.DB.Document doc) : base(doc, true)
        {
        }

        protected override View3D GetView()
        {
            // The as cast yields null whenever the active view is not a View3D.
            return new UIDocument(_doc).ActiveView as View3D;
        }
    }
}
