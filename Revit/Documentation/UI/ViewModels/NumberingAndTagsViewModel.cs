/*
 * Builds the Numbering and Tags menu: a view model that hands out a sequence of TaskAction
 * entries, each pairing a localized label, tooltip and icon with one of the public handler methods
 * below. Sort Mark handlers create a fresh command object per click and pass it the Sort Mark
 * settings path from the injector. Smart Tags handlers first call SetSmartViewsToolSettingsPath on
 * the same injector, then start a Smart Tags command. One ActionExecutor and one modeless-window
 * helper are created in the constructor and shared by the handlers that need them; Dispose
 * releases the helper and raises the static Disposed flag.
 */
using System;
using System.Collections.Generic;
using RalraTra.Common.Excecutors.Implementations;
using RalraTra.Common.UI;
using RalraTra.Revit.Documentation.Commands;
using RalraTra.Revit.Documentation.Core;
using RalraTra.Revit.FramingDimensioning.Plugin.Providers;
using RalraTra.Revit.SmartTags;
using RalraTra.Revit.SmartTags.Commands.LinkedFiles;
using RalraTra.Revit.SmartTags.QuickMenu;
using RalraTra.Wpf.Controls.CustomControls.ToolTips;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SortMarkCommand = RalraTra.Revit.SortMark.Commands;
using System.Linq;
using RalraTra.Revit.FramingDimensioning.Common.Executors;
using Ac;
using Ac.Mui;

namespace RalraTra.Revit.Documentation.UI.ViewModels
{
    /// <summary>
    /// Implements IMovableMenuViewMainVM through an explicit CreateTaskActions, so the menu host
    /// can only reach the actions through that interface.
    /// </summary>
    internal class NumberingAndTagsViewModel : IMovableMenuViewMainVM, IDisposable
    {
        #region Private Fields
        /// <summary>
        /// Set once in the constructor and used by every handler except ActiveLinkedFilesSettings
        /// to point the Sort Mark or Smart Views tool at its settings before the command starts.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        /// <summary>
        /// One executor per view model, built from the constructor's UIApplication and handed to
        /// both ElementMarkOneByOne and TagConfiguration, so those commands share it rather than
        /// each creating its own.
        /// </summary>
        private ActionExecutor _actionExecutor;

        /// <summary>
        /// Created in the constructor and disposed in Dispose; ElementMarkOneByOne passes it to its
        /// command as modlessDialogHelper.
        /// </summary>
        private ModlessWindowDocumentChangingHelper _myModlesChangingHelper; 
        /// <summary>
        /// Static, so one flag is shared by every instance of this class. It starts as true, is set
        /// from ignoreDispose by each constructor and is set back to true by Dispose.
        /// </summary>
        private static bool _disposed = true;
        private IEnumerable<RevitLinkInstance> _linkDocInstances;

        #endregion

        #region Public Properties
        /// <summary>
        /// Filled in the constructor from a localized resource with Windows line breaks removed, so
        /// a caption stored across two lines shows as one.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Reads the shared static flag, so it describes the most recently constructed or disposed
        /// instance, not a particular one. With the default ignoreDispose it reads false from
        /// construction until Dispose runs.
        /// </summary>
        public static bool Disposed => _disposed;
        #endregion
        #region Constructors

        /// <summary>
        /// Disposes the modeless-window helper and then marks the shared flag as disposed. The
        /// helper is always assigned in the constructor, so it is not null here.
        /// </summary>
        public void Dispose()
        {
            // After this, ElementMarkOneByOne would hand a disposed helper to its command, so it
            // should only run before Dispose.
            _myModlesChangingHelper.Dispose();
            _disposed = true;
        }
        /// <summary>
        /// ignoreDispose is copied straight into the static flag: the default false makes Disposed
        /// report false, and passing true leaves Disposed reporting true even though the instance
        /// is live.
        /// </summary>
        public NumberingAndTagsViewModel( UIApplication uiApp, FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false )
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Replace removes only the exact "\r\n" pair; a lone "\n" or "\r" in the resource
            // would stay in the title.
            Title = Localization.GetString( "cNumberingAndTagsMainView" ).Replace( "\r\n", "" );
            _disposed = ignoreDispose;
            // The executor and the helper below are both bound to the same UIApplication that is
            // stored in _uiApp.
            _actionExecutor = new ActionExecutor( uiApp );

