using RalraTra.Utilities.AppDomainUtils;

namespace RalraTra.Revit.FramingDimensioning.Plugin.Providers
{
    /// <summary>
    /// Points the settings location of the tools at one tool's own folder, so the tool started
    /// next reads and writes its settings there.
    /// </summary>
    public class FramingSettingsPathsInjector
    {
        private const string SubProductFolderKey = "ApplicationData_SubProductDOC3CLT";

        public void SetSmartViewsToolSettingsPath()
        {
            SetToolFolder("Smart Views");
        }

        public void SetSmartAssembliesToolSettingsPath()
        {
            SetToolFolder("Smart Assemblies");
        }

        public void SetSmartDimensionsToolSettingsPath()
        {
            SetToolFolder("Smart Dimensions");
        }

        public void SetSmartSheetsToolSettingsPath()
        {
            SetToolFolder("Smart Sheets");
        }

        public void SetSortMarkToolSettingsPath()
        {
            SetToolFolder("Sort Mark");
        }

        public void SetCommonToolSettings()
        {
            SetToolFolder("");
        }

        private static void SetToolFolder(string toolFolderName)
        {
            ConfigAppDomain.SetValue(SubProductFolderKey, toolFolderName);
        }
    }
}
