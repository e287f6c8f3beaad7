/*
 * Holds three vectors, a plane and three distances in one mutable struct; copies of the struct
 * share the same XYZ and Plane objects.
 */
using Autodesk.Revit.DB;

namespace DallaRa.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        #region Members
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
        #endregion
    }
}
