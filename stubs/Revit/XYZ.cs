// Stand-in for the Revit API (RevitAPI.dll), which is not available here: a plain 3D vector with
// the members the product calls.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>A point or vector in 3D space.</summary>
    public class XYZ
    {
        private const double Tolerance = 1.0e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);

        public double GetLength() => Math.Sqrt(DotProduct(this));

        /// <summary>Unit vector of the same direction; the zero vector stays zero.</summary>
        public XYZ Normalize()
        {
            double length = GetLength();
            return length < Tolerance ? Zero : this * (1 / length);
        }

        public double DotProduct(XYZ source) => X * source.X + Y * source.Y + Z * source.Z;

        public XYZ CrossProduct(XYZ source) =>
            new XYZ(Y * source.Z - Z * source.Y, Z * source.X - X * source.Z, X * source.Y - Y * source.X);

        public bool IsAlmostEqualTo(XYZ source) => (this - source).GetLength() < Tolerance;

        public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";
    }
}
