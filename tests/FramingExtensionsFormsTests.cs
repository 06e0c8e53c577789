/*
 * Exercises the framing-extension forms and view models: a host selection filter, tree-node info
 * that names and pictures configuration tabs by host type and material, smart-assemblies tab
 * pictures that follow settings, CNC tab pictures that change on pointer events, and a builder for
 * add/remove tabs. Much of this code reads process-wide values in GLOBAL_STATE and
 * GLOBAL_SETTINGS, so each test first sets host type, material and the open-all-tree flag through
 * SetTool. The fields capture the earlier values when xUnit constructs the class for a test, and
 * Dispose writes them back so one test's choices do not leak into the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using RalraTra.CommonControls.UI.TreeConfiguration.Classes;
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using RalraTra.Revit.FramingExtensions4D;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using RalraTra.Revit.FramingExtensions4D.Classes.Mark;
using RalraTra.Revit.FramingExtensions4D.Forms;
using RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using RalraTra.Revit.FramingExtensions4D.Forms.RP;
using RalraTra.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using RalraTra.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;
using RalraTra.Wpf.Extensions.EventsHandlers.WeakAction;
using RalraTra.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace RalraTra.Suite.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test and disposes it afterwards, so the field snapshot
    /// below serves as a per-test restore point.
    /// </summary>
    public class FramingExtensionsFormsTests : IDisposable
    {
        /// <summary>
        /// These three values are captured at construction, before any test body calls SetTool, and
        /// Dispose writes them back.
        /// </summary>
        private readonly FrameHostType _host = GLOBAL_STATE.FRAME_HOST_TYPE;
        private readonly StructuralMaterialType _material = GLOBAL_STATE.TOOL_MATERIAL;
        private readonly bool _openAllTree = GLOBAL_SETTINGS.OPEN_ALL_TREE;

        /// <summary>
        /// Base pack URI for image resources in the part configuration assembly; the CNC theory
        /// adds a folder for the host and material and a file stem.
        /// </summary>
        private const string Pack = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

        /// <summary>
        /// Writes all three globals together; openAllTree defaults to false, so a test that omits
        /// it also clears the flag.
        /// </summary>
        private static void SetTool(FrameHostType host, StructuralMaterialType material, bool openAllTree = false)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.TOOL_MATERIAL = material;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = openAllTree;
        }

        /// <summary>
        /// xUnit disposes the class after each test whether or not an assertion failed, so the
        /// restore happens either way.
        /// </summary>
        public void Dispose() => SetTool(_host, _material, _openAllTree);

        [Fact]
        public void AvailableHostsFilter_AcceptsOnlySupportedCategories()
        {
            // Structural framing passes, walls are refused, and an element with no category is
            // refused rather than causing an error.
            var filter = new AvailableHostsFilter();
            Assert.True(filter.AllowElement(new Element { Category = new Category(BuiltInCategory.OST_StructuralFraming, "Framing") }));
            Assert.False(filter.AllowElement(new Element { Category = new Category(BuiltInCategory.OST_Walls, "Walls") }));
            Assert.False(filter.AllowElement(new Element()));
        }

        [Fact]
        public void TreeNodesInfo_RoofSteel_TakesRoofTemplateAndBridging()
        {
            // The globals and the constructor arguments both name roof and steel, so the view
            // model sees the same combination from either source.
            SetTool(FrameHostType.RoofFrame, StructuralMaterialType.Steel);
            var info = new TreeNodesInfoVM(FrameHostType.RoofFrame, StructuralMaterialType.Steel);

            Assert.Equal(FrameHostType.RoofFrame, info.Ft);
            // For a roof host the wall-framing node takes roof captions and pictures, both nogging
            // nodes preview as bridging, and door framing is hidden.
            Assert.Equal("globalCaptionStudTopBottomPlateTreeNodeTextRoof", info.WallFraming.DisplayName);
            Assert.Equal("RoofOpeningFrame", info.WallFraming.PreviewResourceImage);
            Assert.EndsWith(@"Tree\RoofFrame\Noging.png", info.Nogging.ResourceImage);
            Assert.Equal("Bridging", info.Nogging.PreviewResourceImage);
            Assert.Equal("Bridging", info.Nogging2.PreviewResourceImage);
            Assert.False(info.DoorFraming.IsVisible);
        }

        [Fact]
        public void TreeNodesInfo_SetTo_WritesNodesOntoTabs_VisibilityKeptWhenOpenAllTree()
        {
            SetTool(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            var door = new NameIRuleParameterProviderExtended { TAG = "DoorFraming" };
            var holes = new NameIRuleParameterProviderExtended { TAG = "VerHoleElements" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { door, holes };
            // GetLogInfo gives the node info for log framing; SetTo copies each node's caption,
            // image and visibility onto the tab whose TAG matches.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);

            log.SetTo(tabs);
            Assert.Equal("globalCaptionDoorFraming", door.Name);
            Assert.EndsWith(@"Tree\Log\Door_Framing.png", door.ImageResourceName);
            // VerHoleElements is not visible in the log configuration, so the first SetTo hides
            // that tab.
            Assert.False(holes.IsVisible);

            // With OPEN_ALL_TREE on, SetTo keeps the tab's own visibility, so a tab switched on by
            // hand is still visible after the second call.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            holes.IsVisible = true;
            log.SetTo(tabs);
            Assert.True(holes.IsVisible);
        }

        [Fact]
        public void TreeNodesInfo_ConcreteTool_HidesRidgeAndBraceOfSiding()
        {
            // Siding info built while the tool material is concrete hides the ridge and brace
            // nodes.
            SetTool(FrameHostType.WallFrame, StructuralMaterialType.Concrete);
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.False(siding.Ridge.IsVisible);
            Assert.False(siding.Brace.IsVisible);
        }

        /// <summary>
        /// Batten info puts "Batten" in front of the preview name and the tag and stud type choose
        /// the rest; for example, DoorFraming with SillStud gives the window sill picture.
        /// </summary>
        [Theory]
        [InlineData(FrameHostType.WallFrame, "WindowFraming", StudType.KingStud, "BattenWindowFraming_King_Studs")]
        [InlineData(FrameHostType.WallFrame, "DoorFraming", StudType.SillStud, "BattenWindowFraming_Sill")]
        [InlineData(FrameHostType.WallFrame, "Nogging", StudType.NoggingStud, "BattenNogging")]
        [InlineData(FrameHostType.WallFrame, "Bottom_Plate_Cut", StudType.BottomStud, "BattenWallFraming_Bottom_Plate_Cut")]
        public void TreeNodesInfo_GetPreviewImage_PrefixPerConfiguration(FrameHostType host, string tag, StudType stud, string expected)
        {
            SetTool(host, StructuralMaterialType.Wood);
            Assert.Equal(expected, TreeNodesInfoVM.GetBattenInfo(host).GetPreviewImage(tag, stud));
        }

        [Fact]
        public void TreeNodesInfo_GetPreviewImage_WoodFloorGetsFloorPrefix()
        {
            // Wood floor framing uses a "Floor" prefix; a header stud on door framing has its own
            // header picture, while a vertical stud on window framing gives the general opening
            // frame.
            SetTool(FrameHostType.FloorFrame, StructuralMaterialType.Wood);
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal("FloorDoorFraming_Header", floor.GetPreviewImage("DoorFraming", StudType.TopSupportHeaderStud));
            Assert.Equal("FloorOpeningFrame", floor.GetPreviewImage("WindowFraming", StudType.VerticalStud));
        }

        [Fact]
        public void TreeNodesInfo_SetTabNames_NamesProvidersAndNestedStuds_SkipsExcluded()
        {
            SetTool(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            // Index counts from zero, so index 2 yields the third numeral in "Nogging Stud III",
            // replacing "old".
            var nogging = new NoggingInfoVM { TAG = "n", StudsType = StudType.NoggingStud, Index = 2, DisplayName = "old" };
            // A provider tagged CustomDisplayName keeps its own text instead of the name generated
            // from its stud type.
            var custom = new RuleParameterExtendedProvider { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "mine" };
            var king = new RuleParameterExtendedProvider { TAG = "k", StudsType = StudType.KingStud };
            // The opening provider keeps its own name, but providers inside the ValueObject
            // collections of its rule parameters are named from their stud type, so king becomes
            // "King Stud".
            var opening = new TestOpeningProvider { TAG = "CustomHeaderSill", StudsType = StudType.HeaderStud, DisplayName = "kept" };
            opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { king } });
            // Providers under the DetailsOnStud tab are skipped, so this one keeps "same".
            var excluded = new RuleParameterExtendedProvider { TAG = "e", StudsType = StudType.TopStud, DisplayName = "same" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                new NameIRuleParameterProviderExtended { TAG = "Nogging", RuleParamProvider = { nogging, custom, opening } },
                new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = { excluded } }
            };

            new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(tabs, StructuralMaterialType.Wood);

            Assert.Equal("Nogging Stud III", nogging.DisplayName);
            Assert.Equal("mine", custom.DisplayName);
            Assert.Equal("kept", opening.DisplayName);
            Assert.Equal("King Stud", king.DisplayName);
            Assert.Equal("same", excluded.DisplayName);
        }

        /// <summary>
        /// A subclass with no members of its own, used to get an instance of the opening provider
        /// base that holds nested providers.
        /// </summary>
        private class TestOpeningProvider : DoubleTabOpeningRuleParameterProviderBase
        {
        }

        [Fact]
        public void SmartAssembliesTree_TabPicturesFollowSettings()
        {
            // The tab providers compute their pictures from this settings object each time they
            // are read, so changing a setting later changes the returned path without rebuilding
            // the tree.
            var sas = new SmartAssembliesSettingsVM();
            var vm = new SmartAssembliesTreeWindowVM(sas);
            // Each tab type must occur exactly once across all nodes, or Single throws.
            var tabs = vm.TreeNodes.SelectMany(n => n.TabsProvider).ToList();
            var cuts = tabs.OfType<StandartCutsTabProvider>().Single();
            var common = tabs.OfType<CommonDimensioningInViewTabProvider>().Single();
            var priority = tabs.OfType<DimensionPriorityTabProvider>().Single();
            var split = tabs.OfType<MeSlitOnEqualityTabProvider>().Single();
            Assert.Equal(@"..\Resources\Images\SM\Tabs\StandartCuts.png", cuts.TabInnerImage);

            // Joining standard cuts together with top-and-left positioning switches the cuts
            // picture to its TLJ variant.
            sas.JoinStandartCuts = true;
            sas.PositioningRule = DimensionPositioningRules.TopAndLeft;
            Assert.Equal(@"..\Resources\Images\SM\Tabs\StandartCutsTLJ.png", cuts.TabInnerImage);

            // Disabling the Side entry in the main element priorities switches the common
            // dimensioning picture to its FB variant.
            sas.MainElementPriorities.Priorities.Single(p => p.Side == MainElementSide.Side).IsEnabled = false;
            Assert.EndsWith(@"\CommonDimensioningFB.png", common.TabInnerImage);

            // Selecting standard cut in the dimension priorities changes the outer picture of the
            // priority tab.
            sas.DimesnionPrioritys.Priority.Single(p => p.Item == DimensionableItemType.StandardCut).IsSelected = true;
            Assert.EndsWith(@"\DimensionPrioritySideSC.png", priority.TabOutterImage);

            sas.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
            Assert.EndsWith(@"\JointDimensionsJ.png", split.TabInnerImage);
        }

        /// <summary>
        /// Each host and material pair maps to its own image folder under Pack; for example, a
        /// steel floor uses ImagesFloorMetal.
        /// </summary>
        [Theory]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Wood, @"Images\Tabs\CNC\")]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Steel, @"ImagesM\Tabs\CNC\")]
        [InlineData(FrameHostType.FloorFrame, StructuralMaterialType.Wood, @"ImagesFloorWood\Tabs\CNC\")]
        [InlineData(FrameHostType.FloorFrame, StructuralMaterialType.Steel, @"ImagesFloorMetal\Tabs\CNC\")]
        public void PartConfigurationTab_PicturesPerHostAndMaterial_SwappedOnPointer(FrameHostType host, StructuralMaterialType material, string folder)
        {
            SetTool(host, material);
            var tab = new CncNailingTab();
            string path = Pack + folder + "CNC_Nailing_Tab1";
            Assert.Equal(path + "_2D.png", tab.TabInnerImage);

            // Entering a caption adds its primary image name to the inner 2D picture and its
            // secondary name to the outer 3D picture.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = "B" });
            Assert.Equal(path + "_2D_A.png", tab.TabInnerImage);
            Assert.Equal(path + "_3D_B.png", tab.TabOutterImage);

            // A parameter that is not a UiGroupCaption is ignored and the previous pictures stay.
            tab.MouseEnterCommand.Execute("not a caption");
            Assert.Equal(path + "_2D_A.png", tab.TabInnerImage);

            // Leaving restores the plain 2D and 3D pictures, even when the parameter is null.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(path + "_2D.png", tab.TabInnerImage);
            Assert.Equal(path + "_3D.png", tab.TabOutterImage);
        }

        [Fact]
        public void AddRemoveConfigurationTabBuilder_BuildsTabThatAddsAndRemovesThroughItsOwner()
        {
            // The add and remove actions receive the built tab itself, and these lists collect it
            // so the test can check identity.
            var added = new List<TreeViewTabProviderWithAddRemove>();
            var removed = new List<TreeViewTabProviderWithAddRemove>();
            var tab = AddRemoveConfigurationTabBuilder.InitNew()
                .SetTagName("Siding")
                .SetDisplayName("Siding nailing")
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(added.Add))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(removed.Add))
                .SetDataContext(42)
                .Build();

            Assert.Equal("Siding", tab.TAG);
            Assert.Equal(42, tab.Data);
            Assert.EndsWith("SidingNailing_Tab_2D.png", tab.TabInnerImage);
            tab.AddTabCommand.Execute(null);
            tab.RemoveTabCommand.Execute(null);
            Assert.Same(tab, added.Single());
            Assert.Same(tab, removed.Single());
            // A tab built without an add action reports that its add command cannot execute.
            Assert.False(AddRemoveConfigurationTabBuilder.InitNew().Build().AddTabCommand.CanExecute(null));
        }
    }
}
