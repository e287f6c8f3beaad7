/*
 * Holds a Revit Dimension together with an optional IndependentTag as one value; both are set by
 * the constructor, and Tag may be null.
 */
using Autodesk.Revit.DB;

namespace DallaRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// 标注和标记
/// </summary>
public class DimensionAndTag
{
    public Dimension Dimension
    {
        get;
        set;
    } = default!;

    public IndependentTag? Tag
    {
        get;
        set;
    } = default!;

    public DimensionAndTag(Dimension dimension, IndependentTag? tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
