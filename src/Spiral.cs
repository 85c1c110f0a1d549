namespace Semitone
{
    using System;
    using CamBam.Geom;
    using CamBam.CAD;

    //Archimedean spiral of points, for the Spiral pattern
    internal class Spiral
    {
        //Points spacing apart along a spiral about centre whose turns are spacing apart, clipped to rect
        public PointList CookedSpiralPointlist(Rect2F rect, double spacing, Point2F centre)
        {
            double growth = spacing / (2 * Math.PI);   //radius gained per radian
            double reach = Math.Sqrt(Math.Pow(Math.Max(centre.X - rect.P1.X, rect.P2.X - centre.X), 2) + Math.Pow(Math.Max(centre.Y - rect.P1.Y, rect.P2.Y - centre.Y), 2));

            common common = new common();
            PointList points = new PointList();
            for (double theta = 0; growth * theta <= reach; theta = NextTheta(centre, growth, theta, spacing))
            {
                Point3F point = SpiralPoint(centre, growth, theta);
                if (common.IsInside(rect, point))
                    points.Add(point);
            }
            return points;
        }

        Point3F SpiralPoint(Point2F centre, double growth, double theta)
        {
            return new Point3F(centre.X + growth * theta * Math.Cos(theta), centre.Y + growth * theta * Math.Sin(theta), 0);
        }

        //The angle of the next point along the curve that lies spacing away from the point at theta
        double NextTheta(Point2F centre, double growth, double theta, double spacing)
        {
            Point3F from = SpiralPoint(centre, growth, theta);
            double step = spacing / (growth * Math.Sqrt(1 + theta * theta)) / 8;
            double low = theta, high = theta;
            while (Distance(from, SpiralPoint(centre, growth, high)) < spacing)
            {
                low = high;
                high += step;
            }
            for (int n = 0; n < 30; n++)
            {
                double middle = (low + high) / 2;
                if (Distance(from, SpiralPoint(centre, growth, middle)) < spacing) low = middle; else high = middle;
            }
            return high;
        }

        double Distance(Point3F a, Point3F b)
        {
            return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
        }
    }
}