            _myModlesChangingHelper = new ModlessWindowDocumentChangingHelper(uiApp);

            // Stored for CreateTaskActions, which needs the active document to decide whether to
            // offer the linked files entry.
            this._uiApp = uiApp;
        }
        /// <summary>
        /// Only read in CreateTaskActions; the handlers use the UIApplication passed to them
        /// instead.
        /// </summary>
        UIApplication _uiApp;
        #endregion

        #region IMovableMenuViewMainVM memebers

        /// <summary>
        /// An iterator: nothing below runs until the caller enumerates the result, and each
        /// enumeration re-reads the package language and re-checks the linked documents. Each
        /// TaskAction takes the handler, a localized label, a group string, a tooltip, a pack URI
        /// for the icon and a size string that matches the 16 or 32 suffix in the icon file name.
        /// Consecutive related entries share the same group string: "2" for items 2 to 5, "3" for 6
        /// to 10, "4" for 11 to 17, and "5" for the linked files entry.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            string gridNumberingToolTipImagePath = "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/Sort_Grids.png";
            // Only the exact code "ru" switches to the RU image; every other language keeps the
            // default.
            if ( CurrentPackage.InstalledPackage.Language == "ru" )
            {
                gridNumberingToolTipImagePath = "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/Sort_GridsRU.png";
            }

