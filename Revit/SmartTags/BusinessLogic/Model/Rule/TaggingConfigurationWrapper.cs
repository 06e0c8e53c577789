/*
 * Exposes a tagging configuration model's ID and Name through the ModelWrapper base, and declares
 * a Prism event for tagging order changes.
 */
using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using System;

namespace RalraTra.Revit.SmartTags.BusinessLogic.Model.Rule
{
    using Prism.Events;

    /// <summary>
    /// Carries no payload, so subscribers only learn that the order changed.
    /// </summary>
    public class TaggingOrderChangeEvent : PubSubEvent { }

    public class TaggingConfigurationWrapper : ModelWrapper<RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags.TaggingConfiguration>
    {
        public TaggingConfigurationWrapper(FramingExtensions4D.Classes.WorkShop.SmartTags.TaggingConfiguration model) : base(model)
        {
        }
        /// <summary>
        /// No setter, so the wrapper never changes the ID.
        /// </summary>
        public Guid ID { get { return GetValue<Guid>("ID"); } }
        public string Name
        {
            get
            {
                return GetValue<string>();
            }
            set
            {
                SetValue(value);
            }
        }
    }
}
