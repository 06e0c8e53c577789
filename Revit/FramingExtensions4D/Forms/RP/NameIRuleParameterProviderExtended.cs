using RalraTra.Wpf.Extensions.Base;
using RalraTra.Wpf.Extensions.ObservableCollections;

namespace RalraTra.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A node of the framing settings tree: its caption, icon and visibility, and the rule
    /// parameter providers it shows.
    /// </summary>
    public class NameIRuleParameterProviderExtended : NotifyPropertyChangedBase
    {
        private string _name;
        private string _imageResourceName;
        private bool _isVisible = true;

        public string TAG { get; set; }
        public string Name { get => _name; set => SetProperty(ref _name, value); }
        public string ImageResourceName { get => _imageResourceName; set => SetProperty(ref _imageResourceName, value); }
        public bool IsVisible { get => _isVisible; set => SetProperty(ref _isVisible, value); }
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
