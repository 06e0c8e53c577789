using Autodesk.Revit.DB;

namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The framing data of a stud, kept on the element: the stud's own unique id (a copy keeps the
    /// original's) and the unique id of the host its frame belongs to.
    /// </summary>
    public class StudInfo
    {
        public const string StudUidParameterName = "RalraTra_StudUid";
        public const string FrameUidParameterName = "RalraTra_FrameUid";

        public string StudUid { get; set; }
        public string FrameUid { get; set; }

        public static StudInfo GetStudInfoFromElement(Element element)
        {
            var studUid = element?.LookupParameter(StudUidParameterName);
            if (studUid == null || !studUid.HasValue)
            {
                return null;
            }
            return new StudInfo
            {
                StudUid = studUid.AsString(),
                FrameUid = element.LookupParameter(FrameUidParameterName)?.AsString()
            };
        }

        public static bool HasStudInfo(Element element)
        {
            return GetStudInfoFromElement(element) != null;
        }

        public void SetToElement(Element element)
        {
            element.AddParameter(StudUidParameterName, StudUid);
            element.AddParameter(FrameUidParameterName, FrameUid);
        }
    }
}
