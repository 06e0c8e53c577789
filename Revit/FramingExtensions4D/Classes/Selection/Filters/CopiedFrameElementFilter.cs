/*
 * Accepts only elements that have stud info, pass the base stud filter, and whose stored StudUid
 * differs from their own UniqueId.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using Autodesk.Revit.DB;

#nullable enable

namespace RalraTra.Revit.FramingExtensions4D.Classes.Selection.Filters;

public class CopiedFrameElementFilter : StudSelectionFilter
{
    public CopiedFrameElementFilter() : base(true)
    {
    }

    public override bool AllowElement(Element element)
    {
        var info = StudInfo.GetStudInfoFromElement(element);
        // Elements without stud info are rejected before the base check runs.
        return info is not null && (base.AllowElement(element) && info.StudUid != element.UniqueId);
    }
}
