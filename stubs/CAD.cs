// Stand-in for CamBam's drawing (CamBam can't be had here): only the members that Semitone calls.
namespace CamBam
{
    public enum Units { Millimeters, Inches }
}

namespace CamBam.CAD
{
    using System.Collections.Generic;
    using System.Linq;
    using CamBam.CAM;
    using CamBam.Geom;

    public abstract class Entity
    {
        public int ID;
        public Matrix4x4F Transform = Matrix4x4F.Identity;
        public List<Point3F> Points = new List<Point3F>();

        public void Add(Point3F point)
        {
            Points.Add(point);
        }

        public Point3F GetCentroid()
        {
            return new Point3F(Points.Average(p => p.X), Points.Average(p => p.Y), Points.Average(p => p.Z));
        }

        public bool ApplyTransformation()
        {
            Points = Points.ConvertAll(Transform.Apply);
            return true;
        }
    }

    public class PointList : Entity { }

    public class Polyline : Entity { }

    public class Layer
    {
        public string Name;
        public List<Entity> Entities = new List<Entity>();
    }

    //A drawing: its layers, the active one, and its machining operations
    public class CADFile
    {
        public Units DrawingUnits;
        public List<Layer> Layers = new List<Layer>();
        public List<MachineOp> MachineOps = new List<MachineOp>();
        public Layer ActiveLayer;
        int lastId;

        public CADFile()
        {
            ActiveLayer = CreateLayer("Layer1");
        }

        public bool HasLayer(string name)
        {
            return Layers.Exists(l => l.Name == name);
        }

        public Layer CreateLayer(string name)
        {
            Layer layer = new Layer { Name = name };
            Layers.Add(layer);
            return layer;
        }

        public void SetActiveLayer(string name)
        {
            ActiveLayer = Layers.Find(l => l.Name == name);
        }

        public void Add(Entity entity)
        {
            entity.ID = ++lastId;
            ActiveLayer.Entities.Add(entity);
        }
    }
}
