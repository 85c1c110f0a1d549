/*
 * Builds a halftone-style carving from a bitmap inside the host CAD program: each point of a
 * pattern (grid, spiral or lines) laid over a target area is given a cut depth from the brightness
 * of the matching image pixel. UpdateData samples the image and fills the three point lists.
 * DrawSimulation previews the cuts as circles or strokes on a bitmap the same size as the image.
 * MOpBTN_Click puts the result into the drawing as a drill or engrave operation. Nothing can be
 * computed until an image is loaded and a V tool chosen, because OkayToProcede blocks every path
 * until then.
 */
namespace Semitone
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using CamBam;
    using CamBam.Library;
    using CamBam.CAM;
    using CamBam.CAD;
    using CamBam.Geom;
    using CamBam.Util;
    using System.Drawing;
    using System.Drawing.Drawing2D;


    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Captured once when the type is first used; getunits and MOpBTN_Click re-read both fields
        /// so they follow whichever view is active at that moment.
        /// </summary>
        static CamBam.UI.ICADView view = CamBam.UI.CamBamUI.MainUI.ActiveView;
        static CamBam.CAD.CADFile myfile = view.CADFile;

        Bitmap SourceImageBitmap;
        Bitmap SimulationBitmap;
        /// <summary>
        /// Image height divided by width, set by InitialiseSimulation; an 800 x 600 image gives
        /// 0.75.
        /// </summary>
        double AspectRatio = 0;
        Color forecolour = Color.White;
        Color backcolour = Color.Black;
        
        /// <summary>
        /// Brightness extremes (0 to 1) over the sampled pixels of the latest UpdateData run, used
        /// to stretch the contrast so the darkest sample gets full depth.
        /// </summary>
        float MaxBrightness;
        float MinBrightness;
        
        /// <summary>
        /// Depth at which the V cone's width equals the maximum hole size; set only by
        /// GetZPenetrationRange, which must run before UpdateData for the depths to be meaningful.
        /// </summary>
        double MaxToolPenetration = 0f;
        string Selected_Tool_Library = null;
		ToolLibrary ToolLibrary = new ToolLibrary();
		
		string Selected_Tool = null;
		int Selected_Tool_num = 0;
		double ToolAngle = 0;
		string FileTitle = "";
		/// <summary>
		/// Image pixels per drawing unit along X, recomputed by each UpdateData call.
		/// </summary>
		double SourceTargetRatio = 0;
		
		public Form1()
		{
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            TextTranslation.Translate(this);
            foreach (ToolLibrary tools in CamBamConfig.Defaults.ToolLibraries)
            {
                ToolLibraryCombo.Items.Add(tools.Name);
            }
            ForeColourBTN.BackColor = forecolour;
            BackColourBTN.BackColor = backcolour;
            ToolCombo.Text =TextTranslation.Translate("Select Tool");
            ToolLibraryCombo.Text =TextTranslation.Translate("Select Tool Library");
            // Runs after InitializeComponent so the unit-specific ranges replace the designer
            // defaults; the value-changed handlers it triggers do nothing yet because their
            // IsHandleCreated checks fail before the form is shown.
            setunits();
		}
		/// <summary>
		/// Sets range, step and default of each size control for the drawing's units; any unit
		/// other than these two leaves the designer settings in place.
		/// </summary>
		private void setunits()
        {
			switch (getunits())
            {
				case "Millimeters":
				WidthUPDN.DecimalPlaces = 0;
				WidthUPDN.Value=300;
				WidthUPDN.Increment= 1;
				WidthUPDN.Maximum= 3000;
				WidthUPDN.Minimum= 1;
				
				SpacingUPDN.DecimalPlaces = 1;
				SpacingUPDN.Value=3;
				SpacingUPDN.Increment= (decimal)(0.1);
				SpacingUPDN.Maximum= 150;
				SpacingUPDN.Minimum= (decimal)(0.1);
				
				MinHoleDiaUPDN.DecimalPlaces = 2;
				MinHoleDiaUPDN.Value=0;
				MinHoleDiaUPDN.Increment= (decimal)(0.01);
				MinHoleDiaUPDN.Maximum= 150;
				MinHoleDiaUPDN.Minimum= 0;
				
				MaxHoleDiaUPDN.DecimalPlaces = 1;
				MaxHoleDiaUPDN.Value=3;
				MaxHoleDiaUPDN.Increment= (decimal)(0.1);
				MaxHoleDiaUPDN.Maximum= 150;
				MaxHoleDiaUPDN.Minimum= (decimal)(0.1);
				
				// Minimum is set before Value on this control in both branches; in the inches case
				// 0.06 is below the designer minimum of 0.1, and NumericUpDown throws
				// ArgumentOutOfRangeException when Value is outside its range.
				ResolutionUPDN.Minimum = (decimal)(0.11);
				ResolutionUPDN.DecimalPlaces = 1;
				ResolutionUPDN.Value = (decimal)(1.5);
				ResolutionUPDN.Increment= (decimal)(0.1);
				break;
				
				case "Inches":
				WidthUPDN.DecimalPlaces = 3;
				WidthUPDN.Value=12;
				WidthUPDN.Increment= (decimal)(0.125);
				WidthUPDN.Maximum= 120;
				WidthUPDN.Minimum= (decimal)(0.125);
				
				SpacingUPDN.DecimalPlaces = 3;
				SpacingUPDN.Value=(decimal)(0.125);
				SpacingUPDN.Increment= (decimal)(0.005);
				SpacingUPDN.Maximum= 6;
				SpacingUPDN.Minimum= (decimal)(0.005);
				
				MinHoleDiaUPDN.DecimalPlaces = 4;
				MinHoleDiaUPDN.Value=0;
				MinHoleDiaUPDN.Increment= (decimal)(0.0005);
				MinHoleDiaUPDN.Maximum= 6;
				MinHoleDiaUPDN.Minimum= 0;
				
				MaxHoleDiaUPDN.DecimalPlaces = 3;
				MaxHoleDiaUPDN.Value=(decimal)(0.125);
				MaxHoleDiaUPDN.Increment= (decimal)(0.005);
				MaxHoleDiaUPDN.Maximum= 6;
				MaxHoleDiaUPDN.Minimum= (decimal)(0.005);
				
				ResolutionUPDN.Minimum = (decimal)(0.005);
				ResolutionUPDN.DecimalPlaces = 3;
				ResolutionUPDN.Value = (decimal)(0.06);	//1.5 mm = 0.0590551181102 inches
				ResolutionUPDN.Increment= (decimal)(0.005);
				break;
			}
		}
		private static string getunits()
        {
            view = CamBam.UI.CamBamUI.MainUI.ActiveView;
            myfile = view.CADFile;
            return myfile.DrawingUnits.ToString();
        }
		
		void OpenImageBTN_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog1 = new OpenFileDialog();
				openFileDialog1.Filter = "ImageFiles (*.bmp; *.jpg; *.png; ...)|*.bmp;*.jpg;*.png|all files|*.*";
				openFileDialog1.DefaultExt = "jpg";
				
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
                    ImageFilePathTB.Text = openFileDialog1.FileName;
                    Image previous = OriginalImagePictureBox.Image;
                    // The file bytes are loaded through a MemoryStream rather than opening the
                    // Bitmap from the path, so GDI+ keeps no lock on the image file.
                    SourceImageBitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(openFileDialog1.FileName)));
                    OriginalImagePictureBox.Image = SourceImageBitmap;
                    // The old image is disposed only after the picture box holds the new one, so
                    // the box never paints a disposed bitmap.
                    if (previous != null) previous.Dispose();
					ImageInfoLBL.Text = SourceImageBitmap.Width.ToString()+" x "+SourceImageBitmap.Height.ToString();
                    FileTitle = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
					
                    ImageRBTN.Checked = true;
                    SimulationPictureBox.Hide();
                    OriginalImagePictureBox.Show();
					// Opening a new image resizes the simulation bitmap to match it; UpdateData's
					// pixel coordinates depend on the two having the same dimensions.
					InitialiseSimulation();
				}
			} catch(Exception er) {
				ThisApplication.HandleException(er);
			}
		}
		void InitialiseSimulation()
		{
			if (SimulationBitmap != null) SimulationBitmap.Dispose();
			SimulationBitmap = new Bitmap(SourceImageBitmap.Width, SourceImageBitmap.Height);
			SimulationPictureBox.Image = SimulationBitmap;
			AspectRatio = (double)SourceImageBitmap.Height / (double)SourceImageBitmap.Width;
		}
		/// <summary>
		/// Gate for every computation: it needs a loaded image and a nonzero tool angle, and it
		/// switches the view back to the source image when it refuses.
		/// </summary>
		bool OkayToProcede()
		{
			if (SourceImageBitmap == null)
			{
				ImageRBTN.Checked = true;
				MessageBox.Show(TextTranslation.Translate("Open an Image File"));
				return false;
			}
			else
			if (ToolAngle == 0)
			{
                ImageRBTN.Checked = true;
                MessageBox.Show(TextTranslation.Translate("Select a V Tool"));
				return false;
			}
				
			return true;
		}
		/// <summary>
		/// TargetRaw holds pattern points in drawing units; SourceCooked holds the kept points in
		/// image pixels with Z normalised from 0 to -1; TargetCooked holds the same kept points in
		/// drawing units with Z as the real cut depth.
		/// </summary>
		CamBam.CAD.PointList TargetRawPointlist = new CamBam.CAD.PointList();
		CamBam.CAD.PointList SourceCookedPointlist = new CamBam.CAD.PointList();
		CamBam.CAD.PointList TargetCookedPointlist = new CamBam.CAD.PointList();
		
		void UpdateData()
		{
			if (!OkayToProcede()) return;
			
            MakePoints MakePoints = new MakePoints();
            Spiral MakeSpiral = new Spiral();
			common common = new common();
			TargetRawPointlist = new CamBam.CAD.PointList();
			double TargetAreaWidth = (double)WidthUPDN.Value;
			// Example: width 300 with an 800 x 600 image gives height 225 and a SourceTargetRatio
			// of 800 / 300, about 2.67 pixels per unit.
			double TargetAreaHeight = TargetAreaWidth * AspectRatio;
			SpiralXUPDN.Maximum = (decimal)(TargetAreaWidth);
			SpiralYUPDN.Maximum = (decimal)(TargetAreaHeight);
			
			SourceTargetRatio = SourceImageBitmap.Width / TargetAreaWidth;
			// Insets the pattern by a thousandth of the width on every edge (0.3 for width 300),
			// so a point on the far edge cannot map to a pixel index equal to the image width.
			double margin = TargetAreaWidth / 1000d;
			Rect2F rect = common.MakeRect2F(0 + margin, 0 + margin, TargetAreaWidth - margin, TargetAreaHeight - margin);
			
			HeightTB.Text = TargetAreaHeight.ToString();
			
			// The selected tab chooses the pattern; the Lines tab reuses the grid generator with
			// spacing between rows and the resolution value along each row.
			if (tabControl1.SelectedIndex == 0) TargetRawPointlist = MakePoints.GenerateRawPoints(rect, (double)SpacingUPDN.Value, (double)SpacingUPDN.Value, (double)AngleUPDN.Value,OffsetCB.Checked);
			if (tabControl1.SelectedIndex == 1) TargetRawPointlist = MakeSpiral.CookedSpiralPointlist(rect, (double)SpacingUPDN.Value, new Point2F((double)SpiralXUPDN.Value, (double)SpiralYUPDN.Value));
			if (tabControl1.SelectedIndex == 2) TargetRawPointlist = MakePoints.GenerateRawPoints(rect, (double)SpacingUPDN.Value, (double)ResolutionUPDN.Value, (double)LinesAngleUPDN.Value, Offset2CB.Checked);
			
			float brightness = 0;
			MaxBrightness = 0;
			MinBrightness = 1;
            CamBam.CAD.PointList SourceRawPointlist = new CamBam.CAD.PointList();
			foreach(Point3F point in TargetRawPointlist.Points)
			{
				double SourceImagePointX = point.X * SourceTargetRatio;
                // Image rows grow downward while drawing Y grows upward, so Y is flipped against
                // the bitmap height before sampling.
                double SourceImagePointY = invert(point.Y * SourceTargetRatio);
				
				// The casts truncate toward zero, so each point samples the pixel that contains
				// it.
				brightness = SourceImageBitmap.GetPixel((int)SourceImagePointX, (int)SourceImagePointY).GetBrightness();
				
				MaxBrightness = Math.Max(brightness, MaxBrightness);
				MinBrightness = Math.Min(brightness, MinBrightness);

				SourceRawPointlist.Add(new Point3F(SourceImagePointX, SourceImagePointY, brightness));
			}
			SourceCookedPointlist = new CamBam.CAD.PointList();
			TargetCookedPointlist = new CamBam.CAD.PointList();
			
			// Together with yIntercept this maps brightness b to slope * (b - Max): the brightest
			// sample gets 0 and the darkest gets -1. With Min 0.2 and Max 0.8, b = 0.5 gives -0.5.
			// If every sample has the same brightness, slope is 0 and every point gets zero depth.
			double slope = MaxBrightness > MinBrightness ? 1 / (MaxBrightness -MinBrightness) : 0;
			double yIntercept = 1 - (slope * MaxBrightness);
			double Zvalue = 0;
			double Zdepth = 0;
			double diam = 0;
			
			// Index n matches in both raw lists because SourceRawPointlist was filled in the same
			// order as TargetRawPointlist.
			for (int n = 0; n < SourceRawPointlist.Points.Count; n++)
            {
                
                Zvalue = (slope * SourceRawPointlist.Points[n].Z) + yIntercept -1 ; // the result is a negative number ranging from Zero to 1. We can use this zeroing as the material thickness on the Z axis.

                Zdepth = MaxToolPenetration * Zvalue;

                // Cut width at the surface for a V tool at this depth; with a 90 degree tool,
                // depth 1.5 gives diameter 3.
                diam = depth2radius(Math.Abs(Zdepth))*2;
				
				double minholediam = (double)MinHoleDiaUPDN.Value;
				// In Lines mode the threshold of -1 keeps every point, so each path stays
				// continuous. Elsewhere a point is dropped unless its width exceeds the minimum;
				// with a minimum of 0, the brightest points (width 0) are dropped.
				if (tabControl1.SelectedIndex == 2) minholediam = -1;
			
				if(diam > minholediam)
				{
                    SourceCookedPointlist.Add(new Point3F(SourceRawPointlist.Points[n].X, SourceRawPointlist.Points[n].Y, Zvalue));
                    TargetCookedPointlist.Add(new Point3F(TargetRawPointlist.Points[n].X, TargetRawPointlist.Points[n].Y, Zdepth));
                }
			}
        }
		void DrawSimulation()
		{
			// Drawing happens only while the simulation view is selected; callers can run
			// UpdateData unconditionally and leave the preview to this check.
			if (!SimulationRBTN.Checked) return;
			// The plate is filled with the colour from ForeColourBTN and the marks use the colour
			// from BackColourBTN.
			SolidBrush background = new SolidBrush(forecolour);
            SolidBrush drawbrush = new SolidBrush(backcolour);
            
			double depth = 0;
            double framediam = 0;
            double diam = 0;
            
            Pen xpen = new Pen(drawbrush);

            xpen.Alignment = PenAlignment.Center;
			xpen.StartCap = LineCap.Triangle;
			xpen.EndCap = LineCap.Triangle;
            // Refreshes MaxToolPenetration so the preview uses the current maximum hole size and
            // tool angle.
            GetZPenetrationRange();
			using (Graphics graphics = Graphics.FromImage(SimulationBitmap))
            {

				Rectangle rect = new Rectangle(0, 0, SimulationBitmap.Width, SimulationBitmap.Height);
                graphics.FillRectangle(background, rect);

                if(tabControl1.SelectedIndex == 2)
                {
			        // Lines mode draws a stroke from each point to the next, using the width cut
			        // at the earlier point. Multiplying by SourceTargetRatio turns drawing units
			        // into pixels, and zero-width strokes are skipped.
			        for(int n = 1; n < SourceCookedPointlist.Points.Count; n++)
					{	
						depth = MaxToolPenetration * SourceCookedPointlist.Points[n-1].Z;
						
                        diam = depth2radius(Math.Abs(depth)) * 2;
                        
						framediam = (diam * SourceTargetRatio);

                        PointF location = new PointF((float)SourceCookedPointlist.Points[n-1].X,(float)SourceCookedPointlist.Points[n-1].Y);
                        PointF location2 = new PointF((float)SourceCookedPointlist.Points[n].X,(float)SourceCookedPointlist.Points[n].Y);
                        
                        xpen.Width = (float)framediam;
                        
						if (xpen.Width > 0) graphics.DrawLine(xpen, location, location2);
					}
                }
                else
                {
			        // Other modes draw one filled circle per kept point, centred on its pixel
			        // position, whose diameter is the cut width in pixels.
			        foreach(Point3F point in SourceCookedPointlist.Points)
					{	
						depth = MaxToolPenetration * point.Z;
						
                        diam = depth2radius(Math.Abs(depth))*2;
                        framediam = diam * SourceTargetRatio;

                        double radius = framediam / 2;

                        RectangleF frame = new RectangleF((float)(point.X - radius), (float)(point.Y - radius), (float)framediam, (float)framediam);

                        graphics.FillEllipse(drawbrush, frame);
					}
                }
			}
			background.Dispose();
			drawbrush.Dispose();
			xpen.Dispose();
			SimulationPictureBox.Refresh();
			ImageInfoLBL.Text = TargetCookedPointlist.Points.Count.ToString()+TextTranslation.Translate(" Points");
		}
		
		void ToolLibraryCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The chosen library is also made active in the host, and the tool list is rebuilt
			// with only its V cutters, sorted by display name.
			Selected_Tool_Library = ToolLibraryCombo.SelectedItem.ToString();
			if (Selected_Tool_Library == "")
            {
                Selected_Tool_Library = null;
            }
			ToolLibrary = CamBamConfig.Defaults.ToolLibraries.Find(Selected_Tool_Library);
			ToolLibrary.SetActive();
			ToolCombo.Items.Clear();
			ToolCombo.Sorted = true;
			
			foreach (CamBam.Library.ToolDefinition tool in ToolLibrary)
            {
                if (tool.ToolProfile == ToolProfiles.Vcutter) ToolCombo.Items.Add(tool.DisplayName);
            }
		}
		
		void ToolCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Selected_Tool = ToolCombo.SelectedItem.ToString();
			if (Selected_Tool == "")
            {
                Selected_Tool = null;
            }
			foreach (CamBam.Library.ToolDefinition tool in ToolLibrary)
            {
				if (tool.DisplayName == Selected_Tool)
                {
					if (tool.ToolProfile == ToolProfiles.Vcutter)
                    {
						// An angle of 0 or above 90 is rejected by putting ToolAngle back to 0,
						// which keeps OkayToProcede refusing until a valid tool is chosen.
						ToolAngle = tool.VeeAngle;
                        
						Selected_Tool_num = tool.Index;
						ToolVAngleTB.Text = tool.VeeAngle.ToString();
						if (ToolAngle == 0 || ToolAngle > 90)
                        {
							ToolAngle = 0;
							MessageBox.Show(TextTranslation.Translate("V Angle Error"));
							break;
						}
                        // Order matters: penetration depth first, then the point lists that use
                        // it, then the preview.
                        GetZPenetrationRange();
						UpdateData();
						DrawSimulation();
					}
                    else
                    {
						MessageBox.Show(TextTranslation.Translate("Selected Tool is not a V profile"));
						break;
					}
				}
			}
		}
        /// <summary>
        /// Returns the radius of the V cone at the given depth: depth times the tangent of half the
        /// included angle.
        /// </summary>
        double depth2radius(double depth)
        {
            return (depth * Math.Tan(DegreesToRadians(ToolAngle / 2)));
        }
        void GetZPenetrationRange()
        {
            // Inverse of depth2radius for half the maximum hole size; max size 3 with a 60 degree
            // tool gives 1.5 / tan 30 degrees, about 2.6. The text box shows it as a negative Z.
            MaxToolPenetration = (double)MaxHoleDiaUPDN.Value / 2 / Math.Tan(DegreesToRadians(ToolAngle / 2));
            MaxZDepthTB.Text = (-1 * MaxToolPenetration).ToString();
        }
        /// <summary>
        /// Uses the simulation bitmap's height, which InitialiseSimulation keeps equal to the
        /// source image height.
        /// </summary>
        double invert(double value)
        {
            return SimulationBitmap.Height - value;
        }
        double DegreesToRadians(double angle)
        {
            return (Math.PI * angle) / 180.0;
        }
		void MaxHoleDiaUPDN_ValueChanged(object sender, EventArgs e)
		{
			// The IsHandleCreated checks in these handlers skip the work while setunits changes
			// values during construction.
			if (MaxHoleDiaUPDN.IsHandleCreated) 
			{
                GetZPenetrationRange();
				UpdateData();
                DrawSimulation();

			}
		}
		void MinHoleDiaUPDN_ValueChanged(object sender, EventArgs e)
		{
			if (MinHoleDiaUPDN.IsHandleCreated)
			{
                UpdateData();
                DrawSimulation();

			}
		}
		void AngleUPDN_ValueChanged(object sender, EventArgs e)
		{
			UpdateData();
			DrawSimulation();
		}
		void WidthUPDN_ValueChanged(object sender, EventArgs e)
		{
			if (WidthUPDN.IsHandleCreated)
			{
				UpdateData();
				DrawSimulation();
			}
		}
		void SpacingUPDN_ValueChanged(object sender, EventArgs e)
		{
			if (SpacingUPDN.IsHandleCreated)
			{
				UpdateData();
				DrawSimulation();
			}
		}
		void BackColourBTN_Click(object sender, EventArgs e)
		{
			DialogResult result = colorDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				backcolour = colorDialog1.Color;
				BackColourBTN.BackColor = backcolour;
			}
			// The preview is recomputed even when the colour dialog is cancelled, as long as an
			// image is loaded.
			if (SourceImageBitmap != null)
            {
                UpdateData();
                DrawSimulation();
            }
		}
		void ForeColourBTN_Click(object sender, EventArgs e)
		{
			DialogResult result = colorDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				forecolour = colorDialog1.Color;
				ForeColourBTN.BackColor = forecolour;
			}
            if (SourceImageBitmap != null)
            {
                UpdateData();
                DrawSimulation();
            }
		}
		void ImageRBTN_Click(object sender, EventArgs e)
		{
			SimulationPictureBox.Hide();
			OriginalImagePictureBox.Show();
			if (SourceImageBitmap != null)
				ImageInfoLBL.Text = SourceImageBitmap.Width.ToString()+" x "+SourceImageBitmap.Height.ToString();
		}
		void SimulationRBTN_Click(object sender, EventArgs e)
		{
			if (!OkayToProcede()) return;
			UpdateData();
			DrawSimulation();

			OriginalImagePictureBox.Hide();
			SimulationPictureBox.Show();
		}
		void CloseBTN_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		void MOpBTN_Click(object sender, EventArgs e)
		{
			if (!OkayToProcede()) return;
			// Re-reads the active view and file so the operation goes into the drawing open now,
			// not the one seen when the form was created.
			view = CamBam.UI.CamBamUI.MainUI.ActiveView;
            myfile = view.CADFile;
			
			CreateMOp create = new CreateMOp();
			CamBam.CAD.Layer layer = new CamBam.CAD.Layer();
            CamBam.CAD.Layer areaLayer = myfile.ActiveLayer;
			// A new layer named after the image file is made active so the added entities land on
			// it; the previously active layer is restored at the end.
			create.MakeNewLayer(FileTitle, ref layer);
            myfile.SetActiveLayer(layer.Name);
            // Recomputed here so the output matches the current control values even if the preview
            // was never drawn.
            UpdateData();
            
            // Lines mode joins every cooked point, in order, into one 3D polyline for an engraving
            // operation; other modes add the point list itself for a drilling operation, with each
            // point's Z carrying its depth.
            if(tabControl1.SelectedIndex == 2)
            {
                CamBam.CAD.Polyline FinalEngraving = new CamBam.CAD.Polyline();
                foreach(Point3F point in TargetCookedPointlist.Points)
                {
                    FinalEngraving.Add(point);
                }
                
                myfile.Add(FinalEngraving);
                
                create.CreateEngraveMachiningOperation(layer.Name, FinalEngraving.ID, Selected_Tool_num);
            }
            else
            {
                // UpdateData builds a new TargetCookedPointlist on each run, so the list added to
                // the drawing is not changed by later recalculations.
                myfile.Add(TargetCookedPointlist);

                create.CreateDrillMachiningOperation(layer.Name, TargetCookedPointlist.ID, Selected_Tool_num);
            }
           

                
			view.RefreshView();

		    if (areaLayer != null)
                myfile.SetActiveLayer(areaLayer.Name);
		}
        void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Matches UpdateData, which ignores the minimum size in Lines mode.
            if(tabControl1.SelectedIndex == 2) // when Lines pattern is free standing, turn off the option for Minimum Diameter constraint
            {
			    MinHoleDiaUPDN.Enabled = false;
            }
            else
            {
                MinHoleDiaUPDN.Enabled = true;
            }
			UpdateData();
			DrawSimulation();
        }
		void SpiralXUPDN_ValueChanged(object sender, EventArgs e)
		{
			UpdateData();
			DrawSimulation();
        }
				
        void SpiralYUPDN_ValueChanged(object sender, EventArgs e)
		{
			UpdateData();
			DrawSimulation();
        }
		void ResolutionUPDN_ValueChanged(object sender, EventArgs e)
		{
			if (ResolutionUPDN.IsHandleCreated)
			{
				UpdateData();
				DrawSimulation();
			}
        }
		void LinesAngleUPDN_ValueChanged(object sender, EventArgs e)
		{
			UpdateData();
			DrawSimulation();
        }
	    void Offset2CB_CheckedChanged(object sender, EventArgs e)
		{
			UpdateData();
			DrawSimulation();
        }
        void OffsetCB_CheckedChanged_1(object sender, EventArgs e)
		{
			UpdateData();
			DrawSimulation();
        }
    }
}
