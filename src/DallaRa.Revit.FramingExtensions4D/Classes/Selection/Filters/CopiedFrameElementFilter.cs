/*
 * Selection filter that accepts elements the base stud filter allows, but only when their stud
 * info records a unique id other than their own.
 */
using Autodesk.Revit.DB;
using DallaRa.Revit.Extentions;

namespace DallaRa.Revit.FramingExtensions4D.Classes.Selection.Filters
{
    public class CopiedFrameElementFilter : StudSelectionFilter
    {
        public override bool AllowElement(Element element)
        {
            DataClasses.StudInfo studInfo = DataClasses.StudInfo.GetStudInfoFromElement(element);
            // Elements without stud info are rejected before the base check runs.
            if (studInfo == null)
            {
                return false;
            }
            // A StudUid that differs from the element's UniqueId marks it as a copy, so an element
            // whose ids match is rejected.
            return base.AllowElement(element) && studInfo.StudUid != element.UniqueId;
        }

        public CopiedFrameElementFilter() : base(true)
        {
        }
    }
}
