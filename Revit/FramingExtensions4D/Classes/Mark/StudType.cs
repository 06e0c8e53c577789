namespace RalraTra.Revit.FramingExtensions4D.Classes.Mark
{
    public enum StudType
    {
        /// <summary>
        /// INVALID comes first, so it is the default value (0) of an unset StudType.
        /// </summary>
        INVALID,
        TopStud,
        BottomStud,
        VerticalStud,
        NoggingStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        HeaderStud,
        TopSupportHeaderStud,
        SillStud,
        TopCrippleStud,
        BottomCripleStud,
        WallEndFEnd
    }
}
