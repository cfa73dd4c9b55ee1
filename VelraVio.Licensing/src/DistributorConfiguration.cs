/*
 * Describes the XML shape that XmlSerializer reads into objects: a configuration root holding
 * appSettings, whose repeated add elements become key and value pairs.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VelraVio.Licensing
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
        /// Each add child becomes one list entry, in document order.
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
