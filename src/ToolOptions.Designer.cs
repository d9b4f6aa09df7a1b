namespace Polyworks
{
    partial class ToolOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.PaintStylePanel = new System.Windows.Forms.Panel();
            this.paintColour = new System.Windows.Forms.RadioButton();
            this.paintAlpha = new System.Windows.Forms.RadioButton();
            this.paintDepth = new System.Windows.Forms.RadioButton();
            this.RadiusPanel = new System.Windows.Forms.Panel();
            this.radiusSlider = new System.Windows.Forms.TrackBar();
            this.lblRadius = new System.Windows.Forms.Label();
            this.BucketPanel = new System.Windows.Forms.Panel();
            this.fillCheck = new System.Windows.Forms.CheckBox();
            this.OpacityPanel = new System.Windows.Forms.Panel();
            this.opacitySlider = new System.Windows.Forms.TrackBar();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.BrushModePanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.brushSelect = new System.Windows.Forms.ComboBox();
            this.BlendModePanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.blendSelect = new System.Windows.Forms.ComboBox();
            this.PolyTypePanel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.polySelect = new System.Windows.Forms.ComboBox();
            this.SceneryPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.elementSelect = new System.Windows.Forms.ComboBox();
            this.scaleCheck = new System.Windows.Forms.CheckBox();
            this.rotateCheck = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.levelSelect = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DepthPanel = new System.Windows.Forms.Panel();
            this.depthSlider = new System.Windows.Forms.TrackBar();
            this.label14 = new System.Windows.Forms.Label();
            this.AlphaPanel = new System.Windows.Forms.Panel();
            this.alphaSlider = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.ObjectsPanel = new System.Windows.Forms.Panel();
            this.gostekOption = new System.Windows.Forms.RadioButton();
            this.sizeSlider = new System.Windows.Forms.TrackBar();
            this.label12 = new System.Windows.Forms.Label();
            this.spawnSelect = new System.Windows.Forms.ComboBox();
            this.colliderOption = new System.Windows.Forms.RadioButton();
            this.spawnOption = new System.Windows.Forms.RadioButton();
            this.WaypointsPanel = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.specialSelect = new System.Windows.Forms.ComboBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.SelectionPanel = new System.Windows.Forms.Panel();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.radiusInput = new Polyworks.NumericTextBox();
            this.opacityInput = new Polyworks.NumericTextBox();
            this.depthInput = new Polyworks.NumericTextBox();
            this.alphaInput = new Polyworks.NumericTextBox();
            this.sizeInput = new Polyworks.NumericTextBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.PaintStylePanel.SuspendLayout();
            this.RadiusPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radiusSlider)).BeginInit();
            this.BucketPanel.SuspendLayout();
            this.OpacityPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacitySlider)).BeginInit();
            this.BrushModePanel.SuspendLayout();
            this.BlendModePanel.SuspendLayout();
            this.PolyTypePanel.SuspendLayout();
            this.SceneryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.DepthPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depthSlider)).BeginInit();
            this.AlphaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alphaSlider)).BeginInit();
            this.ObjectsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sizeSlider)).BeginInit();
            this.WaypointsPanel.SuspendLayout();
            this.SelectionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.PaintStylePanel);
            this.flowLayoutPanel1.Controls.Add(this.RadiusPanel);
            this.flowLayoutPanel1.Controls.Add(this.BucketPanel);
            this.flowLayoutPanel1.Controls.Add(this.OpacityPanel);
            this.flowLayoutPanel1.Controls.Add(this.BrushModePanel);
            this.flowLayoutPanel1.Controls.Add(this.BlendModePanel);
            this.flowLayoutPanel1.Controls.Add(this.PolyTypePanel);
            this.flowLayoutPanel1.Controls.Add(this.SceneryPanel);
            this.flowLayoutPanel1.Controls.Add(this.DepthPanel);
            this.flowLayoutPanel1.Controls.Add(this.AlphaPanel);
            this.flowLayoutPanel1.Controls.Add(this.ObjectsPanel);
            this.flowLayoutPanel1.Controls.Add(this.WaypointsPanel);
            this.flowLayoutPanel1.Controls.Add(this.SelectionPanel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(246, 723);
            this.flowLayoutPanel1.TabIndex = 19;
            // 
            // PaintStylePanel
            // 
            this.PaintStylePanel.Controls.Add(this.paintColour);
            this.PaintStylePanel.Controls.Add(this.paintAlpha);
            this.PaintStylePanel.Controls.Add(this.paintDepth);
            this.PaintStylePanel.Location = new System.Drawing.Point(0, 0);
            this.PaintStylePanel.Margin = new System.Windows.Forms.Padding(0);
            this.PaintStylePanel.Name = "PaintStylePanel";
            this.PaintStylePanel.Size = new System.Drawing.Size(200, 28);
            this.PaintStylePanel.TabIndex = 30;
            // 
            // paintColour
            // 
            this.paintColour.Appearance = System.Windows.Forms.Appearance.Button;
            this.paintColour.Checked = true;
            this.paintColour.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.paintColour.Location = new System.Drawing.Point(4, 4);
            this.paintColour.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.paintColour.Name = "paintColour";
            this.paintColour.Size = new System.Drawing.Size(64, 20);
            this.paintColour.TabIndex = 0;
            this.paintColour.TabStop = true;
            this.paintColour.Text = "Colour";
            this.paintColour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.paintColour.UseVisualStyleBackColor = true;
            this.paintColour.CheckedChanged += new System.EventHandler(this.paintStyle_CheckedChanged);
            // 
            // paintAlpha
            // 
            this.paintAlpha.Appearance = System.Windows.Forms.Appearance.Button;
            this.paintAlpha.Enabled = false;
            this.paintAlpha.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.paintAlpha.Location = new System.Drawing.Point(68, 4);
            this.paintAlpha.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.paintAlpha.Name = "paintAlpha";
            this.paintAlpha.Size = new System.Drawing.Size(64, 20);
            this.paintAlpha.TabIndex = 1;
            this.paintAlpha.Text = "Alpha";
            this.paintAlpha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.paintAlpha.UseVisualStyleBackColor = true;
            this.paintAlpha.CheckedChanged += new System.EventHandler(this.paintStyle_CheckedChanged);
            // 
            // paintDepth
            // 
            this.paintDepth.Appearance = System.Windows.Forms.Appearance.Button;
            this.paintDepth.Enabled = false;
            this.paintDepth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.paintDepth.Location = new System.Drawing.Point(132, 4);
            this.paintDepth.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
            this.paintDepth.Name = "paintDepth";
            this.paintDepth.Size = new System.Drawing.Size(64, 20);
            this.paintDepth.TabIndex = 2;
            this.paintDepth.Text = "Depth";
            this.paintDepth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.paintDepth.UseVisualStyleBackColor = true;
            this.paintDepth.CheckedChanged += new System.EventHandler(this.paintStyle_CheckedChanged);
            // 
            // RadiusPanel
            // 
            this.RadiusPanel.Controls.Add(this.radiusInput);
            this.RadiusPanel.Controls.Add(this.radiusSlider);
            this.RadiusPanel.Controls.Add(this.lblRadius);
            this.RadiusPanel.Location = new System.Drawing.Point(0, 28);
            this.RadiusPanel.Margin = new System.Windows.Forms.Padding(0);
            this.RadiusPanel.Name = "RadiusPanel";
            this.RadiusPanel.Size = new System.Drawing.Size(200, 28);
            this.RadiusPanel.TabIndex = 19;
            // 
            // radiusSlider
            // 
            this.radiusSlider.AutoSize = false;
            this.radiusSlider.Location = new System.Drawing.Point(100, 4);
            this.radiusSlider.Margin = new System.Windows.Forms.Padding(4);
            this.radiusSlider.Maximum = 100;
            this.radiusSlider.Minimum = 4;
            this.radiusSlider.Name = "radiusSlider";
            this.radiusSlider.Size = new System.Drawing.Size(67, 20);
            this.radiusSlider.TabIndex = 13;
            this.radiusSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.radiusSlider.Value = 4;
            this.radiusSlider.Scroll += new System.EventHandler(this.radiusSlider_Scroll);
            // 
            // lblRadius
            // 
            this.lblRadius.AutoSize = true;
            this.lblRadius.Location = new System.Drawing.Point(4, 7);
            this.lblRadius.Margin = new System.Windows.Forms.Padding(4);
            this.lblRadius.Name = "lblRadius";
            this.lblRadius.Size = new System.Drawing.Size(43, 13);
            this.lblRadius.TabIndex = 7;
            this.lblRadius.Text = "Radius:";
            // 
            // BucketPanel
            // 
            this.BucketPanel.Controls.Add(this.fillCheck);
            this.BucketPanel.Enabled = false;
            this.BucketPanel.Location = new System.Drawing.Point(0, 56);
            this.BucketPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BucketPanel.Name = "BucketPanel";
            this.BucketPanel.Size = new System.Drawing.Size(200, 28);
            this.BucketPanel.TabIndex = 20;
            // 
            // fillCheck
            // 
            this.fillCheck.AutoSize = true;
            this.fillCheck.Checked = true;
            this.fillCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fillCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fillCheck.Location = new System.Drawing.Point(4, 4);
            this.fillCheck.Margin = new System.Windows.Forms.Padding(4);
            this.fillCheck.Name = "fillCheck";
            this.fillCheck.Size = new System.Drawing.Size(92, 18);
            this.fillCheck.TabIndex = 21;
            this.fillCheck.Text = "Fill By Colour";
            this.fillCheck.UseVisualStyleBackColor = true;
            this.fillCheck.CheckedChanged += new System.EventHandler(this.fillCheck_CheckedChanged);
            // 
            // OpacityPanel
            // 
            this.OpacityPanel.Controls.Add(this.opacityInput);
            this.OpacityPanel.Controls.Add(this.opacitySlider);
            this.OpacityPanel.Controls.Add(this.lblOpacity);
            this.OpacityPanel.Enabled = false;
            this.OpacityPanel.Location = new System.Drawing.Point(0, 84);
            this.OpacityPanel.Margin = new System.Windows.Forms.Padding(0);
            this.OpacityPanel.Name = "OpacityPanel";
            this.OpacityPanel.Size = new System.Drawing.Size(200, 28);
            this.OpacityPanel.TabIndex = 27;
            // 
            // opacitySlider
            // 
            this.opacitySlider.AutoSize = false;
            this.opacitySlider.Location = new System.Drawing.Point(100, 4);
            this.opacitySlider.Margin = new System.Windows.Forms.Padding(4);
            this.opacitySlider.Maximum = 100;
            this.opacitySlider.Minimum = 4;
            this.opacitySlider.Name = "opacitySlider";
            this.opacitySlider.Size = new System.Drawing.Size(69, 20);
            this.opacitySlider.TabIndex = 17;
            this.opacitySlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.opacitySlider.Value = 4;
            this.opacitySlider.Scroll += new System.EventHandler(this.opacitySlider_Scroll);
            // 
            // lblOpacity
            // 
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.Location = new System.Drawing.Point(4, 7);
            this.lblOpacity.Margin = new System.Windows.Forms.Padding(4);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(46, 13);
            this.lblOpacity.TabIndex = 15;
            this.lblOpacity.Text = "Opacity:";
            // 
            // BrushModePanel
            // 
            this.BrushModePanel.Controls.Add(this.label2);
            this.BrushModePanel.Controls.Add(this.brushSelect);
            this.BrushModePanel.Enabled = false;
            this.BrushModePanel.Location = new System.Drawing.Point(0, 112);
            this.BrushModePanel.Margin = new System.Windows.Forms.Padding(0);
            this.BrushModePanel.Name = "BrushModePanel";
            this.BrushModePanel.Size = new System.Drawing.Size(200, 28);
            this.BrushModePanel.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Margin = new System.Windows.Forms.Padding(4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Brush Mode:";
            // 
            // brushSelect
            // 
            this.brushSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.brushSelect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.brushSelect.FormattingEnabled = true;
            this.brushSelect.Items.AddRange(new object[] {
            "Normal",
            "Dynamic",
            "Precision"});
            this.brushSelect.Location = new System.Drawing.Point(80, 4);
            this.brushSelect.Margin = new System.Windows.Forms.Padding(4);
            this.brushSelect.Name = "brushSelect";
            this.brushSelect.Size = new System.Drawing.Size(116, 21);
            this.brushSelect.TabIndex = 17;
            this.brushSelect.SelectedIndexChanged += new System.EventHandler(this.brushSelect_SelectedIndexChanged);
            // 
            // BlendModePanel
            // 
            this.BlendModePanel.Controls.Add(this.label1);
            this.BlendModePanel.Controls.Add(this.blendSelect);
            this.BlendModePanel.Enabled = false;
            this.BlendModePanel.Location = new System.Drawing.Point(0, 140);
            this.BlendModePanel.Margin = new System.Windows.Forms.Padding(0);
            this.BlendModePanel.Name = "BlendModePanel";
            this.BlendModePanel.Size = new System.Drawing.Size(200, 28);
            this.BlendModePanel.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Blend Mode:";
            // 
            // blendSelect
            // 
            this.blendSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.blendSelect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.blendSelect.FormattingEnabled = true;
            this.blendSelect.Items.AddRange(new object[] {
            "Normal",
            "Multiply",
            "Screen",
            "Darken",
            "Lighten",
            "Difference"});
            this.blendSelect.Location = new System.Drawing.Point(80, 4);
            this.blendSelect.Margin = new System.Windows.Forms.Padding(4);
            this.blendSelect.Name = "blendSelect";
            this.blendSelect.Size = new System.Drawing.Size(116, 21);
            this.blendSelect.TabIndex = 16;
            this.blendSelect.SelectedIndexChanged += new System.EventHandler(this.blendSelect_SelectedIndexChanged);
            // 
            // PolyTypePanel
            // 
            this.PolyTypePanel.Controls.Add(this.label9);
            this.PolyTypePanel.Controls.Add(this.polySelect);
            this.PolyTypePanel.Enabled = false;
            this.PolyTypePanel.Location = new System.Drawing.Point(0, 168);
            this.PolyTypePanel.Margin = new System.Windows.Forms.Padding(0);
            this.PolyTypePanel.Name = "PolyTypePanel";
            this.PolyTypePanel.Size = new System.Drawing.Size(200, 28);
            this.PolyTypePanel.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 7);
            this.label9.Margin = new System.Windows.Forms.Padding(4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Poly Type:";
            // 
            // polySelect
            // 
            this.polySelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.polySelect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.polySelect.FormattingEnabled = true;
            this.polySelect.Location = new System.Drawing.Point(80, 4);
            this.polySelect.Margin = new System.Windows.Forms.Padding(4);
            this.polySelect.Name = "polySelect";
            this.polySelect.Size = new System.Drawing.Size(116, 21);
            this.polySelect.TabIndex = 18;
            this.polySelect.SelectedIndexChanged += new System.EventHandler(this.polySelect_SelectedIndexChanged);
            // 
            // SceneryPanel
            // 
            this.SceneryPanel.Controls.Add(this.pictureBox1);
            this.SceneryPanel.Controls.Add(this.label6);
            this.SceneryPanel.Controls.Add(this.elementSelect);
            this.SceneryPanel.Controls.Add(this.scaleCheck);
            this.SceneryPanel.Controls.Add(this.rotateCheck);
            this.SceneryPanel.Controls.Add(this.label5);
            this.SceneryPanel.Controls.Add(this.levelSelect);
            this.SceneryPanel.Controls.Add(this.panel3);
            this.SceneryPanel.Location = new System.Drawing.Point(0, 196);
            this.SceneryPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SceneryPanel.Name = "SceneryPanel";
            this.SceneryPanel.Size = new System.Drawing.Size(200, 132);
            this.SceneryPanel.TabIndex = 21;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(100, 32);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(96, 96);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Element:";
            // 
            // elementSelect
            // 
            this.elementSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.elementSelect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.elementSelect.FormattingEnabled = true;
            this.elementSelect.Location = new System.Drawing.Point(80, 5);
            this.elementSelect.Margin = new System.Windows.Forms.Padding(4);
            this.elementSelect.Name = "elementSelect";
            this.elementSelect.Size = new System.Drawing.Size(116, 21);
            this.elementSelect.TabIndex = 19;
            this.elementSelect.SelectedIndexChanged += new System.EventHandler(this.elementSelect_SelectedIndexChanged);
            // 
            // scaleCheck
            // 
            this.scaleCheck.AutoSize = true;
            this.scaleCheck.Enabled = false;
            this.scaleCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.scaleCheck.Location = new System.Drawing.Point(4, 109);
            this.scaleCheck.Margin = new System.Windows.Forms.Padding(4);
            this.scaleCheck.Name = "scaleCheck";
            this.scaleCheck.Size = new System.Drawing.Size(59, 18);
            this.scaleCheck.TabIndex = 18;
            this.scaleCheck.Text = "Scale";
            this.scaleCheck.UseVisualStyleBackColor = true;
            this.scaleCheck.CheckedChanged += new System.EventHandler(this.scaleCheck_CheckedChanged);
            // 
            // rotateCheck
            // 
            this.rotateCheck.AutoSize = true;
            this.rotateCheck.Enabled = false;
            this.rotateCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rotateCheck.Location = new System.Drawing.Point(4, 83);
            this.rotateCheck.Margin = new System.Windows.Forms.Padding(4);
            this.rotateCheck.Name = "rotateCheck";
            this.rotateCheck.Size = new System.Drawing.Size(64, 18);
            this.rotateCheck.TabIndex = 17;
            this.rotateCheck.Text = "Rotate";
            this.rotateCheck.UseVisualStyleBackColor = true;
            this.rotateCheck.CheckedChanged += new System.EventHandler(this.rotateCheck_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 32);
            this.label5.Margin = new System.Windows.Forms.Padding(4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Level:";
            // 
            // levelSelect
            // 
            this.levelSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.levelSelect.Enabled = false;
            this.levelSelect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.levelSelect.FormattingEnabled = true;
            this.levelSelect.Items.AddRange(new object[] {
            "Back",
            "Middle",
            "Front"});
            this.levelSelect.Location = new System.Drawing.Point(4, 54);
            this.levelSelect.Margin = new System.Windows.Forms.Padding(4);
            this.levelSelect.Name = "levelSelect";
            this.levelSelect.Size = new System.Drawing.Size(70, 21);
            this.levelSelect.TabIndex = 13;
            this.levelSelect.SelectedIndexChanged += new System.EventHandler(this.levelSelect_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 160);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(208, 160);
            this.panel3.TabIndex = 10;
            // 
            // DepthPanel
            // 
            this.DepthPanel.Controls.Add(this.depthInput);
            this.DepthPanel.Controls.Add(this.depthSlider);
            this.DepthPanel.Controls.Add(this.label14);
            this.DepthPanel.Enabled = false;
            this.DepthPanel.Location = new System.Drawing.Point(0, 328);
            this.DepthPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DepthPanel.Name = "DepthPanel";
            this.DepthPanel.Size = new System.Drawing.Size(200, 50);
            this.DepthPanel.TabIndex = 25;
            // 
            // depthSlider
            // 
            this.depthSlider.AutoSize = false;
            this.depthSlider.Location = new System.Drawing.Point(4, 25);
            this.depthSlider.Margin = new System.Windows.Forms.Padding(4);
            this.depthSlider.Maximum = 255;
            this.depthSlider.Name = "depthSlider";
            this.depthSlider.Size = new System.Drawing.Size(147, 20);
            this.depthSlider.TabIndex = 21;
            this.depthSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.depthSlider.Scroll += new System.EventHandler(this.depthSlider_Scroll);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 7);
            this.label14.Margin = new System.Windows.Forms.Padding(4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "Depth:";
            // 
            // AlphaPanel
            // 
            this.AlphaPanel.Controls.Add(this.alphaInput);
            this.AlphaPanel.Controls.Add(this.alphaSlider);
            this.AlphaPanel.Controls.Add(this.label7);
            this.AlphaPanel.Enabled = false;
            this.AlphaPanel.Location = new System.Drawing.Point(0, 378);
            this.AlphaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AlphaPanel.Name = "AlphaPanel";
            this.AlphaPanel.Size = new System.Drawing.Size(200, 50);
            this.AlphaPanel.TabIndex = 23;
            // 
            // alphaSlider
            // 
            this.alphaSlider.AutoSize = false;
            this.alphaSlider.Location = new System.Drawing.Point(4, 25);
            this.alphaSlider.Margin = new System.Windows.Forms.Padding(4);
            this.alphaSlider.Maximum = 255;
            this.alphaSlider.Name = "alphaSlider";
            this.alphaSlider.Size = new System.Drawing.Size(147, 20);
            this.alphaSlider.TabIndex = 20;
            this.alphaSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.alphaSlider.Scroll += new System.EventHandler(this.alphaSlider_Scroll);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 7);
            this.label7.Margin = new System.Windows.Forms.Padding(4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Alpha:";
            // 
            // ObjectsPanel
            // 
            this.ObjectsPanel.Controls.Add(this.sizeInput);
            this.ObjectsPanel.Controls.Add(this.gostekOption);
            this.ObjectsPanel.Controls.Add(this.sizeSlider);
            this.ObjectsPanel.Controls.Add(this.label12);
            this.ObjectsPanel.Controls.Add(this.spawnSelect);
            this.ObjectsPanel.Controls.Add(this.colliderOption);
            this.ObjectsPanel.Controls.Add(this.spawnOption);
            this.ObjectsPanel.Enabled = false;
            this.ObjectsPanel.Location = new System.Drawing.Point(0, 428);
            this.ObjectsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObjectsPanel.Name = "ObjectsPanel";
            this.ObjectsPanel.Size = new System.Drawing.Size(200, 104);
            this.ObjectsPanel.TabIndex = 26;
            // 
            // gostekOption
            // 
            this.gostekOption.AutoSize = true;
            this.gostekOption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gostekOption.Location = new System.Drawing.Point(3, 82);
            this.gostekOption.Margin = new System.Windows.Forms.Padding(4);
            this.gostekOption.Name = "gostekOption";
            this.gostekOption.Size = new System.Drawing.Size(65, 18);
            this.gostekOption.TabIndex = 26;
            this.gostekOption.TabStop = true;
            this.gostekOption.Text = "Gostek";
            this.gostekOption.UseVisualStyleBackColor = true;
            this.gostekOption.CheckedChanged += new System.EventHandler(this.gostekOption_CheckedChanged);
            // 
            // sizeSlider
            // 
            this.sizeSlider.AutoSize = false;
            this.sizeSlider.Location = new System.Drawing.Point(100, 54);
            this.sizeSlider.Margin = new System.Windows.Forms.Padding(4);
            this.sizeSlider.Maximum = 100;
            this.sizeSlider.Minimum = 4;
            this.sizeSlider.Name = "sizeSlider";
            this.sizeSlider.Size = new System.Drawing.Size(67, 20);
            this.sizeSlider.TabIndex = 25;
            this.sizeSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sizeSlider.Value = 4;
            this.sizeSlider.Scroll += new System.EventHandler(this.sizeSlider_Scroll);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(21, 58);
            this.label12.Margin = new System.Windows.Forms.Padding(4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Size:";
            // 
            // spawnSelect
            // 
            this.spawnSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.spawnSelect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.spawnSelect.FormattingEnabled = true;
            this.spawnSelect.Items.AddRange(new object[] {
            "Player Spawn",
            "Alpha Team",
            "Bravo Team",
            "Charlie Team",
            "Delta Team",
            "Alpha Flag",
            "Bravo Flag",
            "Grenade Kit",
            "Medikit"});
            this.spawnSelect.Location = new System.Drawing.Point(80, 4);
            this.spawnSelect.Margin = new System.Windows.Forms.Padding(4);
            this.spawnSelect.Name = "spawnSelect";
            this.spawnSelect.Size = new System.Drawing.Size(116, 21);
            this.spawnSelect.TabIndex = 21;
            this.spawnSelect.SelectedIndexChanged += new System.EventHandler(this.spawnSelect_SelectedIndexChanged);
            // 
            // colliderOption
            // 
            this.colliderOption.AutoSize = true;
            this.colliderOption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.colliderOption.Location = new System.Drawing.Point(4, 32);
            this.colliderOption.Margin = new System.Windows.Forms.Padding(4);
            this.colliderOption.Name = "colliderOption";
            this.colliderOption.Size = new System.Drawing.Size(65, 18);
            this.colliderOption.TabIndex = 1;
            this.colliderOption.TabStop = true;
            this.colliderOption.Text = "Collider";
            this.colliderOption.UseVisualStyleBackColor = true;
            this.colliderOption.CheckedChanged += new System.EventHandler(this.colliderOption_CheckedChanged);
            // 
            // spawnOption
            // 
            this.spawnOption.AutoSize = true;
            this.spawnOption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.spawnOption.Location = new System.Drawing.Point(4, 4);
            this.spawnOption.Margin = new System.Windows.Forms.Padding(4);
            this.spawnOption.Name = "spawnOption";
            this.spawnOption.Size = new System.Drawing.Size(67, 18);
            this.spawnOption.TabIndex = 0;
            this.spawnOption.TabStop = true;
            this.spawnOption.Text = "Spawn:";
            this.spawnOption.UseVisualStyleBackColor = true;
            this.spawnOption.CheckedChanged += new System.EventHandler(this.spawnOption_CheckedChanged);
            // 
            // WaypointsPanel
            // 
            this.WaypointsPanel.Controls.Add(this.label13);
            this.WaypointsPanel.Controls.Add(this.specialSelect);
            this.WaypointsPanel.Controls.Add(this.radioButton5);
            this.WaypointsPanel.Controls.Add(this.radioButton4);
            this.WaypointsPanel.Controls.Add(this.checkBox8);
            this.WaypointsPanel.Controls.Add(this.checkBox7);
            this.WaypointsPanel.Controls.Add(this.checkBox6);
            this.WaypointsPanel.Controls.Add(this.checkBox5);
            this.WaypointsPanel.Controls.Add(this.checkBox4);
            this.WaypointsPanel.Enabled = false;
            this.WaypointsPanel.Location = new System.Drawing.Point(0, 532);
            this.WaypointsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.WaypointsPanel.Name = "WaypointsPanel";
            this.WaypointsPanel.Size = new System.Drawing.Size(200, 122);
            this.WaypointsPanel.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 76);
            this.label13.Margin = new System.Windows.Forms.Padding(4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Special:";
            // 
            // specialSelect
            // 
            this.specialSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.specialSelect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.specialSelect.FormattingEnabled = true;
            this.specialSelect.Location = new System.Drawing.Point(79, 73);
            this.specialSelect.Margin = new System.Windows.Forms.Padding(4);
            this.specialSelect.Name = "specialSelect";
            this.specialSelect.Size = new System.Drawing.Size(116, 21);
            this.specialSelect.TabIndex = 21;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton5.Location = new System.Drawing.Point(4, 100);
            this.radioButton5.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(62, 18);
            this.radioButton5.TabIndex = 6;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Path 1";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton4.Location = new System.Drawing.Point(74, 100);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(62, 18);
            this.radioButton4.TabIndex = 5;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Path 2";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox8.Location = new System.Drawing.Point(144, 4);
            this.checkBox8.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(45, 18);
            this.checkBox8.TabIndex = 4;
            this.checkBox8.Text = "Fly";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox7.Location = new System.Drawing.Point(55, 4);
            this.checkBox7.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(46, 18);
            this.checkBox7.TabIndex = 3;
            this.checkBox7.Text = "Up";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox6.Location = new System.Drawing.Point(4, 26);
            this.checkBox6.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(50, 18);
            this.checkBox6.TabIndex = 2;
            this.checkBox6.Text = "Left";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox5.Location = new System.Drawing.Point(55, 47);
            this.checkBox5.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(60, 18);
            this.checkBox5.TabIndex = 1;
            this.checkBox5.Text = "Down";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox4.Location = new System.Drawing.Point(100, 26);
            this.checkBox4.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(57, 18);
            this.checkBox4.TabIndex = 0;
            this.checkBox4.Text = "Right";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // SelectionPanel
            // 
            this.SelectionPanel.Controls.Add(this.checkBox9);
            this.SelectionPanel.Enabled = false;
            this.SelectionPanel.Location = new System.Drawing.Point(0, 654);
            this.SelectionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SelectionPanel.Name = "SelectionPanel";
            this.SelectionPanel.Size = new System.Drawing.Size(200, 28);
            this.SelectionPanel.TabIndex = 31;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Checked = true;
            this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox9.Location = new System.Drawing.Point(4, 4);
            this.checkBox9.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(85, 18);
            this.checkBox9.TabIndex = 22;
            this.checkBox9.Text = "Poly Select";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // radiusInput
            // 
            this.radiusInput.Location = new System.Drawing.Point(60, 4);
            this.radiusInput.Margin = new System.Windows.Forms.Padding(4);
            this.radiusInput.Max = 100;
            this.radiusInput.Min = 4;
            this.radiusInput.Name = "radiusInput";
            this.radiusInput.Size = new System.Drawing.Size(32, 20);
            this.radiusInput.TabIndex = 22;
            this.radiusInput.Validated += new System.EventHandler(this.radiusInput_Validated);
            // 
            // opacityInput
            // 
            this.opacityInput.Location = new System.Drawing.Point(60, 4);
            this.opacityInput.Margin = new System.Windows.Forms.Padding(4);
            this.opacityInput.Max = 100;
            this.opacityInput.Min = 0;
            this.opacityInput.Name = "opacityInput";
            this.opacityInput.Size = new System.Drawing.Size(32, 20);
            this.opacityInput.TabIndex = 23;
            this.opacityInput.TextChanged += new System.EventHandler(this.opacityInput_TextChanged);
            // 
            // depthInput
            // 
            this.depthInput.Location = new System.Drawing.Point(60, 4);
            this.depthInput.Margin = new System.Windows.Forms.Padding(4);
            this.depthInput.Max = 255;
            this.depthInput.Min = 0;
            this.depthInput.Name = "depthInput";
            this.depthInput.Size = new System.Drawing.Size(32, 20);
            this.depthInput.TabIndex = 23;
            this.depthInput.TextChanged += new System.EventHandler(this.depthInput_TextChanged);
            // 
            // alphaInput
            // 
            this.alphaInput.Location = new System.Drawing.Point(60, 4);
            this.alphaInput.Margin = new System.Windows.Forms.Padding(4);
            this.alphaInput.Max = 255;
            this.alphaInput.Min = 0;
            this.alphaInput.Name = "alphaInput";
            this.alphaInput.Size = new System.Drawing.Size(32, 20);
            this.alphaInput.TabIndex = 23;
            this.alphaInput.TextChanged += new System.EventHandler(this.alphaInput_TextChanged);
            // 
            // sizeInput
            // 
            this.sizeInput.Location = new System.Drawing.Point(60, 55);
            this.sizeInput.Margin = new System.Windows.Forms.Padding(4);
            this.sizeInput.Max = 255;
            this.sizeInput.Min = 0;
            this.sizeInput.Name = "sizeInput";
            this.sizeInput.Size = new System.Drawing.Size(32, 20);
            this.sizeInput.TabIndex = 27;
            this.sizeInput.TextChanged += new System.EventHandler(this.sizeInput_TextChanged);
            // 
            // ToolOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ToolOptions";
            this.Size = new System.Drawing.Size(290, 732);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.PaintStylePanel.ResumeLayout(false);
            this.RadiusPanel.ResumeLayout(false);
            this.RadiusPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radiusSlider)).EndInit();
            this.BucketPanel.ResumeLayout(false);
            this.BucketPanel.PerformLayout();
            this.OpacityPanel.ResumeLayout(false);
            this.OpacityPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacitySlider)).EndInit();
            this.BrushModePanel.ResumeLayout(false);
            this.BrushModePanel.PerformLayout();
            this.BlendModePanel.ResumeLayout(false);
            this.BlendModePanel.PerformLayout();
            this.PolyTypePanel.ResumeLayout(false);
            this.PolyTypePanel.PerformLayout();
            this.SceneryPanel.ResumeLayout(false);
            this.SceneryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.DepthPanel.ResumeLayout(false);
            this.DepthPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depthSlider)).EndInit();
            this.AlphaPanel.ResumeLayout(false);
            this.AlphaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alphaSlider)).EndInit();
            this.ObjectsPanel.ResumeLayout(false);
            this.ObjectsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sizeSlider)).EndInit();
            this.WaypointsPanel.ResumeLayout(false);
            this.WaypointsPanel.PerformLayout();
            this.SelectionPanel.ResumeLayout(false);
            this.SelectionPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel PaintStylePanel;
        private System.Windows.Forms.RadioButton paintDepth;
        private System.Windows.Forms.RadioButton paintAlpha;
        private System.Windows.Forms.RadioButton paintColour;
        private System.Windows.Forms.Panel BucketPanel;
        private System.Windows.Forms.CheckBox fillCheck;
        private System.Windows.Forms.Panel BlendModePanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox blendSelect;
        private System.Windows.Forms.Panel BrushModePanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox brushSelect;
        private System.Windows.Forms.Panel PolyTypePanel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox polySelect;
        private System.Windows.Forms.Panel DepthPanel;
        private System.Windows.Forms.TrackBar depthSlider;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel OpacityPanel;
        private System.Windows.Forms.TrackBar opacitySlider;
        private System.Windows.Forms.Label lblOpacity;
        private System.Windows.Forms.Panel RadiusPanel;
        private System.Windows.Forms.TrackBar radiusSlider;
        private System.Windows.Forms.Label lblRadius;
        private System.Windows.Forms.Panel SceneryPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox elementSelect;
        private System.Windows.Forms.CheckBox scaleCheck;
        private System.Windows.Forms.CheckBox rotateCheck;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox levelSelect;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel AlphaPanel;
        private System.Windows.Forms.TrackBar alphaSlider;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel ObjectsPanel;
        private System.Windows.Forms.RadioButton gostekOption;
        private System.Windows.Forms.TrackBar sizeSlider;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox spawnSelect;
        private System.Windows.Forms.RadioButton colliderOption;
        private System.Windows.Forms.RadioButton spawnOption;
        private System.Windows.Forms.Panel WaypointsPanel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox specialSelect;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Panel SelectionPanel;
        private System.Windows.Forms.CheckBox checkBox9;
        private NumericTextBox radiusInput;
        private NumericTextBox opacityInput;
        private NumericTextBox depthInput;
        private NumericTextBox alphaInput;
        private NumericTextBox sizeInput;
    }
}
