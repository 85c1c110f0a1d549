namespace Semitone
{
	partial class Form1
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.OriginalImagePictureBox = new System.Windows.Forms.PictureBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.OpenImageBTN = new System.Windows.Forms.Button();
			this.ImageFilePathTB = new System.Windows.Forms.TextBox();
			this.SimulationRBTN = new System.Windows.Forms.RadioButton();
			this.ImageRBTN = new System.Windows.Forms.RadioButton();
			this.ImageInfoLBL = new System.Windows.Forms.Label();
			this.SimulationPictureBox = new System.Windows.Forms.PictureBox();
			this.AngleUPDN = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.WidthUPDN = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.HeightTB = new System.Windows.Forms.TextBox();
			this.SpacingUPDN = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.MaxHoleDiaUPDN = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.MinHoleDiaUPDN = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.ToolVAngleTB = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.MaxZDepthTB = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.MOpBTN = new System.Windows.Forms.Button();
			this.ToolCombo = new System.Windows.Forms.ComboBox();
			this.ToolLibraryCombo = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.ForeColourBTN = new System.Windows.Forms.Button();
			this.BackColourLabel = new System.Windows.Forms.Label();
			this.ForeColourLabel = new System.Windows.Forms.Label();
			this.BackColourBTN = new System.Windows.Forms.Button();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.CloseBTN = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.SpiralYUPDN = new System.Windows.Forms.NumericUpDown();
			this.SpiralXUPDN = new System.Windows.Forms.NumericUpDown();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label14 = new System.Windows.Forms.Label();
			this.LinesAngleUPDN = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.ResolutionUPDN = new System.Windows.Forms.NumericUpDown();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.OffsetCB = new System.Windows.Forms.CheckBox();
			this.Offset2CB = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.OriginalImagePictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SimulationPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AngleUPDN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidthUPDN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpacingUPDN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MaxHoleDiaUPDN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MinHoleDiaUPDN)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SpiralYUPDN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpiralXUPDN)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LinesAngleUPDN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ResolutionUPDN)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// OriginalImagePictureBox
			// 
			this.OriginalImagePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.OriginalImagePictureBox.Location = new System.Drawing.Point(242, 12);
			this.OriginalImagePictureBox.Name = "OriginalImagePictureBox";
			this.OriginalImagePictureBox.Size = new System.Drawing.Size(653, 561);
			this.OriginalImagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.OriginalImagePictureBox.TabIndex = 0;
			this.OriginalImagePictureBox.TabStop = false;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// OpenImageBTN
			// 
			this.OpenImageBTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OpenImageBTN.Location = new System.Drawing.Point(244, 595);
			this.OpenImageBTN.Name = "OpenImageBTN";
			this.OpenImageBTN.Size = new System.Drawing.Size(75, 23);
			this.OpenImageBTN.TabIndex = 1;
			this.OpenImageBTN.Tag = "t";
			this.OpenImageBTN.Text = "Open Image";
			this.OpenImageBTN.UseVisualStyleBackColor = true;
			this.OpenImageBTN.Click += new System.EventHandler(this.OpenImageBTN_Click);
			// 
			// ImageFilePathTB
			// 
			this.ImageFilePathTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ImageFilePathTB.Location = new System.Drawing.Point(325, 597);
			this.ImageFilePathTB.Name = "ImageFilePathTB";
			this.ImageFilePathTB.Size = new System.Drawing.Size(477, 20);
			this.ImageFilePathTB.TabIndex = 2;
			// 
			// SimulationRBTN
			// 
			this.SimulationRBTN.AutoSize = true;
			this.SimulationRBTN.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.SimulationRBTN.Location = new System.Drawing.Point(3, 72);
			this.SimulationRBTN.Name = "SimulationRBTN";
			this.SimulationRBTN.Size = new System.Drawing.Size(224, 17);
			this.SimulationRBTN.TabIndex = 3;
			this.SimulationRBTN.Tag = "t";
			this.SimulationRBTN.Text = "Simulation";
			this.SimulationRBTN.UseVisualStyleBackColor = true;
			this.SimulationRBTN.Click += new System.EventHandler(this.SimulationRBTN_Click);
			// 
			// ImageRBTN
			// 
			this.ImageRBTN.AutoSize = true;
			this.ImageRBTN.Checked = true;
			this.ImageRBTN.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ImageRBTN.Location = new System.Drawing.Point(3, 89);
			this.ImageRBTN.Name = "ImageRBTN";
			this.ImageRBTN.Size = new System.Drawing.Size(224, 17);
			this.ImageRBTN.TabIndex = 4;
			this.ImageRBTN.TabStop = true;
			this.ImageRBTN.Tag = "t";
			this.ImageRBTN.Text = "Source Image";
			this.ImageRBTN.UseVisualStyleBackColor = true;
			this.ImageRBTN.Click += new System.EventHandler(this.ImageRBTN_Click);
			// 
			// ImageInfoLBL
			// 
			this.ImageInfoLBL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ImageInfoLBL.AutoSize = true;
			this.ImageInfoLBL.Location = new System.Drawing.Point(539, 578);
			this.ImageInfoLBL.Name = "ImageInfoLBL";
			this.ImageInfoLBL.Size = new System.Drawing.Size(60, 13);
			this.ImageInfoLBL.TabIndex = 5;
			this.ImageInfoLBL.Text = " Image Info";
			// 
			// SimulationPictureBox
			// 
			this.SimulationPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SimulationPictureBox.Location = new System.Drawing.Point(242, 12);
			this.SimulationPictureBox.Name = "SimulationPictureBox";
			this.SimulationPictureBox.Size = new System.Drawing.Size(653, 561);
			this.SimulationPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.SimulationPictureBox.TabIndex = 6;
			this.SimulationPictureBox.TabStop = false;
			// 
			// AngleUPDN
			// 
			this.AngleUPDN.Location = new System.Drawing.Point(45, 28);
			this.AngleUPDN.Maximum = new decimal(new int[] {
			90,
			0,
			0,
			0});
			this.AngleUPDN.Name = "AngleUPDN";
			this.AngleUPDN.Size = new System.Drawing.Size(61, 20);
			this.AngleUPDN.TabIndex = 7;
			this.AngleUPDN.ValueChanged += new System.EventHandler(this.AngleUPDN_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(46, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 13);
			this.label1.TabIndex = 8;
			this.label1.Tag = "t";
			this.label1.Text = "Angle";
			// 
			// WidthUPDN
			// 
			this.WidthUPDN.Location = new System.Drawing.Point(14, 40);
			this.WidthUPDN.Maximum = new decimal(new int[] {
			3000,
			0,
			0,
			0});
			this.WidthUPDN.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.WidthUPDN.Name = "WidthUPDN";
			this.WidthUPDN.Size = new System.Drawing.Size(80, 20);
			this.WidthUPDN.TabIndex = 9;
			this.WidthUPDN.Value = new decimal(new int[] {
			300,
			0,
			0,
			0});
			this.WidthUPDN.ValueChanged += new System.EventHandler(this.WidthUPDN_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 10;
			this.label2.Tag = "t";
			this.label2.Text = "Width";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(137, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(38, 13);
			this.label3.TabIndex = 11;
			this.label3.Tag = "t";
			this.label3.Text = "Height";
			// 
			// HeightTB
			// 
			this.HeightTB.Location = new System.Drawing.Point(137, 40);
			this.HeightTB.Name = "HeightTB";
			this.HeightTB.ReadOnly = true;
			this.HeightTB.Size = new System.Drawing.Size(77, 20);
			this.HeightTB.TabIndex = 12;
			// 
			// SpacingUPDN
			// 
			this.SpacingUPDN.DecimalPlaces = 1;
			this.SpacingUPDN.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.SpacingUPDN.Location = new System.Drawing.Point(137, 128);
			this.SpacingUPDN.Maximum = new decimal(new int[] {
			150,
			0,
			0,
			0});
			this.SpacingUPDN.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.SpacingUPDN.Name = "SpacingUPDN";
			this.SpacingUPDN.Size = new System.Drawing.Size(80, 20);
			this.SpacingUPDN.TabIndex = 13;
			this.SpacingUPDN.Value = new decimal(new int[] {
			3,
			0,
			0,
			0});
			this.SpacingUPDN.ValueChanged += new System.EventHandler(this.SpacingUPDN_ValueChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(137, 110);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(46, 13);
			this.label4.TabIndex = 14;
			this.label4.Tag = "t";
			this.label4.Text = "Spacing";
			// 
			// MaxHoleDiaUPDN
			// 
			this.MaxHoleDiaUPDN.DecimalPlaces = 1;
			this.MaxHoleDiaUPDN.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.MaxHoleDiaUPDN.Location = new System.Drawing.Point(137, 84);
			this.MaxHoleDiaUPDN.Maximum = new decimal(new int[] {
			150,
			0,
			0,
			0});
			this.MaxHoleDiaUPDN.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.MaxHoleDiaUPDN.Name = "MaxHoleDiaUPDN";
			this.MaxHoleDiaUPDN.Size = new System.Drawing.Size(80, 20);
			this.MaxHoleDiaUPDN.TabIndex = 16;
			this.MaxHoleDiaUPDN.Value = new decimal(new int[] {
			3,
			0,
			0,
			0});
			this.MaxHoleDiaUPDN.ValueChanged += new System.EventHandler(this.MaxHoleDiaUPDN_ValueChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(137, 66);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(50, 13);
			this.label5.TabIndex = 17;
			this.label5.Tag = "t";
			this.label5.Text = "Max Size";
			// 
			// MinHoleDiaUPDN
			// 
			this.MinHoleDiaUPDN.DecimalPlaces = 2;
			this.MinHoleDiaUPDN.Increment = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.MinHoleDiaUPDN.Location = new System.Drawing.Point(14, 84);
			this.MinHoleDiaUPDN.Maximum = new decimal(new int[] {
			150,
			0,
			0,
			0});
			this.MinHoleDiaUPDN.Name = "MinHoleDiaUPDN";
			this.MinHoleDiaUPDN.Size = new System.Drawing.Size(80, 20);
			this.MinHoleDiaUPDN.TabIndex = 18;
			this.MinHoleDiaUPDN.ValueChanged += new System.EventHandler(this.MinHoleDiaUPDN_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(14, 66);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(47, 13);
			this.label6.TabIndex = 19;
			this.label6.Tag = "t";
			this.label6.Text = "Min Size";
			// 
			// ToolVAngleTB
			// 
			this.ToolVAngleTB.Location = new System.Drawing.Point(6, 119);
			this.ToolVAngleTB.Name = "ToolVAngleTB";
			this.ToolVAngleTB.ReadOnly = true;
			this.ToolVAngleTB.Size = new System.Drawing.Size(77, 20);
			this.ToolVAngleTB.TabIndex = 20;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 103);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(68, 13);
			this.label7.TabIndex = 21;
			this.label7.Tag = "t";
			this.label7.Text = "Tool V Angle";
			// 
			// MaxZDepthTB
			// 
			this.MaxZDepthTB.Location = new System.Drawing.Point(14, 128);
			this.MaxZDepthTB.Name = "MaxZDepthTB";
			this.MaxZDepthTB.ReadOnly = true;
			this.MaxZDepthTB.Size = new System.Drawing.Size(77, 20);
			this.MaxZDepthTB.TabIndex = 22;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(14, 110);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(69, 13);
			this.label8.TabIndex = 23;
			this.label8.Tag = "t";
			this.label8.Text = "Max Z Depth";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.MOpBTN);
			this.groupBox1.Controls.Add(this.ToolCombo);
			this.groupBox1.Controls.Add(this.ToolLibraryCombo);
			this.groupBox1.Controls.Add(this.ToolVAngleTB);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Location = new System.Drawing.Point(5, 311);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(230, 150);
			this.groupBox1.TabIndex = 24;
			this.groupBox1.TabStop = false;
			this.groupBox1.Tag = "t";
			this.groupBox1.Text = "Tool Selection";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(5, 59);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(28, 13);
			this.label10.TabIndex = 28;
			this.label10.Tag = "t";
			this.label10.Text = "Tool";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(4, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(38, 13);
			this.label9.TabIndex = 27;
			this.label9.Tag = "t";
			this.label9.Text = "Library";
			// 
			// MOpBTN
			// 
			this.MOpBTN.Location = new System.Drawing.Point(114, 117);
			this.MOpBTN.Name = "MOpBTN";
			this.MOpBTN.Size = new System.Drawing.Size(106, 23);
			this.MOpBTN.TabIndex = 26;
			this.MOpBTN.Tag = "t";
			this.MOpBTN.Text = "Create MOp";
			this.MOpBTN.UseVisualStyleBackColor = true;
			this.MOpBTN.Click += new System.EventHandler(this.MOpBTN_Click);
			// 
			// ToolCombo
			// 
			this.ToolCombo.FormattingEnabled = true;
			this.ToolCombo.Location = new System.Drawing.Point(6, 76);
			this.ToolCombo.Name = "ToolCombo";
			this.ToolCombo.Size = new System.Drawing.Size(217, 21);
			this.ToolCombo.TabIndex = 25;
			this.ToolCombo.SelectedIndexChanged += new System.EventHandler(this.ToolCombo_SelectedIndexChanged);
			// 
			// ToolLibraryCombo
			// 
			this.ToolLibraryCombo.FormattingEnabled = true;
			this.ToolLibraryCombo.Location = new System.Drawing.Point(6, 33);
			this.ToolLibraryCombo.Name = "ToolLibraryCombo";
			this.ToolLibraryCombo.Size = new System.Drawing.Size(217, 21);
			this.ToolLibraryCombo.TabIndex = 24;
			this.ToolLibraryCombo.SelectedIndexChanged += new System.EventHandler(this.ToolLibraryCombo_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.WidthUPDN);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.MaxZDepthTB);
			this.groupBox2.Controls.Add(this.HeightTB);
			this.groupBox2.Controls.Add(this.MaxHoleDiaUPDN);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.MinHoleDiaUPDN);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.SpacingUPDN);
			this.groupBox2.Location = new System.Drawing.Point(5, 146);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(230, 159);
			this.groupBox2.TabIndex = 25;
			this.groupBox2.TabStop = false;
			this.groupBox2.Tag = "t";
			this.groupBox2.Text = "Target Image";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.ForeColourBTN);
			this.groupBox3.Controls.Add(this.BackColourLabel);
			this.groupBox3.Controls.Add(this.ForeColourLabel);
			this.groupBox3.Controls.Add(this.BackColourBTN);
			this.groupBox3.Controls.Add(this.SimulationRBTN);
			this.groupBox3.Controls.Add(this.ImageRBTN);
			this.groupBox3.Location = new System.Drawing.Point(5, 465);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(230, 109);
			this.groupBox3.TabIndex = 26;
			this.groupBox3.TabStop = false;
			this.groupBox3.Tag = "t";
			this.groupBox3.Text = "Simulation";
			// 
			// ForeColourBTN
			// 
			this.ForeColourBTN.Location = new System.Drawing.Point(14, 24);
			this.ForeColourBTN.Name = "ForeColourBTN";
			this.ForeColourBTN.Size = new System.Drawing.Size(26, 19);
			this.ForeColourBTN.TabIndex = 4;
			this.ForeColourBTN.UseVisualStyleBackColor = true;
			this.ForeColourBTN.Click += new System.EventHandler(this.ForeColourBTN_Click);
			// 
			// BackColourLabel
			// 
			this.BackColourLabel.AutoSize = true;
			this.BackColourLabel.Location = new System.Drawing.Point(52, 52);
			this.BackColourLabel.Name = "BackColourLabel";
			this.BackColourLabel.Size = new System.Drawing.Size(98, 13);
			this.BackColourLabel.TabIndex = 3;
			this.BackColourLabel.Tag = "t";
			this.BackColourLabel.Text = "Background Colour";
			// 
			// ForeColourLabel
			// 
			this.ForeColourLabel.AutoSize = true;
			this.ForeColourLabel.Location = new System.Drawing.Point(52, 27);
			this.ForeColourLabel.Name = "ForeColourLabel";
			this.ForeColourLabel.Size = new System.Drawing.Size(94, 13);
			this.ForeColourLabel.TabIndex = 2;
			this.ForeColourLabel.Tag = "t";
			this.ForeColourLabel.Text = "Foreground Colour";
			// 
			// BackColourBTN
			// 
			this.BackColourBTN.Location = new System.Drawing.Point(14, 49);
			this.BackColourBTN.Name = "BackColourBTN";
			this.BackColourBTN.Size = new System.Drawing.Size(26, 19);
			this.BackColourBTN.TabIndex = 1;
			this.BackColourBTN.UseVisualStyleBackColor = true;
			this.BackColourBTN.Click += new System.EventHandler(this.BackColourBTN_Click);
			// 
			// CloseBTN
			// 
			this.CloseBTN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CloseBTN.Location = new System.Drawing.Point(820, 596);
			this.CloseBTN.Name = "CloseBTN";
			this.CloseBTN.Size = new System.Drawing.Size(75, 23);
			this.CloseBTN.TabIndex = 27;
			this.CloseBTN.Tag = "t";
			this.CloseBTN.Text = "Close";
			this.CloseBTN.UseVisualStyleBackColor = true;
			this.CloseBTN.Click += new System.EventHandler(this.CloseBTN_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(6, 21);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(217, 108);
			this.tabControl1.TabIndex = 28;
			this.tabControl1.Tag = "t";
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.OffsetCB);
			this.tabPage1.Controls.Add(this.AngleUPDN);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(209, 82);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Points";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.SpiralYUPDN);
			this.tabPage2.Controls.Add(this.SpiralXUPDN);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(209, 82);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Tag = "t";
			this.tabPage2.Text = "Spiral";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(109, 11);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(48, 13);
			this.label12.TabIndex = 26;
			this.label12.Tag = "t";
			this.label12.Text = "Y Centre";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 11);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(48, 13);
			this.label11.TabIndex = 24;
			this.label11.Tag = "t";
			this.label11.Text = "X Centre";
			// 
			// SpiralYUPDN
			// 
			this.SpiralYUPDN.Location = new System.Drawing.Point(111, 29);
			this.SpiralYUPDN.Maximum = new decimal(new int[] {
			3000,
			0,
			0,
			0});
			this.SpiralYUPDN.Name = "SpiralYUPDN";
			this.SpiralYUPDN.Size = new System.Drawing.Size(80, 20);
			this.SpiralYUPDN.TabIndex = 25;
			this.SpiralYUPDN.ValueChanged += new System.EventHandler(this.SpiralYUPDN_ValueChanged);
			// 
			// SpiralXUPDN
			// 
			this.SpiralXUPDN.Location = new System.Drawing.Point(14, 29);
			this.SpiralXUPDN.Maximum = new decimal(new int[] {
			3000,
			0,
			0,
			0});
			this.SpiralXUPDN.Name = "SpiralXUPDN";
			this.SpiralXUPDN.Size = new System.Drawing.Size(80, 20);
			this.SpiralXUPDN.TabIndex = 24;
			this.SpiralXUPDN.ValueChanged += new System.EventHandler(this.SpiralXUPDN_ValueChanged);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.Offset2CB);
			this.tabPage3.Controls.Add(this.label14);
			this.tabPage3.Controls.Add(this.LinesAngleUPDN);
			this.tabPage3.Controls.Add(this.label13);
			this.tabPage3.Controls.Add(this.ResolutionUPDN);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(209, 82);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Tag = "t";
			this.tabPage3.Text = "Lines";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(113, 14);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(34, 13);
			this.label14.TabIndex = 26;
			this.label14.Tag = "t";
			this.label14.Text = "Angle";
			// 
			// LinesAngleUPDN
			// 
			this.LinesAngleUPDN.DecimalPlaces = 1;
			this.LinesAngleUPDN.Location = new System.Drawing.Point(116, 32);
			this.LinesAngleUPDN.Maximum = new decimal(new int[] {
			90,
			0,
			0,
			0});
			this.LinesAngleUPDN.Name = "LinesAngleUPDN";
			this.LinesAngleUPDN.Size = new System.Drawing.Size(61, 20);
			this.LinesAngleUPDN.TabIndex = 25;
			this.LinesAngleUPDN.Value = new decimal(new int[] {
			45,
			0,
			0,
			0});
			this.LinesAngleUPDN.ValueChanged += new System.EventHandler(this.LinesAngleUPDN_ValueChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(17, 14);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(57, 13);
			this.label13.TabIndex = 24;
			this.label13.Tag = "t";
			this.label13.Text = "Resolution";
			// 
			// ResolutionUPDN
			// 
			this.ResolutionUPDN.DecimalPlaces = 1;
			this.ResolutionUPDN.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.ResolutionUPDN.Location = new System.Drawing.Point(20, 32);
			this.ResolutionUPDN.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.ResolutionUPDN.Name = "ResolutionUPDN";
			this.ResolutionUPDN.Size = new System.Drawing.Size(61, 20);
			this.ResolutionUPDN.TabIndex = 0;
			this.ResolutionUPDN.Value = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.ResolutionUPDN.ValueChanged += new System.EventHandler(this.ResolutionUPDN_ValueChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.tabControl1);
			this.groupBox4.Location = new System.Drawing.Point(5, 6);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(230, 135);
			this.groupBox4.TabIndex = 29;
			this.groupBox4.TabStop = false;
			this.groupBox4.Tag = "t";
			this.groupBox4.Text = "Pattern Style";
			// 
			// OffsetCB
			// 
			this.OffsetCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OffsetCB.AutoSize = true;
			this.OffsetCB.Checked = true;
			this.OffsetCB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.OffsetCB.Location = new System.Drawing.Point(44, 54);
			this.OffsetCB.Name = "OffsetCB";
			this.OffsetCB.Size = new System.Drawing.Size(129, 17);
			this.OffsetCB.TabIndex = 28;
			this.OffsetCB.Tag = "t";
			this.OffsetCB.Text = "Offset Alternate Rows";
			this.OffsetCB.UseVisualStyleBackColor = true;
			this.OffsetCB.CheckedChanged += new System.EventHandler(this.OffsetCB_CheckedChanged_1);
			// 
			// Offset2CB
			// 
			this.Offset2CB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Offset2CB.AutoSize = true;
			this.Offset2CB.Location = new System.Drawing.Point(21, 58);
			this.Offset2CB.Name = "Offset2CB";
			this.Offset2CB.Size = new System.Drawing.Size(129, 17);
			this.Offset2CB.TabIndex = 29;
			this.Offset2CB.Tag = "t";
			this.Offset2CB.Text = "Offset Alternate Rows";
			this.Offset2CB.UseVisualStyleBackColor = true;
			this.Offset2CB.CheckedChanged += new System.EventHandler(this.Offset2CB_CheckedChanged);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(907, 628);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.CloseBTN);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.SimulationPictureBox);
			this.Controls.Add(this.ImageInfoLBL);
			this.Controls.Add(this.ImageFilePathTB);
			this.Controls.Add(this.OpenImageBTN);
			this.Controls.Add(this.OriginalImagePictureBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Tag = "t";
			this.Text = "  Semitone Plugin";
			((System.ComponentModel.ISupportInitialize)(this.OriginalImagePictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SimulationPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AngleUPDN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidthUPDN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpacingUPDN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MaxHoleDiaUPDN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MinHoleDiaUPDN)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SpiralYUPDN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpiralXUPDN)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LinesAngleUPDN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ResolutionUPDN)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.PictureBox OriginalImagePictureBox;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button OpenImageBTN;
		private System.Windows.Forms.TextBox ImageFilePathTB;
		private System.Windows.Forms.RadioButton SimulationRBTN;
		private System.Windows.Forms.RadioButton ImageRBTN;
		private System.Windows.Forms.Label ImageInfoLBL;
		private System.Windows.Forms.PictureBox SimulationPictureBox;
		private System.Windows.Forms.NumericUpDown AngleUPDN;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown WidthUPDN;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox HeightTB;
		private System.Windows.Forms.NumericUpDown SpacingUPDN;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown MaxHoleDiaUPDN;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown MinHoleDiaUPDN;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox ToolVAngleTB;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox MaxZDepthTB;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button MOpBTN;
		private System.Windows.Forms.ComboBox ToolCombo;
		private System.Windows.Forms.ComboBox ToolLibraryCombo;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label BackColourLabel;
		private System.Windows.Forms.Label ForeColourLabel;
		private System.Windows.Forms.Button BackColourBTN;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.Button ForeColourBTN;
		private System.Windows.Forms.Button CloseBTN;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown SpiralYUPDN;
		private System.Windows.Forms.NumericUpDown SpiralXUPDN;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown ResolutionUPDN;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown LinesAngleUPDN;
		private System.Windows.Forms.CheckBox OffsetCB;
		private System.Windows.Forms.CheckBox Offset2CB;
	}
}
