using RalraTra.Revit.Documentation.Core;
using RalraTra.Revit.FramingDimensioning.Common.Executors;
using RalraTra.Revit.FramingDimensioning.Plugin.Providers;
using RalraTra.Revit.FramingDimensioning.Plugin.Starts;
using RalraTra.Revit.SmartDimensions.Commands;
using RalraTra.Wpf.Controls.CustomControls.ToolTips;
using Ac.Mui;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System;


namespace RalraTra.Revit.Documentation.UI.ViewModels
{
    class QuickDimensionsViewModel : IMovableMenuViewMainVM, IDisposable
    {
        private static bool _disposed = true;
        public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }
        readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        public string Title { get; set; }
        public void Dispose()
        {
            _disposed = true;
        }

        public static bool Disposed
        {
            get { return QuickDimensionsViewModel._disposed; }
        }


        public QuickDimensionsViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT,bool ignoreDispose = false)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            Title = Localization.GetString("cQuickDimensionsMainView").Replace("\r\n", "");
            _disposed = ignoreDispose;
        }

        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            yield return new TaskAction(InsertDimensions,
                    Localization.GetString("InsertDimensions"), "0",
                       new CustomTooltip(Localization.GetString("InsertDimensions"),
                       Localization.GetString("InsertDimensionsTooltip")),  $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/4QuickDimensions/1._Insert_Dimensions32.png", "32");
            yield return new TaskAction(QuickDimensioningConfiguration,
                    Localization.GetString("QuickDimensioningConfiguration"), "0",
                       new CustomTooltip(Localization.GetString("QuickDimensioningConfiguration"),
                       Localization.GetString("QuickDimensioningConfigurationTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/4QuickDimensions/2._Insert_Dimensioning_Configuration32.png", "32");
            yield return new TaskAction(DimensionLevels,
                    Localization.GetString("DimensionLevels"), "0",
                       new CustomTooltip(Localization.GetString("DimensionLevels"),
                       Localization.GetString("DimensionLevelsTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/4QuickDimensions/3._Dimension_Levels16.png", "16");
            yield return new TaskAction(PreselectedWallDimensioning,
                    Localization.GetString("PreselectedWallDimensioning"), "1",
                       new CustomTooltip(Localization.GetString("PreselectedWallDimensioning"),
                       Localization.GetString("PreselectedWallDimensioningTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/4QuickDimensions/4._Preselected_Wall_Dimensioning32.png", "32");
            yield return new TaskAction(WallDimensionConfiguration,
                    Localization.GetString("WallDimensionConfiguration"), "1",
                       new CustomTooltip(Localization.GetString("WallDimensionConfiguration"),
                       Localization.GetString("WallDimensionConfigurationTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/4QuickDimensions/5._Wall_Dimension_Configuration32.png", "32");
            yield return new TaskAction(AutoSelectWallsUsingConfigurationParameters,
                    Localization.GetString("AutoSelectWallsUsingConfigurationParameters"), "1",
                       new CustomTooltip(Localization.GetString("AutoSelectWallsUsingConfigurationParameters"),
                       Localization.GetString("AutoSelectWallsUsingConfigurationParametersTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/4QuickDimensions/6._Auto_Select_Walls_Using_Configuration_Parameters16.png", "16");
            yield return new TaskAction(JoinDimensions,
                    Localization.GetString("JoinDimensions"), "2",
                       new CustomTooltip(Localization.GetString("JoinDimensions"),
                       Localization.GetString("JoinDimensionsTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/4QuickDimensions/7._Join_Dimensions32.png", "32");
            yield return new TaskAction(ChangeDimensionOffsetFromWall,
                    Localization.GetString("ChangeDimensionOffsetFromWall"), "2",
                       new CustomTooltip(Localization.GetString("ChangeDimensionOffsetFromWall"),
                       Localization.GetString("ChangeDimensionOffsetFromWallTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/4QuickDimensions/8._Change_Dimension_Offset_From_Wall16.png", "16");
            yield return new TaskAction(ChangeDimensionOffsetFromDimension,
                    Localization.GetString("ChangeDimensionOffsetFromDimension"), "2",
                       new CustomTooltip(Localization.GetString("ChangeDimensionOffsetFromDimension"),
                       Localization.GetString("ChangeDimensionOffsetFromDimensionTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/4QuickDimensions/9._Change_Dimension_Offset_From_Dimension16.png", "16");
        }
        public void InsertDimensions(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            InsertDimension m = new InsertDimension { CheckForLicence = false };
            Result r = m.Start(uiApp);
        }
        public void QuickDimensioningConfiguration(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            SmartDimensions.Commands.SmartDimensions m = new SmartDimensions.Commands.SmartDimensions { CheckForLicence = false };
            Result r = m.Start(uiApp);
        }
        public void DimensionLevels(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            SmartDimensions.Commands.DimensionLevels m = new SmartDimensions.Commands.DimensionLevels { CheckForLicence = false };
            Result r = m.Start(uiApp);
        }
        public void PreselectedWallDimensioning(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            SmartDimensions.Commands.PreselectedWallsDimensioning m = new SmartDimensions.Commands.PreselectedWallsDimensioning { CheckForLicence = false };
            Result r = m.Start(uiApp);
        }
        public void WallDimensionConfiguration(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            SmartDimensions.Commands.CommandPreselectedWallsDimensioningConfiguration m = new SmartDimensions.Commands.CommandPreselectedWallsDimensioningConfiguration { CheckForLicence = false };
            Result r = m.Start(uiApp);
        }
        public void AutoSelectWallsUsingConfigurationParameters(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            SmartDimensions.Commands.CommandSameOrientationDimensioning m = new SmartDimensions.Commands.CommandSameOrientationDimensioning { CheckForLicence = false };
            Result r = m.Start(uiApp);
        }
        public void JoinDimensions(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            SmartDimensions.Commands.CommandJoinDimensions m = new SmartDimensions.Commands.CommandJoinDimensions { CheckForLicence = false };
            Result r = m.Start(uiApp);
        }
        public void ChangeDimensionOffsetFromWall(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            SmartDimensions.Commands.CommandChangeDimensionOffset m = new SmartDimensions.Commands.CommandChangeDimensionOffset { CheckForLicence = false };
            Result r = m.Start(uiApp);
        }
        public void ChangeDimensionOffsetFromDimension(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            SmartDimensions.Commands.ChangeDimensionOffsetFromDimension m = new SmartDimensions.Commands.ChangeDimensionOffsetFromDimension { CheckForLicence = false };
            Result r = m.Start(uiApp);
        }

    }
}
