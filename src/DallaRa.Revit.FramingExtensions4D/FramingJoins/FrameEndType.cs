namespace DallaRa.Revit.FramingExtensions4D.FramingJoins
{
    /// <summary>
    /// How a frame end is joined.
    /// </summary>
    public enum FrameEndType
    {
        _0Y2X
    }
}
