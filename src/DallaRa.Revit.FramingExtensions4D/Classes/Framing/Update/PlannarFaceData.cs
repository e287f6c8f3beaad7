/*
 * Holds one plane as a normal vector and an origin point, both Revit XYZ values that callers can
 * read and replace after construction.
 */
using Autodesk.Revit.DB;
using DallaRa.Revit.Extentions;

namespace DallaRa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class PlannarFaceData
    {
        private Transform _t;
        private XYZ _normal;
        private XYZ _origin;

        public XYZ Normal
        {
            get { return _normal; }
            set { _normal = value; }
        }

        public XYZ Origin
        {
            get { return _origin; }
            set { _origin = value; }
        }


        /// <summary>
        /// Stores both arguments exactly as given, with no null check and no normalisation of the
        /// normal.
        /// </summary>
        public PlannarFaceData(XYZ normal, XYZ origin)
        {
            _normal = normal;
            _origin = origin;
        }
    }
}
