/*
 * Checks that LineComparer treats two lines with the same start and end as equal, with equal
 * hashes, while a changed end point or swapped ends make them differ.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using FenvoMex.Geometry;
using Xunit;

namespace FenvoMex.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void LineComparer_TreatsLinesWithTheSameEndPointsAsOne()
        {
            var comparer = new LineComparer();
            var first = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 4));
            var reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));

            Assert.True(comparer.Equals(first, same));
            Assert.Equal(comparer.GetHashCode(first), comparer.GetHashCode(same));
            Assert.False(comparer.Equals(first, other));
            Assert.False(comparer.Equals(first, reversed));
            // first and same collapse into one set entry and other adds a second, giving 2.
            Assert.Equal(2, new HashSet<Line>(new[] { first, same, other }, comparer).Count);
        }
    }
}
