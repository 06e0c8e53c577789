/*
 * Restricts Revit element picking to members that pass a supplied filter and also belong to a
 * bracing group segment of their frame. AllowElement first asks the wrapped filter, then resolves
 * the element's total frame and looks up a segment by the element's unique id. Any missing frame,
 * wall info or segment, or any exception, rejects the element. References are always refused, so
 * only whole elements can be picked.
 */
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.Selection;
using RalraTra.Revit.FramingExtensions4D.Classes.Services.Search;
using Autodesk.Revit.UI.Selection;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    /// <summary>
    /// 選択フィルタ : TotalFrameのBracingGroupSegmentに属する部材のみを対象とする
    /// </summary>
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        /// <summary>
        /// Consulted first; its rejection skips the frame lookup entirely.
        /// </summary>
        private readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem)
        {
            // スタッドフィルタを通過できない場合は、対象外とする。
            if (_studFilter.AllowElement(elem))
            {
                try
                {
                    var totalFrame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                    if (totalFrame == null) return false;
                    // Frames lacking common wall info are rejected before the segment search.
                    if (totalFrame.CommonWallFrameInfo == null) return false;
                    var braceGroupSegment = totalFrame.FindBracingGroupSegmentByBeamUid(elem.UniqueId);
                    if (braceGroupSegment == null) return false;

                    return true;
                }
                catch
                {
                    // ignored
                }
            }

            return false;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            return false;
        }
    }
}
