/*
 * Tests Revit-facing helpers from the extension, smart tools and workshop modules against
 * lightweight Document, Wall, View and Transaction objects. The checks cover line copies, rebar
 * image options saved to an XML file, a view visibility filter, wall-end lookup for dimensioning,
 * a wrapper that raises property change events, ToString formats, list sorting, group-name
 * translation, pseudo parameter ids and a failure preprocessor. Tests that change process-wide
 * values, such as the language or the tool folder, put them back through finally blocks or
 * disposal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalraTra.Revit.Extentions.Calculate.Heating;
using RalraTra.Revit.Extentions.Common.Controls;
using RalraTra.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using RalraTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using RalraTra.Revit.Extentions.Forms;
using RalraTra.Revit.FramingExtensions4D;
using RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using RalraTra.Revit.SmartAssemblies.TMP.Rebars;
using RalraTra.Revit.SmartAssemblies.TMP.Rebars.Options;
using RalraTra.Revit.SmartAssemblies.TMP.ToExtensions;
using RalraTra.Revit.SmartDimensions.Forms;
using RalraTra.Revit.SmartDimensions.SmartDimFunctions;
using RalraTra.Revit.SmartTags.BusinessLogic.Model.Rule;
using RalraTra.Utilities.AppDomainUtils;
using RalraTra.WorkshopDrawings.Image;
using Xunit;

namespace RalraTra.Suite.Tests
{
    public class SmartToolsAndExtentionsTests
    {
        /// <summary>
        /// Builds a wall whose location is a bound line in the z = 0 plane.
        /// </summary>
        private static Wall NewWall(double x0, double y0, double x1, double y1) =>
            new Wall { Location = Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0)) };

        [Fact]
        public void LineAndReference_KeepsItsOwnCopyOfTheLine()
        {
            var line = Line.CreateBound(XYZ.Zero, new XYZ(3, 0, 0));
            var lr = new LineAndReference(line, null);
            // The constructor stores a separate Line object with the same end points.
            Assert.NotSame(line, lr.L);
            Assert.True(lr.L.GetEndPoint(1).IsAlmostEqualTo(new XYZ(3, 0, 0)));
        }

        [Fact]
        public void RebarImageOptionsProvider_DefaultsWithoutFile_ThenRoundTripsThroughTheFile()
        {
            // The read and write run against a temporary tool folder that is disposed when the
            // test ends.
            using var toolFolder = new TempToolFolder();
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "Smart Assemblies");
            string root = GLOBAL_PARAMETERS.GetRootFolderOfWorkshopAndDimensioning();
            // With no saved file, Get returns the default width; after Persist the XML file is
            // under Assemblies in the root folder, and a new provider reads back 300 by 200.
            Assert.Equal(new ImageGeneratorOptions().Width, new RebarImageOptionsProvider().Get().Width);
            new RebarImageOptionsProvider().Persist(new ImageGeneratorOptions { Width = 300, Height = 200 });
            Assert.True(File.Exists(Path.Combine(root, "Assemblies", "RebarImageConfiguration.xml")));
            var read = new RebarImageOptionsProvider().Get();
            Assert.Equal((300, 200), (read.Width, read.Height));
        }

        [Fact]
        public void ViewBoxFilter_PassesOnlyElementsVisibleInTheView()
        {
            var doc = new Document();
            var view = doc.Add(new View());
            var shown = doc.Add(new Wall());
            var hidden = doc.Add(new Wall());
            view.Show(shown);
            // Allow passes only the elements the view has been told to show.
            var filter = new ViewBoxFilter(view);
            Assert.True(filter.Allow(shown));
            Assert.False(filter.Allow(hidden));
        }

        [Fact]
        public void FormCategoryShowDataForm_TakesJoinedWallAtOneEndAndOwnEndAtTheOther()
        {
            // The wall runs along x from 0 to 10, meetsEnd crosses its far end at x = 10, and
            // elsewhere stands at x = 20 and touches neither.
            var wall = NewWall(0, 0, 10, 0);
            var meetsEnd = NewWall(10, -5, 10, 5);
            var elsewhere = NewWall(20, -5, 20, 5);
            var list = new List<DimensionedElement>();
            using (var form = new FormCategoryShowDataForm())
            {
                form.GetWallEndsOrConnectingWallsOuterFaces(wall, new List<Wall> { elsewhere, meetsEnd }, null, ref list,
                    (Line)wall.Location, XYZ.Zero, new XYZ(10, 0, 0), new List<Wall>());
            }
            // The wall itself stands for its own start and the joined wall for the far end, with
            // that entry's point at (10, 0, 0); the unconnected wall is left out.
            Assert.Equal(new Element[] { wall, meetsEnd }, list.Select(d => d.Element));
            Assert.True(list[1].Point.IsAlmostEqualTo(new XYZ(10, 0, 0)));
        }

        [Fact]
        public void TaggingConfigurationWrapper_ReadsAndWritesTheModelsName()
        {
            var model = new TaggingConfiguration { Name = "A" };
            var wrapper = new TaggingConfigurationWrapper(model);
            var changed = new List<string>();
            wrapper.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            wrapper.Name = "B";
            // Setting Name on the wrapper writes through to the model, ID comes from the model,
            // and exactly one Name change event fires.
            Assert.Equal(("B", "B", model.ID), (model.Name, wrapper.Name, wrapper.ID));
            Assert.Equal(new[] { "Name" }, changed);
        }

        [Fact]
        public void RadiatorSymbolInfoAndSortMarkViewItem_ToString()
        {
            var symbol = new Document().Add(new FamilySymbol());
            Assert.Equal($"symbolId={symbol.Id};Power=1200;Length=2", new RadiatorSymbolInfo(symbol, 1200, 2).ToString());
            Assert.Equal("CurrentMark : A, New Mark : B, Sort Mark Id : , Last Sort Mark Id : , Calculated Index : , Last Calculated Index : 7",
                new SortMarkViewItem { CurrentMark = "A", NewMark = "B", LastCalculatedSortMarkId = "7" }.ToString());
        }

        [Fact]
        public void ListViewItemSorterForDefaultIndexes_RestoresDefaultOrder()
        {
            // Rows get currentIndex 0, 1, 2 from their position and defaultIndex 2, 0, 1; sorting
            // by default index gives 0, 1, 2, and the current indices follow as 1, 2, 0.
            var rows = new[] { 2, 0, 1 }.Select((d, i) => new ListViewFieldsOrderListClass(null, i, d, true)).ToList();
            rows.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { 0, 1, 2 }, rows.Select(r => r.defaultIndex));
            Assert.Equal(new[] { 1, 2, 0 }, rows.Select(r => r.currentIndex));
        }

        [Fact]
        public void ListViewFieldsTranslation_TranslatesOnlyTheGroupNamesOutsideEnglish()
        {
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
            string before = Localization.Language;
            // With German selected, "Other" comes back as "Other." while "Dimensions" is returned
            // unchanged; the finally block restores the previous language.
            Localization.Language = "de";
            try
            {
                Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
                Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
            }
            finally
            {
                Localization.Language = before;
            }
        }

        [Fact]
        public void AdditionalCalculatedParamInfoUtils_BuildsAndRecognisesPseudoEntries()
        {
            // Each pseudo entry carries an id that its matching predicate recognises; the sort
            // mark check is case-sensitive, because the lowercased id fails.
            Assert.True(AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Uid.IsByConfigParam());
            Assert.True(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Uid.IsCreateSharedParamGuid());
            var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            Assert.True(shared.Virtual && shared.Uid.IsCreateSharedParamGuid());
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid() && sortMark.IsReadOnly);
            Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            Assert.False(sortMark.Uid.IsByConfigParam());
        }

        /// <summary>
        /// Commits a transaction with one pending failure under CantReplaceWarningSwallower and
        /// returns the resulting status.
        /// </summary>
        private static TransactionStatus CommitWith(FailureMessage failure)
        {
            var t = new Transaction(new Document(), "Replace");
            t.GetFailureHandlingOptions().SetFailuresPreprocessor(new CantReplaceWarningSwallower());
            t.Start();
            t.PendingFailures.Add(failure);
            return t.Commit();
        }

        /// <summary>
        /// TaskDialog.Shown is shared across tests, so callers compare this count before and after
        /// instead of expecting a fixed number.
        /// </summary>
        private static int RollbackDialogs() => TaskDialog.Shown.Count(d => d.Text.StartsWith("Cannot resolve failures"));

        [Fact]
        public void CantReplaceWarningSwallower_ContinuesOrRollsBackSilentlyOrWithDialog()
        {
            int dialogs = RollbackDialogs();
            // A duplicate-value warning lets the commit go through, while the cannot-make-type
            // failure is rolled back with no dialog shown.
            Assert.Equal(TransactionStatus.Committed, CommitWith(new FailureMessage(BuiltInFailures.GeneralFailures.DuplicateValue)));
            Assert.Equal(TransactionStatus.RolledBack, CommitWith(new FailureMessage(BuiltInFailures.FamilyFailures.CannotMakeTypeCB)));
            Assert.Equal(dialogs, RollbackDialogs());

            // A failure that has already tried the Default, SetValue and Others resolutions is
            // rolled back, and exactly one rollback dialog is shown.
            var looping = new FailureMessage(BuiltInFailures.GeneralFailures.DuplicateValue);
            looping.AttemptedResolutions.AddRange(new[] { FailureResolutionType.Default, FailureResolutionType.SetValue, FailureResolutionType.Others });
            Assert.Equal(TransactionStatus.RolledBack, CommitWith(looping));
            Assert.Equal(dialogs + 1, RollbackDialogs());
        }
    }
}
