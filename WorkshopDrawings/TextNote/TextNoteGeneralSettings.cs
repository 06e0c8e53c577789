namespace RalraTra.WorkshopDrawings.TextNote
{
    /// <summary>
    /// General display settings of a text note; the framing note only holds them.
    /// </summary>
    public class TextNoteGeneralSettings
    {
    }
}
