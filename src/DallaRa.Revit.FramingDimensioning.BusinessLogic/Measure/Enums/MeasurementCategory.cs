namespace DallaRa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>
    /// The kind of element a measurement is made for; the default, 0, is no particular kind.
    /// </summary>
    public enum MeasurementCategory
    {
        Sloped = 1
    }
}
