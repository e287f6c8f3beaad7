using Autodesk.Revit.DB;

namespace DallaRa.Geometry.Extensions
{
    /// <summary>
    /// Helpers for lines.
    /// </summary>
    public static class LineExtensions
    {
        /// <summary>
        /// The same line moved parallel to itself, across its direction, so that it passes
        /// through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            XYZ start = line.GetEndPoint(0);
            XYZ toPoint = point - start;
            XYZ shift = toPoint - line.Direction * toPoint.DotProduct(line.Direction);

            return Line.CreateBound(start + shift, line.GetEndPoint(1) + shift);
        }
    }
}
