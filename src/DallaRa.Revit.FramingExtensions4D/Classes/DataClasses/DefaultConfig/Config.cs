using System.ComponentModel;

namespace DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// Framing configuration definitions.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// The kinds of framing configuration.
        /// </summary>
        public enum ConfigurationType
        {
            [Description("<None>")]
            NONE
        }
    }
}
