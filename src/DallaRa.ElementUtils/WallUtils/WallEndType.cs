/*
 * Identifies a wall end; Invalid is -1, so default(WallEndType) is Start, not Invalid.
 */
using Autodesk.Revit.DB;

using DallaRa.Geometry;

namespace DallaRa.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2
    }
}
