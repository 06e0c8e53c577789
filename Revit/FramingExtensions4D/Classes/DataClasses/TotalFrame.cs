using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The frame of one host, read from the host: its bracing groups are kept there as the unique
    /// ids of their members, a group's ids separated by ',' and the groups by ';'.
    /// </summary>
    public class TotalFrame
    {
        public const string BracingGroupsParameterName = "RalraTra_BracingGroups";

        public CommonWallFrameInfo CommonWallFrameInfo { get; }
        public List<BracingGroupSegment> BracingGroupSegments { get; } = new List<BracingGroupSegment>();

        public TotalFrame(Element host)
        {
            if (host is Wall wall)
            {
                CommonWallFrameInfo = new CommonWallFrameInfo(wall);
            }
            string groups = host.LookupParameter(BracingGroupsParameterName)?.AsString();
            if (!string.IsNullOrEmpty(groups))
            {
                foreach (var group in groups.Split(';'))
                {
                    BracingGroupSegments.Add(new BracingGroupSegment(group.Split(',').Where(u => u.Length > 0)));
                }
            }
        }

        public BracingGroupSegment FindBracingGroupSegmentByBeamUid(string beamUid)
        {
            return BracingGroupSegments.FirstOrDefault(g => g.BeamUids.Contains(beamUid));
        }
    }

    public class BracingGroupSegment
    {
        public List<string> BeamUids { get; }

        public BracingGroupSegment(IEnumerable<string> beamUids)
        {
            BeamUids = beamUids.ToList();
        }
    }

    /// <summary>
    /// What a frame on a wall knows of its wall.
    /// </summary>
    public class CommonWallFrameInfo
    {
        public Wall Wall { get; }

        public CommonWallFrameInfo(Wall wall)
        {
            Wall = wall;
        }
    }
}
