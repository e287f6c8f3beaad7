using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using DallaRa.Licensing;

namespace DallaRa.Utilities.AppDomainUtils
{
    /// <summary>
    /// The add-in's package configuration, "&lt;add-in assembly&gt;.config" beside the assembly.
    /// </summary>
    public static class ConfigAppDomain
    {
        /// <summary>
        /// The configuration's Language value; without one, the current UI culture's name.
        /// </summary>
        public static string GetDesiredLanguage()
        {
            string language = ReadConfiguration()?.AppSettings?.Adds?
                .FirstOrDefault(a => a.Key == "Language")?.Value;

            return string.IsNullOrEmpty(language) ? CultureInfo.CurrentUICulture.Name : language;
        }

        /// <summary>
        /// The configuration, or null when it is missing or cannot be read.
        /// </summary>
        internal static DistributorConfiguration ReadConfiguration()
        {
            try
            {
                using (var stream = File.OpenRead(Assembly.GetExecutingAssembly().Location + ".config"))
                {
                    return (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
