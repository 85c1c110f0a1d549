// Stand-in for CamBam's geometry types (CamBam can't be had here): only the members that Semitone calls.
namespace CamBam.Geom
{
    using System;

    public struct Point2F
    {
        public double X, Y;
        public Point2F(double x, double y) { X = x; Y = y; }
    }

    public struct Point3F
    {
        public double X, Y, Z;
        public Point3F(double x, double y, double z) { X = x; Y = y; Z = z; }
    }

    public struct Rect2F
    {
        public Point2F P1, P2;
    }

    //A transform for points as columns; each call moves the points after the moves it already holds
    public class Matrix4x4F
    {
        double[,] m = { { 1, 0, 0, 0 }, { 0, 1, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } };

        public static Matrix4x4F Identity { get { return new Matrix4x4F(); } }

        public void Translate(double x, double y, double z)
        {
            Then(new double[,] { { 1, 0, 0, x }, { 0, 1, 0, y }, { 0, 0, 1, z }, { 0, 0, 0, 1 } });
        }

        public void RotZ(double radians)
        {
            double c = Math.Cos(radians), s = Math.Sin(radians);
            Then(new double[,] { { c, -s, 0, 0 }, { s, c, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } });
        }

        void Then(double[,] a)
        {
            double[,] r = new double[4, 4];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++)
                        r[i, j] += a[i, k] * m[k, j];
            m = r;
        }

        internal Point3F Apply(Point3F p)
        {
            return new Point3F(m[0, 0] * p.X + m[0, 1] * p.Y + m[0, 2] * p.Z + m[0, 3],
                               m[1, 0] * p.X + m[1, 1] * p.Y + m[1, 2] * p.Z + m[1, 3],
                               m[2, 0] * p.X + m[2, 1] * p.Y + m[2, 2] * p.Z + m[2, 3]);
        }
    }
}
