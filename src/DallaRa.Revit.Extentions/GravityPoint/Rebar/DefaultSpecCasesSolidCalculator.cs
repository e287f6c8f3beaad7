/*
 * Binds the base calculator to a Revit document and takes its working view from that document's
 * active view.
 */
namespace DallaRa.Revit.Extentions.GravityPoint.Rebar
{
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        public DefaultSpecCasesSolidCalculator(Autodesk.Revit.DB.Document doc) : base(doc, true)
        {
        }

        protected override Autodesk.Revit.DB.View3D GetView()
        {
            // The as cast returns null when the active view is not a 3D view, for example a plan
            // or a sheet.
            return new Autodesk.Revit.UI.UIDocument(_doc).ActiveView as Autodesk.Revit.DB.View3D;
        }
    }
}
