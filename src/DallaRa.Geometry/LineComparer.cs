/*
 * Compares Revit lines for hash-based collections, hashing each line by its endpoint text.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace DallaRa.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return x.AreLinesEqual(y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Joins the string forms of both endpoints, so lines whose endpoint text matches
                // get equal hashes.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1)).GetHashCode();
            }
            catch { }

            // Used only when reading an endpoint throws.
            return obj.GetHashCode();
        }
    }
}
