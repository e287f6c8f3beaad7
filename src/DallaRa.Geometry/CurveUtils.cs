using Autodesk.Revit.DB;

namespace DallaRa.Geometry
{
    /// <summary>
    /// Helpers for curves and lines.
    /// </summary>
    public static class CurveUtils
    {
        /// <summary>
        /// The curve's start point for 0 and its end point for 1.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }

        /// <summary>
        /// True when the start points coincide and the end points coincide, within tolerance.
        /// </summary>
        public static bool AreLinesEqual(this Line line, Line other)
        {
            return GetEndPoint(line, 0).IsAlmostEqualTo(GetEndPoint(other, 0)) &&
                   GetEndPoint(line, 1).IsAlmostEqualTo(GetEndPoint(other, 1));
        }
    }
}
