using System;

namespace RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// One named set of tagging rules.
    /// </summary>
    public class TaggingConfiguration
    {
        public Guid ID { get; set; } = Guid.NewGuid();
        public string Name { get; set; }
    }
}
