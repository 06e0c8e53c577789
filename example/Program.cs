/*
 * Builds a small in-memory model and runs the documentation menu's command once, as the host
 * would. It then calls every tool of every panel directly, picks elements through two selection
 * filters and commits a transaction with a failure preprocessor, printing each outcome to the
 * console. All steps share one Document and one UIApplication whose active view is the Level 1
 * plan. The model is complete before the UIApplication is made around it, and any exception other
 * than the caught missing WPF assembly ends the run.
 */
using System;
using System.IO;
using System.Linq;
using Ac.Gui.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using RalraTra.Revit.Documentation.Core;
using RalraTra.Revit.Documentation.Menu;
using RalraTra.Revit.Documentation.UI.ViewModels;
using RalraTra.Revit.Extentions.Forms;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Revit.FramingExtensions4D.Classes.Selection;
using RalraTra.Revit.FramingExtensions4D.Classes.Selection.Filters;

namespace RalraTra.Suite.Example
{
    /// <summary>
    /// Plays Revit's part: a small model, the documentation menu's start, every tool of every
    /// panel, a pick through the selection filters and a failing transaction.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var doc = new Document();
            var framing = new Category(BuiltInCategory.OST_StructuralFraming, "Structural Framing");
            var walls = new Category(BuiltInCategory.OST_Walls, "Walls");
            var wall = doc.Add(new Wall { Name = "Wall 1", Category = walls, Location = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)) });
            doc.Add(new Wall { Name = "Wall 2", Category = walls, Location = Line.CreateBound(new XYZ(10, 0, 0), new XYZ(10, 8, 0)) });
            var stud = doc.Add(new FamilyInstance { Name = "Stud", Category = framing});
            new StudInfo { StudUid = stud.UniqueId, FrameUid = wall.UniqueId }.SetToElement(stud);
            // The copy is given the original stud's UniqueId as StudUid, not its own, so its
            // stored info names another element; the original stud's info names itself.
            var copy = doc.Add(new FamilyInstance { Name = "Copied stud", Category = framing});
            new StudInfo { StudUid = stud.UniqueId, FrameUid = wall.UniqueId }.SetToElement(copy);
            var plan = doc.Add(new ViewPlan { Name = "Level 1" });
            doc.Add(new ViewPlan { Name = "Level 2" });
            // Only these two are marked visible in Level 1, so a collector bound to this view sees
            // the first wall and the stud; the second wall, the copy and both plans stay out.
            plan.Show(wall);
            plan.Show(stud);

            var uiApp = new UIApplication(doc);
            uiApp.ActiveUIDocument.ActiveView = plan;
            TaskDialog.Showing += (title, text) => Console.WriteLine($"    TaskDialog [{title}] {text}");

            Console.WriteLine("Revit calls the documentation menu's start:");
            string message = "";
            var result = new cDocumentationMenu().Execute(new ExternalCommandData(uiApp), ref message, new ElementSet());
            // False only when all seven view models report Disposed; any one not disposed makes it
            // true.
            bool panelMade = !(ViewsViewModel.Disposed && AssemblyViewsViewModel.Disposed && PredefinedDimensionsViewModel.Disposed
                && QuickDimensionsViewModel.Disposed && NumberingAndTagsViewModel.Disposed && ImagesViewModel.Disposed && SheetsViewModel.Disposed);
            Console.WriteLine($"  Result: {result}; a panel made: {(panelMade ? "yes" : "no")}; errors shown: {ExceptionHandler.Shown.Count}.");

            Console.WriteLine("Behind the gate, the panels the start creates, each tool clicked:");
            // Calls the panel factory directly, so the panels are built and their tools run even
            // when the start above made none.
            foreach (IMovableMenuViewMainVM panel in cDocumentationMenu.CreatePanels(uiApp))
            {
                Console.WriteLine($"  Panel: {panel.Title}");
                foreach (var tool in panel.CreateTaskActions())
                {
                    Console.WriteLine($"  - group {tool.GroupName}: {tool.Header}");
                    // Only a missing file whose name starts with "Presentation", as the WPF
                    // assemblies' names do, is caught; any other exception ends Main. A null
                    // FileName makes the filter itself throw, which counts as false, so that
                    // exception propagates too.
                    try
                    {
                        tool.Execute(uiApp);
                    }
                    catch (FileNotFoundException ex) when (ex.FileName.StartsWith("Presentation"))
                    {
                        Console.WriteLine("    opens a WPF window, which does not run here");
                    }
                }
            }

            Console.WriteLine("A pick of every element through the selection filters:");
            // Every element's id, both walls, both studs and both plans, goes into the current
            // selection before the picks.
            uiApp.ActiveUIDocument.Selection.SetElementIds(doc.Elements.Select(e => e.Id).ToList());
            Pick(uiApp, "studs", new StudSelectionFilter());
            Pick(uiApp, "copied studs", new CopiedFrameElementFilter());
            Console.WriteLine($"  walls of the selection: {string.Join(", ", WallSelectionManager.GetWallsFromSelection(uiApp.ActiveUIDocument).Select(w => w.Name))}");

            Console.WriteLine("A transaction whose commit raises a failure the family cannot take:");
            using (var transaction = new Transaction(doc, "Replace type"))
            {
                // The preprocessor must be in place before Commit, which reads the options only
                // then; it is called because PendingFailures holds one failure.
                transaction.SetFailureHandlingOptions(transaction.GetFailureHandlingOptions().SetFailuresPreprocessor(new CantReplaceWarningSwallower()));
                transaction.PendingFailures.Add(new FailureMessage(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
                transaction.Start();
                // Prints RolledBack if the preprocessor asks for a rollback, otherwise Committed;
                // either way the status is no longer Started, so leaving the using block does not
                // roll back again.
                Console.WriteLine($"  {transaction.Commit()}");
            }
        }

        private static void Pick(UIApplication uiApp, string what, ISelectionFilter filter)
        {
            // Each picked reference is turned back into its element's name through the active
            // document.
            var picked = uiApp.ActiveUIDocument.Selection.PickObjects(ObjectType.Element, filter)
                .Select(r => uiApp.ActiveUIDocument.Document.GetElement(r).Name);
            Console.WriteLine($"  {what}: {string.Join(", ", picked)}");
        }
    }
}
