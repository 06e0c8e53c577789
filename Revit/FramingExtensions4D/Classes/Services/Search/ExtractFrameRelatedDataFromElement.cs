using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Services.Search
{
    public static class ExtractFrameRelatedDataFromElement
    {
        /// <summary>
        /// The frame of the host named in the stud's data, searched in the given document or, when
        /// none is given, in the stud's own; null for an element without stud data or host.
        /// </summary>
        public static TotalFrame GetFrameFromStud(Element stud, Document document)
        {
            var studInfo = StudInfo.GetStudInfoFromElement(stud);
            if (studInfo == null || string.IsNullOrEmpty(studInfo.FrameUid))
            {
                return null;
            }
            var host = (document ?? stud.Document)?.GetElement(studInfo.FrameUid);
            return host == null ? null : new TotalFrame(host);
        }
    }
}