            // 1
            yield return new TaskAction( GridNumbering,
                Localization.GetString( "GridNumbering" ),
                "1",
                new CustomTooltip( toolhead: Localization.GetString( "GridNumbering" ),
                contentDescription: Localization.GetString( "GridNumberingTooltip" ),
                boldDescription: Localization.GetString( "GridNumberingTooltipLong" ),
                imagePath: gridNumberingToolTipImagePath
                ), 
                "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/1._Grid_Numbering16.png",
                "16" );
            // 2
            yield return new TaskAction( ElementNumbering, Localization.GetString( "ElementNumbering" ), "2",
                new CustomTooltip( 
                    toolhead: Localization.GetString("ElementNumbering"),
                    contentDescription: Localization.GetString("ElementNumberingTooltip"), 
                    boldDescription: Localization.GetString("ElementNumberingTooltipLong"), 
                    imagePath: "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/Element_Numbering.png"
                )
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/2._Element_Numbering32.png",
                "32" );
            // 3
            yield return new TaskAction( BatchNumbering, Localization.GetString( "BatchNumbering" ), "2",
                new CustomTooltip( toolhead: Localization.GetString( "BatchNumbering" ), contentDescription: Localization.GetString( "BatchNumberingTooltip" ) ),
                    "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/3._Batch_Numbering32.png",
                "32" );
            // 4
            yield return new TaskAction( ElementMarkOneByOne, Localization.GetString( "ElementMarkOneByOne" ), "2",
                new CustomTooltip( toolhead: Localization.GetString( "ElementMarkOneByOne" ), contentDescription: Localization.GetString( "ElementMarkOneByOneTooltip" ) )
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/4._Element_Mark_One_By_One_16.png", 
                "16" );
            // 5
            yield return new TaskAction( ClearPreviousSortingDataFromElements, Localization.GetString( "ClearPreviousSortingDataFromElements" ), "2",
                new CustomTooltip( toolhead: Localization.GetString( "ClearPreviousSortingDataFromElements" ), contentDescription: Localization.GetString( "ClearPreviousSortingDataFromElementsTooltip" ) )
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/5._Clear_Previous_Sorting_Data_From_Elements16.png", "16" );
            // 6
            yield return new TaskAction( AutoFillElevations, Localization.GetString( "AutoFillElevations" ), "3",
                new CustomTooltip(
                    toolhead: Localization.GetString("AutoFillElevations"),
                    contentDescription: Localization.GetString("AutoFillElevationsTooltip"),
                    boldDescription: Localization.GetString("AutoFillElevationsTooltipLong"),
                    imagePath: "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/Sort_Mark_Z.png"), 
                    "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/6._Auto-fill_Elevations16.png", 
                    "16" );
            // 7
            yield return new TaskAction( AutoFillCoordinates, Localization.GetString( "AutoFillCoordinates" ), "3",
                new CustomTooltip(
                    toolhead: Localization.GetString("AutoFillCoordinates"), 
                    contentDescription: Localization.GetString("AutoFillCoordinatesTooltip"),
                    boldDescription: Localization.GetString("AutoFillCoordinatesTooltipLong"),
                    imagePath: "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/Sort_Mark_XY.png")
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/7._Auto-fill_Coordinates16.png", "16" );




            // The same language switch is repeated for the swing direction, flip/mirror and
            // orientation images, each kept in its own local right before the entry that uses it.
            string swingDirectionPath = "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/Swing_Direction.png";
            if ( CurrentPackage.InstalledPackage.Language == "ru" )
            {
                swingDirectionPath = "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/Swing_DirectionRU.png";
            }

            // 8
            yield return new TaskAction( AutoFillDoorSwingDirection, Localization.GetString( "AutoFillDoorSwingDirection" ), "3",
                new CustomTooltip(toolhead: Localization.GetString("AutoFillDoorSwingDirection"),
                    contentDescription: Localization.GetString("AutoFillDoorSwingDirectionTooltip"),
                    boldDescription: Localization.GetString("AutoFillDoorSwingDirectionTooltipLong"),
                    imagePath: swingDirectionPath),
                    "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/8._Auto-fill_Door_Swing_Direction16.png",
                    "16" );



            string flipMirrorPath = "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/FlipMirror_Orientation.png";
            if ( CurrentPackage.InstalledPackage.Language == "ru" )
            {
                flipMirrorPath = "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/FlipMirror_OrientationRU.png";
            }

            // 9
            yield return new TaskAction( AutoFillFlipMirrorOrientation, Localization.GetString( "AutoFillFlipMirrorOrientation" ), "3",
                new CustomTooltip(toolhead: Localization.GetString("AutoFillFlipMirrorOrientation"),
                    contentDescription: Localization.GetString("AutoFillFlipMirrorOrientationTooltip"),
                    boldDescription: Localization.GetString("AutoFillFlipMirrorOrientationTooltipLong"),
                    imagePath: flipMirrorPath),
                    "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/9._Auto-fill_Flip-Mirror_Orientation16.png", 
                    "16" );




            // Items 11 to 17 have only a header and description in their tooltips, with no bold
            // text or image, unlike items 6 to 10.
            string orientationPath = "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/Orientation.png";
            if ( CurrentPackage.InstalledPackage.Language == "ru" )
            {
                orientationPath = "/RalraTra.Revit.Documentation;component/Resources/ToolTipsImages/OrientationRU.png";
            }

            // 10
            yield return new TaskAction( AutoFillOrientation, Localization.GetString( "AutoFillOrientation" ), "3",
                new CustomTooltip(toolhead: Localization.GetString("AutoFillOrientation"), 
                    contentDescription: Localization.GetString("AutoFillOrientationTooltip"), 
                    boldDescription: Localization.GetString("AutoFillOrientationTooltipLong"),
                    imagePath:orientationPath),
                    "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/10._Auto-fill_Orientation16.png", 
                    "16" );



            // 11
            yield return new TaskAction( TagElements, Localization.GetString( "TagElements" ), "4",
                new CustomTooltip( toolhead: Localization.GetString( "TagElements" ), contentDescription: Localization.GetString( "TagElementsTooltip" ) )
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/11._Tag_Elements32.png",
                "32" );
            // 12
            yield return new TaskAction( TagConfiguration, Localization.GetString( "TagConfiguration" ), "4",
                new CustomTooltip( toolhead: Localization.GetString( "TagConfiguration" ), contentDescription: Localization.GetString( "TagConfigurationTooltip" ) )
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/12._Tag_Configuration32.png",
                "32" );
            // 13
            yield return new TaskAction( ChangeUpdateTagsinView, Localization.GetString( "ChangeUpdateTagsinView" ), "4",
                new CustomTooltip( toolhead: Localization.GetString( "ChangeUpdateTagsinView" ), contentDescription: Localization.GetString( "ChangeUpdateTagsinViewTooltip" ) )
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/13._Change-Upate_In_View16.png",
                "16" );
            // 14
            yield return new TaskAction( DeleteTagsInView, Localization.GetString( "DeleteTagsInView" ), "4",
                new CustomTooltip( toolhead: Localization.GetString( "DeleteTagsInView" ), contentDescription: Localization.GetString( "DeleteTagsInViewTooltip" ) )
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/14._Delete_Tags_in_View16.png",
                "16" );
            // 15
            yield return new TaskAction( TagSelectedElements, Localization.GetString( "TagSelectedElements" ), "4",
                new CustomTooltip( toolhead: Localization.GetString( "TagSelectedElements" ), contentDescription: Localization.GetString( "TagSelectedElementsTooltip" ) )
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/15._Tag_Selected_Elements32.png",
                "32" );
            // 16
            yield return new TaskAction( UpdateSelectedTags, Localization.GetString( "UpdateSelectedTags" ), "4",
                new CustomTooltip( toolhead: Localization.GetString( "UpdateSelectedTags" ), contentDescription: Localization.GetString( "UpdateSelectedTagsTooltip" ) )
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/7._Update_Dimensions16.png",
                "16" );
            // 17
            yield return new TaskAction( DeleteSelectedTags, Localization.GetString( "DeleteSelectedTags" ), "4",
                new CustomTooltip( toolhead: Localization.GetString( "DeleteSelectedTags" ), contentDescription: Localization.GetString( "DeleteSelectedTagsTooltip" ) )
                , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/8._Delete_Dimensions16.png",
                "16" );

            // Active Linked Files Settings
            if ( LinkedFilesConfig.GetValidLinkedDocumentInstances(_uiApp.ActiveUIDocument.Document).Any() )
            {
                // Yielded only when the active document has at least one valid linked document
                // instance, so the menu has 17 entries without links and 18 with them. The check
                // runs during enumeration and reads _uiApp.ActiveUIDocument, so a document must be
                // open at that moment.
                yield return new TaskAction( ActiveLinkedFilesSettings, Localization.GetString( "ActiveLinkedFilesSettings" ), "5",
                    new CustomTooltip( toolhead: Localization.GetString( "ActiveLinkedFilesSettings" ), contentDescription: Localization.GetString( "ActiveLinkedFilesSettingsTooltip" ) )
                    , "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/5NumberingAndTags/16._Active_Linked_Files_Settings16.png",
                    "16" );
            }
        }
        /// <summary>
        /// Like the other Sort Mark handlers, builds a new command, runs it at once and discards
        /// the returned Result, so a failed or cancelled run does not change anything here.
        /// </summary>
        public void GridNumbering(UIApplication uiApp)
        {
            // The injector's SetSortMarkToolSettingsPath is handed to Start rather than invoked
            // here, so the command decides when the settings path is applied.
            Result result = new SortMarkCommand.cSortGrids().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
        }
        /// <summary>
        /// The settings hook is passed through the calledFromCLT property instead of as a Start
        /// argument, and licence checking is turned off on the instance.
        /// </summary>
        public void ElementNumbering(UIApplication uiApp)
        {
            Result result = new SortMarkCommand.cSortElements { calledFromCLT = _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, CheckForLicence = false }.Start(uiApp);

        }
        /// <summary>
        /// Start also receives the string "cElementsBatchNumberingSetup", which matches the
        /// command's class name.
        /// </summary>
        public void BatchNumbering(UIApplication uiApp)
        {
            Result result = new SortMarkCommand.cElementsBatchNumberingSetup { CheckForLicence = false }.Start(uiApp, "cElementsBatchNumberingSetup", _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath);
        }
        public void ElementMarkOneByOne(UIApplication uiApp)
        {
            // The only Sort Mark handler that also gets the shared _actionExecutor and
            // _myModlesChangingHelper, passed as named arguments.
            Result result = new SortMarkCommand.cSortElementsByMarkOneByOne { CheckForLicence = false }.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, actionExecutor: _actionExecutor 
                , modlessDialogHelper: _myModlesChangingHelper
                );
        }
        /// <summary>
        /// Items 5 to 10 follow the same pattern as GridNumbering: a new command, the Sort Mark
        /// settings hook and false.
        /// </summary>
        public void ClearPreviousSortingDataFromElements(UIApplication uiApp)
        {
            Result result = new SortMarkCommand.cClearPreviousSortDataFromElements().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
        }
        /// <summary>
        /// Items 6 to 10 write computed values with separate commands, but all of them share the
        /// same settings hook.
        /// </summary>
        public void AutoFillElevations(UIApplication uiApp)
        {
            Result result = new SortMarkCommand.cCalculateElevations().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
        }
        public void AutoFillCoordinates(UIApplication uiApp)
        {
            Result result = new SortMarkCommand.cCalculateCoordinates().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
        }
        /// <summary>
        /// Door swing, flip/mirror and orientation each use their own command class; only the class
        /// differs between these three handlers.
        /// </summary>
        public void AutoFillDoorSwingDirection(UIApplication uiApp)
        {
            Result result = new SortMarkCommand.cWriteSwingDirection().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);

        }
        public void AutoFillFlipMirrorOrientation(UIApplication uiApp)
        {
            Result result = new SortMarkCommand.cWriteHandFlipOrientation().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);

        }
        public void AutoFillOrientation(UIApplication uiApp)
        {
            Result result = new SortMarkCommand.cWriteOrientation().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, false);
        }

        /// <summary>
        /// Smart Tags handlers keep this order: set the Smart Views settings path, prepare Smart
        /// Tags, then run the action, so preparation sees the path already set.
        /// </summary>
        public void TagElements(UIApplication uiApp)
        {
            // Called directly here, unlike the Sort Mark hook, which is handed to the command.
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            // Called with false by every handler that prepares Smart Tags.
            SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
            SmartTagsAsyncMainViewVM.TagElementsInView( uiApp );
        }
        /// <summary>
        /// Prepares Smart Tags the same way as TagElements, then opens the tags configuration
        /// command.
        /// </summary>
        public void TagConfiguration(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
            var tagsConfiguration = new cTagsConfiguration();
            // Injects the shared executor before StartExecute, so the configuration command works
            // through the same executor as ElementMarkOneByOne.
            tagsConfiguration.SetActionExecutor( _actionExecutor );
            tagsConfiguration.StartExecute( uiApp );
        }
        /// <summary>
        /// Same preparation as TagElements, but calls the update entry point of
        /// SmartTagsAsyncMainViewVM instead of the tagging one.
        /// </summary>
        public void ChangeUpdateTagsinView(UIApplication uiApp )
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
            SmartTagsAsyncMainViewVM.UpdateTagElementsInView(uiApp);
        }
        /// <summary>
        /// DeleteTagsInView and DeleteSelectedTags both use SmartTags.Commands.DeleteTagsInView;
        /// the only difference is the boolean passed to its constructor.
        /// </summary>
        public void DeleteTagsInView(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
            // Constructed with false here, and with true in DeleteSelectedTags.
            var cmd = new SmartTags.Commands.DeleteTagsInView(false);
            cmd.Start(uiApp);
        }
        /// <summary>
        /// Sets the Smart Views settings path and then starts the command straight away, without
        /// calling PrepareSmartTags.
        /// </summary>
        public void TagSelectedElements(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            var cmd = new SmartTags.Commands.TagSelectedElements();
            cmd.Start(uiApp);
        }
        /// <summary>
        /// After the usual preparation, this updates through the static TagsUpdater rather than
        /// through a command instance.
        /// </summary>
        public void UpdateSelectedTags(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
            SmartTags.Commands.TagsUpdater.UpdateTags(uiApp, true);
        }
        /// <summary>
        /// Mirrors DeleteTagsInView step by step but builds the command with true.
        /// </summary>
        public void DeleteSelectedTags(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            SmartTags.SmartTagsInitializer.PrepareSmartTags(uiApp, false);
            // Passing true is what separates this entry from DeleteTagsInView.
            var cmd = new SmartTags.Commands.DeleteTagsInView(true);
            cmd.Start(uiApp);
        }
        /// <summary>
        /// The handler for the conditional linked files entry. It sets no settings path and works
        /// on the active document of the UIApplication it receives.
        /// </summary>
        public void ActiveLinkedFilesSettings(UIApplication uiApp)
        {
            var cmd = new LinkedFilesConfig();
            // Needs an active document; CreateTaskActions only offers this entry after finding
            // valid linked instances in the active document.
            cmd.ShowDialog(uiApp.ActiveUIDocument.Document);
        }

        #endregion
    }
}
