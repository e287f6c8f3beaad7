/*
 * Caches both element searches of the base intersection finder: each runs once per instance, and
 * later calls return the stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DallaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using DallaRa.Revit.InsertExtensions.Model.Base;
using DallaRa.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

namespace DallaRa.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Null until first use; an empty list still counts as cached, so the search is not rerun.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;
        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher) { }
        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // ToList runs the base search once; the arguments of this first call fix the
                // cached result, so later calls with other arguments get it too.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // Same one-time caching for the light search, which takes no arguments.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
