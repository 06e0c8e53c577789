// Stand-in for the outside library Prism.Events: the event base classes and the aggregator
// interface.

namespace Prism.Events
{
    public abstract class EventBase
    {
    }

    public class PubSubEvent : EventBase
    {
    }

    public class PubSubEvent<TPayload> : EventBase
    {
    }

    public interface IEventAggregator
    {
    }
}
