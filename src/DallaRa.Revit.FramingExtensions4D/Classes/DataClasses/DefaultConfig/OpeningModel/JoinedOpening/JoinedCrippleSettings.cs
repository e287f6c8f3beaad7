/*
 * Top cripple settings for joined openings, adding a start offset and a flag, off by default, for
 * placing top cripples by a virtual header.
 */
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using DallaRa.Utilities;

namespace DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double                   StartOffset                     { get; set; }
        public bool                     TopCripplesPlacingByVirtualHeader { get; set; } = false;

        public JoinedCrippleSettings() {}
        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // Fills this instance from the given settings through a utility extension; this
            // constructor does not set the two added properties itself.
            settings.CopyBaseClassValuesToDerivedClass(this);
        }
    }
}
