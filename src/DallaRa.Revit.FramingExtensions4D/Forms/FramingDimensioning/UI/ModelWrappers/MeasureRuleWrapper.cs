namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers
{
    /// <summary>
    /// Wraps a measure rule for the views.
    /// </summary>
    public class MeasureRuleWrapper
    {
    }
}
