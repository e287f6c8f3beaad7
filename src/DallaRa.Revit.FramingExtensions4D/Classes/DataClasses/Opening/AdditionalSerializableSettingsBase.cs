using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings stored as XML text under their keys, so they serialize with their owner.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> SerializedSettings { get; set; } = new List<SerializedSetting>();

        /// <summary>
        /// Stores the value as XML text under the key, replacing a value stored earlier under it.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                SerializedSettings.RemoveAll(s => s.Key == key);
                SerializedSettings.Add(new SerializedSetting { Key = key, Value = writer.ToString() });
            }
        }

        /// <summary>
        /// One setting: its key and its value as XML text.
        /// </summary>
        public class SerializedSetting
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }
    }
}
