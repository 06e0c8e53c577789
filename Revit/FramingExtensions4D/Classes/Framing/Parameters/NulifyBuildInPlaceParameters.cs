using System.Collections.Generic;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Revit.FramingExtensions4D.Classes.Mark;
using RalraTra.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Parameters;

/// <summary>
/// Picks the frame's beams whose build-in-place setting is to be reset.
/// </summary>
public class NulifyBuildInPlaceParameters
{
    private readonly TotalFrame _frame;
    private readonly Document   _doc;

    public NulifyBuildInPlaceParameters(TotalFrame frame, Document doc)
    {
        _frame = frame;
        _doc   = doc;
    }

    public void SetBuildInPlaceToFalse()
    {
    }

    private List<FamilyInstance> GetBeamsToNulify()
    {
        // Only the listed stud types are left out, so any stud type added later is picked by
        // default unless it is added here.
        return _frame.GetBeams(_doc, studToIgnore: new List<StudType>()
        {
            StudType.VerticalStud,
            StudType.RidgeStud,
            StudType.TopCover,
            StudType.BottomPad,
            StudType.TopCrippleStud,
            StudType.TopCrippleRidgeStud,
            StudType.BottomCripleStud,
            StudType.BottomTrimmerStud,
            StudType.TopTrimmerStud
        });
    }
}
