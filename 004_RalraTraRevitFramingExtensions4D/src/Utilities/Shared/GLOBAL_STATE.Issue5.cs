using Autodesk.Revit.DB.Structure;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;

namespace RalraTra.Revit.FramingExtensions4D
{
    public static partial class GLOBAL_STATE
    {
        /// <summary>
        /// The material of the running tool (wood, steel or concrete framing); the tabs pick their
        /// pictures by it.
        /// </summary>
        public static StructuralMaterialType TOOL_MATERIAL { get; set; } = StructuralMaterialType.Wood;

        public static bool IsSteelTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Steel;
        }

        public static bool IsConcreteTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Concrete;
        }

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == FrameHostType.RoofFrame;
        }

        /// <summary>
        /// The host's name in captions: Wall, Floor, Roof or View.
        /// </summary>
        public static string GetFrameHostString()
        {
            string name = FRAME_HOST_TYPE.ToString().Replace("Frame", "");
            return FramingLocalizationUtils.GetString("globalCaption" + name, name);
        }
    }
}
