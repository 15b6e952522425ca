/*
 * Checks the grid's zoom steps and limits, and how a pixel maps to a model position and a snapped
 * cursor.
 */
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace oofemanager.Tests
{
    public class GridTests
    {
        [Fact]
        public void ZoomStepsThroughOneTwoFiveAndStopsAtItsLimits()
        {
            Grid grid = new Grid();
            PointF middle = new PointF(100, 100);
            List<double> scales = new List<double>();
            // Only steps that return true are recorded; since the scale is 50 afterwards, the step
            // that lands on the limit returns false.
            while (grid.ZoomOut(middle))
            {
                scales.Add(grid.Scale);
            }
            Assert.Equal(new[] { 1.0, 2, 5, 10, 20 }, scales);
            Assert.Equal(50, grid.Scale, 10);
            Assert.False(grid.ZoomOut(middle));
            Assert.Equal(50, grid.Scale, 10);

            grid.Reset(middle);
            int steps = 0;
            // From the scale Reset gives, seven steps return true before the one that lands on
            // 0.001.
            while (grid.ZoomIn(middle))
            {
                steps++;
            }
            Assert.Equal(7, steps);
            Assert.Equal(0.001, grid.Scale, 10);
            Assert.False(grid.ZoomIn(middle));
            Assert.Equal(0.001, grid.Scale, 10);
        }

        [Fact]
        public void CursorRoundsHalfAwayFromTheOrigin()
        {
            Grid grid = new Grid(20, 0.5, 0, new PointF(100, 100));

            // Pixel (68, 132) is 32 pixels left of and below the origin (100, 100); the expected
            // (-1.6, 1.6) means 20 pixels a unit and the cursor snaps to (-2, 2), while 28 pixels,
            // -1.4, snaps to -1.
            grid.MoveCursor(new Point(68, 132));
            Assert.Equal(new PointF(-2, 2), grid.CursorPosition);
            Assert.Equal(new PointF(-1.6f, 1.6f), grid.MousePosition);

            grid.MoveCursor(new Point(72, 128));
            Assert.Equal(new PointF(-1, 1), grid.CursorPosition);
        }
    }
}
