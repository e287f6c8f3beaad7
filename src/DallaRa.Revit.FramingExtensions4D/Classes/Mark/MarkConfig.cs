using System.Collections.Generic;

namespace DallaRa.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Marking configuration of framing elements.
    /// </summary>
    public class MarkConfig
    {
        /// <summary>
        /// The mark parameter rows of the studs.
        /// </summary>
        public List<object> StudsMarkParameters { get; set; } = new List<object>();
    }
}
