namespace Semitone.Tests
{
    using System;
    using System.Linq;
    using CamBam.Geom;
    using Xunit;

    public class PatternTests
    {
        [Fact]
        public void GridStaysInsideRect()
        {
            Rect2F rect = new common().MakeRect2F(1, 1, 50, 30);
            var points = new MakePoints().GenerateRawPoints(rect, 3, 3, 30, true).Points;
            Assert.NotEmpty(points);
            Assert.All(points, p => Assert.True(p.X >= 1 && p.X <= 50 && p.Y >= 1 && p.Y <= 30));
        }
    }
}
