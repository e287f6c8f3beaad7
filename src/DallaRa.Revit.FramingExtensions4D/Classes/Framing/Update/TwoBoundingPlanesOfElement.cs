/*
 * Pairs two PlannarFaceData planes as Side1 and Side2 for one element, and either side can be
 * swapped later through its setter.
 */
using Autodesk.Revit.DB;
using DallaRa.Revit.Extentions;

namespace DallaRa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class TwoBoundingPlanesOfElement
    {
        private PlannarFaceData _side1;
        private PlannarFaceData _side2;

        public PlannarFaceData Side1
        {
            get { return _side1; }
            set { _side1 = value; }
        }

        public PlannarFaceData Side2
        {
            get { return _side2; }
            set { _side2 = value; }
        }

        /// <summary>
        /// Assigns through the property setters in argument order, so pfd1 becomes Side1; nothing
        /// here rejects a null side.
        /// </summary>
        public TwoBoundingPlanesOfElement(PlannarFaceData pfd1, PlannarFaceData pfd2)
        {
            Side1 = pfd1;
            Side2 = pfd2;
        }
    }
}
