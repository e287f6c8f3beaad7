// Stand-in for the Revit API (RevitAPI.dll), which is not available here: bound curves and planes.
namespace Autodesk.Revit.DB
{
    /// <summary>A bound curve between two end points.</summary>
    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        /// <summary>0 gives the start point, 1 the end point.</summary>
        public XYZ GetEndPoint(int index) => _endPoints[index];
    }

    /// <summary>A straight bound line.</summary>
    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);

        /// <summary>Unit vector from the start point to the end point.</summary>
        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }

    /// <summary>A plane through an origin.</summary>
    public class Plane
    {
        private Plane(XYZ origin)
        {
            Origin = origin;
        }

        public XYZ Origin { get; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(origin);
    }

    /// <summary>A coordinate transformation.</summary>
    public class Transform
    {
    }
}
