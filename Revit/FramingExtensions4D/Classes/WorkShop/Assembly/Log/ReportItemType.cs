namespace RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.Assembly.Log
{
    public enum ReportItemType
    {
        /// <summary>
        /// The only value, so it is also the default (0).
        /// </summary>
        Error
    }
}
