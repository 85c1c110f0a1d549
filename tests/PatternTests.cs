/*
 * Tests the Points/Lines grid and the Spiral generator only through the points each returns for
 * one rect from (1,1) to (61,41). Every point must lie inside that rect, and the spacing, step,
 * order, offset, turn and coverage must match the arguments. Each test builds its generator fresh,
 * so no state passes between tests.
 */
namespace Semitone.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CamBam.Geom;
    using Xunit;

    public class PatternTests
    {
        /// <summary>
        /// The rect every test clips to is 60 by 40 with its middle at (31, 21), and AllInside
        /// checks against these same bounds.
        /// </summary>
        static readonly Rect2F Rect = new common().MakeRect2F(1, 1, 61, 41);

        static void AllInside(List<Point3F> points)
        {
            // Assert.All passes on an empty list, so emptiness is checked first.
            Assert.NotEmpty(points);
            Assert.All(points, p => Assert.True(p.X >= 1 && p.X <= 61 && p.Y >= 1 && p.Y <= 41, p.X + ", " + p.Y));
        }

        static double Distance(Point3F a, Point3F b)
        {
            return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
        }

        [Fact]
        public void GridRowsAreSpacingApartSampledEveryStepInZigzagOrder()
        {
            // At angle 0 each row keeps one exact Y, which the row split below depends on.
            List<Point3F> points = new MakePoints().GenerateRawPoints(Rect, 3, 1.5, 0, false).Points;
            AllInside(points);
            List<List<Point3F>> rows = new List<List<Point3F>>();
            for (int n = 0; n < points.Count; n++)
            {
                // A new row starts wherever Y changes, which works only because the zigzag emits
                // each row whole before the next.
                if (n == 0 || points[n].Y != points[n - 1].Y) rows.Add(new List<Point3F>());
                rows.Last().Add(points[n]);
            }
            for (int r = 0; r < rows.Count; r++)
            {
                double direction = rows[r].Last().X - rows[r].First().X;
                // The sign of last X minus first X gives a row's direction, and each row must run
                // opposite to the one before.
                Assert.True(r == 0 || Math.Sign(direction) == -Math.Sign(rows[r - 1].Last().X - rows[r - 1].First().X), "row " + r + " runs the same way as the one before");
                Assert.True(r == 0 || Math.Abs(rows[r][0].Y - rows[r - 1][0].Y - 3) < 1e-9);
                for (int n = 1; n < rows[r].Count; n++)
                    Assert.Equal(1.5 * Math.Sign(direction), rows[r][n].X - rows[r][n - 1].X, 9);
            }
            // The first row lies within one spacing of the bottom edge and the last within one
            // spacing of the top, so no band of the rect is left empty.
            Assert.True(rows.First()[0].Y < 1 + 3 && rows.Last()[0].Y > 41 - 3, "the rows cover the rect");
        }

        [Fact]
        public void OffsetShiftsAlternateRowsByHalfStep()
        {
            List<Point3F> points = new MakePoints().GenerateRawPoints(Rect, 3, 2, 0, true).Points;
            AllInside(points);
            // Each row's phase is X modulo the step 2, kept in [0, 2) for negative X by the second
            // modulo. With the centre at X 31, plain rows sit at phase 1 and shifted rows at 32 +
            // 2k, phase 0, so neighbours differ by exactly 1.
            double[] phases = points.GroupBy(p => Math.Round(p.Y, 6)).OrderBy(g => g.Key).Select(g => ((g.First().X % 2) + 2) % 2).ToArray();
            for (int r = 1; r < phases.Length; r++)
                Assert.Equal(1, Math.Abs(phases[r] - phases[r - 1]), 9);
        }

        [Fact]
        public void TurnedGridRunsAtTheAngleAndStillCoversTheRect()
        {
            List<Point3F> points = new MakePoints().GenerateRawPoints(Rect, 3, 2, 30, false).Points;
            AllInside(points);
            for (int n = 1; n < points.Count; n++)
            {
                // Pairs not exactly one step apart are the jump to the next row or a gap left by
                // clipping.
                if (Math.Abs(Distance(points[n], points[n - 1]) - 2) > 1e-9) continue;   //the step to the next row
                double angle = Math.Atan2(points[n].Y - points[n - 1].Y, points[n].X - points[n - 1].X) * 180 / Math.PI;
                // Folding into [0, 180) makes rows running either way read as 30: a backward step
                // at -150 degrees gives 210 % 180 = 30.
                Assert.Equal(30, (angle + 360) % 180, 6);
            }
            // The turned pattern, built out to half the diagonal, still has a point within one
            // spacing of each corner.
            foreach (Point3F corner in new[] { new Point3F(1, 1, 0), new Point3F(61, 1, 0), new Point3F(1, 41, 0), new Point3F(61, 41, 0) })
                Assert.Contains(points, p => Distance(p, corner) < 3);

            //turned about the middle of the rect: half a turn lays an offset grid on itself
            Rect2F rect = new common().MakeRect2F(0.5, 0.5, 61.5, 41.5);
            // Rounding to 6 places absorbs rotation error, and sorting compares only the set of
            // positions, since half a turn also reverses the zigzag order.
            Func<double, IEnumerable<string>> grid = angle => new MakePoints().GenerateRawPoints(rect, 3, 2, angle, true).Points
                .Select(p => Math.Round(p.X, 6) + " " + Math.Round(p.Y, 6)).OrderBy(s => s);
            Assert.Equal(grid(0), grid(180));
        }

        [Fact]
        public void SpiralPointsAreSpacingApartOnTurnsSpacingApart()
        {
            Point2F centre = new Point2F(31, 21);
            List<Point3F> points = new Spiral().CookedSpiralPointlist(Rect, 2, centre).Points;
            AllInside(points);
            Point3F middle = new Point3F(31, 21, 0);
            // Angle 0 gives the centre itself.
            Assert.Equal(0, Distance(points[0], middle), 9);
            // The nearest edges are 20 from the centre, so no point under 19 is clipped, and
            // consecutive ones are true neighbours on the curve.
            List<Point3F> inner = points.TakeWhile(p => Distance(p, middle) < 19).ToList();
            Assert.True(inner.Count > 50);
            for (int n = 1; n < inner.Count; n++)
                Assert.Equal(2, Distance(inner[n], inner[n - 1]), 6);
            foreach (Point3F p in inner.Skip(1))
            {
                double turn = Math.Atan2(p.Y - 21, p.X - 31);
                // The radius grows by 2 per turn, so distance minus 2 times the fraction of a turn
                // must be a whole multiple of 2. At 90 degrees on the second turn the point is 2.5
                // out, and 2.5 - 0.5 = 2 leaves remainder 0; float error can instead leave just
                // under 2.
                double remainder = (Distance(p, middle) - 2 * (turn < 0 ? turn + 2 * Math.PI : turn) / (2 * Math.PI)) % 2;
                Assert.True(remainder < 1e-6 || remainder > 2 - 1e-6, "a point off the spiral: " + remainder);
            }
        }

        [Fact]
        public void SpiralFromCentreAtAnEdgeReachesTheFarCorner()
        {
            // With the centre on the left edge, the spiral must reach about 63.2 out, sqrt(60² +
            // 20²), to the right-hand corners.
            List<Point3F> points = new Spiral().CookedSpiralPointlist(Rect, 2, new Point2F(1, 21)).Points;
            AllInside(points);
            Assert.Contains(points, p => Distance(p, new Point3F(61, 41, 0)) < 2);
            Assert.Contains(points, p => Distance(p, new Point3F(61, 1, 0)) < 2);
        }
    }
}
