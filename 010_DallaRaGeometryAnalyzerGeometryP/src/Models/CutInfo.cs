namespace DallaRa.GeometryAnalyzer.Models
{
    /// <summary>
    /// A cut found on an element; named only.
    /// </summary>
    public class CutInfo
    {
    }
}
