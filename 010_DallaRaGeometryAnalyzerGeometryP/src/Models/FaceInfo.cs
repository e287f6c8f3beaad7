namespace DallaRa.GeometryAnalyzer.Models
{
    /// <summary>
    /// A face of a parsed element; named only.
    /// </summary>
    public class FaceInfo
    {
    }
}
