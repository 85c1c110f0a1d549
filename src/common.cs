/*
 * Geometry helpers that build a rectangle from corner coordinates, test whether a point lies in
 * it, and rotate a CAD entity about a chosen centre.
 */
namespace Semitone
{
    using System;
    using CamBam.Geom;
    using CamBam.CAD;

    internal class common
    {
        //Make rectangle
        public Rect2F MakeRect2F(double left, double bottom, double right, double top)
        {
            return new Rect2F()
            {
                P1 = new Point2F(left, bottom),
                P2 = new Point2F(right, top)
            };
        }

        //Point within rectangle, edges included
        public bool IsInside(Rect2F rect, Point3F point)
        {
            // Assumes P1 is the lower-left and P2 the upper-right corner, as MakeRect2F builds it;
            // Z is ignored.
            return point.X >= rect.P1.X && point.X <= rect.P2.X && point.Y >= rect.P1.Y && point.Y <= rect.P2.Y;
        }

        //Rotate Entity
        public void DoRotate(Entity ent, double angle, Point3F centre)
        {
            // Move the centre to the origin, rotate about Z, then move back; e.g. (2,0) turned 90
            // degrees about (1,0) lands on (1,1).
            ent.Transform.Translate(-centre.X, -centre.Y, -centre.Z);
            ent.Transform.RotZ(DegreesToRadians(angle));
            ent.Transform.Translate(centre.X, centre.Y, centre.Z);

            //Apply Changes
            if (ent.ApplyTransformation())
                ent.Transform = Matrix4x4F.Identity;
        }
        private double DegreesToRadians(double angle)
        {
            return (Math.PI * angle / 180);
        }
    }
}
