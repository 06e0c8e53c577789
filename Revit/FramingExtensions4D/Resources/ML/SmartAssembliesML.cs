using System.Collections.Generic;
using Ac.Mui;
using RalraTra.Revit.FramingExtensions4D;

namespace RalraTra.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// The smart-assemblies texts: a key's text in the user's language, else its default text.
    /// </summary>
    public static class SmartAssembliesML
    {
        private static readonly Dictionary<string, string> _defaultTexts = new Dictionary<string, string>
        {
            { SmartAssemblies.warnSettingAssemblyViewNameFailed, "The view name \"{0}\" could not be set." }
        };

        public static string GetString(string key)
        {
            _defaultTexts.TryGetValue(key, out var defaultText);
            return Localization.GetString(key, defaultText);
        }
    }
}

// The keys sit in the tool's root namespace, so they are found before the smart-assemblies
// tool's own namespace when the one suite assembly holds both.
namespace RalraTra.Revit.FramingExtensions4D
{
    /// <summary>
    /// The keys of the smart-assemblies texts.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = nameof(warnSettingAssemblyViewNameFailed);
    }
}
