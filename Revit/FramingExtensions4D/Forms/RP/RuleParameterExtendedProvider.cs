using RalraTra.Revit.FramingExtensions4D.Classes.Mark;
using RalraTra.Wpf.Extensions.Base;

namespace RalraTra.Revit.FramingExtensions4D.Forms.RP
{
    public class RuleParameterExtendedProvider : NotifyPropertyChangedBase, IRuleParameterExtendedProvider
    {
        private string _displayName;

        public string TAG { get; set; }
        public string GroupName { get; set; }
        public string DisplayName { get => _displayName; set => SetProperty(ref _displayName, value); }
        public StudType StudsType { get; set; }
    }

    /// <summary>
    /// One parameter of a rule; its value may itself be a collection of providers.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
