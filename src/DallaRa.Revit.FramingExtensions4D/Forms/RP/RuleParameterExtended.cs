namespace DallaRa.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A rule parameter with its editing state.
    /// </summary>
    public class RuleParameterExtended
    {
    }
}
