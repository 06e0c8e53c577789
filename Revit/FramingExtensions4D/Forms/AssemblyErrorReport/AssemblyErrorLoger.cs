/*
 * Collects error report entries in one static list that all callers share. Log reduces the element
 * to its id and appends an entry holding the type, that id and the message; an entry cannot be
 * changed after it is made.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.Assembly.Log;

namespace RalraTra.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// The log of what went wrong while making assemblies and their views, for the error report.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        /// <summary>
        /// This list is static, so one instance serves the whole process, and entries stay until
        /// some code clears it. List is not thread-safe, so adding from several threads at once is
        /// not guarded here.
        /// </summary>
        public static List<AssemblyErrorReportItem> Items { get; } = new List<AssemblyErrorReportItem>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            // A null element is accepted and stored with a null ElementId, so code that reads the
            // report must handle entries that have no element.
            Items.Add(new AssemblyErrorReportItem(type, element?.Id, message));
        }
    }

    public class AssemblyErrorReportItem
    {
        public ReportItemType Type { get; }
        public ElementId ElementId { get; }
        public string Message { get; }

        public AssemblyErrorReportItem(ReportItemType type, ElementId elementId, string message)
        {
            Type = type;
            ElementId = elementId;
            Message = message;
        }
    }
}
