/*
 * Declares a Prism pub-sub event that hands a MeasureRuleWrapper to its subscribers.
 */
namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Events
{
    using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers;

    using Prism.Events;

    /// <summary>
    /// Has no members of its own; PubSubEvent supplies publishing and subscribing.
    /// </summary>
    public class MeasureRuleChangeEvent : PubSubEvent<MeasureRuleWrapper>
    {
    }
}
