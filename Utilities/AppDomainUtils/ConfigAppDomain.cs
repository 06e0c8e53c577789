using System;

namespace RalraTra.Utilities.AppDomainUtils
{
    /// <summary>
    /// Settings shared by the tools loaded in one application domain.
    /// </summary>
    public static class ConfigAppDomain
    {
        public static string GetValue(string key, string defaultValue = "")
        {
            return AppDomain.CurrentDomain.GetData(key) as string ?? defaultValue;
        }

        public static void SetValue(string key, string value)
        {
            AppDomain.CurrentDomain.SetData(key, value);
        }

        /// <summary>
        /// A sub-product folder is set only while a CLT or smart-documentation tool runs.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            return !string.IsNullOrEmpty(GetValue("ApplicationData_SubProductDOC3CLT"));
        }
    }
}
