namespace RalraTra.Revit.FramingExtensions4D
{
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the settings tree, whatever the configuration hides.
        /// </summary>
        public static bool OPEN_ALL_TREE { get; set; }
    }
}
