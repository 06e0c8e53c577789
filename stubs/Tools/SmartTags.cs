// Stand-ins for the smart-tags tool (RalraTra.Revit.SmartTags.*); see ToolStandIn.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using RalraTra.ToolStandIns;

namespace RalraTra.Revit.SmartTags
{
    public static class SmartTagsInitializer
    {
        /// <summary>Prepares the settings folder in force for the tags tool.</summary>
        public static void PrepareSmartTags(UIApplication uiApp, bool checkForLicence) =>
            Directory.CreateDirectory(ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());
    }
}

namespace RalraTra.Revit.SmartTags.QuickMenu
{
    public class SmartTagsAsyncMainViewVM : ToolStandIn
    {
        public static void TagElementsInView(UIApplication uiApp) => Run(nameof(TagElementsInView));

        public static void UpdateTagElementsInView(UIApplication uiApp) => Run(nameof(UpdateTagElementsInView));
    }
}

namespace RalraTra.Revit.SmartTags.Commands
{
    public class DeleteTagsInView : ToolStandIn { public DeleteTagsInView(bool selectedOnly) : base(mode: selectedOnly ? "selected" : "view") { } }
    public class TagSelectedElements : ToolStandIn { }

    public class TagsUpdater : ToolStandIn
    {
        public static void UpdateTags(UIApplication uiApp, bool selectedOnly) => Run(nameof(TagsUpdater) + (selectedOnly ? " selected" : " view"));
    }
}

namespace RalraTra.Revit.SmartTags.Commands.LinkedFiles
{
    public class LinkedFilesConfig : ToolStandIn
    {
        /// <summary>The document's link instances whose linked document is loaded.</summary>
        public static IEnumerable<RevitLinkInstance> GetValidLinkedDocumentInstances(Document document) =>
            new FilteredElementCollector(document).OfClass(typeof(RevitLinkInstance)).Cast<RevitLinkInstance>()
                .Where(l => l.GetLinkDocument() != null);

        public void ShowDialog(Document document) => StartExecute(null);
    }
}
