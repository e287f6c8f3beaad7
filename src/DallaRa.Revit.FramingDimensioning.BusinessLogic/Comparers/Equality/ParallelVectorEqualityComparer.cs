using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace DallaRa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {

    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite; length is
    /// ignored.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ> {
        private const double Tolerance = 1.0e-9;
        private const int HashDigits = 6;

        public bool Equals(XYZ vector1, XYZ vector2) =>
            vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() < Tolerance;

        /// <summary>
        /// Hashes the unit vector turned so its first non-zero coordinate is positive, so
        /// opposite vectors hash alike.
        /// </summary>
        public int GetHashCode(XYZ vector) {
            XYZ unit = vector.Normalize();
            double first = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
            if (first < 0) {
                unit = unit * -1;
            }

            return Hash(unit.X) ^ (Hash(unit.Y) * 397) ^ (Hash(unit.Z) * 7919);
        }

        private static int Hash(double value) => Math.Round(value, HashDigits).GetHashCode();
    }

}
