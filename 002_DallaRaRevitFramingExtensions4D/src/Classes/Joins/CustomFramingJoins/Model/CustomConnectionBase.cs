namespace DallaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom framing connection; named only.
    /// </summary>
    public class CustomConnectionBase
    {
    }
}
