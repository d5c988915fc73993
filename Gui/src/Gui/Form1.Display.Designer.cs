using System;
using System.Windows.Forms;

namespace Gui
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Adds tab pages in order, so index 0 selects Display first.
        /// </summary>
        private void InitializeComponentPart3()
        {

            // 
            // getTrianglesToolStripMenuItem
            // 
            this.getTrianglesToolStripMenuItem.Click += new System.EventHandler(this.getTrianglesToolStripMenuItem_Click);
            // 
            // stripIndexesToolStripMenuItem
            // 
            this.stripIndexesToolStripMenuItem.Name = "stripIndexesToolStripMenuItem";
            this.stripIndexesToolStripMenuItem.Size = new System.Drawing.Size(297, 34);
            this.stripIndexesToolStripMenuItem.Text = "Strip Indexes ";
            this.stripIndexesToolStripMenuItem.Click += new System.EventHandler(this.stripIndexesToolStripMenuItem_Click);
            // 
            // loadImagelistToolStripMenuItem
            // 
            this.loadImagelistToolStripMenuItem.Name = "loadImagelistToolStripMenuItem";
            this.loadImagelistToolStripMenuItem.Size = new System.Drawing.Size(297, 34);
            this.loadImagelistToolStripMenuItem.Text = "Load Imagelist";
            this.loadImagelistToolStripMenuItem.Click += new System.EventHandler(this.loadImagelistToolStripMenuItem_Click);
            // 
            // interval5ToolStripMenuItem
            // 
            this.interval5ToolStripMenuItem.Name = "interval5ToolStripMenuItem";
            this.interval5ToolStripMenuItem.Size = new System.Drawing.Size(297, 34);
            this.interval5ToolStripMenuItem.Text = "Interval 5";
            this.interval5ToolStripMenuItem.Click += new System.EventHandler(this.interval5ToolStripMenuItem_Click);
            // 
            // interval8ToolStripMenuItem
            // 
            this.interval8ToolStripMenuItem.Name = "interval8ToolStripMenuItem";
            this.interval8ToolStripMenuItem.Size = new System.Drawing.Size(297, 34);
            this.interval8ToolStripMenuItem.Text = "Interval 8";
            // 
            // interval8ToolStripMenuItem1
            // 
            this.interval8ToolStripMenuItem1.Name = "interval8ToolStripMenuItem1";
            this.interval8ToolStripMenuItem1.Size = new System.Drawing.Size(297, 34);
            this.interval8ToolStripMenuItem1.Text = "Interval 8";
            this.interval8ToolStripMenuItem1.Click += new System.EventHandler(this.interval8ToolStripMenuItem1_Click);
            // 
            // interval10ToolStripMenuItem
            // 
            this.interval10ToolStripMenuItem.Name = "interval10ToolStripMenuItem";
            this.interval10ToolStripMenuItem.Size = new System.Drawing.Size(297, 34);
            this.interval10ToolStripMenuItem.Text = "Interval 12";
            this.interval10ToolStripMenuItem.Click += new System.EventHandler(this.interval10ToolStripMenuItem_Click);
            // 
            // invokeDebugToolStripMenuItem
            // 
            this.invokeDebugToolStripMenuItem.Name = "invokeDebugToolStripMenuItem";
            this.invokeDebugToolStripMenuItem.Size = new System.Drawing.Size(297, 34);
            this.invokeDebugToolStripMenuItem.Text = "Invoke debug";
            this.invokeDebugToolStripMenuItem.Click += new System.EventHandler(this.invokeDebugToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // trackBarPointSize
            // 
            this.trackBarPointSize.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarPointSize.LargeChange = 2000;
            this.trackBarPointSize.Location = new System.Drawing.Point(116, 45);
            this.trackBarPointSize.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarPointSize.Maximum = 1000000;
            this.trackBarPointSize.Name = "trackBarPointSize";
            this.trackBarPointSize.Size = new System.Drawing.Size(90, 69);
            this.trackBarPointSize.TabIndex = 23;
            this.trackBarPointSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPointSize.Value = 10000;
            this.trackBarPointSize.Scroll += new System.EventHandler(this.trackBarPointSize_Scroll);
            // 
            // trackBarMovementSpeed
            // 
            this.trackBarMovementSpeed.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarMovementSpeed.LargeChange = 2000;
            this.trackBarMovementSpeed.Location = new System.Drawing.Point(9, 45);
            this.trackBarMovementSpeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarMovementSpeed.Maximum = 100;
            this.trackBarMovementSpeed.Minimum = 1;
            this.trackBarMovementSpeed.Name = "trackBarMovementSpeed";
            this.trackBarMovementSpeed.Size = new System.Drawing.Size(90, 69);
            this.trackBarMovementSpeed.TabIndex = 25;
            this.trackBarMovementSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarMovementSpeed.Value = 30;
            this.trackBarMovementSpeed.Scroll += new System.EventHandler(this.trackBarMovementSpeed_Scroll);
            // 
            // tabLayers
            // 
            
            this.tabLayers.Controls.Add(this.tabPageDisplay);
            this.tabLayers.Controls.Add(this.tabPageChannel);
            this.tabLayers.Controls.Add(this.tabPageUser);
            this.tabLayers.Controls.Add(this.tabPageTrj);
            this.tabLayers.Controls.Add(this.tabPageCameras);
            this.tabLayers.Controls.Add(this.tabPageImages);
            this.tabLayers.Controls.Add(this.tabPageCameraAdjustment);
            this.tabLayers.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabLayers.HotTrack = true;
            this.tabLayers.Location = new System.Drawing.Point(0, 765);
            this.tabLayers.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabLayers.Name = "tabLayers";
            this.tabLayers.SelectedIndex = 0;
            this.tabLayers.Size = new System.Drawing.Size(1677, 177);
            this.tabLayers.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabLayers.TabIndex = 3;
            // 
            // tabPageDisplay
            // 
            this.tabPageDisplay.Controls.Add(this.flowLayoutPanel10);
            this.tabPageDisplay.Location = new System.Drawing.Point(4, 29);
            this.tabPageDisplay.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageDisplay.Name = "tabPageDisplay";
            this.tabPageDisplay.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageDisplay.Size = new System.Drawing.Size(1669, 144);
            this.tabPageDisplay.TabIndex = 9;
            this.tabPageDisplay.Text = "Display";
            this.tabPageDisplay.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.groupBoxFitView);
            this.flowLayoutPanel10.Controls.Add(this.groupBox1);
            this.flowLayoutPanel10.Controls.Add(this.groupBox2);
            this.flowLayoutPanel10.Controls.Add(this.groupBoxCamera);
            this.flowLayoutPanel10.Controls.Add(this.groupBoxStereo);
            this.flowLayoutPanel10.Controls.Add(this.groupBox4);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(3, 5);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(1663, 134);
            this.flowLayoutPanel10.TabIndex = 0;
            // 
            // groupBoxFitView
            // 
            this.groupBoxFitView.Controls.Add(this.comboBoxScene);
            this.groupBoxFitView.Controls.Add(this.comboBoxOrientation);
            this.groupBoxFitView.Controls.Add(this.buttonFit);
            this.groupBoxFitView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFitView.Location = new System.Drawing.Point(3, 5);
            this.groupBoxFitView.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxFitView.Name = "groupBoxFitView";
            this.groupBoxFitView.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxFitView.Size = new System.Drawing.Size(120, 123);
            this.groupBoxFitView.TabIndex = 0;
            this.groupBoxFitView.TabStop = false;
            this.groupBoxFitView.Text = "View";
            // 
            // comboBoxScene
            // 
            this.comboBoxScene.FormattingEnabled = true;
            this.comboBoxScene.Items.AddRange(new object[] {
            "Indoor",
            "Natural",
            "Easy",
            "Street",
            "Aerial",
            "Custom"});
            this.comboBoxScene.Location = new System.Drawing.Point(9, 55);
            this.comboBoxScene.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxScene.Name = "comboBoxScene";
            this.comboBoxScene.Size = new System.Drawing.Size(103, 28);
            this.comboBoxScene.TabIndex = 9;
            this.comboBoxScene.SelectedIndexChanged += new System.EventHandler(this.comboBoxScene_SelectedIndexChanged);
            // 
            // comboBoxOrientation
            // 
            this.comboBoxOrientation.FormattingEnabled = true;
            this.comboBoxOrientation.Items.AddRange(new object[] {
            "Top North",
            "Top",
            "Horizontal",
            "Left",
            "Right",
            "180 Deg",
            "Dynamic"});
            this.comboBoxOrientation.Location = new System.Drawing.Point(9, 29);
            this.comboBoxOrientation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxOrientation.Name = "comboBoxOrientation";
            this.comboBoxOrientation.Size = new System.Drawing.Size(103, 28);
            this.comboBoxOrientation.TabIndex = 1;
            this.comboBoxOrientation.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrientation_SelectedIndexChanged);
            // 
            // buttonFit
            // 
            this.buttonFit.Location = new System.Drawing.Point(9, 83);
            this.buttonFit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFit.Name = "buttonFit";
            this.buttonFit.Size = new System.Drawing.Size(105, 31);
            this.buttonFit.TabIndex = 8;
            this.buttonFit.Text = "Fit";
            this.buttonFit.UseVisualStyleBackColor = true;
            this.buttonFit.Click += new System.EventHandler(this.buttonFit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.trackBarPointSize);
            this.groupBox1.Controls.Add(this.radioButtonRenderingFine);
            this.groupBox1.Controls.Add(this.radioButtonRenderingStandard);
            this.groupBox1.Controls.Add(this.radioButtonRenderingFast);
            this.groupBox1.Location = new System.Drawing.Point(129, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Size = new System.Drawing.Size(224, 123);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Point Cloud Rendering";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(111, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 20);
            this.label19.TabIndex = 25;
            this.label19.Text = "Point Size";
            // 
            // radioButtonRenderingFine
            // 
            this.radioButtonRenderingFine.AutoSize = true;
            this.radioButtonRenderingFine.Location = new System.Drawing.Point(9, 29);
            this.radioButtonRenderingFine.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonRenderingFine.Name = "radioButtonRenderingFine";
            this.radioButtonRenderingFine.Size = new System.Drawing.Size(65, 24);
            this.radioButtonRenderingFine.TabIndex = 37;
            this.radioButtonRenderingFine.Text = "Fine";
            this.radioButtonRenderingFine.UseVisualStyleBackColor = true;
            this.radioButtonRenderingFine.CheckedChanged += new System.EventHandler(this.radioButtonRenderingFine_CheckedChanged);
            // 
            // radioButtonRenderingStandard
            // 
            this.radioButtonRenderingStandard.AutoSize = true;
            this.radioButtonRenderingStandard.Checked = true;
            this.radioButtonRenderingStandard.Location = new System.Drawing.Point(9, 60);
            this.radioButtonRenderingStandard.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonRenderingStandard.Name = "radioButtonRenderingStandard";
            this.radioButtonRenderingStandard.Size = new System.Drawing.Size(100, 24);
            this.radioButtonRenderingStandard.TabIndex = 36;
            this.radioButtonRenderingStandard.TabStop = true;
            this.radioButtonRenderingStandard.Text = "Standard";
            this.radioButtonRenderingStandard.UseVisualStyleBackColor = true;
            this.radioButtonRenderingStandard.CheckedChanged += new System.EventHandler(this.radioButtonRenderingStandard_CheckedChanged);
            // 
            // radioButtonRenderingFast
            // 
            this.radioButtonRenderingFast.AutoSize = true;
            this.radioButtonRenderingFast.Location = new System.Drawing.Point(9, 88);
            this.radioButtonRenderingFast.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonRenderingFast.Name = "radioButtonRenderingFast";
            this.radioButtonRenderingFast.Size = new System.Drawing.Size(66, 24);
            this.radioButtonRenderingFast.TabIndex = 35;
            this.radioButtonRenderingFast.Text = "Fast";
            this.radioButtonRenderingFast.UseVisualStyleBackColor = true;
            this.radioButtonRenderingFast.CheckedChanged += new System.EventHandler(this.radioButtonRenderingFast_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.trackBarRenderingContrast);
            this.groupBox2.Controls.Add(this.radioButtonContrastStrong);
            this.groupBox2.Controls.Add(this.radioButtonContrastMedium);
            this.groupBox2.Controls.Add(this.radioButtonContrastOff);
            this.groupBox2.Location = new System.Drawing.Point(359, 5);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox2.Size = new System.Drawing.Size(210, 123);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Contrast";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(100, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 20);
            this.label24.TabIndex = 46;
            this.label24.Text = "Details";
            // 
            // trackBarRenderingContrast
            // 
            this.trackBarRenderingContrast.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarRenderingContrast.LargeChange = 2000;
            this.trackBarRenderingContrast.Location = new System.Drawing.Point(105, 48);
            this.trackBarRenderingContrast.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarRenderingContrast.Maximum = 999999;
            this.trackBarRenderingContrast.Name = "trackBarRenderingContrast";
            this.trackBarRenderingContrast.Size = new System.Drawing.Size(90, 69);
            this.trackBarRenderingContrast.TabIndex = 45;
            this.trackBarRenderingContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRenderingContrast.Scroll += new System.EventHandler(this.trackBarRenderingContrast_Scroll);
            // 
            // radioButtonContrastStrong
            // 
            this.radioButtonContrastStrong.AutoSize = true;
            this.radioButtonContrastStrong.Location = new System.Drawing.Point(9, 29);
            this.radioButtonContrastStrong.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonContrastStrong.Name = "radioButtonContrastStrong";
            this.radioButtonContrastStrong.Size = new System.Drawing.Size(82, 24);
            this.radioButtonContrastStrong.TabIndex = 42;
            this.radioButtonContrastStrong.Text = "Strong";
            this.radioButtonContrastStrong.UseVisualStyleBackColor = true;
            this.radioButtonContrastStrong.CheckedChanged += new System.EventHandler(this.radioButtonContrastStrong_CheckedChanged);
            // 
            // radioButtonContrastMedium
            // 
            this.radioButtonContrastMedium.AutoSize = true;
            this.radioButtonContrastMedium.Location = new System.Drawing.Point(9, 60);
            this.radioButtonContrastMedium.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonContrastMedium.Name = "radioButtonContrastMedium";
            this.radioButtonContrastMedium.Size = new System.Drawing.Size(90, 24);
            this.radioButtonContrastMedium.TabIndex = 43;
            this.radioButtonContrastMedium.Text = "Medium";
            this.radioButtonContrastMedium.UseVisualStyleBackColor = true;
            this.radioButtonContrastMedium.CheckedChanged += new System.EventHandler(this.radioButtonContrastMedium_CheckedChanged);
            // 
            // radioButtonContrastOff
            // 
            this.radioButtonContrastOff.AutoSize = true;
            this.radioButtonContrastOff.Checked = true;
            this.radioButtonContrastOff.Location = new System.Drawing.Point(9, 88);
            this.radioButtonContrastOff.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonContrastOff.Name = "radioButtonContrastOff";
            this.radioButtonContrastOff.Size = new System.Drawing.Size(56, 24);
            this.radioButtonContrastOff.TabIndex = 44;
            this.radioButtonContrastOff.TabStop = true;
            this.radioButtonContrastOff.Text = "Off";
            this.radioButtonContrastOff.UseVisualStyleBackColor = true;
            this.radioButtonContrastOff.CheckedChanged += new System.EventHandler(this.radioButtonContrastOff_CheckedChanged);
            // 
            // groupBoxCamera
            // 
            this.groupBoxCamera.Controls.Add(this.button05X);
            this.groupBoxCamera.Controls.Add(this.button2X);
            this.groupBoxCamera.Controls.Add(this.button1X);
            this.groupBoxCamera.Controls.Add(this.labelScale);
            this.groupBoxCamera.Controls.Add(this.radioButtonCameraOn);
            this.groupBoxCamera.Controls.Add(this.trackBarZoom);
            this.groupBoxCamera.Controls.Add(this.radioButtonCameraOff);
            this.groupBoxCamera.Location = new System.Drawing.Point(575, 5);
            this.groupBoxCamera.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxCamera.Name = "groupBoxCamera";
            this.groupBoxCamera.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxCamera.Size = new System.Drawing.Size(242, 123);
            this.groupBoxCamera.TabIndex = 4;
            this.groupBoxCamera.TabStop = false;
            this.groupBoxCamera.Text = "Camera";
            // 
            // button05X
            // 
            this.button05X.Location = new System.Drawing.Point(178, 9);
            this.button05X.Name = "button05X";
            this.button05X.Size = new System.Drawing.Size(57, 32);
            this.button05X.TabIndex = 38;
            this.button05X.Text = "0.5X";
            this.button05X.UseVisualStyleBackColor = true;
            this.button05X.Click += new System.EventHandler(this.button05X_Click);
            // 
            // button2X
            // 
            this.button2X.Location = new System.Drawing.Point(178, 78);
            this.button2X.Name = "button2X";
            this.button2X.Size = new System.Drawing.Size(57, 32);
            this.button2X.TabIndex = 37;
            this.button2X.Text = "2X";
            this.button2X.UseVisualStyleBackColor = true;
            this.button2X.Click += new System.EventHandler(this.button2X_Click);
            // 
            // button1X
            // 
            this.button1X.Location = new System.Drawing.Point(178, 45);
            this.button1X.Name = "button1X";
            this.button1X.Size = new System.Drawing.Size(57, 32);
            this.button1X.TabIndex = 36;
            this.button1X.Text = "1X";
            this.button1X.UseVisualStyleBackColor = true;
            this.button1X.Click += new System.EventHandler(this.button1X_Click);
            // 
            // labelScale
            // 
            this.labelScale.AutoSize = true;
            this.labelScale.Location = new System.Drawing.Point(78, 18);
            this.labelScale.Name = "labelScale";
            this.labelScale.Size = new System.Drawing.Size(49, 20);
            this.labelScale.TabIndex = 35;
            this.labelScale.Text = "Scale";
            // 
            // radioButtonCameraOn
            // 
            this.radioButtonCameraOn.AutoSize = true;
            this.radioButtonCameraOn.Checked = true;
            this.radioButtonCameraOn.Location = new System.Drawing.Point(9, 60);
            this.radioButtonCameraOn.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCameraOn.Name = "radioButtonCameraOn";
            this.radioButtonCameraOn.Size = new System.Drawing.Size(55, 24);
            this.radioButtonCameraOn.TabIndex = 1;
            this.radioButtonCameraOn.TabStop = true;
            this.radioButtonCameraOn.Text = "On";
            this.radioButtonCameraOn.UseVisualStyleBackColor = true;
            this.radioButtonCameraOn.CheckedChanged += new System.EventHandler(this.radioButtonCameraOn_CheckedChanged);
            // 
            // trackBarZoom
            // 
            this.trackBarZoom.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarZoom.LargeChange = 50;
            this.trackBarZoom.Location = new System.Drawing.Point(82, 43);
            this.trackBarZoom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarZoom.Maximum = 5000;
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Size = new System.Drawing.Size(90, 69);
            this.trackBarZoom.TabIndex = 34;
            this.trackBarZoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarZoom.Scroll += new System.EventHandler(this.trackBarZoom_Scroll);
            // 
            // radioButtonCameraOff
            // 
            this.radioButtonCameraOff.AutoSize = true;
            this.radioButtonCameraOff.Location = new System.Drawing.Point(9, 88);
            this.radioButtonCameraOff.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCameraOff.Name = "radioButtonCameraOff";
            this.radioButtonCameraOff.Size = new System.Drawing.Size(56, 24);
            this.radioButtonCameraOff.TabIndex = 0;
            this.radioButtonCameraOff.Text = "Off";
            this.radioButtonCameraOff.UseVisualStyleBackColor = true;
            this.radioButtonCameraOff.CheckedChanged += new System.EventHandler(this.radioButtonCameraOff_CheckedChanged);
            // 
            // groupBoxStereo
            // 
            this.groupBoxStereo.Controls.Add(this.label36);
            this.groupBoxStereo.Controls.Add(this.radioButtonStereoStatic);
            this.groupBoxStereo.Controls.Add(this.trackBarZeroDistance);
            this.groupBoxStereo.Controls.Add(this.radioButtonStereoOff);
            this.groupBoxStereo.Controls.Add(this.label10);
            this.groupBoxStereo.Controls.Add(this.radioButtonStereoAuto);
            this.groupBoxStereo.Controls.Add(this.trackBarStereoDistance);
            this.groupBoxStereo.Location = new System.Drawing.Point(823, 5);
            this.groupBoxStereo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxStereo.Name = "groupBoxStereo";
            this.groupBoxStereo.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxStereo.Size = new System.Drawing.Size(316, 123);
            this.groupBoxStereo.TabIndex = 5;
            this.groupBoxStereo.TabStop = false;
            this.groupBoxStereo.Text = "Stereo";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(182, 18);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(104, 20);
            this.label36.TabIndex = 38;
            this.label36.Text = "Screen Plane";
            // 
            // radioButtonStereoStatic
            // 
            this.radioButtonStereoStatic.AutoSize = true;
            this.radioButtonStereoStatic.Location = new System.Drawing.Point(9, 29);
            this.radioButtonStereoStatic.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonStereoStatic.Name = "radioButtonStereoStatic";
            this.radioButtonStereoStatic.Size = new System.Drawing.Size(75, 24);
            this.radioButtonStereoStatic.TabIndex = 2;
            this.radioButtonStereoStatic.Text = "Static";
            this.radioButtonStereoStatic.UseVisualStyleBackColor = true;
            this.radioButtonStereoStatic.CheckedChanged += new System.EventHandler(this.radioButtonStereoStatic_CheckedChanged);
            // 
            // trackBarZeroDistance
            // 
            this.trackBarZeroDistance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarZeroDistance.LargeChange = 100;
            this.trackBarZeroDistance.Location = new System.Drawing.Point(186, 43);
            this.trackBarZeroDistance.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarZeroDistance.Maximum = 10000;
            this.trackBarZeroDistance.Name = "trackBarZeroDistance";
            this.trackBarZeroDistance.Size = new System.Drawing.Size(90, 69);
            this.trackBarZeroDistance.TabIndex = 37;
            this.trackBarZeroDistance.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarZeroDistance.Scroll += new System.EventHandler(this.trackBarZeroDistance_Scroll);
            // 
            // radioButtonStereoOff
            // 
            this.radioButtonStereoOff.AutoSize = true;
            this.radioButtonStereoOff.Checked = true;
            this.radioButtonStereoOff.Location = new System.Drawing.Point(9, 88);
            this.radioButtonStereoOff.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonStereoOff.Name = "radioButtonStereoOff";
            this.radioButtonStereoOff.Size = new System.Drawing.Size(56, 24);
            this.radioButtonStereoOff.TabIndex = 1;
            this.radioButtonStereoOff.TabStop = true;
            this.radioButtonStereoOff.Text = "Off";
            this.radioButtonStereoOff.UseVisualStyleBackColor = true;
            this.radioButtonStereoOff.CheckedChanged += new System.EventHandler(this.radioButtonStereoOff_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(90, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 20);
            this.label10.TabIndex = 36;
            this.label10.Text = "Focus";
            // 
            // radioButtonStereoAuto
            // 
            this.radioButtonStereoAuto.AutoSize = true;
            this.radioButtonStereoAuto.Location = new System.Drawing.Point(9, 60);
            this.radioButtonStereoAuto.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonStereoAuto.Name = "radioButtonStereoAuto";
            this.radioButtonStereoAuto.Size = new System.Drawing.Size(68, 24);
            this.radioButtonStereoAuto.TabIndex = 0;
            this.radioButtonStereoAuto.Text = "Auto";
            this.radioButtonStereoAuto.UseVisualStyleBackColor = true;
            this.radioButtonStereoAuto.CheckedChanged += new System.EventHandler(this.radioButtonStereoAuto_CheckedChanged);
            // 
            // trackBarStereoDistance
            // 
            this.trackBarStereoDistance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarStereoDistance.LargeChange = 200;
            this.trackBarStereoDistance.Location = new System.Drawing.Point(90, 43);
            this.trackBarStereoDistance.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarStereoDistance.Maximum = 10000;
            this.trackBarStereoDistance.Name = "trackBarStereoDistance";
            this.trackBarStereoDistance.Size = new System.Drawing.Size(90, 69);
            this.trackBarStereoDistance.TabIndex = 23;
            this.trackBarStereoDistance.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarStereoDistance.Value = 1000;
            this.trackBarStereoDistance.Scroll += new System.EventHandler(this.trackBarStereoDistance_Scroll);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.comboBoxLines);
            this.groupBox4.Controls.Add(this.comboBoxShapes);
            this.groupBox4.Controls.Add(this.comboBoxCursor);
            this.groupBox4.Location = new System.Drawing.Point(1145, 5);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox4.Size = new System.Drawing.Size(260, 123);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Operation Modes";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0, 58);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(78, 20);
            this.label23.TabIndex = 5;
            this.label23.Text = "Occlusion";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(0, 92);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 20);
            this.label22.TabIndex = 4;
            this.label22.Text = "Lines";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(0, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 20);
            this.label21.TabIndex = 3;
            this.label21.Text = "Pointer";
            // 
            // comboBoxLines
            // 
            this.comboBoxLines.FormattingEnabled = true;
            this.comboBoxLines.Items.AddRange(new object[] {
            "Off",
            "On top",
            "Exact Depth",
            "Adjusted Depth"});
            this.comboBoxLines.Location = new System.Drawing.Point(93, 89);
            this.comboBoxLines.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxLines.Name = "comboBoxLines";
            this.comboBoxLines.Size = new System.Drawing.Size(160, 28);
            this.comboBoxLines.TabIndex = 1;
            this.comboBoxLines.SelectedIndexChanged += new System.EventHandler(this.comboBoxLines_SelectedIndexChanged);
            // 
            // comboBoxShapes
            // 
            this.comboBoxShapes.FormattingEnabled = true;
            this.comboBoxShapes.Items.AddRange(new object[] {
            "Fast (no occlusion)",
            "Wireframe",
            "Normal",
            "Mask Points",
            "Transparent"});
            this.comboBoxShapes.Location = new System.Drawing.Point(94, 54);
            this.comboBoxShapes.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxShapes.Name = "comboBoxShapes";
            this.comboBoxShapes.Size = new System.Drawing.Size(160, 28);
            this.comboBoxShapes.TabIndex = 2;
            this.comboBoxShapes.SelectedIndexChanged += new System.EventHandler(this.comboBoxShapes_SelectedIndexChanged);
            // 
            // comboBoxCursor
            // 
            this.comboBoxCursor.FormattingEnabled = true;
            this.comboBoxCursor.Items.AddRange(new object[] {
            "Standard",
            "Plane",
            "Cross Plane",
            "Group Select",
            "Point Select"});
            this.comboBoxCursor.Location = new System.Drawing.Point(93, 20);
            this.comboBoxCursor.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxCursor.Name = "comboBoxCursor";
            this.comboBoxCursor.Size = new System.Drawing.Size(160, 28);
            this.comboBoxCursor.TabIndex = 0;
            this.comboBoxCursor.SelectedIndexChanged += new System.EventHandler(this.comboBoxCursor_SelectedIndexChanged);
            // 
            // tabPageChannel
            // 
            this.tabPageChannel.Controls.Add(this.flowLayoutPanel12);
            this.tabPageChannel.Location = new System.Drawing.Point(4, 29);
            this.tabPageChannel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageChannel.Name = "tabPageChannel";
            this.tabPageChannel.Size = new System.Drawing.Size(1669, 144);
            this.tabPageChannel.TabIndex = 11;
            this.tabPageChannel.Text = "Channel";
            this.tabPageChannel.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Controls.Add(this.groupBoxSurface);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxRGB);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxRGBI);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxGeometry);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxDensityClip);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxElevation);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxDistance);
            this.flowLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(1669, 144);
            this.flowLayoutPanel12.TabIndex = 0;

            // 
            // groupBoxSurface
            // 
            this.groupBoxSurface.Controls.Add(this.label2);
            this.groupBoxSurface.Controls.Add(this.label1);
            this.groupBoxSurface.Controls.Add(this.label20);
            this.groupBoxSurface.Controls.Add(this.trackBarGroundLevel);
            this.groupBoxSurface.Controls.Add(this.trackBarGroundGradientContrast);
            this.groupBoxSurface.Controls.Add(this.trackBarGammaIntensity);
            this.groupBoxSurface.Location = new System.Drawing.Point(3, 5);
            this.groupBoxSurface.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxSurface.Name = "groupBoxSurface";
            this.groupBoxSurface.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxSurface.Size = new System.Drawing.Size(500, 112);
            this.groupBoxSurface.TabIndex = 0;
            this.groupBoxSurface.TabStop = false;
            this.groupBoxSurface.Text = "Surface";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 63);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 20);
            this.label2.TabIndex = 21;
            this.label2.Text = "Light Angle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(328, 63);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "DetailLevel";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(166, 63);
            this.label20.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(109, 20);
            this.label20.TabIndex = 33;
            this.label20.Text = "Shading Level";
            // 
            // trackBarGroundLevel
            // 
            this.trackBarGroundLevel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarGroundLevel.LargeChange = 1;
            this.trackBarGroundLevel.Location = new System.Drawing.Point(328, 28);
            this.trackBarGroundLevel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            
            this.trackBarGroundLevel.Name = "trackBarGroundLevel";
            this.trackBarGroundLevel.Size = new System.Drawing.Size(156, 69);
            this.trackBarGroundLevel.TabIndex = 20;
            this.trackBarGroundLevel.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarGroundLevel.Value = 5;
            this.trackBarGroundLevel.Scroll += new System.EventHandler(this.trackBarGroundLevel_Scroll);
            //
            // trackBarGroundGradientContrast
            // 
            this.trackBarGroundGradientContrast.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarGroundGradientContrast.Location = new System.Drawing.Point(4, 28);
            this.trackBarGroundGradientContrast.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarGroundGradientContrast.Maximum = 100;
            this.trackBarGroundGradientContrast.Name = "trackBarGroundGradientContrast";
            this.trackBarGroundGradientContrast.Size = new System.Drawing.Size(156, 69);
            this.trackBarGroundGradientContrast.TabIndex = 22;
            this.trackBarGroundGradientContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarGroundGradientContrast.Value = 50;
            this.trackBarGroundGradientContrast.Scroll += new System.EventHandler(this.trackBarGroundGradientContrast_Scroll);
            // 
            // trackBarGammaIntensity
            // 
            this.trackBarGammaIntensity.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarGammaIntensity.LargeChange = 10;
            this.trackBarGammaIntensity.Location = new System.Drawing.Point(166, 28);
            this.trackBarGammaIntensity.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarGammaIntensity.Maximum = 100;
            this.trackBarGammaIntensity.Name = "trackBarGammaIntensity";
            this.trackBarGammaIntensity.Size = new System.Drawing.Size(156, 69);
            this.trackBarGammaIntensity.TabIndex = 34;
            this.trackBarGammaIntensity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarGammaIntensity.Scroll += new System.EventHandler(this.trackBarGammaIntensity_Scroll);
            // 
            // groupBoxRGB
            // 
            this.groupBoxRGB.Controls.Add(this.label13);
            this.groupBoxRGB.Controls.Add(this.trackBarSaturation);
            this.groupBoxRGB.Controls.Add(this.label17);
            this.groupBoxRGB.Controls.Add(this.trackBarIntensityLowLimit);
            this.groupBoxRGB.Location = new System.Drawing.Point(509, 5);
            this.groupBoxRGB.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxRGB.Name = "groupBoxRGB";
            this.groupBoxRGB.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxRGB.Size = new System.Drawing.Size(342, 112);
            this.groupBoxRGB.TabIndex = 1;
            this.groupBoxRGB.TabStop = false;
            this.groupBoxRGB.Text = "RGB / Intensity";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(177, 63);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 20);
            this.label13.TabIndex = 34;
            this.label13.Text = "Saturation";
            // 
            // trackBarSaturation
            // 
            this.trackBarSaturation.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarSaturation.LargeChange = 100;
            this.trackBarSaturation.Location = new System.Drawing.Point(177, 28);
            this.trackBarSaturation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarSaturation.Maximum = 1000;
            this.trackBarSaturation.Minimum = -1000;
            this.trackBarSaturation.Name = "trackBarSaturation";
            this.trackBarSaturation.Size = new System.Drawing.Size(156, 69);
            this.trackBarSaturation.TabIndex = 33;
            this.trackBarSaturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarSaturation.Scroll += new System.EventHandler(this.trackBarSaturation_Scroll);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 63);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 20);
            this.label17.TabIndex = 29;
            this.label17.Text = "Brightness";
            // 
            // trackBarIntensityLowLimit
            // 
            this.trackBarIntensityLowLimit.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarIntensityLowLimit.LargeChange = 100;
            this.trackBarIntensityLowLimit.Location = new System.Drawing.Point(15, 29);
            this.trackBarIntensityLowLimit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarIntensityLowLimit.Maximum = 255;
            this.trackBarIntensityLowLimit.Minimum = -255;
            this.trackBarIntensityLowLimit.Name = "trackBarIntensityLowLimit";
            this.trackBarIntensityLowLimit.Size = new System.Drawing.Size(156, 69);
            this.trackBarIntensityLowLimit.TabIndex = 32;
            this.trackBarIntensityLowLimit.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarIntensityLowLimit.Scroll += new System.EventHandler(this.trackBarIntensityLowLimit_Scroll);
            // 
            // groupBoxRGBI
            // 
            this.groupBoxRGBI.Controls.Add(this.label44);
            this.groupBoxRGBI.Controls.Add(this.trackBarTransparency);
            this.groupBoxRGBI.Controls.Add(this.buttonFocusClass);
            this.groupBoxRGBI.Controls.Add(this.comboBoxHighlightColor);
            this.groupBoxRGBI.Controls.Add(this.labelLuminositySource);
            this.groupBoxRGBI.Controls.Add(this.trackBarRgbIntensityRatio);
            this.groupBoxRGBI.Location = new System.Drawing.Point(857, 5);
            this.groupBoxRGBI.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxRGBI.Name = "groupBoxRGBI";
            this.groupBoxRGBI.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxRGBI.Size = new System.Drawing.Size(515, 112);
            this.groupBoxRGBI.TabIndex = 33;
            this.groupBoxRGBI.TabStop = false;
            this.groupBoxRGBI.Text = "Luminosity Source";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 61);
            this.label44.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(105, 20);
            this.label44.TabIndex = 42;
            this.label44.Text = "Transparency";
            // 
            // trackBarTransparency
            // 
            this.trackBarTransparency.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarTransparency.LargeChange = 10;
            this.trackBarTransparency.Location = new System.Drawing.Point(6, 26);
            this.trackBarTransparency.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarTransparency.Maximum = 100;
            this.trackBarTransparency.Name = "trackBarTransparency";
            this.trackBarTransparency.Size = new System.Drawing.Size(156, 69);
            this.trackBarTransparency.TabIndex = 41;
            this.trackBarTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarTransparency.Scroll += new System.EventHandler(this.trackBarTransparency_Scroll);
            // 
            // buttonFocusClass
            // 
            this.buttonFocusClass.Location = new System.Drawing.Point(331, 27);
            this.buttonFocusClass.Name = "buttonFocusClass";
            this.buttonFocusClass.Size = new System.Drawing.Size(178, 34);
            this.buttonFocusClass.TabIndex = 40;
            this.buttonFocusClass.Text = "Focus Class";
            this.buttonFocusClass.UseVisualStyleBackColor = true;
            this.buttonFocusClass.Click += new System.EventHandler(this.buttonFocusClass_Click);
            // 
            // comboBoxHighlightColor
            // 
            this.comboBoxHighlightColor.FormattingEnabled = true;
            this.comboBoxHighlightColor.Items.AddRange(new object[] {
            "Classification",
            "Group"});
            this.comboBoxHighlightColor.Location = new System.Drawing.Point(331, 67);
            this.comboBoxHighlightColor.Name = "comboBoxHighlightColor";
            this.comboBoxHighlightColor.Size = new System.Drawing.Size(178, 28);
            this.comboBoxHighlightColor.TabIndex = 39;
            this.comboBoxHighlightColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxHighlightColor_SelectedIndexChanged);
            // 
            // labelLuminositySource
            // 
            this.labelLuminositySource.AutoSize = true;
            this.labelLuminositySource.Location = new System.Drawing.Point(168, 61);
            this.labelLuminositySource.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.labelLuminositySource.Name = "labelLuminositySource";
            this.labelLuminositySource.Size = new System.Drawing.Size(128, 20);
            this.labelLuminositySource.TabIndex = 36;
            this.labelLuminositySource.Text = "RGB vs Intensity";
            // 
            // trackBarRgbIntensityRatio
            // 
            this.trackBarRgbIntensityRatio.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarRgbIntensityRatio.LargeChange = 10;
            this.trackBarRgbIntensityRatio.Location = new System.Drawing.Point(168, 26);
            this.trackBarRgbIntensityRatio.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarRgbIntensityRatio.Maximum = 100;
            this.trackBarRgbIntensityRatio.Name = "trackBarRgbIntensityRatio";
            this.trackBarRgbIntensityRatio.Size = new System.Drawing.Size(156, 69);
            this.trackBarRgbIntensityRatio.TabIndex = 35;
            this.trackBarRgbIntensityRatio.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRgbIntensityRatio.Scroll += new System.EventHandler(this.trackBarRgbIntensityRatio_Scroll);
            // 
            // groupBoxGeometry
            // 
            this.groupBoxGeometry.Controls.Add(this.label28);
            this.groupBoxGeometry.Controls.Add(this.trackBarLimitSurfelSize);
            this.groupBoxGeometry.Location = new System.Drawing.Point(1378, 5);
            this.groupBoxGeometry.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxGeometry.Name = "groupBoxGeometry";
            this.groupBoxGeometry.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxGeometry.Size = new System.Drawing.Size(182, 112);
            this.groupBoxGeometry.TabIndex = 4;
            this.groupBoxGeometry.TabStop = false;
            this.groupBoxGeometry.Text = "Geometry";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(11, 63);
            this.label28.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(123, 20);
            this.label28.TabIndex = 29;
            this.label28.Text = "Limit Surfel Size";
            // 
            // trackBarLimitSurfelSize
            // 
            this.trackBarLimitSurfelSize.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarLimitSurfelSize.LargeChange = 100;
            this.trackBarLimitSurfelSize.Location = new System.Drawing.Point(15, 29);
            this.trackBarLimitSurfelSize.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarLimitSurfelSize.Maximum = 1000;
            this.trackBarLimitSurfelSize.Name = "trackBarLimitSurfelSize";
            this.trackBarLimitSurfelSize.Size = new System.Drawing.Size(156, 69);
            this.trackBarLimitSurfelSize.TabIndex = 32;
            this.trackBarLimitSurfelSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLimitSurfelSize.Scroll += new System.EventHandler(this.trackBarLimitSurfelSize_Scroll);
            // 
            // groupBoxDensityClip
            // 
            this.groupBoxDensityClip.Controls.Add(this.labelClip);
            this.groupBoxDensityClip.Controls.Add(this.trackBarDensity);
            this.groupBoxDensityClip.Location = new System.Drawing.Point(3, 127);
            this.groupBoxDensityClip.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxDensityClip.Name = "groupBoxDensityClip";
            this.groupBoxDensityClip.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxDensityClip.Size = new System.Drawing.Size(182, 112);
            this.groupBoxDensityClip.TabIndex = 3;
            this.groupBoxDensityClip.TabStop = false;
            this.groupBoxDensityClip.Text = "Density";
            // 
            // labelClip
            // 
            this.labelClip.AutoSize = true;
            this.labelClip.Location = new System.Drawing.Point(9, 63);
            this.labelClip.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.labelClip.Name = "labelClip";
            this.labelClip.Size = new System.Drawing.Size(35, 20);
            this.labelClip.TabIndex = 29;
            this.labelClip.Text = "Clip";
            // 
            // trackBarDensity
            // 
            this.trackBarDensity.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDensity.LargeChange = 10;
            this.trackBarDensity.Location = new System.Drawing.Point(15, 29);
            this.trackBarDensity.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDensity.Maximum = 255;
            this.trackBarDensity.Name = "trackBarDensity";
            this.trackBarDensity.Size = new System.Drawing.Size(156, 69);
            this.trackBarDensity.TabIndex = 32;
            this.trackBarDensity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDensity.Scroll += new System.EventHandler(this.trackBarDensity_Scroll);
            // 
            // groupBoxElevation
            // 
            this.groupBoxElevation.Controls.Add(this.label4);
            this.groupBoxElevation.Controls.Add(this.trackBarStartElevation);
            this.groupBoxElevation.Controls.Add(this.textBoxStartElevation);
            this.groupBoxElevation.Controls.Add(this.label5);
            this.groupBoxElevation.Controls.Add(this.label7);
            this.groupBoxElevation.Controls.Add(this.trackBarElevationEnd);
            this.groupBoxElevation.Controls.Add(this.textBoxEndElevation);
            this.groupBoxElevation.Controls.Add(this.label18);
            this.groupBoxElevation.Location = new System.Drawing.Point(191, 127);
            this.groupBoxElevation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxElevation.Name = "groupBoxElevation";
            this.groupBoxElevation.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxElevation.Size = new System.Drawing.Size(633, 112);
            this.groupBoxElevation.TabIndex = 2;
            this.groupBoxElevation.TabStop = false;
            this.groupBoxElevation.Text = "Elevation";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(51, 63);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 30;
            this.label4.Text = "Start Level";
            // 
            // trackBarStartElevation
            // 
            this.trackBarStartElevation.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarStartElevation.LargeChange = 100;
            this.trackBarStartElevation.Location = new System.Drawing.Point(15, 29);
            this.trackBarStartElevation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarStartElevation.Maximum = 10000;
            this.trackBarStartElevation.Name = "trackBarStartElevation";
            this.trackBarStartElevation.Size = new System.Drawing.Size(156, 69);
            this.trackBarStartElevation.TabIndex = 34;
            this.trackBarStartElevation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarStartElevation.Scroll += new System.EventHandler(this.trackBarStartElevation_Scroll);
            // 
            // textBoxStartElevation
            // 
            this.textBoxStartElevation.Location = new System.Drawing.Point(165, 29);
            this.textBoxStartElevation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textBoxStartElevation.Name = "textBoxStartElevation";
            this.textBoxStartElevation.Size = new System.Drawing.Size(103, 26);
            this.textBoxStartElevation.TabIndex = 29;
            this.textBoxStartElevation.Text = "0";
            this.textBoxStartElevation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxStartElevation.TextChanged += new System.EventHandler(this.textBoxStartElevation_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
        }
    }
}
