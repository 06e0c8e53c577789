using System.Collections.Generic;
using System.Linq;

namespace RalraTra.WorkshopDrawings.TextNote.TextNoteFormula
{
    /// <summary>
    /// The items a text note is built from: those the note can show, and those chosen for it.
    /// </summary>
    public class TextNoteFormula
    {
        public List<string> AvailableItems { get; set; } = new List<string>();

        public List<string> SelectedItems { get; set; } = new List<string>();

        public void SynchronizeSelectedWithAvailabale()
        {
            SelectedItems = SelectedItems.Where(AvailableItems.Contains).ToList();
        }
    }
}
