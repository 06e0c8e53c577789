using RalraTra.SplitExtentions.HelperClasses;

namespace RalraTra.Common
{
    /// <summary>
    /// A caption given by its text key and its default text.
    /// </summary>
    public class LocalizedAttribute : LocalizedAttributeSplitExtensions
    {
        public LocalizedAttribute(string displayNameKey, string defaultValue)
            : base(displayNameKey, defaultValue)
        {
        }
    }
}
