using RalraTra.Revit.FramingExtensions4D.Forms.RP;
using RalraTra.Wpf.Extensions.ObservableCollections;

namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// An opening's settings shown on two tabs; some of its parameters hold the studs of the
    /// opening as nested providers.
    /// </summary>
    public abstract class DoubleTabOpeningRuleParameterProviderBase : RuleParameterExtendedProvider
    {
        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; } = new ObservableCollectionEx<RuleParameterExtended>();
    }
}
