using RalraTra.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using RalraTra.Utilities;
using RalraTra.Utilities.AppDomainUtils;
using AppDomainUtils = RalraTra.Utilities.AppDomainUtils;
using System;
using System.IO;
using Ac.Mui;
using RalraTra.CommonControls.Services;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Utils
{

    public static class ConfigurationRepositoryPathUtils
    {
        public static bool CreateDefaultConfigurationFilesLocationUserSettingsPathXml(string configDirectoryPath = null)
        {
            // Passing null uses the app-domain value, which itself defaults to an empty string
            // when the key is missing. An explicit empty string is passed through as is and is not
            // replaced.
            configDirectoryPath = configDirectoryPath ?? ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsALNEVAN.SpecialFolderForUserSpecificFiles", "");
            string initialPersonalPath = GetPathToCommonToolFolderNotChanging();

            return new ConfigurePathsShower()
                .SetRepositoryDirectory(configDirectoryPath)
                .SetInitialPersonalPath(initialPersonalPath)
                .CreateDockSettingsProvider()
                .Load()
                .Configs.Count > 0;

        }

        public static bool ConfigurePath(string formTitle, string formSubtitle = null, string configDirectoryPath = null)
        {
            configDirectoryPath = configDirectoryPath ?? ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsALNEVAN.SpecialFolderForUserSpecificFiles", "");
            string initialPersonalPath = GetPathToCommonToolFolderNotChanging();

            var dialogResult = new ConfigurePathsShower()
                .SetTitle(formTitle)
                .SetMainOuterGroupBoxHeader(formSubtitle ?? Localization.GetString("labelSelectWhereToStoreFramingConfigFiles"))
                .SetRepositoryDirectory(configDirectoryPath)
                .SetInitialPersonalPath(initialPersonalPath)
                .ShowDialog();

            if (dialogResult)
            {
                string appDataPath = ConfigurePathsController.Create()
                    .SetDirectoryPath(configDirectoryPath)
                    .GetActiveLocation();
                // The settings folder is recorded only when the active location exists on disk. A
                // cancelled dialog or a missing folder leaves the stored value unchanged while the
                // dialog result is still returned.
                if (InputOutputUtilities.DirectoryExists(appDataPath))
                {
                    // The recorded value is the "Tool Settings" subfolder of the chosen location,
                    // not the location itself.
                    string toolSettingsPath = Path.Combine(appDataPath, "Tool Settings");
                    ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsALNEVAN.SpecialFolderForUserSpecificFiles.Window", toolSettingsPath);
                }
            }
            return dialogResult;
        }

        #region MainToolFolder

        /// <summary>
        /// Eklentinin değiştiriliyebilen geçici klasör atamasından bağımsız, sabit ana klasörü.
        /// Gerekmedikçe bu değeri kullanmak yerine: GetPathToCommonToolFolder() kullanılmalıdır.
        /// </summary>
        public static string GetPathToCommonToolFolderNotChanging()
        {
            string toolFolder;
            // The truss product uses the application-data tool folder directly. Other products
            // nest the common-settings folder under the tool-name folder in the user's roaming
            // ApplicationData.
            if (GLOBAL_PARAMETERS.IsTruss)
            {
                toolFolder = AppDomainUtils.ApplicationData
                    .GetApplicationDataAndToolFolder();
            }
            else
            {
                string eklentilerFolder = AppDomainUtils.ApplicationData.GetFolderNameInFolder(AppDomainUtils.ApplicationData.GetToolNameFolderName(), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppDomainUtils.ApplicationData.FileExistsAction.DoNothing);
                toolFolder = AppDomainUtils.ApplicationData.GetFolderNameInFolder
                            (GLOBAL_STATE.CommonSettingFolderName, eklentilerFolder, 
                        AppDomainUtils.ApplicationData.FileExistsAction.DoNothing);
            }

            // Creating the folder here means every caller of this method can rely on it existing.
            // Directory.CreateDirectory also throws on invalid paths or missing permissions, and
            // that is not caught.
            if (!Directory.Exists(toolFolder))
            {
                Directory.CreateDirectory(toolFolder);
            }

            return toolFolder;
        }

        /// <summary>
        /// Addin 'in Settings xml'lerini, Framing Configurations dosyalarını ve tüm kaydedilmiş dosyaları tutan ana klasör.
        /// Bu klasör değiştirilebilir.
        /// Eğer özel bir path yoksa, default olarak: MainToolFolder dönülür.
        /// MainToolFolder: 'C:\Users\_user\AppData\Roaming\ALNEVAN\Eklentiler\PelreLia CLT Installer' gibidir.
        /// </summary>
        public static string GetFramingToolsMainToolFolder()
        {
            // For the truss product the folder is never user-changeable. It is always the fixed
            // folder, plus the sub-product folder for CLT or smart documentation.
            if (GLOBAL_PARAMETERS.IsTruss)
            {
                string roming = GetPathToCommonToolFolderNotChanging();
                if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
                {
                    roming = Path.Combine(roming, ConfigAppDomain.GetValue("ApplicationData_SubProductDOC3CLT"));
                }
                return roming;
            }
            else
            {
                var settings = FramingConfigurationPathConfigUtils.GetPathSettingsOld();

                string roming = settings.GetPath();
                // A null path means nothing was stored yet. The fixed tool folder is then used and
                // written back, so later calls read a stored value instead of falling back again.
                if (roming == null)
                {
                    roming = GetPathToCommonToolFolderNotChanging();
                    FramingConfigurationPathConfigUtils.SetPath(settings, roming);
                }
                
                if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
                {
                    // In this branch the sub-product path is rebuilt from GetPathSettings, so the
                    // value read from the old settings above only decides whether a default gets
                    // saved back and is not what gets returned.
                    roming = FramingConfigurationPathConfigUtils.GetPathSettings();
                    roming = Path.Combine(roming, ConfigAppDomain.GetValue("ApplicationData_SubProductDOC3CLT"));
                }
                return roming;
            }
        }

        #endregion MainToolFolder

        #region FramingConfigurations

        /// <summary>
        /// İÇİNDE; Kullanıcının komple Framing Ayarlarının saklandığı ana klasörün adresini döner.
        /// Bu, kullanıcı tarafından dışardan değiştirilebilir.
        /// Eğer ana klasör değiştirilmediyse
        /// MainToolFolder\Framing Configurations\CONF_PREFIX değeridir.
        /// İÇİNDE; Framing Configurations dosyalarını, SortAndCope, Rate Analysis ayarlarını ve tüm kaydedilmiş dosyaları tutar.
        /// </summary>
        public static string GetPathToFramingConfigurations()
        {
            return Path.Combine(GetPathToFramingConfigurationsMainFolder(), GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        /// <summary>
        /// İÇİNDE; Framing Configurations dosyalarını, SortAndCope, Rate Analysis ayarlarını ve tüm kaydedilmiş dosyaları tutan (_default) klasörü almadan; üst ana klasörü tutan adres.
        /// Bu, kullanıcı tarafından dışardan değiştirilebilir.
        /// Eğer ana klasör değiştirilmediyse
        /// MainToolFolder\Framing Configurations değeridir.
        /// İÇİNDE; Framing Configurations dosyalarını, SortAndCope, Rate Analysis ayarlarını ve tüm kaydedilmiş dosyaları tutar.
        /// </summary>
        private static string GetPathToFramingConfigurationsMainFolder()
        {
            return Path.Combine(GetPathToCommonToolFolder(), "Framing Configurations");
        }

        /// <summary>
        /// İÇİNDE; Shop Drawing Configurations dosyalarını ve tüm kaydedilmiş dosyaları tutan ana klasör.
        /// Bu, kullanıcı tarafından dışardan değiştirilebilir.
        /// Eğer ana klasör değiştirilmediyse
        /// MainToolFolder\Shop Drawing Configurations\Shop Drawing Configurations\CONF_PREFIX değeridir.
        /// İÇİNDE; Shop Drawing Configurations dosyalarını ve tüm kaydedilmiş dosyaları tutar.
        /// </summary>
        public static string GetPathToShopDrawingConfigurationsMainFolder()
        {
            // The folder name "Shop Drawing Configurations" appears twice on purpose. The
            // dimensioning folder below shares the outer one as its parent.
            return Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Shop Drawing Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        /// <summary>
        /// İÇİNDE; Frame Dimensioning Configurations dosyalarını ve tüm kaydedilmiş dosyaları tutan ana klasör.
        /// Bu, kullanıcı tarafından dışardan değiştirilebilir.
        /// Eğer ana klasör değiştirilmediyse
        /// MainToolFolder\Shop Drawing Configurations\Dimensioning Configurations\CONF_PREFIX değeridir.
        /// İÇİNDE; Frame Dimensioning Configurations dosyalarını ve tüm kaydedilmiş dosyaları tutar.
        /// </summary>
        public static string GetPathToFrameDimensioningConfigurationsMainFolder()
        {
            return Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Dimensioning Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        public static string GetOrCreatePathToSelectionFiltersConfigurations()
        {
            // Unlike the other configuration paths, this one gets no CONF_PREFIX subfolder.
            string varsayilan = Path.Combine(GetPathToCommonToolFolder(), "Selection Filters Configurations");
            try
            {
                // CreateDirectory does nothing if the folder already exists, so repeated calls are
                // harmless.
                Directory.CreateDirectory(varsayilan);
            }
            catch (Exception)
            {
                // An empty string signals failure, so callers must check for it before combining
                // paths.
                varsayilan = string.Empty;
            }
            return varsayilan;
        }

        #endregion

        /// <summary>
        /// This is the changeable location and may differ from GetPathToCommonToolFolderNotChanging
        /// once a custom path is stored.
        /// </summary>
        public static string GetPathToCommonToolFolder()
        {
            return GetFramingToolsMainToolFolder();
        }

        public static void DeleteDefaultFramingConfigurationsFolder()
        {

            try
            {
                // Deletes the fixed folder recursively, not the configurable one returned by
                // GetPathToCommonToolFolder, so a relocated settings folder is left alone. Any
                // failure, such as a missing folder or a locked file, is swallowed and the caller
                // gets no signal.
                Directory.Delete(GetPathToCommonToolFolderNotChanging(), true);
            }
            catch
            {
            }
        }
    }
}
