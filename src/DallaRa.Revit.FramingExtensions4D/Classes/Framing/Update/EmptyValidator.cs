/*
 * Accepts every curve passed to it, checking nothing about it.
 */
using Autodesk.Revit.DB;

namespace DallaRa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // A null curve also passes.
            return true;
        }
    }
}
