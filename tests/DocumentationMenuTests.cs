using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ac.Gui.Forms;
using Ac.Products;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalraTra.Revit.Documentation;
using RalraTra.Revit.Documentation.Core;
using RalraTra.Revit.Documentation.Menu;
using RalraTra.Revit.Documentation.UI.ViewModels;
using RalraTra.Revit.FramingDimensioning.Plugin.Providers;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using RalraTra.Revit.SmartAssemblies.Commands;
using RalraTra.Utilities.AppDomainUtils;
using Xunit;

namespace RalraTra.Suite.Tests
{
    public class DocumentationMenuTests : IDisposable
    {
        /// <summary>
        /// Built when the test instance is built, before the test body runs. The common tool folder
        /// then lies under a new temp folder until Dispose.
        /// </summary>
        private readonly TempToolFolder _toolFolder = new TempToolFolder();

        public void Dispose() => _toolFolder.Dispose();

        private static UIApplication NewApp(bool withLink = false)
        {
            var document = new Document();
            if (withLink)
                document.Add(new RevitLinkInstance { LinkDocument = new Document() });
            // With withLink, the document holds a link instance whose linked document is set. Per
            // the last assertion of the numbering-and-tags test, this is what adds
            // LinkedFilesConfig to that panel.
            return new UIApplication(document);
        }

        /// <summary>
        /// Clicks every tool of the panel (made as the start makes it), from the main settings
        /// folder; gives "tool|folder" per dialog shown, the folder "" for the main one.
        /// </summary>
        private static List<string> RunPanel<T>(UIApplication uiApp)
        {
            // An empty sub-product value makes GetPathToCommonToolFolder give the main folder. Set
            // to "DOC", the same call gives a DOC subfolder, as the path test in the other test
            // class shows.
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            string main = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            // Single throws when CreatePanels yields no panel of type T or more than one, so a
            // missing or doubled panel fails the test here.
            var panel = (IMovableMenuViewMainVM)cDocumentationMenu.CreatePanels(uiApp).OfType<T>().Single();
            // TaskDialog.Shown is static and still holds the dialogs of earlier tests, so only the
            // entries added after this count are read back.
            int before = TaskDialog.Shown.Count;
            foreach (var taskAction in panel.CreateTaskActions())
                taskAction.Execute(uiApp);
            // Path.GetFileName of a folder path gives its last segment. A dialog titled
            // "SmartViewsGenerate single" whose text ends in "Smart Views" becomes
            // "SmartViewsGenerate single|Smart Views", and a dialog showing the main folder itself
            // becomes "cPlaceSheet|".
            return TaskDialog.Shown.Skip(before).Select(d => d.Title + "|" + (d.Text == main ? "" : Path.GetFileName(d.Text))).ToList();
        }

        /// <summary>
        /// For example, In("Sort Mark", "cSortGrids", "cSortElements") gives "cSortGrids|Sort Mark"
        /// and "cSortElements|Sort Mark", in that order.
        /// </summary>
        private static IEnumerable<string> In(string folder, params string[] tools) => tools.Select(t => t + "|" + folder);

        [Fact]
        public void Check_FindsProductAndComponent_UnknownOnesAreMissing()
        {
            Assert.True(CheckCurrentPackageAndSoftware.Check());
            Assert.Equal(CurrentComponentId.Id, CurrentComponent.InstalledComponent.Id);
            Assert.Null(CurrentPackage.Package.Components.GetComponent(Guid.NewGuid().ToString()));
            // A path under a temp "elsewhere" folder must match no installed package, so the
            // analyser gives null rather than the current package.
            Assert.Null(InstalledPackageAnalizer.GetInstalledPackage(CurrentPackage.Package, Path.Combine(Path.GetTempPath(), "elsewhere", "RalraTra.Suite.dll")));
        }

        [Fact]
        public void Views_EachToolInSmartViewsFolder()
        {
            // Assert.Equal on sequences compares item by item. The order of the names here is
            // therefore the order in which the panel's task actions must run.
            Assert.Equal(In("Smart Views", "SmartViewsGenerate single", "SmartViewsGenerate multi", "cViewsConfiguration",
                "SmartViewsUpdate single", "SmartViewsUpdate multi", "cDeleteViews"), RunPanel<ViewsViewModel>(NewApp()));
        }

        [Fact]
        public void AssemblyViews_EachToolInSmartAssembliesFolder_ManageNotOpenedTwice()
        {
            var uiApp = NewApp();
            // Building the view model sets its static Disposed to false, as if the manage window
            // were already open. With that window counted as open, the expected list below names
            // no manage-assemblies tool.
            new ManageAssembliesAsyncVM(uiApp);
            Assert.Equal(In("Smart Assemblies", "cCreateAssembly", "cAssembliesConfiguration", "cUpdateAssembly", "cUpdateAssembliesPartially",
                "cUpdateByDefaultConfiguration", "cUpdateRecalculate", "cAutoCreateAssembly", "cModifyByInstance", "cSaveConfigurationFromAssembly",
                "cOpenAssInstanceConfig", "cChangeWDCTo", "cDisassemble", "cOpenAssemblySheetView", "cRevitTemplateFilePathConfiguration",
                "cTransferProjectStandarts", "cLoadAnnotationSymbols", "cShowToolConfig"), RunPanel<AssemblyViewsViewModel>(uiApp));
        }

