/*
 * Describes a member with text built at read time: the base attribute keeps the key, and
 * Description places the result of Ac.Mui.Localization.GetString for that key and default between
 * a prefix and a postfix.
 */
using System.ComponentModel;

namespace RalraTra.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
            string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue; _prefix = prefix; _postfix = postfix;
        }

        /// <summary>
        /// Passes empty prefix and postfix, so Description returns the GetString result unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
            : this(displayNameKey, defaultValue, "", "")
        {
        }

        public override string Description
        {
            get
            {
                // DescriptionValue holds the displayNameKey passed to the base constructor, and
                // the string is rebuilt on every read rather than stored.
                return _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}
