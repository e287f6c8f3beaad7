/*
 * Revit selection filter that accepts an element only if the supplied stud filter allows it and
 * its frame holds a bracing group segment matching the element's unique id. References are always
 * rejected.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses;
using DallaRa.Revit.FramingExtensions4D.Classes.Selection;
using DallaRa.Revit.FramingExtensions4D.Classes.Services.Search;

namespace DallaRa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        private readonly ISelectionFilter _studFilter;

        /// <param name="studFilter">Filter with allowed studs</param>
        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        /// <summary>
        ///     Checks studs for being part of the brace groups
        /// </summary>
        public bool AllowElement(Element elem)
        {
            // The supplied filter runs first, so the frame lookup happens only for allowed studs.
            if (_studFilter.AllowElement(elem))
            {
                // Any exception thrown while resolving the frame or segment falls through to
                // rejection.
                try
                {
                    var frame = elem.GetFrameFromStud(null);

                    var points = frame?.CommonWallFrameInfo;

                    // A missing frame or missing frame info means the element is rejected.
                    if (points is null)
                        return false;

                    if (frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null) return true;
                }
                catch
                {
                    // ignored
                }
            }

            return false;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            // Returning false means only whole elements, never references, can be picked.
            return false;
        }
    }
}
