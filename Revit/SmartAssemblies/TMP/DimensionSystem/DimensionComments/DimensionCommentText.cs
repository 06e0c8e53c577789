/*
 * Contracts for dimension comments: one turns a list of DimensionInfo, for a given dimensioning
 * type and priority, into text note records; the other applies a named line style to a detail
 * curve.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using RalraTra.WorkshopDrawings.TextNote.Persistance;

namespace RalraTra.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments;
public interface ITextNotePlacer {
	List<TextNoteExtendedInfo> CreateTextNotes(List<DimensionInfo> all, DimensioningType dimType, DimensionableItemType priorityType);
}
public interface IDetailLineStyleSetter {
	void SetDetailLineStyleIfNeeded(DetailCurve line, string lineStyleName);
}
