namespace Semitone.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using CamBam;
    using CamBam.CAD;
    using CamBam.CAM;
    using Xunit;

    public class WindowTests
    {
        [Fact]
        public void PluginsMenuOpensSemitoneWithToolLibraries()
        {
            Form1 form = Host.OpenSemitone();
            Assert.True(form.Visible);
            Assert.Same(ThisApplication.TopWindow, form.Owner);
            // The only library is the one Example.Program.Start registers.
            Assert.Equal(new object[] { "Default tools" }, form.Get<ComboBox>("ToolLibraryCombo").Items.Cast<object>());
        }

        [Fact]
        public void OpenImageShowsPhotoPathAndSize()
        {
            Form1 form = Host.OpenSemitone();
            string path = Host.Photo("open");
            Host.Answer(() => form.Get<Button>("OpenImageBTN").PerformClick(), path);
            Assert.Equal(new Size(300, 200), form.Get<PictureBox>("OriginalImagePictureBox").Image.Size);
            Assert.Equal(path, form.Get<TextBox>("ImageFilePathTB").Text);
            // While the photo is shown, the label gives its pixel size; in simulation it gives a
            // point count instead.
            Assert.Equal("300 x 200", form.Get<Label>("ImageInfoLBL").Text);
        }
    

        [Fact]
        public void ToolLibraryListsVCuttersAndToolFillsAngleAndDepth()
        {
            Form1 form = Host.Simulating("tools");
            ComboBox tools = form.Get<ComboBox>("ToolCombo");
            // Only the four V-cutters are listed, without the end mill, and they sort as text, so
            // "120" comes before "30".
            Assert.Equal(new object[] { "V-cutter 120 deg", "V-cutter 30 deg", "V-cutter 60 deg", "V-cutter 90 deg" }, tools.Items.Cast<object>());
            Assert.Equal("60", form.Get<TextBox>("ToolVAngleTB").Text);
            // The default largest hole is 3 across, so a 60 degree cutter, half-angle 30, reaches
            // it at -1.5 / tan 30° ≈ -2.598.
            Assert.Equal(-1.5 / Math.Tan(Math.PI / 6), double.Parse(form.Get<TextBox>("MaxZDepthTB").Text), 6);
            // Choosing the 120 degree cutter shows this message, which Answer confirms and
            // returns.
            Assert.Equal(new[] { "V Angle Error" }, Host.Answer(() => tools.SelectedItem = "V-cutter 120 deg"));
        }

        static int Points(Form1 form)
        {
            return int.Parse(form.Get<Label>("ImageInfoLBL").Text.Replace(" Points", ""));
        }

        [Fact]
        public void TargetSizesRedrawTheSimulation()
        {
            Form1 form = Host.Simulating("sizes");
            int points = Points(form);
            form.Get<NumericUpDown>("WidthUPDN").Value = 150;
            // Width 150 gives height 100, keeping the 300 by 200 photo's 3:2 ratio.
            Assert.Equal("100", form.Get<TextBox>("HeightTB").Text);
            // Each change redraws the simulation with no other click, and a smaller target at the
            // same spacing holds fewer points.
            Assert.True(Points(form) < points);
            points = Points(form);
            form.Get<NumericUpDown>("SpacingUPDN").Value = 6;
            Assert.True(Points(form) < points);
            form.Get<NumericUpDown>("MaxHoleDiaUPDN").Value = 2;
            // A largest hole 2 across gives -1 / tan 30° ≈ -1.732.
            Assert.Equal(-1 / Math.Tan(Math.PI / 6), double.Parse(form.Get<TextBox>("MaxZDepthTB").Text), 6);
            points = Points(form);
            form.Get<NumericUpDown>("MinHoleDiaUPDN").Value = 1;
            Assert.True(Points(form) < points);
            form.Get<TabControl>("tabControl1").SelectedIndex = 2;
            // The same third tab makes Create MOp engrave a polyline, as tested below.
            Assert.False(form.Get<NumericUpDown>("MinHoleDiaUPDN").Enabled);
        }

        [Fact]
        public void SimulationDrawsDarkerAsBiggerHolesInTheChosenColours()
        {
            Form1 form = Host.Simulating("simulation");
            ColorDialog colours = form.Get<ColorDialog>("colorDialog1");
            colours.Color = Color.Red;
            // colorDialog1 is preset and Answer clicks OK, so red becomes the background colour
            // and yellow the foreground.
            Host.Answer(() => form.Get<Button>("BackColourBTN").PerformClick());
            colours.Color = Color.Yellow;
            Host.Answer(() => form.Get<Button>("ForeColourBTN").PerformClick());
            Assert.True(form.Get<PictureBox>("SimulationPictureBox").Visible);
            Assert.True(Points(form) > 0);
            Bitmap simulation = form.Get<Bitmap>("SimulationBitmap");
            // Counts pixels of exactly one colour in columns from through to - 1, over all rows.
            Func<int, int, Color, int> count = (from, to, colour) => Enumerable.Range(from, to - from)
                .Sum(x => Enumerable.Range(0, simulation.Height).Count(y => simulation.GetPixel(x, y).ToArgb() == colour.ToArgb()));
            // The photo's dark left third shows under half as much background as its light right
            // third.
            Assert.True(count(0, 100, Color.Red) > 2 * count(200, 300, Color.Red));
            Assert.True(count(200, 300, Color.Yellow) > 0);

            form.Get<RadioButton>("ImageRBTN").PerformClick();
            Assert.True(form.Get<PictureBox>("OriginalImagePictureBox").Visible);
            Assert.Equal("300 x 200", form.Get<Label>("ImageInfoLBL").Text);

            //each photo's own darkest grey is carved at full depth, and a uniform photo not at all
            Func<string, double[]> depths = photo =>
            {
                Host.Answer(() => form.Get<Button>("OpenImageBTN").PerformClick(), photo);
                form.Get<RadioButton>("SimulationRBTN").PerformClick();
                return form.Get<PointList>("TargetCookedPointlist").Points.Select(p => p.Z).ToArray();
            };
            // This photo's darkest grey is 128, yet its deepest point still gets the full -2.598.
            Assert.Equal(-1.5 / Math.Tan(Math.PI / 6), depths(Host.Photo("grey", 128)).Min(), 6);
            form.Get<TabControl>("tabControl1").SelectedIndex = 2;
            // After the switch to the third tab, an all-black photo still yields points.
            double[] uniform = depths(Host.Photo("black", 0, 0));
            Assert.NotEmpty(uniform);
            Assert.All(uniform, z => Assert.Equal(0, z));
        }

        [Fact]
        public void CreateMOpAddsLayersWithDrillAndEngraveOperations()
        {
            Form1 form = Host.Simulating("carve");
            CADFile drawing = Host.UI.ActiveView.CADFile;
            Layer active = drawing.ActiveLayer;
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // The stub's RefreshView prints the drawing, so output is captured here, and the
            // console is restored even if a click throws.
            Console.SetOut(output);
            try
            {
                form.Get<Button>("MOpBTN").PerformClick();
                form.Get<TabControl>("tabControl1").SelectedIndex = 2;
                form.Get<Button>("MOpBTN").PerformClick();
            }
            finally
            {
                Console.SetOut(console);
            }
            // The layer takes the photo's file name, carve, and holds one point list whose depths
            // lie between the full depth and 0.
            PointList holes = Assert.IsType<PointList>(Assert.Single(drawing.Layers.Single(l => l.Name == "carve").Entities));
            Assert.All(holes.Points, p => Assert.InRange(p.Z, -1.5 / Math.Tan(Math.PI / 6) - 1e-9, 0));
            MOPDrill drill = drawing.MachineOps.OfType<MOPDrill>().Single(m => m.Name == "carve");
            // The drill works on that point list by the ID the drawing gave it, with tool 2, the
            // 60 degree cutter's Index, and a G81 drilling cycle as its script.
            Assert.Equal(new[] { holes.ID }, drill.PrimitiveIds);
            Assert.Equal(2, drill.ToolNumber.Value);
            Assert.Equal("G81 X$x Y$y Z$h R$r F$f", drill.CustomScript.Value);

            // The second click finds carve already taken and adds carve_1.
            Polyline engraving = Assert.IsType<Polyline>(Assert.Single(drawing.Layers.Single(l => l.Name == "carve_1").Entities));
            // The engraved polyline has one point for each point counted in the label.
            Assert.Equal(Points(form), engraving.Points.Count);
            MOPEngrave engrave = drawing.MachineOps.OfType<MOPEngrave>().Single(m => m.Name == "carve_1");
            Assert.Equal(new[] { engraving.ID }, engrave.PrimitiveIds);
            Assert.Equal(2, engrave.ToolNumber.Value);

            Assert.Same(active, drawing.ActiveLayer);
            // The engrave operation appears in the printed output, so the view was refreshed after
            // it was added.
            Assert.Contains("MOPEngrave carve_1: tool 2, primitives " + engraving.ID, output.ToString());

            //once another drawing is open, the next layer and operation go into it
            CADFile other = new CADFile();
            Host.OpenDrawing(other);
            try { form.Get<Button>("MOpBTN").PerformClick(); }
            finally { Host.OpenDrawing(drawing); }
            // The other drawing has no carve layer yet, so the new one takes that name without a
            // suffix.
            Assert.Single(other.Layers.Single(l => l.Name == "carve").Entities);
            Assert.Equal("carve", Assert.Single(other.MachineOps).Name);
        }

        [Fact]
        public void InchDrawingTakesTheInchRanges()
        {
            CADFile drawing = Host.UI.ActiveView.CADFile;
            drawing.DrawingUnits = Units.Inches;
            try
            {
                Form1 form = Host.OpenSemitone();
                NumericUpDown width = form.Get<NumericUpDown>("WidthUPDN"), resolution = form.Get<NumericUpDown>("ResolutionUPDN");
                // Inch defaults are width 12 in steps of 0.125, up to 120.
                Assert.Equal(new[] { 12m, 0.125m, 120m }, new[] { width.Value, width.Increment, width.Maximum });
                Assert.Equal(0.125m, form.Get<NumericUpDown>("SpacingUPDN").Value);
                Assert.Equal(0.0005m, form.Get<NumericUpDown>("MinHoleDiaUPDN").Increment);
                Assert.Equal(0.125m, form.Get<NumericUpDown>("MaxHoleDiaUPDN").Value);
                Assert.Equal(new[] { 0.06m, 0.005m }, new[] { resolution.Value, resolution.Minimum });
            }
            finally
            {
                drawing.DrawingUnits = Units.Millimeters;
            }
            //a new inch drawing, opened after Semitone has seen a millimetre one
            Host.OpenDrawing(new CADFile { DrawingUnits = Units.Inches });
            // A window opened on another inch drawing also starts at width 12.
            try { Assert.Equal(12m, Host.OpenSemitone().Get<NumericUpDown>("WidthUPDN").Value); }
            finally { Host.OpenDrawing(drawing); }
        }

        [Fact]
        public void WithoutImageOrVToolSimulationAndCreateMOpOnlySaySo()
        {
            CADFile drawing = Host.UI.ActiveView.CADFile;
            int layers = drawing.Layers.Count;
            Form1 form = Host.OpenSemitone();
            Action both = () =>
            {
                form.Get<RadioButton>("SimulationRBTN").PerformClick();
                form.Get<Button>("MOpBTN").PerformClick();
            };
            // Simulating and creating operations each show the same message when no photo is open.
            Assert.Equal(new[] { "Open an Image File", "Open an Image File" }, Host.Answer(both));
            Host.Answer(() => form.Get<Button>("OpenImageBTN").PerformClick(), Host.Photo("notool"));
            Assert.Equal(new[] { "Select a V Tool", "Select a V Tool" }, Host.Answer(both));
            // Neither click added a layer, and the window stays on the photo view.
            Assert.Equal(layers, drawing.Layers.Count);
            Assert.True(form.Get<RadioButton>("ImageRBTN").Checked);
            Assert.False(form.Get<PictureBox>("SimulationPictureBox").Visible);
        }

        [Fact]
        public void CloseClosesSemitoneAndLeavesCamBam()
        {
            Form1 form = Host.OpenSemitone();
            form.Get<Button>("CloseBTN").PerformClick();
            // Close disposes only the Semitone window, and CamBam's top window stays open.
            Assert.True(form.IsDisposed);
            Assert.False(ThisApplication.TopWindow.IsDisposed);
        }
    }
}
