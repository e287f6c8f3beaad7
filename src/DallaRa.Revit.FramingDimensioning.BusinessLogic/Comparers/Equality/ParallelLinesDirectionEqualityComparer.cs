/*
 * Compares Revit lines by their Direction vectors alone, passing both equality and hashing to a
 * ParallelVectorEqualityComparer, so line position and length are ignored.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace DallaRa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {

    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line> {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer() {
            Initialize();
        }
        public void Initialize() {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        /// <summary>
        /// A null line throws here when Direction is read.
        /// </summary>
        public bool Equals(Line line1, Line line2) => _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);

        /// <summary>
        /// Hashing uses the same vector comparer as Equals, so lines it treats as equal land in one
        /// hash bucket.
        /// </summary>
        public int GetHashCode(Line line) => _parallelVectorEqualityComparer.GetHashCode(line.Direction);
    }

}
