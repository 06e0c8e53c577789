using System.Text.RegularExpressions;
using Autodesk.Revit.DB.Structure;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RalraTra.Revit.FramingExtensions4D.Classes.Mark;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// Caption of a stud type, looked up first for the configuration and material (e.g.
        /// "enumStudTypeKingStudSidingSteel"), then for the stud type alone; "King Stud" when
        /// neither has a text.
        /// </summary>
        public static string GetEnumName(StudType studType, ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            string key = "enumStudType" + studType;
            string plain = Regex.Replace(studType.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
            string text = FramingLocalizationUtils.GetString(key, plain);
            string specificKey = key + (configurationType == ConfigurationType.Wood ? "" : configurationType.ToString()) + (materialType == StructuralMaterialType.Steel ? "Steel" : "");
            return specificKey == key ? text : FramingLocalizationUtils.GetString(specificKey, text);
        }
    }
}
