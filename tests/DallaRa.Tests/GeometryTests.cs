using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using DallaRa.Geometry;
using DallaRa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using DallaRa.Revit.FramingDimensioning.BusinessLogic.Measure;
using DallaRa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using DallaRa.Revit.SmartDetails.Extensions;
using Xunit;

namespace DallaRa.Tests
{
    public class GeometryTests
    {
        private static Line Line(double x0, double y0, double x1, double y1) =>
            Autodesk.Revit.DB.Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

        [Fact]
        public void LineComparerTreatsLinesWithTheSameEndPointsAsOne()
        {
            var lines = new HashSet<Line>(new LineComparer()) { Line(0, 0, 1, 1), Line(0, 0, 1, 1), Line(1, 1, 0, 0) };

            Assert.Equal(2, lines.Count);
        }

        [Fact]
        public void ParallelAndOppositeLinesAreEqualAndHashAlikeCrossingOnesAreNot()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            Line line = Line(0, 0, 2, 1);

            foreach (Line parallel in new[] { Line(5, 5, 9, 7), Line(9, 7, 5, 5) })
            {
                Assert.True(comparer.Equals(line, parallel));
                Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
            }

            Assert.False(comparer.Equals(line, Line(0, 0, 1, 2)));
            Assert.Equal(comparer.GetHashCode(Line(0, 0, 1, 0)), comparer.GetHashCode(Line(1, 0, 0, 0)));
        }

        [Fact]
        public void GetMaxKeepsTheEarlierOfATieAndThrowsOnEmptyInput()
        {
            var items = new[] { Tuple.Create("a", 1), Tuple.Create("b", 3), Tuple.Create("c", 3) };

            Assert.Equal("b", items.GetMax(i => i.Item2).Item1);
            Assert.Throws<InvalidOperationException>(() => new Tuple<string, int>[0].GetMax(i => i.Item2));
        }

        [Fact]
        public void MeasurementMovesItsLineParallelThroughThePoint()
        {
            var measurement = new MeasurementBase { MeasureLine = Line(0, 0, 4, 0) };
            var point = new XYZ(1, 3, 0);

            measurement.MoveTo(point);

            Line moved = measurement.MeasureLine;
            Assert.True(moved.Direction.IsAlmostEqualTo(new XYZ(1, 0, 0)));
            Assert.Equal(4, (moved.GetEndPoint(1) - moved.GetEndPoint(0)).GetLength(), 9);
            Assert.True(moved.Direction.CrossProduct(point - moved.GetEndPoint(0)).GetLength() < 1e-9);
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }
    }
}
