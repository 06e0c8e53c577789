/*
 * Describes, for XmlSerializer, a configuration root holding one appSettings element whose
 * repeated add children each carry a key and value attribute.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ac.Gui.Forms;

namespace RalraTra.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each add element becomes one list entry, in document order.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }
        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
