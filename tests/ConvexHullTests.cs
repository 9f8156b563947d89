/*
 * xUnit facts pinning the hull's clockwise vertex order from the lowest leftmost point, and the
 * exception for a single point.
 */
using System;
using System.Linq;
using Xunit;

namespace Lordavo.ComputingGeometry
{
    public class ConvexHullTests
    {
        [Fact]
        public void ReturnsHullClockwiseFromLowestLeftmostPoint()
        {
            // (1,1) is inside, (2,0) on the bottom edge, (4,3) repeated; (0,0) and (0,3) share the leftmost X.
            Points points = new Points { new CGPoint(4, 3), new CGPoint(2, 0), new CGPoint(0, 3), new CGPoint(1, 1),
                new CGPoint(4, 0), new CGPoint(4, 3), new CGPoint(0, 0), new CGPoint(2, 4) };

            Points hull = new ConvexHull(points).GetConvexHull();

            // The expected order runs clockwise from (0,0). Interior (1,1) and collinear (2,0) are
            // dropped, and the repeated (4,3) appears once.
            Assert.Equal(new[] { (0.0, 0.0), (0.0, 3.0), (2.0, 4.0), (4.0, 3.0), (4.0, 0.0) }, hull.Select(q => (q.X, q.Y)));
        }

        [Fact]
        public void SinglePointThrows()
        {
            Points points = new Points { new CGPoint(1, 1) };

            // Building the hull from one point must throw ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => new ConvexHull(points).GetConvexHull());
        }
    }
}
