/*
 * Holds the state for one framing dimension: a measure line, the Revit references it spans, a
 * string-keyed set of duplicate references, a direction, a category and a tag. The constructor
 * creates the collections and zeroes the direction but leaves MeasureLine unset, so MoveTo needs a
 * line assigned first.
 */
using Autodesk.Revit.DB;
using DallaRa.Geometry.Extensions;
using DallaRa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using System.Collections.Generic;

namespace DallaRa.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public MeasurementBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            // Collections start empty rather than null, so callers can add references straight
            // away.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        
        public MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }
        public virtual void MoveTo(XYZ point)
        {
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // True only for the Sloped category; every other category returns false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
