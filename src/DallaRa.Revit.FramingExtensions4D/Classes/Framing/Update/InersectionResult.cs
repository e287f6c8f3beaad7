/*
 * Pairs a Revit XYZ point with a boolean flag. The constructor sets both values, and they stay
 * public, writable fields.
 */
using Autodesk.Revit.DB;

namespace DallaRa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class InersectionResult
    {
        public XYZ Point;
        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

        /// <summary>
        /// Neither argument is checked, so a null point is stored as given.
        /// </summary>
        public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
        {
            Point = point;
            DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
