/*
 * Re-aligns a wall frame's studs so their spacing starts at the project base point, then flags the
 * frame's default stud settings as grid-aligned. The base point and frame normal define the
 * reference line passed to FrameAllignUtils.UpdateStudAllignement.
 */
using Autodesk.Revit.DB;

using RalraTra.ElementUtils;
using RalraTra.Geometry;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Allign {
    public static class FrameAllignByProjectBasePointUtils {
        /// <summary>
        /// Обновляем привязку стоек по базовой точке проекта
        /// </summary>
        /// <param name="frameManager"></param>
        /// <returns>true, если были внесены изменения, false - если изменений не было</returns>
        public static bool UpdateStudAllignemenByProjectBasePoint(WallFramingManager frameManager) {
            bool isUpdated = false;
            try {
                XYZ origin = ProjectBasePointUtils.GetProjectBaseCoordinate(frameManager.FrameHost.Document);
                // The line ends ten times the normal away from the base point, so base point
                // (0,0,0) with normal (0,0,1) gives a segment ending at (0,0,10).
                Curve topDirection = LineUtils.NewLineBound(origin, origin + frameManager.FramesVectors.Normal * 10);
                Config.SpacingType spacingType = Config.SpacingType.Start;

                // Any exception here is swallowed and leaves the result false.
                isUpdated = FrameAllignUtils.UpdateStudAllignement(null, frameManager.FrameHost.Document, frameManager.Frame, null, "", frameManager, frameManager.FrameHostProfile.ProfilePlane, topDirection, null, spacingType, false, false);
            } catch { }
            try {
                // This runs in its own try block, so the flag is set even if the alignment failed.
                frameManager.Frame.DefaultFrameInfo.DefaultVerticalStudsInfo.AllignWithGrid = true;
            } catch { }
            return isUpdated;
        }
    }
}
