/*
 * Checks Polygon through its builder and its contains method. A concave U shape is probed in both
 * arms, in the base under the notch, in the notch itself and outside the shape. A builder holding
 * two points must refuse to build, with an exact message. A builder that is reused after close
 * must start from empty, as the ToString strings show.
 */
using System;
using System.Drawing;
using Xunit;

namespace OMMLET___Editor
{
    public class PolygonTests
    {
        [Fact]
        public void ContainsCountsSidesCrossedIncludingAConcaveNotch()
        {
            // A U shape whose notch runs from x 1 to 2, from y 1 up to the top edge at 3.
            Polygon.Builder builder = new Polygon.Builder();
            foreach (PointF vertex in new[] { new PointF(0, 0), new PointF(3, 0), new PointF(3, 3), new PointF(2, 3),
                new PointF(2, 1), new PointF(1, 1), new PointF(1, 3), new PointF(0, 3) })
            {
                builder.addVertex(vertex);
            }
            Polygon polygon = builder.build();

            // The points in both arms and in the base under the notch are inside; the notch itself
            // and the points to the right of or below the shape are outside.
            Assert.True(polygon.contains(new PointF(0.5f, 2)));
            Assert.True(polygon.contains(new PointF(2.5f, 2)));
            Assert.True(polygon.contains(new PointF(1.5f, 0.5f)));
            Assert.False(polygon.contains(new PointF(1.5f, 2)));
            Assert.False(polygon.contains(new PointF(4, 2)));
            Assert.False(polygon.contains(new PointF(0.5f, -1)));
        }

        [Fact]
        public void BuilderRefusesFewerThanThreePoints()
        {
            Polygon.Builder builder = new Polygon.Builder().addVertex(new PointF(0, 0)).addVertex(new PointF(1, 1));

            // Assert.Throws needs the exact type Exception, so a subclass thrown by build would
            // fail this test.
            Exception refused = Assert.Throws<Exception>(() => builder.build());
            Assert.Equal("Polygon must have at least 3 points", refused.Message);
        }

        [Fact]
        public void BuilderStartsAFreshPolygonAfterClose()
        {
            Polygon.Builder builder = new Polygon.Builder();
            Polygon first = builder.addVertex(new PointF(0, 0)).addVertex(new PointF(1, 0)).addVertex(new PointF(0, 1)).close().build();
            // The same builder is reused, and the expected string for the second polygon holds
            // only its own three vertices.
            Polygon second = builder.addVertex(new PointF(5, 5)).addVertex(new PointF(6, 5)).addVertex(new PointF(5, 6)).close().build();

            // The expected strings show each coordinate multiplied by 10000, so 1 becomes 10000
            // and 5 becomes 50000.
            Assert.Equal("0,0;10000,0;0,10000", first.ToString());
            Assert.Equal("50000,50000;60000,50000;50000,60000", second.ToString());
            // The point (0.2, 0.2) lies inside the first triangle but not the second, so this must
            // be false for the second polygon.
            Assert.False(second.contains(new PointF(0.2f, 0.2f)));
        }
    }
}
