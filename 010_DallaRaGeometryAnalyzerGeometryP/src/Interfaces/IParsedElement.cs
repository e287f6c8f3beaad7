namespace DallaRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// An element whose geometry has been parsed; named only.
    /// </summary>
    public interface IParsedElement
    {
    }
}
