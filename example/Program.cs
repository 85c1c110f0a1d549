// Stand-in for CamBam starting up (CamBam can't be had here): its main window with the Plugins menu,
// an empty drawing, one tool library, then the Semitone plug-in loaded as CamBam loads it.
namespace Example
{
    using System;
    using System.Windows.Forms;
    using CamBam;
    using CamBam.CAD;
    using CamBam.CAM;
    using CamBam.Library;
    using CamBam.UI;

    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Start(args.Length > 0 && args[0] == "Inches" ? Units.Inches : Units.Millimeters);
            Application.Run(ThisApplication.TopWindow);
        }

        public static CamBamUI Start(Units units)
        {
            ToolLibrary library = new ToolLibrary { Name = "Default tools" };
            library.Add(new ToolDefinition { Index = 1, DisplayName = "V-cutter 30 deg", ToolProfile = ToolProfiles.Vcutter, VeeAngle = 30 });
            library.Add(new ToolDefinition { Index = 2, DisplayName = "V-cutter 60 deg", ToolProfile = ToolProfiles.Vcutter, VeeAngle = 60 });
            library.Add(new ToolDefinition { Index = 3, DisplayName = "V-cutter 90 deg", ToolProfile = ToolProfiles.Vcutter, VeeAngle = 90 });
            library.Add(new ToolDefinition { Index = 4, DisplayName = "V-cutter 120 deg", ToolProfile = ToolProfiles.Vcutter, VeeAngle = 120 });
            library.Add(new ToolDefinition { Index = 5, DisplayName = "End mill 6 mm", ToolProfile = ToolProfiles.EndMill });
            CamBamConfig.Defaults.ToolLibraries.Add(library);

            CamBamUI ui = new CamBamUI(new CADFile { DrawingUnits = units });
            Semitone.SemitonePlugin.InitPlugin(ui);
            return ui;
        }
    }
}
