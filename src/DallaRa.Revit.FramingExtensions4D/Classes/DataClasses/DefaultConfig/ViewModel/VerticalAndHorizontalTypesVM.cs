/*
 * Plain data holders with no logic: a pair of TypeSettingsVM objects, one for vertical and one for
 * horizontal elements, each holding RuleParameterExtended entries.
 */
using DallaRa.Revit.FramingExtensions4D.Forms.RP;

namespace DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// Defaults to null, because nothing in this class creates either settings object.
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }

        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }

        public RuleParameterExtended Width { get; set; }

        public RuleParameterExtended Depth { get; set; }

        public RuleParameterExtended DepthByLayer { get; set; }

        public RuleParameterExtended UseForAll { get; set; }
    }
}
