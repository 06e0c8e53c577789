using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using Autodesk.Revit.DB.Structure;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;

namespace RalraTra.Revit.FramingExtensions4D
{
    public static class GLOBAL_STATE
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

        /// <summary>
        /// The folder of the settings shared by the tools, under the tool-name folder.
        /// </summary>
        public static string CommonSettingFolderName { get; set; } = "PelreLia CLT Installer";

        /// <summary>
        /// The categories of the hosts the running tool frames; with parts, their parts too.
        /// </summary>
        public static List<long> GetBuiltinCategoriesOfToolInt(bool withParts)
        {
            var categories = new List<long>();
            switch (FRAME_HOST_TYPE)
            {
                case FrameHostType.WallFrame:
                    categories.Add((long)BuiltInCategory.OST_Walls);
                    break;
                case FrameHostType.FloorFrame:
                    categories.Add((long)BuiltInCategory.OST_Floors);
                    break;
                case FrameHostType.RoofFrame:
                    categories.Add((long)BuiltInCategory.OST_Roofs);
                    break;
                default:
                    categories.Add((long)BuiltInCategory.OST_Walls);
                    categories.Add((long)BuiltInCategory.OST_Floors);
                    categories.Add((long)BuiltInCategory.OST_Roofs);
                    break;
            }
            if (withParts)
            {
                categories.Add((long)BuiltInCategory.OST_Parts);
            }
            return categories;
        }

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