        [Fact]
        public void PredefinedDimensions_ToolsInSmartDimensionsFolder_ConfigurationInMainFolder()
        {
            // Of the panel's dialogs, only the configuration tool shows the main folder (nothing
            // after the bar). The tools before and after it report the Smart Dimensions folder.
            var expected = In("Smart Dimensions", "DimensionElementsInView")
                .Concat(In("", "cDimensionElementsConfiguration"))
                .Concat(In("Smart Dimensions", "UpdateDimensionsInView", "DeleteDimensionsInView", "ModifyDimensions", "DimensionSelectedElements",
                    "UpdateDimensions", "DeleteDimensions", "DimensionElement", "OpenElementConfiguration"));
            Assert.Equal(expected, RunPanel<PredefinedDimensionsViewModel>(NewApp()));
        }

        [Fact]
        public void QuickDimensions_EachToolInSmartSheetsFolder()
        {
            // The quick-dimension tools report the Smart Sheets folder, not Smart Dimensions.
            Assert.Equal(In("Smart Sheets", "InsertDimension", "SmartDimensions", "DimensionLevels", "PreselectedWallsDimensioning",
                "CommandPreselectedWallsDimensioningConfiguration", "CommandSameOrientationDimensioning", "CommandJoinDimensions",
                "CommandChangeDimensionOffset", "ChangeDimensionOffsetFromDimension"), RunPanel<QuickDimensionsViewModel>(NewApp()));
        }

        [Fact]
        public void NumberingAndTags_ToolsInTheirGroups_SortMarkAndTagTools_LinkedFilesOnlyWithALink()
        {
            var panel = (IMovableMenuViewMainVM)cDocumentationMenu.CreatePanels(NewApp(withLink: true)).OfType<NumberingAndTagsViewModel>().Single();
            // Distinct keeps the first-seen order, so the groups must first appear as 1 to 5 in
            // that order.
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, panel.CreateTaskActions().Select(t => t.GroupName).Distinct());
            var expected = In("Sort Mark", "cSortGrids", "cSortElements", "cElementsBatchNumberingSetup", "cSortElementsByMarkOneByOne",
                    "cClearPreviousSortDataFromElements", "cCalculateElevations", "cCalculateCoordinates", "cWriteSwingDirection",
                    "cWriteHandFlipOrientation", "cWriteOrientation")
                .Concat(In("Smart Views", "TagElementsInView", "cTagsConfiguration", "UpdateTagElementsInView", "DeleteTagsInView view",
                    "TagSelectedElements", "TagsUpdater selected", "DeleteTagsInView selected")).ToList();
            // Without a link, the panel ends with the tag tools. With a link, LinkedFilesConfig
            // follows them, as the next line checks.
            Assert.Equal(expected, RunPanel<NumberingAndTagsViewModel>(NewApp()));
            Assert.Equal(expected.Concat(In("Smart Views", "LinkedFilesConfig")), RunPanel<NumberingAndTagsViewModel>(NewApp(withLink: true)));
        }

        [Fact]
        public void Images_RebarToolsInSmartAssembliesFolder_QrInSortMarkFolder()
        {
            // The QR and image-location tools run in this panel but report the Sort Mark folder,
            // not Smart Assemblies.
            var expected = In("Smart Assemblies", "cGenerateProjectRebarImages", "cRebarImageConfiguration", "cGenerateSelectedRebarImage", "cGenerateHostRebarImages")
                .Concat(In("Sort Mark", "cQrBarcodeGenerator", "cImagesConfigurationFilesLocation"));
            Assert.Equal(expected, RunPanel<ImagesViewModel>(NewApp()));
        }

        [Fact]
        public void Sheets_ToolsInSmartSheetsFolder_DistributionInMainFolder()
        {
            var expected = In("Smart Sheets", "CommandCreateParameters", "cManageSheets", "cViewports")
                .Concat(In("", "cPlaceSheet", "cDistributeViewsOnSheetConfiguration"));
            Assert.Equal(expected, RunPanel<SheetsViewModel>(NewApp()));
        }

        [Fact]
        public void Start_RefusedByTheLicence_NoPanelMade()
        {
            // A views panel is made and disposed first, so the Disposed check after Execute starts
            // from a disposed panel and not from whatever an earlier test left.
            new ViewsViewModel(new FramingSettingsPathsInjector()).Dispose();
            // ExceptionHandler.Shown is shared between tests, so the count is taken now. An equal
            // count afterwards shows that the refused start reported no error.
            int errorsShown = ExceptionHandler.Shown.Count;
            string message = "";
            // A start the licence refuses still returns Succeeded to the host.
            Assert.Equal(Result.Succeeded, new cDocumentationMenu().Execute(new ExternalCommandData(NewApp()), ref message, new ElementSet()));
            Assert.True(ViewsViewModel.Disposed);
            Assert.Equal(errorsShown, ExceptionHandler.Shown.Count);
        }

        [Fact]
        public void Manifest_NamesTheBuiltAssemblyAndItsExternalCommand()
        {
            var assembly = typeof(cDocumentationMenu).Assembly;
            // The manifest must sit next to the built assembly, and its root must hold an AddIn
            // element.
            var addIn = XDocument.Load(Path.Combine(Path.GetDirectoryName(assembly.Location), "RalraTra.Suite.addin")).Root.Element("AddIn");
            Assert.Equal(Path.GetFileName(assembly.Location), addIn.Element("Assembly").Value);
            // GetType with throwOnError true throws when FullClassName names no type in the
            // assembly. A wrong name thus fails the test here instead of passing null to
            // IsAssignableFrom.
            Assert.True(typeof(IExternalCommand).IsAssignableFrom(assembly.GetType(addIn.Element("FullClassName").Value, true)));
        }
    }
}
