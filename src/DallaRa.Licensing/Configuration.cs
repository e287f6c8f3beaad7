using System.Collections.Generic;
using System.Xml.Serialization;

namespace DallaRa.Licensing
{
    /// <summary>
    /// Represents the configuration settings for the distributor.
    /// </summary>
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        /// <summary>
        /// Gets or sets the application settings for the distributor.
        /// </summary>
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    /// <summary>
    /// Represents application settings as a collection of key-value pairs.
    /// </summary>
    public class AppSettings
    {
        /// <summary>
        /// Gets or sets the collection of settings (add elements).
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    /// <summary>
    /// Represents a single element in app settings (e.g., <add key="key" value="value" />).
    /// </summary>
    public class AddElement
    {
        /// <summary>
        /// Gets or sets the key of the setting.
        /// </summary>
        [XmlAttribute("key")]
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the value of the setting.
        /// </summary>
        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
