/*
 * Declares a Prism publish-subscribe event whose payload is an untyped object.
 */
#region Namespaces

using Prism.Events;

#endregion

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Events
{
    /// <summary>
    /// Subscribers receive an object and must cast it themselves.
    /// </summary>
    public class MeasureRuleChangeEvent : PubSubEvent<object>
    {

    }
}
