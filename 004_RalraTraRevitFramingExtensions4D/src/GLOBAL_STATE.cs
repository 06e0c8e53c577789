using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;

namespace RalraTra.Revit.FramingExtensions4D
{
    public static partial class GLOBAL_STATE
    {
        /// <summary>
        /// The host of the running tool; the menu panels set it, the tabs read it.
        /// </summary>
        public static FrameHostType FRAME_HOST_TYPE { get; set; } = FrameHostType.WallFrame;

        /// <summary>
        /// The host names the tabs compare with: a wood host is the wall frame.
        /// </summary>
        public static class FrameHostTypeEnum
        {
            public const FrameHostType Wood = FrameHostType.WallFrame;
        }
    }
}
