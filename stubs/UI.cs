// Stand-in for CamBam's main window and view (CamBam can't be had here): only the members that Semitone calls.
// The view is not drawn: RefreshView prints the drawing to standard output.
namespace CamBam.UI
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using CamBam.CAD;
    using CamBam.CAM;

    public interface ICADView
    {
        CADFile CADFile { get; }
        void RefreshView();
    }

    class CADView : ICADView
    {
        public CADFile CADFile { get; set; }

        public void RefreshView()
        {
            foreach (Layer layer in CADFile.Layers)
            {
                Console.WriteLine("Layer " + layer.Name);
                foreach (Entity entity in layer.Entities)
                    Console.WriteLine("  {0} {1}: {2} points, Z {3} to {4}", entity.GetType().Name, entity.ID, entity.Points.Count,
                        entity.Points.Select(p => p.Z).DefaultIfEmpty().Min(), entity.Points.Select(p => p.Z).DefaultIfEmpty().Max());
            }
            foreach (MachineOp mop in CADFile.MachineOps)
                Console.WriteLine("{0} {1}: tool {2}, primitives {3}", mop.GetType().Name, mop.Name, mop.ToolNumber.Value, string.Join(",", mop.PrimitiveIds));
        }
    }

    public class Menus
    {
        public ToolStripMenuItem mnuPlugins = new ToolStripMenuItem("Plugins");
    }

    //The main window, with its Plugins menu, over a view of one drawing
    public class CamBamUI
    {
        public static CamBamUI MainUI;
        public ICADView ActiveView;
        public Menus Menus = new Menus();

        public CamBamUI(CADFile file)
        {
            MainUI = this;
            ActiveView = new CADView { CADFile = file };
            Form window = new Form { Text = "CamBam (stand-in)", Width = 640, Height = 400 };
            MenuStrip strip = new MenuStrip();
            strip.Items.Add(Menus.mnuPlugins);
            window.MainMenuStrip = strip;
            window.Controls.Add(strip);
            ThisApplication.TopWindow = window;
        }

        public void InsertMOP(MachineOp mop)
        {
            ActiveView.CADFile.MachineOps.Add(mop);
        }
    }
}

namespace CamBam.Util
{
    using System.Windows.Forms;

    //Semitone's texts are in English, as this stand-in is
    public static class TextTranslation
    {
        public static string Translate(string text) { return text; }
        public static void Translate(Control control) { }
    }
}

namespace CamBam
{
    using System;
    using System.Windows.Forms;

    public static class ThisApplication
    {
        public static Form TopWindow;

        public static void HandleException(Exception error)
        {
            MessageBox.Show(error.ToString(), "CamBam");
        }
    }
}
