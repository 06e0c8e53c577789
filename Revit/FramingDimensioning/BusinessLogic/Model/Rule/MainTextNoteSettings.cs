/*
 * Stores a main text note's formula and general text settings; every non-null formula assigned
 * through Formula gets SynchronizeSelectedWithAvailabale called on it.
 */
using RalraTra.WorkshopDrawings.TextNote;
using RalraTra.WorkshopDrawings.TextNote.TextNoteFormula;
using TFormula = RalraTra.WorkshopDrawings.TextNote.TextNoteFormula.TextNoteFormula;

namespace RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TFormula _formula;
        public TFormula Formula
        {
            get => _formula;
            set
            {
                _formula = value;
                // Runs after the field is stored, so assigning null clears the formula without
                // calling it.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }

        public TextNoteGeneralSettings TextNoteSettings { get; set; }

    }
}
