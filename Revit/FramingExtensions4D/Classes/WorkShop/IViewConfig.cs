/*
 * Defines the view configuration contract: read a view's parameter item, apply dimensioning,
 * tagging and view templates to a document, and decide whether a framing host's front and back
 * views are reversed.
 */
#region Namespaces
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.SmartViews;
using RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.VM;
#endregion

namespace RalraTra.Revit.FramingExtensions4D.Classes.WorkShop {
    public interface IViewConfig {
        IViewConfigItem GetIViewParameters(View v);

        /// <summary>
        /// The tag template list defaults to null, so implementers must cope with callers that pass
        /// only the dimensioning list.
        /// </summary>
        void SetAllDimensioningAndTaggingTemplates(
            List<GuidAndName> allTemplates,
            Document doc,
            List<GuidAndName> allTemplatesTag = null);

        void SetAllViewTemplates(Document doc);
        bool GetReverseFrontBackViews(FramingHost frameHost);
    }
}
