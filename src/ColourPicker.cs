/*
 * A modal HSB/RGB colour-picker form. It keeps one current colour plus its hue, saturation and
 * brightness. Dragging a bar or the square, or typing in a box, changes one model. OnRGBChanged
 * then converts RGB to HSB, or OnHSBChanged converts HSB to RGB, and the other model's boxes are
 * rewritten and its pictures invalidated. The settingText flag stops those rewrites from firing
 * the TextChanged handlers again. The OK and Cancel buttons set DialogResult, and callers read the
 * result through Colour.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Polyworks
{
	public class ColourPicker : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox colourPic;
		private System.Windows.Forms.PictureBox brightPic;
		private System.Windows.Forms.PictureBox satPic;
		private System.Windows.Forms.PictureBox huePic;
		private System.Windows.Forms.PictureBox redPic;
		private System.Windows.Forms.PictureBox bluePic;
		private System.Windows.Forms.PictureBox greenPic;
		private NumericTextBox hueInput;
		private NumericTextBox satInput;
		private NumericTextBox brightInput;
		private NumericTextBox blueInput;
		private NumericTextBox greenInput;
		private NumericTextBox redInput;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox clrPic;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Hue is held in degrees, 0 to 360; sat and bright are fractions from 0 to 1. RGBtoHSB and
		/// the HSB inputs and bars set them, and HSBtoRGB and the paint handlers read them.
		/// </summary>
		private float hue;
		private float sat;
		private float bright;

		/// <summary>
		/// This seven-stop blend runs red, yellow, green, cyan, blue, magenta and back to red. Both
		/// colourPic_Paint and huePic_Paint overwrite its colours before each use, so the stops
		/// always reflect the current brightness (and saturation, for the hue bar).
		/// </summary>
		ColorBlend hues = new ColorBlend(7);
		/// <summary>
		/// This is the current RGB colour that the dialog returns. The RGB bars paint from it, and
		/// the HSB fields are derived from it whenever it changes through OnRGBChanged.
		/// </summary>
		Color colour = Color.Sienna;

		public ColourPicker()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.colourPic = new System.Windows.Forms.PictureBox();
			this.brightPic = new System.Windows.Forms.PictureBox();
			this.satPic = new System.Windows.Forms.PictureBox();
			this.huePic = new System.Windows.Forms.PictureBox();
			this.redPic = new System.Windows.Forms.PictureBox();
			this.bluePic = new System.Windows.Forms.PictureBox();
			this.greenPic = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.clrPic = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.blueInput = new NumericTextBox();
			this.greenInput = new NumericTextBox();
			this.redInput = new NumericTextBox();
			this.brightInput = new NumericTextBox();
			this.satInput = new NumericTextBox();
			this.hueInput = new NumericTextBox();
			((System.ComponentModel.ISupportInitialize)(this.colourPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brightPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.satPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.huePic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.redPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bluePic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.greenPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clrPic)).BeginInit();
			this.SuspendLayout();
			// 
			// colourPic
			// 
			this.colourPic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.colourPic.Location = new System.Drawing.Point(8, 8);
			this.colourPic.Margin = new System.Windows.Forms.Padding(8);
			this.colourPic.Name = "colourPic";
			this.colourPic.Size = new System.Drawing.Size(256, 256);
			this.colourPic.TabIndex = 0;
			this.colourPic.TabStop = false;
			this.colourPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.colourPic_MouseDown);
			this.colourPic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.colourPic_MouseMove);
			this.colourPic.Paint += new System.Windows.Forms.PaintEventHandler(this.colourPic_Paint);
			// 
			// brightPic
			// 
			this.brightPic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.brightPic.Location = new System.Drawing.Point(280, 8);
			this.brightPic.Margin = new System.Windows.Forms.Padding(8);
			this.brightPic.Name = "brightPic";
			this.brightPic.Size = new System.Drawing.Size(16, 256);
			this.brightPic.TabIndex = 1;
			this.brightPic.TabStop = false;
			this.brightPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.brightPic_MouseDown);
			this.brightPic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.brightPic_MouseMove);
			this.brightPic.Paint += new System.Windows.Forms.PaintEventHandler(this.brightPic_Paint);
			// 
			// satPic
			// 
			this.satPic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.satPic.Location = new System.Drawing.Point(312, 8);
			this.satPic.Margin = new System.Windows.Forms.Padding(8);
			this.satPic.Name = "satPic";
			this.satPic.Size = new System.Drawing.Size(16, 256);
			this.satPic.TabIndex = 2;
			this.satPic.TabStop = false;
			this.satPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.satPic_MouseDown);
			this.satPic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.satPic_MouseMove);
			this.satPic.Paint += new System.Windows.Forms.PaintEventHandler(this.satPic_Paint);
			// 
			// huePic
			// 
			this.huePic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.huePic.Location = new System.Drawing.Point(344, 8);
			this.huePic.Margin = new System.Windows.Forms.Padding(8);
			this.huePic.Name = "huePic";
			this.huePic.Size = new System.Drawing.Size(16, 256);
			this.huePic.TabIndex = 3;
			this.huePic.TabStop = false;
			this.huePic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.huePic_MouseDown);
			this.huePic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.huePic_MouseMove);
			this.huePic.Paint += new System.Windows.Forms.PaintEventHandler(this.huePic_Paint);
			// 
			// redPic
			// 
			this.redPic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.redPic.Location = new System.Drawing.Point(376, 8);
			this.redPic.Margin = new System.Windows.Forms.Padding(8);
			this.redPic.Name = "redPic";
			this.redPic.Size = new System.Drawing.Size(16, 256);
			this.redPic.TabIndex = 4;
			this.redPic.TabStop = false;
			this.redPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.redPic_MouseDown);
			this.redPic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.redPic_MouseMove);
			this.redPic.Paint += new System.Windows.Forms.PaintEventHandler(this.redPic_Paint);
			// 
			// bluePic
			// 
			this.bluePic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.bluePic.Location = new System.Drawing.Point(440, 8);
			this.bluePic.Margin = new System.Windows.Forms.Padding(8);
			this.bluePic.Name = "bluePic";
			this.bluePic.Size = new System.Drawing.Size(16, 256);
			this.bluePic.TabIndex = 6;
			this.bluePic.TabStop = false;
			this.bluePic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bluePic_MouseDown);
			this.bluePic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bluePic_MouseMove);
			this.bluePic.Paint += new System.Windows.Forms.PaintEventHandler(this.bluePic_Paint);
			// 
			// greenPic
			// 
			this.greenPic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.greenPic.Location = new System.Drawing.Point(408, 8);
			this.greenPic.Margin = new System.Windows.Forms.Padding(8);
			this.greenPic.Name = "greenPic";
			this.greenPic.Size = new System.Drawing.Size(16, 256);
			this.greenPic.TabIndex = 5;
			this.greenPic.TabStop = false;
			this.greenPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.greenPic_MouseDown);
			this.greenPic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.greenPic_MouseMove);
			this.greenPic.Paint += new System.Windows.Forms.PaintEventHandler(this.greenPic_Paint);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(100, 275);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(18, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "H:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(101, 297);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 13);
			this.label2.TabIndex = 14;
			this.label2.Text = "S:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(101, 319);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(17, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "B:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(211, 319);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(17, 13);
			this.label4.TabIndex = 18;
			this.label4.Text = "B:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(210, 297);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(18, 13);
			this.label5.TabIndex = 17;
			this.label5.Text = "G:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(210, 275);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(18, 13);
			this.label6.TabIndex = 16;
			this.label6.Text = "R:";
			// 
			// clrPic
			// 
			this.clrPic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.clrPic.Location = new System.Drawing.Point(8, 272);
			this.clrPic.Margin = new System.Windows.Forms.Padding(0);
			this.clrPic.Name = "clrPic";
			this.clrPic.Size = new System.Drawing.Size(64, 64);
			this.clrPic.TabIndex = 19;
			this.clrPic.TabStop = false;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(381, 282);
			this.button1.Margin = new System.Windows.Forms.Padding(4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 20;
			this.button1.Text = "OK";
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(381, 313);
			this.button2.Margin = new System.Windows.Forms.Padding(4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 21;
			this.button2.Text = "Cancel";
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.UseVisualStyleBackColor = true;
			// 
			// blueInput
			// 
			this.blueInput.Location = new System.Drawing.Point(232, 316);
			this.blueInput.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
			this.blueInput.Max = 255;
			this.blueInput.Min = 0;
			this.blueInput.Name = "blueInput";
			this.blueInput.Size = new System.Drawing.Size(32, 20);
			this.blueInput.TabIndex = 12;
			this.blueInput.TextChanged += new System.EventHandler(this.blueInput_TextChanged);
			// 
			// greenInput
			// 
			this.greenInput.Location = new System.Drawing.Point(232, 294);
			this.greenInput.Margin = new System.Windows.Forms.Padding(1);
			this.greenInput.Max = 255;
			this.greenInput.Min = 0;
			this.greenInput.Name = "greenInput";
			this.greenInput.Size = new System.Drawing.Size(32, 20);
			this.greenInput.TabIndex = 11;
			this.greenInput.TextChanged += new System.EventHandler(this.greenInput_TextChanged);
			// 
			// redInput
			// 
			this.redInput.Location = new System.Drawing.Point(232, 272);
			this.redInput.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
			this.redInput.Max = 255;
			this.redInput.Min = 0;
			this.redInput.Name = "redInput";
			this.redInput.Size = new System.Drawing.Size(32, 20);
			this.redInput.TabIndex = 10;
			this.redInput.TextChanged += new System.EventHandler(this.redInput_TextChanged);
			// 
			// brightInput
			// 
			this.brightInput.Location = new System.Drawing.Point(122, 316);
			this.brightInput.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
			this.brightInput.Max = 100;
			this.brightInput.Min = 0;
			this.brightInput.Name = "brightInput";
			this.brightInput.Size = new System.Drawing.Size(32, 20);
			this.brightInput.TabIndex = 9;
			this.brightInput.TextChanged += new System.EventHandler(this.brightInput_TextChanged);
			// 
			// satInput
			// 
			this.satInput.Location = new System.Drawing.Point(122, 294);
			this.satInput.Margin = new System.Windows.Forms.Padding(1);
			this.satInput.Max = 100;
			this.satInput.Min = 0;
			this.satInput.Name = "satInput";
			this.satInput.Size = new System.Drawing.Size(32, 20);
			this.satInput.TabIndex = 8;
			this.satInput.TextChanged += new System.EventHandler(this.satInput_TextChanged);
			// 
			// hueInput
			// 
			this.hueInput.Location = new System.Drawing.Point(122, 272);
			this.hueInput.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
			this.hueInput.Max = 360;
			this.hueInput.Min = 0;
			this.hueInput.Name = "hueInput";
			this.hueInput.Size = new System.Drawing.Size(32, 20);
			this.hueInput.TabIndex = 7;
			this.hueInput.TextChanged += new System.EventHandler(this.hueInput_TextChanged);
			// 
			// ColourPicker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(474, 342);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.clrPic);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.blueInput);
			this.Controls.Add(this.greenInput);
			this.Controls.Add(this.redInput);
			this.Controls.Add(this.brightInput);
			this.Controls.Add(this.satInput);
			this.Controls.Add(this.hueInput);
			this.Controls.Add(this.bluePic);
			this.Controls.Add(this.greenPic);
			this.Controls.Add(this.redPic);
			this.Controls.Add(this.huePic);
			this.Controls.Add(this.satPic);
			this.Controls.Add(this.brightPic);
			this.Controls.Add(this.colourPic);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ColourPicker";
			this.Text = "Colour Picker";
			this.Load += new System.EventHandler(this.ColourPicker_Load);
			((System.ComponentModel.ISupportInitialize)(this.colourPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brightPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.satPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.huePic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.redPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bluePic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.greenPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clrPic)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Setting the three RGB boxes here is what initialises hue, sat and bright. Each box
		/// starts empty, so the new text fires its TextChanged handler with settingText false. That
		/// calls OnRGBChanged and then RGBtoHSB.
		/// </summary>
		private void ColourPicker_Load(object sender, EventArgs e)
		{
			hues.Colors[0] = Color.FromArgb(255, 0  , 0);
			hues.Colors[1] = Color.FromArgb(255, 255, 0);
			hues.Colors[2] = Color.FromArgb(0  , 255, 0);
			hues.Colors[3] = Color.FromArgb(0  , 255, 255);
			hues.Colors[4] = Color.FromArgb(0  , 0  , 255);
			hues.Colors[5] = Color.FromArgb(255, 0  , 255);
			hues.Colors[6] = Color.FromArgb(255, 0  , 0);
			hues.Positions[0] = 0.0f;
			hues.Positions[1] = 1.0f/6.0f;
			hues.Positions[2] = 1.0f/3.0f;
			hues.Positions[3] = 1.0f/2.0f;
			hues.Positions[4] = 2.0f/3.0f;
			hues.Positions[5] = 5.0f/6.0f;
			hues.Positions[6] = 1.0f;
			clrPic.BackColor = colour;
			this.redInput.Text = colour.R.ToString();
			this.greenInput.Text = colour.G.ToString();
			this.blueInput.Text = colour.B.ToString();
		}

		/// <summary>
		/// Sets the colour the dialog starts from when it loads.
		/// </summary>
		public void SetColour(ref Color clr)
		{
			// The colour is only copied into the boxes and the swatch by the Load handler, so it
			// shows only if this is called before the form loads.
			colour = clr;
		}

		public Color Colour
		{
			get { return colour; }
		}

		/// <summary>
		/// Draws the hue/saturation square at the current brightness. Hue runs left to right across
		/// x from 0 to 256, at full saturation. A vertical overlay then fades toward grey at the
		/// bottom, matching colourPic_MouseMove, where the top is sat 1 and the bottom is sat 0.
		/// </summary>
		private void colourPic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			byte full = (byte)(255.0f * bright);
			byte empty = 0;

			hues.Colors[0] = Color.FromArgb(full, empty, empty);
			hues.Colors[1] = Color.FromArgb(full, full, empty);
			hues.Colors[2] = Color.FromArgb(empty, full, empty);
			hues.Colors[3] = Color.FromArgb(empty, full, full);
			hues.Colors[4] = Color.FromArgb(empty, empty, full);
			hues.Colors[5] = Color.FromArgb(full, empty, full);
			hues.Colors[6] = Color.FromArgb(full, empty, empty);

			LinearGradientBrush l = new LinearGradientBrush(
				new Point(0, 0), new Point(256, 0), Color.Black, Color.Black);
			l.InterpolationColors = hues;
			byte c = (byte)(bright * 255.0f);
			e.Graphics.FillRectangle(l, new Rectangle(0, 0, 256, 256));

			// The overlay is transparent at the top and becomes a grey of value bright*255 at the
			// bottom. For bright 0.5 that is (127,127,127).
			LinearGradientBrush m = new LinearGradientBrush(
				new Point(0, 0), new Point(0, 256), Color.Transparent, Color.FromArgb(c, c, c));
			e.Graphics.FillRectangle(m, new Rectangle(0, 0, 256, 256));
			l.Dispose();
			m.Dispose();
		}

		/// <summary>
		/// The bar shows red varying from 255 at the top to 0 at the bottom, with green and blue
		/// held at their current values. This is the same mapping that redPic_MouseMove uses, where
		/// Y 0 gives 255.
		/// </summary>
		private void redPic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			LinearGradientBrush l = new LinearGradientBrush(
				new Point(0, 0), new Point(0, 256),
				Color.FromArgb(255, colour.G, colour.B), Color.FromArgb(0, colour.G, colour.B));
			e.Graphics.FillRectangle(l, new Rectangle(0, 0, 16, 256));
			l.Dispose();
		}

		private void greenPic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			LinearGradientBrush l = new LinearGradientBrush(
				new Point(0, 0), new Point(0, 256),
				Color.FromArgb(colour.R, 255, colour.B), Color.FromArgb(colour.R, 0, colour.B));
			e.Graphics.FillRectangle(l, new Rectangle(0, 0, 16, 256));
			l.Dispose();
		}

		private void bluePic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			LinearGradientBrush l = new LinearGradientBrush(
				new Point(0, 0), new Point(0, 256),
				Color.FromArgb(colour.R, colour.G, 255), Color.FromArgb(colour.R, colour.G, 0));
			e.Graphics.FillRectangle(l, new Rectangle(0, 0, 16, 256));
			l.Dispose();
		}

		/// <summary>
		/// Clicks or drags outside Y 0..255 are ignored. OnRGBChanged runs first, and it rewrites
		/// the HSB boxes itself. The red box is then set under settingText so that
		/// redInput_TextChanged does not apply the value a second time.
		/// </summary>
		private void redPic_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && e.Y >= 0 && e.Y <= 255)
			{
				OnRGBChanged((byte)(255 - e.Y), colour.G, colour.B);
				this.settingText = true;
				this.redInput.Text = (255 - e.Y).ToString();
				this.settingText = false;
			}
		}

		/// <summary>
		/// A press applies the same value as a drag, so a single click sets the channel.
		/// </summary>
		private void redPic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.redPic_MouseMove(sender, e);
		}

		private void greenPic_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left && e.Y >= 0 && e.Y <= 255)
			{
				OnRGBChanged(colour.R, (byte)(255 - e.Y), colour.B);
				this.settingText = true;
				this.greenInput.Text = (255 - e.Y).ToString();
				this.settingText = false;
			}
		}

		private void greenPic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.greenPic_MouseMove(sender, e);
		}

		private void bluePic_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left && e.Y >= 0 && e.Y <= 255)
			{
				OnRGBChanged(colour.R, colour.G, (byte)(255 - e.Y));
				this.settingText = true;
				this.blueInput.Text = (255 - e.Y).ToString();
				this.settingText = false;
			}
		}

		private void bluePic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.bluePic_MouseMove(sender, e);
		}

		/// <summary>
		/// This is the single entry point for RGB edits. It stores the colour, refreshes the swatch
		/// and the three RGB bars, and then derives the HSB fields, boxes and pictures through
		/// RGBtoHSB.
		/// </summary>
		private void OnRGBChanged(byte R, byte G, byte B)
		{
			colour = Color.FromArgb(R, G, B);
			clrPic.BackColor = colour;
			redPic.Invalidate();
			greenPic.Invalidate();
			bluePic.Invalidate();

			RGBtoHSB();
		}

		/// <summary>
		/// This flag is true while code writes into the boxes, so that every TextChanged handler
		/// skips the change. Without it, RGBtoHSB and HSBtoRGB would retrigger each other through
		/// the boxes.
		/// </summary>
		private bool settingText;

		/// <summary>
		/// This handler skips an empty box, which lets the user clear it while typing.
		/// </summary>
		private void redInput_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.settingText && this.redInput.Text.Length > 0)
			{
				// Text that is not a number yet, such as a lone minus sign, and values outside
				// 0..255 are ignored.
				int i;
				if (int.TryParse(this.redInput.Text, out i) && i >= 0 && i <= 255)
					this.OnRGBChanged((byte)i, colour.G, colour.B);
			}
		}

		private void greenInput_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.settingText && this.greenInput.Text.Length > 0)
			{
				int i;
				if (int.TryParse(this.greenInput.Text, out i) && i >= 0 && i <= 255)
					this.OnRGBChanged(colour.R, (byte)i, colour.B);
			}
		}

		private void blueInput_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.settingText && this.blueInput.Text.Length > 0)
			{
				int i;
				if (int.TryParse(this.blueInput.Text, out i) && i >= 0 && i <= 255)
					this.OnRGBChanged(colour.R, colour.G, (byte)i);
			}
		}

		/// <summary>
		/// The gradient runs from the bottom (0,256) to the top (0,0), so hue 0 is at the bottom.
		/// This matches huePic_MouseMove. The "empty" channel is (1-sat)*255*bright, so the strip
		/// previews every hue at the current saturation and brightness.
		/// </summary>
		private void huePic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			byte full = (byte)(255.0f * this.bright);
			byte empty = (byte)((1.0f - this.sat) * 255.0f * this.bright);

			hues.Colors[0] = Color.FromArgb(full, empty, empty);
			hues.Colors[1] = Color.FromArgb(full, full, empty);
			hues.Colors[2] = Color.FromArgb(empty, full, empty);
			hues.Colors[3] = Color.FromArgb(empty, full, full);
			hues.Colors[4] = Color.FromArgb(empty, empty, full);
			hues.Colors[5] = Color.FromArgb(full, empty, full);
			hues.Colors[6] = Color.FromArgb(full, empty, empty);

			LinearGradientBrush l = new LinearGradientBrush(
				new Point(0, 256), new Point(0, 0), Color.Black, Color.Black);
			l.InterpolationColors = hues;
			e.Graphics.FillRectangle(l, new Rectangle(0, 0, 16, 256));
			l.Dispose();
		}

		/// <summary>
		/// The top of the bar is the current colour stretched to full saturation and scaled by
		/// brightness. The bottom is a grey at the current maximum channel. For (200,100,50), min
		/// is 50 and max is 200, so the top is (255,85,0) scaled by bright and the bottom is
		/// (200,200,200).
		/// </summary>
		private void satPic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			float min = this.GetLowestRGB();
			float max = this.GetHighestRGB();
			byte c1 = (byte)(((colour.R - min) / (max - min) * 255.0f) * bright);
			byte c2 = (byte)(((colour.G - min) / (max - min) * 255.0f) * bright);
			byte c3 = (byte)(((colour.B - min) / (max - min) * 255.0f) * bright);

			LinearGradientBrush l = new LinearGradientBrush(
				new Point(0, 0), new Point(0, 256),
				Color.FromArgb(c1, c2, c3),
				Color.FromArgb((byte)max, (byte)max, (byte)max));
			e.Graphics.FillRectangle(l, new Rectangle(0, 0, 16, 256));
			l.Dispose();
		}

		/// <summary>
		/// The top of the bar is the current hue and saturation at full brightness, and the bottom
		/// is black. Each channel blends toward white by (1-sat): at sat 0 the top is white, and at
		/// sat 1 it is the pure hue.
		/// </summary>
		private void brightPic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			float min = this.GetLowestRGB();
			float max = this.GetHighestRGB();
			byte c1 = (byte)(((colour.R - min) / (max - min) * 255.0f));
			byte c2 = (byte)(((colour.G - min) / (max - min) * 255.0f));
			byte c3 = (byte)(((colour.B - min) / (max - min) * 255.0f));

			LinearGradientBrush l = new LinearGradientBrush(
				new Point(0, 0), new Point(0, 256),
				Color.FromArgb((byte)((255 - c1) * (1.0f - sat) + c1), (byte)((255 - c2) * (1.0f - sat) + c2), (byte)((255 - c3) * (1.0f - sat) + c3)),
				Color.FromArgb(0, 0, 0));
			e.Graphics.FillRectangle(l, new Rectangle(0, 0, 16, 256));
			l.Dispose();
		}

		/// <summary>
		/// This is the single entry point for HSB edits. It repaints the HSB pictures and then
		/// recomputes colour from hue, sat and bright.
		/// </summary>
		private void OnHSBChanged()
		{
			huePic.Invalidate();
			satPic.Invalidate();
			brightPic.Invalidate();
			colourPic.Invalidate();

			HSBtoRGB();
		}
		
		private void HSBtoRGB()
		{
			// h is the position within the current 60-degree sector. For hue 90 it is 1.5 - 1 =
			// 0.5, so with sat 1 and bright 1 the second branch gives f1 0.5, f2 1 and f3 0. That
			// produces (127,255,0).
			float h = hue / 60.0f - (int)(hue / 60.0f);
			float f1 = 0.0f;
			float f2 = 0.0f;
			float f3 = 0.0f;
			// Each sector fixes one channel at full, one at 1-sat, and ramps the third with h. hue
			// = 360 gives h = 0 and takes the first sector, the same colour as hue 0.
			if ((hue >= 0.0f && hue < 60.0f) || hue == 360.0f)
			{
				f1 = 1.0f;
				f2 = 1.0f - sat * (1.0f - h);
				f3 = 1.0f - sat;
			}
			else if (hue >= 60.0f && hue < 120.0f)
			{
				f1 = 1.0f - sat * h;
				f2 = 1.0f;
				f3 = 1.0f - sat;
			}
			else if (hue >= 120.0f && hue < 180.0f)
			{
				f1 = 1.0f - sat;
				f2 = 1.0f;
				f3 = 1.0f - sat * (1.0f - h);
			}
			else if (hue >= 180.0f && hue < 240.0f)
			{
				f1 = 1.0f - sat;
				f2 = 1.0f - sat * h;
				f3 = 1.0f;
			}
			else if (hue >= 240.0f && hue < 300.0f)
			{
				f1 = 1.0f - sat * (1.0f - h);
				f2 = 1.0f - sat;
				f3 = 1.0f;
			}
			else if (hue >= 300.0f && hue < 360.0f)
			{
				f1 = 1.0f;
				f2 = 1.0f - sat;
				f3 = 1.0f - sat * h;
			}

			// Each factor is scaled to 0..255 by brightness, and the cast truncates: 0.5*255 =
			// 127.5 becomes 127. At bright 0 every channel is 0, whatever the hue.
			f1 *= 255.0f * bright;
			f2 *= 255.0f * bright;
			f3 *= 255.0f * bright;
			colour = Color.FromArgb((byte)f1, (byte)f2, (byte)f3);
			this.clrPic.BackColor = colour;
			// The RGB boxes are written under settingText, so their handlers do not call
			// OnRGBChanged. That call would recompute hue, sat and bright from a rounded colour.
			this.settingText = true;
			this.redInput.Text = colour.R.ToString();
			this.greenInput.Text = colour.G.ToString();
			this.blueInput.Text = colour.B.ToString();
			this.settingText = false;
			redPic.Invalidate();
			greenPic.Invalidate();
			bluePic.Invalidate();
		}

		/// <summary>
		/// This converts colour into hue, sat and bright, shows them rounded in the HSB boxes, and
		/// repaints the HSB pictures.
		/// </summary>
		private void RGBtoHSB()
		{
			byte min = GetLowestRGB();
			byte max = GetHighestRGB();

			// This is the standard max/min hue formula. For (255,128,0), max=255 and min=0, so
			// hue = (128-0)/255*60 ≈ 30.1. For greys max equals min, and hue is forced to 0 to
			// avoid dividing by zero.
			if (max == min)
				hue = 0.0f;
			else if (colour.R == max)
				hue = (float)(colour.G - colour.B) / (max - min) * 60.0f;
			else if (colour.G == max)
				hue = (float)(colour.B - colour.R) / (max - min) * 60.0f + 120.0f;
			else if (colour.B == max)
				hue = (float)(colour.R - colour.G) / (max - min) * 60.0f + 240.0f;

			// Hue is pulled back into 0..360. For (255,0,128), R is max and hue = -128/255*60 ≈
			// -30.1, which becomes 329.9.
			if (hue < 0.0f)
				hue = 360.0f + hue;
			else if (hue > 360.0f)
				hue -= 360.0f;

			// Saturation is 1 - min/max, and is 0 for black to avoid dividing by zero. For
			// (200,100,50), sat = 1 - 50/200 = 0.75 and bright = 200/255 ≈ 0.78.
			sat = max == 0 ? 0.0f : 1.0f - (float)min / max;
			bright = max / 255.0f;
			this.settingText = true;
			// Adding 0.5 before the int cast rounds to the nearest whole number, which is valid
			// because the values are never negative. Sat and bright are shown as percentages.
			this.hueInput.Text = ((int)(hue + 0.5f)).ToString();
			this.satInput.Text = ((int)(sat * 100.0f + 0.5f)).ToString();
			this.brightInput.Text = ((int)(bright * 100.0f + 0.5f)).ToString();
			this.settingText = false;
			huePic.Invalidate();
			satPic.Invalidate();
			brightPic.Invalidate();
			colourPic.Invalidate();
		}

		/// <summary>
		/// On ties, R wins over G and G over B. RGBtoHSB tests R, then G, then B against max in the
		/// same order, so a tie picks the first matching hue formula.
		/// </summary>
		private byte GetHighestRGB()
		{
			if (colour.R >= colour.G && colour.R >= colour.B)
				return colour.R;
			else if (colour.G >= colour.R && colour.G >= colour.B)
				return colour.G;
			else
				return colour.B;
		}

		private byte GetLowestRGB()
		{
			if (colour.R <= colour.G && colour.R <= colour.B)
				return colour.R;
			else if (colour.G <= colour.R && colour.G <= colour.B)
				return colour.G;
			else
				return colour.B;
		}

		/// <summary>
		/// Only values from 0 to 360 are applied. Text that does not parse, or is out of range,
		/// leaves hue unchanged.
		/// </summary>
		private void hueInput_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.settingText && this.hueInput.Text.Length > 0)
			{
				float f;
				if (float.TryParse(this.hueInput.Text, out f) && f >= 0.0f && f <= 360.0f)
				{
					this.hue = f;
					this.OnHSBChanged();
				}
			}
		}

		private void satInput_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.settingText && this.satInput.Text.Length > 0)
			{
				float f;
				if (float.TryParse(this.satInput.Text, out f) && f >= 0.0f && f <= 100.0f)
				{
					this.sat = f / 100.0f;
					this.OnHSBChanged();
				}
			}
		}

		private void brightInput_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.settingText && this.brightInput.Text.Length > 0)
			{
				float f;
				if (float.TryParse(this.brightInput.Text, out f) && f >= 0.0f && f <= 100.0f)
				{
					this.bright = f / 100.0f;
					this.OnHSBChanged();
				}
			}
		}

		private void huePic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.huePic_MouseMove(sender, e);
		}

		/// <summary>
		/// The bar maps bottom to top as hue 0 to 359, so Y 255 gives 0 and Y 0 gives 359. The hue
		/// box is updated after OnHSBChanged under settingText, so the typed-value handler does not
		/// apply it again.
		/// </summary>
		private void huePic_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left && e.Y >= 0 && e.Y <= 255)
			{
				hue = ((255 - e.Y) / 255.0f) * 359.0f;
				this.OnHSBChanged();
				this.settingText = true;
				this.hueInput.Text = ((int)(hue + 0.5f)).ToString();
				this.settingText = false;
			}
		}

		private void satPic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.satPic_MouseMove(sender, e);
		}

		/// <summary>
		/// Y 0 gives sat 1 and Y 255 gives sat 0. The box shows a rounded percentage, for example Y
		/// 64 gives about 0.749, shown as 75.
		/// </summary>
		private void satPic_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left && e.Y >= 0 && e.Y <= 255)
			{
				sat = ((255 - e.Y) / 255.0f);
				this.OnHSBChanged();
				this.settingText = true;
				this.satInput.Text = ((int)(sat * 100.0f + 0.5f)).ToString();
				this.settingText = false;
			}
		}

		private void brightPic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.brightPic_MouseMove(sender, e);
		}

		/// <summary>
		/// Brightness uses the same top-is-full mapping as saturation. Only the brightness box is
		/// rewritten here, while HSBtoRGB refreshes the RGB boxes.
		/// </summary>
		private void brightPic_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left && e.Y >= 0 && e.Y <= 255)
			{
				bright = ((255 - e.Y) / 255.0f);
				this.OnHSBChanged();
				this.settingText = true;
				this.brightInput.Text = ((int)(bright * 100.0f + 0.5f)).ToString();
				this.settingText = false;
			}
		}

		private void colourPic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.colourPic_MouseMove(sender, e);
		}

		/// <summary>
		/// Each axis is applied independently, so a drag that leaves the square on one side still
		/// updates the axis that stays in range. X maps to hue 0..359 and Y maps to sat 1..0, and
		/// both boxes are then rewritten under settingText.
		/// </summary>
		private void colourPic_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left && ((e.X >= 0 && e.X <= 255) || (e.Y >= 0 && e.Y <= 255)))
			{
				if (e.X >= 0 && e.X <= 255)
					hue = (e.X / 255.0f) * 359.0f;
				if (e.Y >= 0 && e.Y <= 255)
					sat = ((255 - e.Y) / 255.0f);
				this.OnHSBChanged();
				this.settingText = true;
				this.hueInput.Text = ((int)(hue + 0.5f)).ToString();
				this.satInput.Text = ((int)(sat * 100.0f + 0.5f)).ToString();
				this.settingText = false;
			}
		}
	}
}
