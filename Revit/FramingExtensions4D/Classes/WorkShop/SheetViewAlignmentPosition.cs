/*
 * Lists the three top-row positions for aligning a view on a sheet, each with a localized caption.
 */
#region Namespaces

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalraTra.Revit.Extentions;
using RalraTra.Revit.Extentions.Common.Controls;
using RalraTra.Common;

#endregion
namespace RalraTra.Revit.FramingExtensions4D.Classes.WorkShop {
    public enum SheetViewAlignmentPosition {
        /// <summary>
        /// The nameof-based resource key fails the build if the resource is renamed, and the
        /// literal gives the English caption.
        /// </summary>
        [Localized(nameof(Language.globalCaptionTopLeft), "Top Left")]
        TopLeft,
        [Localized(nameof(Language.globalCaptionTopCenter), "Top Center")]
        TopCenter,
        [Localized(nameof(Language.globalCaptionTopRight), "Top Right")]
        TopRight
    }
}
