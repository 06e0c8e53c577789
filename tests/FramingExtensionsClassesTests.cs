/*
 * Tests framing-extension data classes, selection filters, join and lengthening helpers, and the
 * settings-path utilities. Each test builds its own in-memory Document and elements from the Revit
 * stubs. The Stud helper marks a FamilyInstance with StudInfo, and both stud filters read that
 * mark. Tests that change process-wide values (the frame host type, the common settings folder
 * name, the sub-product value) put them back in a finally block or through TempToolFolder.
 * TempToolFolder also deletes the temp folder it used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalraTra.CommonControls.Services;
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using RalraTra.Revit.FramingExtensions4D;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using RalraTra.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using RalraTra.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update;
using RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using RalraTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using RalraTra.Revit.FramingExtensions4D.Classes.Selection;
using RalraTra.Revit.FramingExtensions4D.Classes.Selection.Filters;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using RalraTra.Revit.FramingExtensions4D.Classes.WorkShop;
using RalraTra.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using RalraTra.Utilities.AppDomainUtils;
using Xunit;

namespace RalraTra.Suite.Tests
{
    public class FramingExtensionsClassesTests
    {
        /// <summary>
        /// With no studUid, the StudUid is the element's own UniqueId, which the filters below
        /// treat as an original stud. Passing another stud's UniqueId makes a copy. A null host
        /// gives a null FrameUid.
        /// </summary>
        private static FamilyInstance Stud(Document doc, Element host, BuiltInCategory category = BuiltInCategory.OST_StructuralFraming, string studUid = null)
        {
            var stud = doc.Add(new FamilyInstance { Category = new Category(category, "c") });
            new StudInfo { StudUid = studUid ?? stud.UniqueId, FrameUid = host?.UniqueId }.SetToElement(stud);
            return stud;
        }

        [Fact]
        public void DimensionSideAndJoinBetweenItem_NamesPositionAndNotifies()
        {
            var item = new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back };
            var changed = new List<string>();
            // The handler is attached after Position is set, so only the CreateDimensions change
            // is recorded. That change is expected to raise exactly one notification.
            item.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            item.CreateDimensions = true;
            Assert.Equal("labelBackElementsInView", item.Name);
            Assert.Equal(new[] { "CreateDimensions" }, changed);
        }

        [Fact]
        public void OriginalTypeInfo_IsEqualByNameFamilyAndUid()
        {
            var info = new OriginalTypeInfoNotFoundInCurrentProject("Fam", "T", "uid", 1, 2);
            // Width is set only on the serialized side, yet the match holds. A differing TypeUID
            // alone, as two lines below, makes the pair unequal.
            var same = new SerializedType { TypeFamilyName = "Fam", TypeName = "T", TypeUID = "uid", Width = 9 };
            Assert.True(info.IsEqaulTo(same));
            // The cast picks the CommonTypeInfoBase overload, so both overloads are checked with
            // the same values.
            Assert.True(info.IsEqaulTo((CommonTypeInfoBase)same));
            Assert.False(info.IsEqaulTo(new SerializedType { TypeFamilyName = "Fam", TypeName = "T", TypeUID = "other" }));
            // A null base-type argument gives false rather than an exception.
            Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void RotatedYTranslations_StartEndDeltaAndSide()
        {
            var t = new RotatedYCustomJoinItemTranslations(JoinItemRotatedPositionType.External);
            // A length of 2 along BasisY puts the start and end at -1 and +1 on Y. Adding the
            // delta (1,0,0) then gives (1,-1,0) and (1,1,0), as asserted below.
            t.SetStartEndFromCenter(2, XYZ.BasisY);
            t.SetDelta(new XYZ(1, 0, 0));
            Assert.True(t.TranslationToStart.IsAlmostEqualTo(new XYZ(1, -1, 0)));
            Assert.True(t.TranslationToEnd.IsAlmostEqualTo(new XYZ(1, 1, 0)));
            // Opposite vectors give Internal, and perpendicular vectors (X against Z) give Center.
            t.SetIsExternalInternal(XYZ.BasisX, XYZ.BasisX.Negate());
            Assert.Equal(JoinItemRotatedPositionType.Internal, t.IsExternalInternal);
            t.SetIsExternalInternal(XYZ.BasisX, XYZ.BasisZ);
            Assert.Equal(JoinItemRotatedPositionType.Center, t.IsExternalInternal);
        }

        [Fact]
        public void LeftRightManager_SingleSegmentOnOneSideOnly()
        {
            // Zero segments on one side and one on the other count as a single top or bottom
            // segment. One on each side does not.
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void EndLengthen_MovedToPointAndSettingsKeptByKey()
        {
            // With null, a new EndLengthen is made. Its plane origin is XYZ.Zero moved 2 along
            // BasisX, which gives (2,0,0).
            var e = EndLengthen.CreateOrSetToPoint(null, XYZ.Zero, XYZ.BasisX, 2);
            Assert.True(e.Plane.Origin.IsAlmostEqualTo(new XYZ(2, 0, 0)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, e.LengthenType);
            // Setting "a" twice keeps one entry with the last value, 7. Entries stay in the order
            // their keys were first set, so "a" comes before "b".
            e.SetSetting("a", 5);
            e.SetSetting("a", 7);
            e.SetSetting("b", "x");
            Assert.Equal(new[] { "a", "b" }, e.Settings.SerializedSettings.Select(s => s.Key));
            Assert.Contains(">7<", e.Settings.SerializedSettings[0].Value);
        }

        [Fact]
        public void LeftRightSetters_MarkPerpendicularJoins()
        {
            // The same arguments with the fourth one true instead of false give the
            // EmptyLeftRightSetter.
            Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(false, true, XYZ.BasisZ, true, false, true));
            var setter = LeftRightSetterFactory.Create(false, true, XYZ.BasisZ, false, false, true);
            var vertical = new ProfileSegment { Line = Line.CreateBound(XYZ.Zero, XYZ.BasisZ) };
            var flat = new ProfileSegment { Line = Line.CreateBound(XYZ.BasisZ, new XYZ(1, 0, 1)) };
            var next = new ProfileSegment { Line = Line.CreateBound(XYZ.Zero, XYZ.BasisX) };
            // Per the asserts: the vertical segment followed by the one along X sets next's left
            // end; next before the vertical sets next's right end; and the flat segment paired
            // with itself gets both T-connection flags but not a right end.
            setter.CurrentIsPerpendicularSetNext(vertical, next);
            setter.CurrentIsPerpendicularSetNext(flat, flat);
            setter.NextIsPerpendicularSetCurrent(next, vertical);
            setter.NextIsPerpendicularSetCurrent(flat, flat);
            Assert.True(next.IsEndLeft);
            Assert.True(flat.IsTConnectionStart);
            Assert.True(next.IsEndRight);
            Assert.False(next.IsTConnectionEnd);
            Assert.True(flat.IsTConnectionEnd);
            Assert.False(flat.IsEndRight);
        }

        [Fact]
        public void StudAndCopiedFrameFilters_AcceptOnlyStuds()
        {
            var doc = new Document();
            var wall = doc.Add(new Wall { Category = new Category(BuiltInCategory.OST_Walls, "Walls") });
            var stud = Stud(doc, wall);
            var copy = Stud(doc, wall, studUid: stud.UniqueId);
            // Plain lacks StudInfo and model has it in the generic-model category. By default the
            // stud filter rejects both, and the filter built with false accepts model.
            var plain = doc.Add(new FamilyInstance { Category = new Category(BuiltInCategory.OST_StructuralFraming, "f") });
            var model = Stud(doc, wall, BuiltInCategory.OST_GenericModel);
            var studFilter = new StudSelectionFilter();
            Assert.True(studFilter.AllowElement(stud));
            Assert.False(studFilter.AllowElement(plain));
            Assert.False(studFilter.AllowElement(model));
            Assert.False(studFilter.AllowElement(wall));
            Assert.True(new StudSelectionFilter(false).AllowElement(model));
            // The copied-frame filter accepts only a stud whose StudUid is another element's
            // UniqueId. The original stud and the unmarked instance are rejected.
            var copiedFilter = new CopiedFrameElementFilter();
            Assert.True(copiedFilter.AllowElement(copy));
            Assert.False(copiedFilter.AllowElement(stud));
            Assert.False(copiedFilter.AllowElement(plain));
        }

        [Fact]
        public void BraceGroupFilter_AcceptsOnlyBracingGroupMembersOfWallFrames()
        {
            var doc = new Document();
            var wall = doc.Add(new Wall { Category = new Category(BuiltInCategory.OST_Walls, "Walls") });
            var floor = doc.Add(new Floor { Category = new Category(BuiltInCategory.OST_Floors, "Floors") });
            var braced = Stud(doc, wall);
            var loose = Stud(doc, wall);
            var onFloor = Stud(doc, floor);
            // The wall's bracing-groups value lists the braced stud's UniqueId among other
            // entries. The floor lists onFloor too, yet onFloor is rejected, so only members
            // listed on a wall frame pass.
            wall.AddParameter(TotalFrame.BracingGroupsParameterName, braced.UniqueId + ",x;y");
            floor.AddParameter(TotalFrame.BracingGroupsParameterName, onFloor.UniqueId);
            var filter = new BraceGroupElementSelectionFilter(new StudSelectionFilter());
            Assert.True(filter.AllowElement(braced));
            Assert.False(filter.AllowElement(loose));
            Assert.False(filter.AllowElement(onFloor));
            Assert.False(filter.AllowElement(wall));
        }

        [Fact]
        public void WallSelectionManager_ReturnsOnlyTheSelectedWalls()
        {
            var doc = new Document();
            var wall = doc.Add(new Wall { Category = new Category(BuiltInCategory.OST_Walls, "Walls") });
            var floor = doc.Add(new Floor { Category = new Category(BuiltInCategory.OST_Floors, "Floors") });
            var wallFamily = doc.Add(new FamilyInstance { Category = new Category(BuiltInCategory.OST_Walls, "Walls") });
            var uiDoc = new UIDocument(doc);
            // The selection holds a Wall, a Floor and a FamilyInstance in the Walls category. Only
            // the Wall element is expected back.
            uiDoc.Selection.SetElementIds(new[] { wall.Id, floor.Id, wallFamily.Id });
            // FRAME_HOST_TYPE is static, so it is saved here and restored in finally even when the
            // assertion fails.
            var hostType = GLOBAL_STATE.FRAME_HOST_TYPE;
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.FrameHostTypeEnum.Wood;
            try
            {
                Assert.Equal(new[] { wall }, WallSelectionManager.GetWallsFromSelection(uiDoc));
            }
            finally
            {
                GLOBAL_STATE.FRAME_HOST_TYPE = hostType;
            }
        }

        [Fact]
        public void ConfigurationRepositoryPaths_FoldersDefaultsAndDelete()
        {
            // Its own temp folder is used, since this test deletes the tool folder at its end.
            using var toolFolder = new TempToolFolder();
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            var tool = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            var repository = Path.Combine(tool, "repository");
            Assert.Equal(ConfigurationRepositoryPathUtils.GetPathToCommonToolFolderNotChanging(), tool);
            Assert.EndsWith(GLOBAL_STATE.CommonSettingFolderName, tool);
            Assert.Equal(tool, FramingConfigurationPathConfigUtils.GetPathSettingsOld().GetPath());
            Assert.Equal(Path.Combine(tool, "Framing Configurations", "_default"), ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations());
            Assert.Equal(Path.Combine(tool, "Shop Drawing Configurations", "Dimensioning Configurations", "_default"), ConfigurationRepositoryPathUtils.GetPathToFrameDimensioningConfigurationsMainFolder());
            Assert.True(Directory.Exists(ConfigurationRepositoryPathUtils.GetOrCreatePathToSelectionFiltersConfigurations()));

            // The settings file written for the repository folder makes the controller report the
            // tool folder as the active location. An empty path is refused with false.
            Assert.True(ConfigurationRepositoryPathUtils.CreateDefaultConfigurationFilesLocationUserSettingsPathXml(repository));
            Assert.Equal(tool, ConfigurePathsController.Create().SetDirectoryPath(repository).GetActiveLocation());
            Assert.False(ConfigurationRepositoryPathUtils.CreateDefaultConfigurationFilesLocationUserSettingsPathXml(""));

            // A non-empty sub-product value adds a subfolder of that name under the tool folder.
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "DOC");
            Assert.Equal(Path.Combine(tool, "DOC"), ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());

            // The sub-product is cleared again first, so the delete targets the main tool folder,
            // and the check below expects that folder to be gone.
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            ConfigurationRepositoryPathUtils.DeleteDefaultFramingConfigurationsFolder();
            Assert.False(Directory.Exists(tool));
        }

        [Fact]
        public void ViewConfigItem_SetViewName_RenamesFallsBackAndLogs()
        {
            var doc = new Document();
            doc.Add(new View { Name = "Plan" });
            var view = doc.Add(new View { Name = "Other" });
            var item = new ViewConfigItem();
            // Renaming to an unused name succeeds. Renaming to "Plan", already taken, returns
            // false, gives "Plan 1" and logs the wanted name in quotes.
            Assert.True(item.SetViewName(view, "Section"));
            Assert.Equal("Section", view.Name);
            Assert.False(item.SetViewName(view, "Plan", "", true));
            Assert.Equal("Plan 1", view.Name);
            Assert.Contains(AssemblyErrorLoger.Items, i => i.ElementId == view.Id && i.Message.Contains("\"Plan\""));
            // With "{" as the third argument, the rename returns false, leaves the name as it was
            // and logs a message containing "{Bad".
            Assert.False(item.SetViewName(view, "Bad", "{"));
            Assert.Equal("Plan 1", view.Name);
            // AssemblyErrorLoger.Items is static and keeps entries from other tests, so the check
            // looks for a matching entry instead of counting.
            Assert.Contains(AssemblyErrorLoger.Items, i => i.Message.Contains("{Bad"));
        }
    }

    /// <summary>
    /// For one test, puts the tools' folder under a new temp folder instead of the user's
    /// ApplicationData (a rooted common-settings folder name stands in place of the tool-name
    /// folder); Dispose restores the settings and removes the folder.
    /// </summary>
    internal sealed class TempToolFolder : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the old folder name and
        /// sub-product value are captured before they are overwritten.
        /// </summary>
        private readonly string _commonSettingFolderName = GLOBAL_STATE.CommonSettingFolderName;
        private readonly string _subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductDOC3CLT");
        /// <summary>
        /// A GUID in "N" format (32 hex digits) gives each instance its own folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "RalraTra.Suite.Tests " + Guid.NewGuid().ToString("N"));

        public TempToolFolder()
        {
            GLOBAL_STATE.CommonSettingFolderName = _folder;
        }

        public void Dispose()
        {
            GLOBAL_STATE.CommonSettingFolderName = _commonSettingFolderName;
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", _subProduct);
            // The check is needed because a test may never create the folder. The recursive delete
            // then removes everything under it.
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }
    }
}
