// Stand-in for the host's UI API (Autodesk.Revit.UI, .UI.Selection, .Attributes): the running
// application, its active document, the selection, external commands and TaskDialog, which keeps
// what it showed instead of opening a window.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { Mode = mode; }
        public TransactionMode Mode { get; }
    }

}

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Only Succeeded is defined here, while Revit's Result also has Failed and Cancelled.
    /// </summary>
    public enum Result { Succeeded = 0 }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public partial class ElementSet : List<Element> { }

    public partial class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }
        public UIApplication Application { get; }
    }

    public partial class UIApplication
    {
        public UIApplication(Document document) : this(new UIDocument(document)) { }
        public UIApplication(UIDocument activeUIDocument) { ActiveUIDocument = activeUIDocument; }

        /// <summary>
        /// Settable in this stub, unlike Revit, where ActiveUIDocument is read-only.
        /// </summary>
        public UIDocument ActiveUIDocument { get; set; }
    }

    public partial class UIDocument
    {
        public UIDocument(Document document) { Document = document; Selection = new Selection.Selection(document); }
        public Document Document { get; }
        public Selection.Selection Selection { get; }
        public View ActiveView { get; set; }
    }

    public enum TaskDialogResult { Close }

    public partial class TaskDialog
    {
        /// <summary>Every dialog shown, in order: (title, main instruction).</summary>
        public static List<(string Title, string Text)> Shown { get; } = new List<(string, string)>();

        public static event Action<string, string> Showing;

        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Shown.Add((title, mainInstruction));
            Showing?.Invoke(title, mainInstruction);
            return TaskDialogResult.Close;
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType { Element }

    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }

    public partial class Selection
    {
        private readonly Document _document;
        private List<ElementId> _ids = new List<ElementId>();

        public Selection(Document document) { _document = document; }

        public ICollection<ElementId> GetElementIds() => _ids.ToList();
        public void SetElementIds(ICollection<ElementId> ids) => _ids = ids.ToList();

        /// <summary>The user's pick: the selected elements that the filter allows.</summary>
        public IList<Reference> PickObjects(ObjectType objectType, ISelectionFilter filter)
        {
            // Nothing is picked here, unlike Revit, which prompts the user. The pick is the
            // current selection, objectType is ignored, and ids that resolve to no element are
            // dropped.
            return _ids.Select(_document.GetElement).Where(e => e != null && (filter == null || filter.AllowElement(e)))
                .Select(e => new Reference(e)).ToList();
        }
    }
}
