/*
 * Declares four Prism pub/sub events, each carrying a CustomConnectionBase payload, to announce
 * block items added or removed on top plates, bottom plates, top covers or bottom pads.
 */
using Prism.Events;
using RalraTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class TopPlateBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase> { }
    public class BottomPlateBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase> { }
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase> { }
    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase> { }
}
