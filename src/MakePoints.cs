namespace Semitone
{
    using System;
    using CamBam.Geom;
    using CamBam.CAD;

    //Grid of points in rows, for the Points and Lines patterns
    internal class MakePoints
    {
        //Rows spacing apart, each sampled every step, turned by angle degrees and clipped to rect; rows run as a zigzag
        public PointList GenerateRawPoints(Rect2F rect, double spacing, double step, double angle, bool offset)
        {
            common common = new common();
            Point3F centre = new Point3F((rect.P1.X + rect.P2.X) / 2, (rect.P1.Y + rect.P2.Y) / 2, 0);
            //Half the diagonal: the pattern still covers rect at any angle
            double reach = Math.Sqrt(Math.Pow(rect.P2.X - rect.P1.X, 2) + Math.Pow(rect.P2.Y - rect.P1.Y, 2)) / 2;
            int rows = (int)Math.Ceiling(reach / spacing);
            int columns = (int)Math.Ceiling(reach / step) + 1;

            PointList pattern = new PointList();
            for (int row = -rows; row <= rows; row++)
            {
                int direction = (row + rows) % 2 == 0 ? 1 : -1;
                double shift = (offset && (row + rows) % 2 == 1) ? step / 2 : 0;
                for (int column = -columns * direction; Math.Abs(column) <= columns; column += direction)
                {
                    pattern.Add(new Point3F(centre.X + column * step + shift, centre.Y + row * spacing, 0));
                }
            }
            common.DoRotate(pattern, angle, centre);

            PointList points = new PointList();
            foreach (Point3F point in pattern.Points)
            {
                if (common.IsInside(rect, point))
                    points.Add(point);
            }
            return points;
        }
    }
}
