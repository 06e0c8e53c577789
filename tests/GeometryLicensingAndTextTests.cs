/*
 * Checks small helpers from several modules: a line equality comparer, licence-gated start-up,
 * XML-read distributor settings, text note formula filtering, zero padding of numbers,
 * multilingual text lookup and a localized description attribute. Each test builds its own inputs,
 * and the only state they share is the list of exceptions that ExceptionHandler records as shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ac.Gui.Forms;
using Autodesk.Revit.DB;
using RalraTra.Geometry;
using RalraTra.Licensing;
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RalraTra.Revit.SmartSheets.Classes;
using RalraTra.SmartBrowser.Mui;
using RalraTra.SplitExtentions.HelperClasses;
using RalraTra.WorkshopDrawings.TextNote.TextNoteFormula;
using Xunit;

namespace RalraTra.Suite.Tests
{
    public class GeometryLicensingAndTextTests
    {
        [Fact]
        public void LineComparer_EqualLinesCollapse_ReversedStayApart()
        {
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var b = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));
            var comparer = new LineComparer();

            Assert.True(comparer.Equals(a, b));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(b));
            // Equal lines collapse into one, but the same segment with its ends swapped counts as
            // different, so three lines give two distinct ones.
            Assert.Equal(2, new[] { a, b, reversed }.Distinct(comparer).Count());
        }

        [Fact]
        public void StartIfValid_RefusedLicence_SkipsProtectedAndShowsAThrow()
        {
            bool started = false;
            // In this setup the licence is refused even when the check callback returns normally,
            // so the first callback is not run.
            LicencingValidation.StartIfValid(() => started = true, () => { });
            Assert.False(started);

            var failure = new InvalidOperationException("licence server unreachable");
            // An exception thrown by the check does not escape; it is handed to ExceptionHandler,
            // which lists it in Shown.
            LicencingValidation.StartIfValid(() => started = true, () => throw failure);
            Assert.False(started);
            Assert.Contains(failure, ExceptionHandler.Shown);
        }

        [Fact]
        public void DistributorConfiguration_ReadsAppSettings()
        {
            const string xml = "<configuration><appSettings><add key=\"Distributor\" value=\"North\" /><add key=\"Mail\" value=\"a@b.c\" /></appSettings></configuration>";
            // The add entries of appSettings are read in document order, with their key and value
            // attributes.
            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            Assert.Equal(new[] { "Distributor", "Mail" }, config.AppSettings.Adds.Select(a => a.Key));
            Assert.Equal("North", config.AppSettings.Adds[0].Value);
        }

        [Fact]
        public void MainTextNoteSettings_Formula_KeepsOnlyAvailableSelections()
        {
            var formula = new TextNoteFormula();
            formula.AvailableItems.AddRange(new[] { "Mark", "Length" });
            formula.SelectedItems.AddRange(new[] { "Length", "Removed" });

            // Assigning Formula drops selected items that are not among the available ones, so
            // "Removed" disappears and "Length" stays.
            var settings = new MainTextNoteSettings { Formula = formula };

            Assert.Equal(new[] { "Length" }, settings.Formula.SelectedItems);
            // Null is accepted and kept as is.
            settings.Formula = null;
            Assert.Null(settings.Formula);
        }

        /// <summary>
        /// With an original length of three, the padding fills in the missing digits: 5 gets "00",
        /// 42 gets "0", and numbers of three or more digits get none.
        /// </summary>
        [Theory]
        [InlineData(5, "00")]
        [InlineData(42, "0")]
        [InlineData(123, "")]
        [InlineData(12345, "")]
        public void StringEndNumber_PadsAtMostTwoZeros(int number, string expected)
        {
            Assert.Equal(expected, new StringEndNumber { OriginalNumberLength = 3 }.GetStringToPad(number));
        }

        [Fact]
        public void SmartBrowserMui_LooksUpTextsAndSetsControls()
        {
            Assert.Equal("Browser", SmartBrowserMui.GetString("ML#Browser", "Browser"));

            using var panel = new Panel();
            var label = new Label { Text = "ML#Caption" };
            panel.Controls.Add(label);
            // SetControlsText visits the panel's child controls and replaces their ML#-prefixed
            // text with the looked-up value, here "Caption".
            SmartBrowserMui.SetControlsText(panel);
            Assert.Equal("Caption", label.Text);
        }

        [Fact]
        public void LocalizedAttributeSplitExtensions_WrapsTextInPrefixAndPostfix()
        {
            // The prefix and postfix wrap the default text; without them the description is the
            // default text unchanged.
            Assert.Equal("[Split]", new LocalizedAttributeSplitExtensions("keySplit", "Split", "[", "]").Description);
            Assert.Equal("Split", new LocalizedAttributeSplitExtensions("keySplit", "Split").Description);
        }
    }
}
