/*
 * Builds pseudo-parameter entries for a sort-mark parameter list and recognizes them again by uid.
 * Three GUID strings mark a "by configuration" selector, a "create new shared parameter" item and
 * a calculated sort mark number. The Construct methods stamp those uids onto ParamInfo or
 * ParameterInfo objects with translated captions, falling back to English text. The Is extension
 * methods let callers tell these entries apart from real parameters.
 */
using RalraTra.BimCore.Enums;
using RalraTra.BimCore.Models.Parameters;
using RalraTra.ElementExtentions;
using RalraTra.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace RalraTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{

    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// The Construct methods stamp these uids and the Is methods below compare against them, so
        /// a uid matching one of these marks a pseudo-entry.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
        

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid,
                TranslationUtilities.GetText("globalCaptionParameterByConfiguration",
                    "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid,
                TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem",
                    "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// Uses the same caption and uid as ConstructCreateSharedParamParamInfo, but as a
        /// ParameterInfo with StorageType.None and Virtual set.
        /// </summary>
        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem",
                "<Create New Shared Parameter>"), StorageType.None)
            {
                Virtual = true, Uid = CreateSharedParamGuid
            };
        }

        /// <summary>
        /// Describes the computed sort mark as a read-only integer with Builtin source.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.Builtin,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true

            };
        }

        /// <summary>
        /// String == is ordinal and case-sensitive, so a lower-case copy of a uid, or null, returns
        /// false.
        /// </summary>
        public static bool IsByConfigParam(this string uid) =>
            uid == ByConfigParamGuid;
        public static bool IsCreateSharedParamGuid(this string uid) =>
            uid == CreateSharedParamGuid;
        public static bool IsCalculatedSortMarkParamGuid(this string uid) =>
            uid == CalculatedSortMarkParamGuid;
    }
}
