using System;

namespace Gui
{
    partial class Form1
    {
#region Windows Form Designer generated code

        private void InitializeComponentPart4()
        {
            this.label5.Location = new System.Drawing.Point(279, 34);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 20);
            this.label5.TabIndex = 31;
            this.label5.Text = "m";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(351, 63);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 32;
            this.label7.Text = "End Level";
            // 
            // trackBarElevationEnd
            // 
            this.trackBarElevationEnd.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarElevationEnd.LargeChange = 100;
            this.trackBarElevationEnd.Location = new System.Drawing.Point(309, 34);
            this.trackBarElevationEnd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarElevationEnd.Maximum = 10000;
            this.trackBarElevationEnd.Name = "trackBarElevationEnd";
            this.trackBarElevationEnd.Size = new System.Drawing.Size(156, 69);
            this.trackBarElevationEnd.TabIndex = 33;
            this.trackBarElevationEnd.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarElevationEnd.Value = 10000;
            this.trackBarElevationEnd.Scroll += new System.EventHandler(this.trackBarElevationEnd_Scroll);
            // 
            // textBoxEndElevation
            // 
            this.textBoxEndElevation.Location = new System.Drawing.Point(495, 29);
            this.textBoxEndElevation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textBoxEndElevation.Name = "textBoxEndElevation";
            this.textBoxEndElevation.Size = new System.Drawing.Size(103, 26);
            this.textBoxEndElevation.TabIndex = 38;
            this.textBoxEndElevation.Text = "0";
            this.textBoxEndElevation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEndElevation.TextChanged += new System.EventHandler(this.textBoxEndElevation_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(609, 34);
            this.label18.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(22, 20);
            this.label18.TabIndex = 39;
            this.label18.Text = "m";
            // 
            // groupBoxDistance
            // 
            this.groupBoxDistance.Controls.Add(this.labelDistanceClip);
            this.groupBoxDistance.Controls.Add(this.trackBarDistance);
            this.groupBoxDistance.Location = new System.Drawing.Point(830, 127);
            this.groupBoxDistance.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxDistance.Name = "groupBoxDistance";
            this.groupBoxDistance.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxDistance.Size = new System.Drawing.Size(182, 112);
            this.groupBoxDistance.TabIndex = 33;
            this.groupBoxDistance.TabStop = false;
            this.groupBoxDistance.Text = "Distance";
            // 
            // labelDistanceClip
            // 
            this.labelDistanceClip.AutoSize = true;
            this.labelDistanceClip.Location = new System.Drawing.Point(9, 63);
            this.labelDistanceClip.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.labelDistanceClip.Name = "labelDistanceClip";
            this.labelDistanceClip.Size = new System.Drawing.Size(62, 20);
            this.labelDistanceClip.TabIndex = 29;
            this.labelDistanceClip.Text = "Clip (m)";
            // 
            // trackBarDistance
            // 
            this.trackBarDistance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDistance.LargeChange = 10;
            this.trackBarDistance.Location = new System.Drawing.Point(15, 29);
            this.trackBarDistance.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDistance.Maximum = 1000;
            this.trackBarDistance.Name = "trackBarDistance";
            this.trackBarDistance.Size = new System.Drawing.Size(156, 69);
            this.trackBarDistance.TabIndex = 32;
            this.trackBarDistance.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDistance.Scroll += new System.EventHandler(this.trackBarDistance_Scroll);
            // 
            // tabPageUser
            // 
            this.tabPageUser.Controls.Add(this.flowLayoutPanel2);
            this.tabPageUser.Location = new System.Drawing.Point(4, 29);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Size = new System.Drawing.Size(1669, 144);
            this.tabPageUser.TabIndex = 13;
            this.tabPageUser.Text = "User";
            this.tabPageUser.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.groupBox3);
            this.flowLayoutPanel2.Controls.Add(this.groupBox7);
            this.flowLayoutPanel2.Controls.Add(this.groupBox8);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1669, 144);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.labelIPD_mm);
            this.groupBox3.Controls.Add(this.trackBarIPD);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.trackBarNearClip);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(286, 123);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ergonomics";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(100, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 20);
            this.label3.TabIndex = 29;
            this.label3.Text = "Interpupillary Distance";
            // 
            // labelIPD_mm
            // 
            this.labelIPD_mm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelIPD_mm.Location = new System.Drawing.Point(198, 46);
            this.labelIPD_mm.Name = "labelIPD_mm";
            this.labelIPD_mm.Size = new System.Drawing.Size(82, 22);
            this.labelIPD_mm.TabIndex = 30;
            this.labelIPD_mm.Text = "65 mm";
            this.labelIPD_mm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // trackBarIPD
            // 
            this.trackBarIPD.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarIPD.Location = new System.Drawing.Point(102, 46);
            this.trackBarIPD.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarIPD.Maximum = 80;
            this.trackBarIPD.Minimum = 50;
            this.trackBarIPD.Name = "trackBarIPD";
            this.trackBarIPD.Size = new System.Drawing.Size(90, 69);
            this.trackBarIPD.TabIndex = 28;
            this.trackBarIPD.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarIPD.Value = 65;
            this.trackBarIPD.Scroll += new System.EventHandler(this.trackBarIPD_Scroll);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(73, 20);
            this.label25.TabIndex = 27;
            this.label25.Text = "Near Clip";
            // 
            // trackBarNearClip
            // 
            this.trackBarNearClip.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarNearClip.LargeChange = 10;
            this.trackBarNearClip.Location = new System.Drawing.Point(6, 46);
            this.trackBarNearClip.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarNearClip.Maximum = 200;
            this.trackBarNearClip.Minimum = 1;
            this.trackBarNearClip.Name = "trackBarNearClip";
            this.trackBarNearClip.Size = new System.Drawing.Size(90, 69);
            this.trackBarNearClip.TabIndex = 26;
            this.trackBarNearClip.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarNearClip.Value = 100;
            this.trackBarNearClip.Scroll += new System.EventHandler(this.trackBarNearClip_Scroll);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label30);
            this.groupBox7.Controls.Add(this.trackBarQuality);
            this.groupBox7.Location = new System.Drawing.Point(295, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(130, 123);
            this.groupBox7.TabIndex = 29;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Performance";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(57, 20);
            this.label30.TabIndex = 27;
            this.label30.Text = "Quality";
            // 
            // trackBarQuality
            // 
            this.trackBarQuality.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarQuality.LargeChange = 20;
            this.trackBarQuality.Location = new System.Drawing.Point(6, 46);
            this.trackBarQuality.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarQuality.Maximum = 500;
            this.trackBarQuality.Minimum = 100;
            this.trackBarQuality.Name = "trackBarQuality";
            this.trackBarQuality.Size = new System.Drawing.Size(90, 69);
            this.trackBarQuality.TabIndex = 26;
            this.trackBarQuality.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarQuality.Value = 100;
            this.trackBarQuality.Scroll += new System.EventHandler(this.trackBarQuality_Scroll);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonDeriveCurb);
            this.groupBox8.Controls.Add(this.checkBoxUpwardsLeft);
            this.groupBox8.Controls.Add(this.checkBoxAdjust4dz);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.label43);
            this.groupBox8.Controls.Add(this.textBoxOffsetSlope);
            this.groupBox8.Controls.Add(this.label40);
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.textBoxOffsetFixedZ);
            this.groupBox8.Controls.Add(this.label38);
            this.groupBox8.Controls.Add(this.label39);
            this.groupBox8.Controls.Add(this.textBoxOffsetFixedX);
            this.groupBox8.Controls.Add(this.labelDeltaZ);
            this.groupBox8.Controls.Add(this.trackBarDeltaZ);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.trackBarLabelSize);
            this.groupBox8.Location = new System.Drawing.Point(431, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(546, 123);
            this.groupBox8.TabIndex = 30;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Measurements";
            // 
            // buttonDeriveCurb
            // 
            this.buttonDeriveCurb.Location = new System.Drawing.Point(442, 82);
            this.buttonDeriveCurb.Name = "buttonDeriveCurb";
            this.buttonDeriveCurb.Size = new System.Drawing.Size(75, 32);
            this.buttonDeriveCurb.TabIndex = 58;
            this.buttonDeriveCurb.Text = "Derive";
            this.buttonDeriveCurb.UseVisualStyleBackColor = true;
            this.buttonDeriveCurb.Click += new System.EventHandler(this.buttonDeriveCurb_Click);
            // 
            // checkBoxUpwardsLeft
            // 
            this.checkBoxUpwardsLeft.AutoSize = true;
            this.checkBoxUpwardsLeft.Location = new System.Drawing.Point(388, 55);
            this.checkBoxUpwardsLeft.Name = "checkBoxUpwardsLeft";
            this.checkBoxUpwardsLeft.Size = new System.Drawing.Size(130, 24);
            this.checkBoxUpwardsLeft.TabIndex = 57;
            this.checkBoxUpwardsLeft.Text = "Upwards Left";
            this.checkBoxUpwardsLeft.UseVisualStyleBackColor = true;
            // 
            // checkBoxAdjust4dz
            // 
            this.checkBoxAdjust4dz.AutoSize = true;
            this.checkBoxAdjust4dz.Location = new System.Drawing.Point(388, 25);
            this.checkBoxAdjust4dz.Name = "checkBoxAdjust4dz";
            this.checkBoxAdjust4dz.Size = new System.Drawing.Size(124, 24);
            this.checkBoxAdjust4dz.TabIndex = 56;
            this.checkBoxAdjust4dz.Text = "Adjust for dz";
            this.checkBoxAdjust4dz.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(206, 88);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(50, 20);
            this.label42.TabIndex = 55;
            this.label42.Text = "Slope";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(346, 88);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(87, 20);
            this.label43.TabIndex = 54;
            this.label43.Text = "% (inverse)";
            // 
            // textBoxOffsetSlope
            // 
            this.textBoxOffsetSlope.Location = new System.Drawing.Point(280, 80);
            this.textBoxOffsetSlope.Name = "textBoxOffsetSlope";
            this.textBoxOffsetSlope.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxOffsetSlope.Size = new System.Drawing.Size(60, 26);
            this.textBoxOffsetSlope.TabIndex = 53;
            this.textBoxOffsetSlope.Text = "1";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(206, 55);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(67, 20);
            this.label40.TabIndex = 52;
            this.label40.Text = "Offset Z";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(346, 55);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(35, 20);
            this.label41.TabIndex = 51;
            this.label41.Text = "mm";
            // 
            // textBoxOffsetFixedZ
            // 
            this.textBoxOffsetFixedZ.Location = new System.Drawing.Point(280, 48);
            this.textBoxOffsetFixedZ.Name = "textBoxOffsetFixedZ";
            this.textBoxOffsetFixedZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxOffsetFixedZ.Size = new System.Drawing.Size(60, 26);
            this.textBoxOffsetFixedZ.TabIndex = 50;
            this.textBoxOffsetFixedZ.Text = "20";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(206, 23);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(68, 20);
            this.label38.TabIndex = 49;
            this.label38.Text = "Offset X";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(346, 23);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(35, 20);
            this.label39.TabIndex = 48;
            this.label39.Text = "mm";
            // 
            // textBoxOffsetFixedX
            // 
            this.textBoxOffsetFixedX.Location = new System.Drawing.Point(280, 15);
            this.textBoxOffsetFixedX.Name = "textBoxOffsetFixedX";
            this.textBoxOffsetFixedX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxOffsetFixedX.Size = new System.Drawing.Size(60, 26);
            this.textBoxOffsetFixedX.TabIndex = 47;
            this.textBoxOffsetFixedX.Text = "20";
            // 
            // labelDeltaZ
            // 
            this.labelDeltaZ.AutoSize = true;
            this.labelDeltaZ.Location = new System.Drawing.Point(100, 22);
            this.labelDeltaZ.Name = "labelDeltaZ";
            this.labelDeltaZ.Size = new System.Drawing.Size(61, 20);
            this.labelDeltaZ.TabIndex = 29;
            this.labelDeltaZ.Text = "Delta Z";
            // 
            // trackBarDeltaZ
            // 
            this.trackBarDeltaZ.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDeltaZ.LargeChange = 10;
            this.trackBarDeltaZ.Location = new System.Drawing.Point(102, 46);
            this.trackBarDeltaZ.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDeltaZ.Maximum = 200;
            this.trackBarDeltaZ.Minimum = 1;
            this.trackBarDeltaZ.Name = "trackBarDeltaZ";
            this.trackBarDeltaZ.Size = new System.Drawing.Size(90, 69);
            this.trackBarDeltaZ.TabIndex = 28;
            this.trackBarDeltaZ.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDeltaZ.Value = 100;
            this.trackBarDeltaZ.Scroll += new System.EventHandler(this.trackBarDeltaZ_Scroll);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(83, 20);
            this.label26.TabIndex = 27;
            this.label26.Text = "Label Size";
            // 
            // trackBarLabelSize
            // 
            this.trackBarLabelSize.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarLabelSize.LargeChange = 10;
            this.trackBarLabelSize.Location = new System.Drawing.Point(6, 46);
            this.trackBarLabelSize.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarLabelSize.Maximum = 200;
            this.trackBarLabelSize.Minimum = 1;
            this.trackBarLabelSize.Name = "trackBarLabelSize";
            this.trackBarLabelSize.Size = new System.Drawing.Size(90, 69);
            this.trackBarLabelSize.TabIndex = 26;
            this.trackBarLabelSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLabelSize.Value = 100;
            this.trackBarLabelSize.Scroll += new System.EventHandler(this.trackBarLabelSize_Scroll);
            // 
            // tabPageTrj
            // 
            this.tabPageTrj.Controls.Add(this.flowLayoutPanel1);
            this.tabPageTrj.Location = new System.Drawing.Point(4, 29);
            this.tabPageTrj.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageTrj.Name = "tabPageTrj";
            this.tabPageTrj.Size = new System.Drawing.Size(1669, 144);
            this.tabPageTrj.TabIndex = 12;
            this.tabPageTrj.Text = "Trajectory";
            this.tabPageTrj.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox6);
            this.flowLayoutPanel1.Controls.Add(this.groupBox5);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1669, 144);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.trackBarMovementSpeed);
            this.groupBox6.Location = new System.Drawing.Point(3, 5);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox6.Size = new System.Drawing.Size(120, 123);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Movement speed";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboBoxTrj);
            this.groupBox5.Controls.Add(this.buttonTrjDetach);
            this.groupBox5.Controls.Add(this.buttonTrjAttach);
            this.groupBox5.Location = new System.Drawing.Point(129, 5);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox5.Size = new System.Drawing.Size(180, 123);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Trajectory";
            this.groupBox5.Visible = false;
            // 
            // comboBoxTrj
            // 
            this.comboBoxTrj.FormattingEnabled = true;
            this.comboBoxTrj.Items.AddRange(new object[] {
            "Along",
            "Top down",
            "Left",
            "Right",
            "Isometric",
            "Upwards",
            "Backwards",
            ""});
            this.comboBoxTrj.Location = new System.Drawing.Point(9, 29);
            this.comboBoxTrj.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxTrj.Name = "comboBoxTrj";
            this.comboBoxTrj.Size = new System.Drawing.Size(160, 28);
            this.comboBoxTrj.TabIndex = 1;
            // 
            // buttonTrjDetach
            // 
            this.buttonTrjDetach.Location = new System.Drawing.Point(96, 85);
            this.buttonTrjDetach.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonTrjDetach.Name = "buttonTrjDetach";
            this.buttonTrjDetach.Size = new System.Drawing.Size(75, 31);
            this.buttonTrjDetach.TabIndex = 6;
            this.buttonTrjDetach.Text = "Off";
            this.buttonTrjDetach.UseVisualStyleBackColor = true;
            // 
            // buttonTrjAttach
            // 
            this.buttonTrjAttach.Location = new System.Drawing.Point(9, 83);
            this.buttonTrjAttach.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonTrjAttach.Name = "buttonTrjAttach";
            this.buttonTrjAttach.Size = new System.Drawing.Size(75, 31);
            this.buttonTrjAttach.TabIndex = 5;
            this.buttonTrjAttach.Text = "Set";
            this.buttonTrjAttach.UseVisualStyleBackColor = true;
            // 
            // tabPageCameras
            // 
            this.tabPageCameras.Controls.Add(this.groupBox9);
            this.tabPageCameras.Location = new System.Drawing.Point(4, 29);
            this.tabPageCameras.Name = "tabPageCameras";
            this.tabPageCameras.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCameras.Size = new System.Drawing.Size(1669, 144);
            this.tabPageCameras.TabIndex = 16;
            this.tabPageCameras.Text = "Cameras";
            this.tabPageCameras.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label37);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.textBoxRasterPixSize_mm);
            this.groupBox9.Controls.Add(this.radioButtonCam5);
            this.groupBox9.Controls.Add(this.radioButtonCam4);
            this.groupBox9.Controls.Add(this.buttonImageFlush);
            this.groupBox9.Controls.Add(this.radioButtonCam3);
            this.groupBox9.Controls.Add(this.radioButtonCam2);
            this.groupBox9.Controls.Add(this.radioButtonCam1);
            this.groupBox9.Controls.Add(this.radioButtonCam0);
            this.groupBox9.Controls.Add(this.checkBoxCam5);
            this.groupBox9.Controls.Add(this.checkBoxCam4);
            this.groupBox9.Controls.Add(this.checkBoxCam3);
            this.groupBox9.Controls.Add(this.checkBoxCam2);
            this.groupBox9.Controls.Add(this.checkBoxCam1);
            this.groupBox9.Controls.Add(this.checkBoxCam0);
            this.groupBox9.Location = new System.Drawing.Point(3, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(658, 132);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Enabled Cameras";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(496, 29);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 20);
            this.label37.TabIndex = 46;
            this.label37.Text = "Cutoff";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(621, 28);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 20);
            this.label27.TabIndex = 45;
            this.label27.Text = "mm";
            // 
            // textBoxRasterPixSize_mm
            // 
            this.textBoxRasterPixSize_mm.Location = new System.Drawing.Point(556, 22);
            this.textBoxRasterPixSize_mm.Name = "textBoxRasterPixSize_mm";
            this.textBoxRasterPixSize_mm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxRasterPixSize_mm.Size = new System.Drawing.Size(60, 26);
            this.textBoxRasterPixSize_mm.TabIndex = 44;
            this.textBoxRasterPixSize_mm.Text = "100";
            this.textBoxRasterPixSize_mm.Leave += new System.EventHandler(this.textBoxRasterPixSize_mm_Leave);
            // 
            // radioButtonCam5
            // 
            this.radioButtonCam5.AutoSize = true;
            this.radioButtonCam5.Location = new System.Drawing.Point(348, 85);
            this.radioButtonCam5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam5.Name = "radioButtonCam5";
            this.radioButtonCam5.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam5.TabIndex = 43;
            this.radioButtonCam5.UseVisualStyleBackColor = true;
            this.radioButtonCam5.CheckedChanged += new System.EventHandler(this.radioButtonCam5_CheckedChanged);
            // 
            // radioButtonCam4
            // 
            this.radioButtonCam4.AutoSize = true;
            this.radioButtonCam4.Location = new System.Drawing.Point(348, 55);
            this.radioButtonCam4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam4.Name = "radioButtonCam4";
            this.radioButtonCam4.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam4.TabIndex = 42;
            this.radioButtonCam4.UseVisualStyleBackColor = true;
            this.radioButtonCam4.CheckedChanged += new System.EventHandler(this.radioButtonCam4_CheckedChanged);
            // 
            // buttonImageFlush
            // 
            this.buttonImageFlush.Location = new System.Drawing.Point(592, 92);
            this.buttonImageFlush.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonImageFlush.Name = "buttonImageFlush";
            this.buttonImageFlush.Size = new System.Drawing.Size(64, 31);
            this.buttonImageFlush.TabIndex = 6;
            this.buttonImageFlush.Text = "Flush";
            this.buttonImageFlush.UseVisualStyleBackColor = true;
            this.buttonImageFlush.Click += new System.EventHandler(this.buttonImageFlush_Click);
            // 
            // radioButtonCam3
            // 
            this.radioButtonCam3.AutoSize = true;
            this.radioButtonCam3.Location = new System.Drawing.Point(348, 25);
            this.radioButtonCam3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam3.Name = "radioButtonCam3";
            this.radioButtonCam3.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam3.TabIndex = 41;
            this.radioButtonCam3.UseVisualStyleBackColor = true;
            this.radioButtonCam3.CheckedChanged += new System.EventHandler(this.radioButtonCam3_CheckedChanged);
            // 
            // radioButtonCam2
            // 
            this.radioButtonCam2.AutoSize = true;
            this.radioButtonCam2.Location = new System.Drawing.Point(12, 88);
            this.radioButtonCam2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam2.Name = "radioButtonCam2";
            this.radioButtonCam2.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam2.TabIndex = 40;
            this.radioButtonCam2.UseVisualStyleBackColor = true;
            this.radioButtonCam2.CheckedChanged += new System.EventHandler(this.radioButtonCam2_CheckedChanged);
            // 
            // radioButtonCam1
            // 
            this.radioButtonCam1.AutoSize = true;
            this.radioButtonCam1.Location = new System.Drawing.Point(12, 57);
            this.radioButtonCam1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam1.Name = "radioButtonCam1";
            this.radioButtonCam1.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam1.TabIndex = 39;
            this.radioButtonCam1.UseVisualStyleBackColor = true;
            this.radioButtonCam1.CheckedChanged += new System.EventHandler(this.radioButtonCam1_CheckedChanged);
            // 
            // radioButtonCam0
            // 
            this.radioButtonCam0.AutoSize = true;
            this.radioButtonCam0.Location = new System.Drawing.Point(12, 28);
            this.radioButtonCam0.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam0.Name = "radioButtonCam0";
            this.radioButtonCam0.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam0.TabIndex = 38;
            this.radioButtonCam0.UseVisualStyleBackColor = true;
            this.radioButtonCam0.CheckedChanged += new System.EventHandler(this.radioButtonCam0_CheckedChanged);
            // 
            // checkBoxCam5
            // 
            this.checkBoxCam5.AutoSize = true;
            this.checkBoxCam5.Location = new System.Drawing.Point(375, 85);
            this.checkBoxCam5.Name = "checkBoxCam5";
            this.checkBoxCam5.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam5.TabIndex = 5;
            this.checkBoxCam5.Text = "Camera 5";
            this.checkBoxCam5.UseVisualStyleBackColor = true;
            this.checkBoxCam5.CheckedChanged += new System.EventHandler(this.checkBoxCam5_CheckedChanged);
            // 
            // checkBoxCam4
            // 
            this.checkBoxCam4.AutoSize = true;
            this.checkBoxCam4.Location = new System.Drawing.Point(375, 55);
            this.checkBoxCam4.Name = "checkBoxCam4";
            this.checkBoxCam4.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam4.TabIndex = 4;
            this.checkBoxCam4.Text = "Camera 4";
            this.checkBoxCam4.UseVisualStyleBackColor = true;
            this.checkBoxCam4.CheckedChanged += new System.EventHandler(this.checkBoxCam4_CheckedChanged);
            // 
            // checkBoxCam3
            // 
            this.checkBoxCam3.AutoSize = true;
            this.checkBoxCam3.Location = new System.Drawing.Point(375, 25);
            this.checkBoxCam3.Name = "checkBoxCam3";
            this.checkBoxCam3.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam3.TabIndex = 3;
            this.checkBoxCam3.Text = "Camera 3";
            this.checkBoxCam3.UseVisualStyleBackColor = true;
            this.checkBoxCam3.CheckedChanged += new System.EventHandler(this.checkBoxCam3_CheckedChanged);
            // 
            // checkBoxCam2
            // 
            this.checkBoxCam2.AutoSize = true;
            this.checkBoxCam2.Location = new System.Drawing.Point(39, 85);
            this.checkBoxCam2.Name = "checkBoxCam2";
            this.checkBoxCam2.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam2.TabIndex = 2;
            this.checkBoxCam2.Text = "Camera 2";
            this.checkBoxCam2.UseVisualStyleBackColor = true;
            this.checkBoxCam2.CheckedChanged += new System.EventHandler(this.checkBoxCam2_CheckedChanged);
            // 
            // checkBoxCam1
            // 
            this.checkBoxCam1.AutoSize = true;
            this.checkBoxCam1.Location = new System.Drawing.Point(39, 55);
            this.checkBoxCam1.Name = "checkBoxCam1";
            this.checkBoxCam1.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam1.TabIndex = 1;
            this.checkBoxCam1.Text = "Camera 1";
            this.checkBoxCam1.UseVisualStyleBackColor = true;
            this.checkBoxCam1.CheckedChanged += new System.EventHandler(this.checkBoxCam1_CheckedChanged);
            // 
            // checkBoxCam0
            // 
            this.checkBoxCam0.AutoSize = true;
            this.checkBoxCam0.Location = new System.Drawing.Point(39, 28);
            this.checkBoxCam0.Name = "checkBoxCam0";
            this.checkBoxCam0.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam0.TabIndex = 0;
            this.checkBoxCam0.Text = "Camera 0";
            this.checkBoxCam0.UseVisualStyleBackColor = true;
            this.checkBoxCam0.CheckedChanged += new System.EventHandler(this.checkBoxCam0_CheckedChanged);
            // 
            // tabPageImages
            // 
            this.tabPageImages.Controls.Add(this.groupBox13);
            this.tabPageImages.Controls.Add(this.groupBox10);
            this.tabPageImages.Controls.Add(this.groupBox11);
            this.tabPageImages.Controls.Add(this.groupBox14);
            this.tabPageImages.Location = new System.Drawing.Point(4, 29);
            this.tabPageImages.Name = "tabPageImages";
            this.tabPageImages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImages.Size = new System.Drawing.Size(1669, 144);
            this.tabPageImages.TabIndex = 14;
            this.tabPageImages.Text = "Images";
            this.tabPageImages.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.labelLeverZ);
            this.groupBox13.Controls.Add(this.labelLeverY);
            this.groupBox13.Controls.Add(this.labelLeverX);
            this.groupBox13.Controls.Add(this.buttonApplyLever);
            this.groupBox13.Controls.Add(this.comboBoxAdjustmentRangeLever);
            this.groupBox13.Controls.Add(this.trackBarLeverZ);
            this.groupBox13.Controls.Add(this.buttonResetAdjustmentsLever);
            this.groupBox13.Controls.Add(this.trackBarLeverY);
            this.groupBox13.Controls.Add(this.trackBarLeverX);
            this.groupBox13.Location = new System.Drawing.Point(1004, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(495, 129);
            this.groupBox13.TabIndex = 53;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Lever Arm Adjustment";
            // 
            // labelLeverZ
            // 
            this.labelLeverZ.AutoSize = true;
            this.labelLeverZ.Location = new System.Drawing.Point(380, 66);
            this.labelLeverZ.Name = "labelLeverZ";
            this.labelLeverZ.Size = new System.Drawing.Size(58, 20);
            this.labelLeverZ.TabIndex = 53;
            this.labelLeverZ.Text = "0.0000";
            this.labelLeverZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLeverY
            // 
            this.labelLeverY.AutoSize = true;
            this.labelLeverY.Location = new System.Drawing.Point(218, 66);
            this.labelLeverY.Name = "labelLeverY";
            this.labelLeverY.Size = new System.Drawing.Size(58, 20);
            this.labelLeverY.TabIndex = 52;
            this.labelLeverY.Text = "0.0000";
            this.labelLeverY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLeverX
            // 
            this.labelLeverX.AutoSize = true;
            this.labelLeverX.Location = new System.Drawing.Point(52, 66);
            this.labelLeverX.Name = "labelLeverX";
            this.labelLeverX.Size = new System.Drawing.Size(58, 20);
            this.labelLeverX.TabIndex = 51;
            this.labelLeverX.Text = "0.0000";
            this.labelLeverX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonApplyLever
            // 
            this.buttonApplyLever.Location = new System.Drawing.Point(168, 95);
            this.buttonApplyLever.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonApplyLever.Name = "buttonApplyLever";
            this.buttonApplyLever.Size = new System.Drawing.Size(156, 31);
            this.buttonApplyLever.TabIndex = 50;
            this.buttonApplyLever.Text = "Apply";
            this.buttonApplyLever.UseVisualStyleBackColor = true;
            this.buttonApplyLever.Visible = false;
            // 
            // comboBoxAdjustmentRangeLever
            // 
            this.comboBoxAdjustmentRangeLever.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.comboBoxAdjustmentRangeLever.FormattingEnabled = true;
            this.comboBoxAdjustmentRangeLever.Items.AddRange(new object[] {
            "Ultra fine range",
            "Fine tuning range",
            "Basic adjustment range",
            "Coarse range"});
            this.comboBoxAdjustmentRangeLever.Location = new System.Drawing.Point(6, 95);
            this.comboBoxAdjustmentRangeLever.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxAdjustmentRangeLever.Name = "comboBoxAdjustmentRangeLever";
            this.comboBoxAdjustmentRangeLever.Size = new System.Drawing.Size(156, 28);
            this.comboBoxAdjustmentRangeLever.TabIndex = 32;
            this.comboBoxAdjustmentRangeLever.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdjustmentRange_SelectedIndexChanged);
            // 
            // trackBarLeverZ
            // 
            this.trackBarLeverZ.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarLeverZ.LargeChange = 1;
            this.trackBarLeverZ.Location = new System.Drawing.Point(330, 23);
            this.trackBarLeverZ.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarLeverZ.Maximum = 100;
            this.trackBarLeverZ.Minimum = -100;
            this.trackBarLeverZ.Name = "trackBarLeverZ";
            this.trackBarLeverZ.Size = new System.Drawing.Size(156, 69);
            this.trackBarLeverZ.TabIndex = 25;
            this.trackBarLeverZ.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLeverZ.Value = 5;
            this.trackBarLeverZ.Scroll += new System.EventHandler(this.trackBarDz_Scroll);
            // 
            // buttonResetAdjustmentsLever
            // 
            this.buttonResetAdjustmentsLever.Location = new System.Drawing.Point(330, 95);
            this.buttonResetAdjustmentsLever.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonResetAdjustmentsLever.Name = "buttonResetAdjustmentsLever";
            this.buttonResetAdjustmentsLever.Size = new System.Drawing.Size(156, 31);
            this.buttonResetAdjustmentsLever.TabIndex = 31;
            this.buttonResetAdjustmentsLever.Text = "Reset Adjustments";
            this.buttonResetAdjustmentsLever.UseVisualStyleBackColor = true;
            this.buttonResetAdjustmentsLever.Click += new System.EventHandler(this.buttonResetAdjustmentsLever_Click);
            // 
            // trackBarLeverY
            // 
            this.trackBarLeverY.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarLeverY.LargeChange = 1;
            this.trackBarLeverY.Location = new System.Drawing.Point(168, 23);
            this.trackBarLeverY.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarLeverY.Maximum = 200;
            this.trackBarLeverY.Minimum = -200;
            this.trackBarLeverY.Name = "trackBarLeverY";
            this.trackBarLeverY.Size = new System.Drawing.Size(156, 69);
            this.trackBarLeverY.TabIndex = 24;
            this.trackBarLeverY.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLeverY.Value = 5;
            this.trackBarLeverY.Scroll += new System.EventHandler(this.trackBarDz_Scroll);
            // 
            // trackBarLeverX
            // 
            this.trackBarLeverX.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarLeverX.LargeChange = 1;
            this.trackBarLeverX.Location = new System.Drawing.Point(6, 23);
            this.trackBarLeverX.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarLeverX.Maximum = 200;
            this.trackBarLeverX.Minimum = -200;
            this.trackBarLeverX.Name = "trackBarLeverX";
            this.trackBarLeverX.Size = new System.Drawing.Size(156, 69);
            this.trackBarLeverX.TabIndex = 26;
            this.trackBarLeverX.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLeverX.Value = 5;
            this.trackBarLeverX.Scroll += new System.EventHandler(this.trackBarDz_Scroll);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonCenterPZ);
            this.groupBox10.Controls.Add(this.buttonCenterPY);
            this.groupBox10.Controls.Add(this.buttonCenterPX);
            this.groupBox10.Controls.Add(this.buttonApplyPrincipalPointCorrection);
            this.groupBox10.Controls.Add(this.comboBoxAdjustmentRangePP);
            this.groupBox10.Controls.Add(this.trackBarDz);
            this.groupBox10.Controls.Add(this.buttonResetAdjustmentPP);
            this.groupBox10.Controls.Add(this.trackBarDy);
            this.groupBox10.Controls.Add(this.trackBarDx);
            this.groupBox10.Location = new System.Drawing.Point(502, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(495, 129);
            this.groupBox10.TabIndex = 32;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Principal Point Adjustment";
            // 
            // buttonCenterPZ
            // 
            this.buttonCenterPZ.Location = new System.Drawing.Point(368, 52);
            this.buttonCenterPZ.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterPZ.Name = "buttonCenterPZ";
            this.buttonCenterPZ.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterPZ.TabIndex = 55;
            this.buttonCenterPZ.Text = "Reset";
            this.buttonCenterPZ.UseVisualStyleBackColor = true;
            this.buttonCenterPZ.Click += new System.EventHandler(this.buttonCenterPZ_Click);
            // 
            // buttonCenterPY
            // 
            this.buttonCenterPY.Location = new System.Drawing.Point(204, 52);
            this.buttonCenterPY.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterPY.Name = "buttonCenterPY";
            this.buttonCenterPY.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterPY.TabIndex = 54;
            this.buttonCenterPY.Text = "Reset";
            this.buttonCenterPY.UseVisualStyleBackColor = true;
            this.buttonCenterPY.Click += new System.EventHandler(this.buttonCenterPY_Click);
            // 
            // buttonCenterPX
            // 
            this.buttonCenterPX.Location = new System.Drawing.Point(46, 52);
            this.buttonCenterPX.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterPX.Name = "buttonCenterPX";
            this.buttonCenterPX.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterPX.TabIndex = 53;
            this.buttonCenterPX.Text = "Reset";
            this.buttonCenterPX.UseVisualStyleBackColor = true;
            this.buttonCenterPX.Click += new System.EventHandler(this.buttonCenterPX_Click);
            // 
            // buttonApplyPrincipalPointCorrection
            // 
            this.buttonApplyPrincipalPointCorrection.Location = new System.Drawing.Point(168, 95);
            this.buttonApplyPrincipalPointCorrection.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonApplyPrincipalPointCorrection.Name = "buttonApplyPrincipalPointCorrection";
            this.buttonApplyPrincipalPointCorrection.Size = new System.Drawing.Size(156, 31);
            this.buttonApplyPrincipalPointCorrection.TabIndex = 50;
            this.buttonApplyPrincipalPointCorrection.Text = "Apply";
            this.buttonApplyPrincipalPointCorrection.UseVisualStyleBackColor = true;
            this.buttonApplyPrincipalPointCorrection.Click += new System.EventHandler(this.buttonApplyPrincipalPointCorrection_Click);
            // 
            // comboBoxAdjustmentRangePP
            // 
            this.comboBoxAdjustmentRangePP.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.comboBoxAdjustmentRangePP.FormattingEnabled = true;
            this.comboBoxAdjustmentRangePP.Items.AddRange(new object[] {
            "Aerial imaging range",
            "Fine tuning range",
            "Basic adjustment range",
            "Coarse range"});
            this.comboBoxAdjustmentRangePP.Location = new System.Drawing.Point(6, 95);
            this.comboBoxAdjustmentRangePP.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxAdjustmentRangePP.Name = "comboBoxAdjustmentRangePP";
            this.comboBoxAdjustmentRangePP.Size = new System.Drawing.Size(156, 28);
            this.comboBoxAdjustmentRangePP.TabIndex = 32;
            this.comboBoxAdjustmentRangePP.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdjustmentRange_SelectedIndexChanged);
            // 
            // trackBarDz
            // 
            this.trackBarDz.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDz.LargeChange = 1;
            this.trackBarDz.Location = new System.Drawing.Point(330, 23);
            this.trackBarDz.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDz.Maximum = 100;
            this.trackBarDz.Minimum = -100;
            this.trackBarDz.Name = "trackBarDz";
            this.trackBarDz.Size = new System.Drawing.Size(156, 69);
            this.trackBarDz.TabIndex = 25;
            this.trackBarDz.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDz.Value = 5;
            this.trackBarDz.Scroll += new System.EventHandler(this.trackBarDz_Scroll);
            // 
            // buttonResetAdjustmentPP
            // 
            this.buttonResetAdjustmentPP.Location = new System.Drawing.Point(330, 95);
            this.buttonResetAdjustmentPP.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonResetAdjustmentPP.Name = "buttonResetAdjustmentPP";
            this.buttonResetAdjustmentPP.Size = new System.Drawing.Size(156, 31);
            this.buttonResetAdjustmentPP.TabIndex = 31;
            this.buttonResetAdjustmentPP.Text = "Reset Adjustments";
            this.buttonResetAdjustmentPP.UseVisualStyleBackColor = true;
            this.buttonResetAdjustmentPP.Click += new System.EventHandler(this.buttonResetAdjustmentPP_Click);
            // 
            // trackBarDy
            // 
            this.trackBarDy.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDy.LargeChange = 1;
            this.trackBarDy.Location = new System.Drawing.Point(168, 23);
            this.trackBarDy.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDy.Maximum = 200;
            this.trackBarDy.Minimum = -200;
            this.trackBarDy.Name = "trackBarDy";
            this.trackBarDy.Size = new System.Drawing.Size(156, 69);
            this.trackBarDy.TabIndex = 24;
            this.trackBarDy.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDy.Value = 5;
            this.trackBarDy.Scroll += new System.EventHandler(this.trackBarDy_Scroll);
            // 
            // trackBarDx
            // 
            this.trackBarDx.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDx.LargeChange = 1;
            this.trackBarDx.Location = new System.Drawing.Point(6, 23);
            this.trackBarDx.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDx.Maximum = 200;
            this.trackBarDx.Minimum = -200;
            this.trackBarDx.Name = "trackBarDx";
            this.trackBarDx.Size = new System.Drawing.Size(156, 69);
            this.trackBarDx.TabIndex = 26;
            this.trackBarDx.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDx.Value = 5;
            this.trackBarDx.Scroll += new System.EventHandler(this.trackBarDx_Scroll);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.buttonCenterPitch);
            this.groupBox11.Controls.Add(this.buttonCenterRoll);
            this.groupBox11.Controls.Add(this.buttonCenterHeading);
            this.groupBox11.Controls.Add(this.buttonApplyAttitudeCorr);
            this.groupBox11.Controls.Add(this.buttonResetAdjustment);
            this.groupBox11.Controls.Add(this.comboBoxAdjustmentRange);
            this.groupBox11.Controls.Add(this.trackBarPitch);
            this.groupBox11.Controls.Add(this.trackBarRoll);
            this.groupBox11.Controls.Add(this.trackBarHeading);
            this.groupBox11.Location = new System.Drawing.Point(3, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(494, 129);
            this.groupBox11.TabIndex = 31;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Attitude Correction Adjustment";
            // 
            // buttonCenterPitch
            // 
            this.buttonCenterPitch.Location = new System.Drawing.Point(369, 55);
            this.buttonCenterPitch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterPitch.Name = "buttonCenterPitch";
            this.buttonCenterPitch.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterPitch.TabIndex = 52;
            this.buttonCenterPitch.Text = "Reset";
            this.buttonCenterPitch.UseVisualStyleBackColor = true;
            this.buttonCenterPitch.Click += new System.EventHandler(this.buttonCenterPitch_Click);
            // 
            // buttonCenterRoll
            // 
            this.buttonCenterRoll.Location = new System.Drawing.Point(208, 55);
            this.buttonCenterRoll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterRoll.Name = "buttonCenterRoll";
            this.buttonCenterRoll.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterRoll.TabIndex = 51;
            this.buttonCenterRoll.Text = "Reset";
            this.buttonCenterRoll.UseVisualStyleBackColor = true;
            this.buttonCenterRoll.Click += new System.EventHandler(this.buttonCenterRoll_Click);
            // 
            // buttonCenterHeading
            // 
            this.buttonCenterHeading.Location = new System.Drawing.Point(44, 55);
            this.buttonCenterHeading.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterHeading.Name = "buttonCenterHeading";
            this.buttonCenterHeading.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterHeading.TabIndex = 50;
            this.buttonCenterHeading.Text = "Reset";
            this.buttonCenterHeading.UseVisualStyleBackColor = true;
            this.buttonCenterHeading.Click += new System.EventHandler(this.buttonCenterHeading_Click);
            // 
            // buttonApplyAttitudeCorr
            // 
            this.buttonApplyAttitudeCorr.Location = new System.Drawing.Point(168, 95);
            this.buttonApplyAttitudeCorr.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonApplyAttitudeCorr.Name = "buttonApplyAttitudeCorr";
            this.buttonApplyAttitudeCorr.Size = new System.Drawing.Size(156, 31);
            this.buttonApplyAttitudeCorr.TabIndex = 49;
            this.buttonApplyAttitudeCorr.Text = "Apply";
            this.buttonApplyAttitudeCorr.UseVisualStyleBackColor = true;
            this.buttonApplyAttitudeCorr.Click += new System.EventHandler(this.buttonApplyAttitudeCorr_Click);
            // 
            // buttonResetAdjustment
            // 
            this.buttonResetAdjustment.Location = new System.Drawing.Point(330, 95);
            this.buttonResetAdjustment.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonResetAdjustment.Name = "buttonResetAdjustment";
            this.buttonResetAdjustment.Size = new System.Drawing.Size(156, 31);
            this.buttonResetAdjustment.TabIndex = 30;
            this.buttonResetAdjustment.Text = "Reset Adjustments";
            this.buttonResetAdjustment.UseVisualStyleBackColor = true;
            this.buttonResetAdjustment.Click += new System.EventHandler(this.buttonResetAdjustment_Click);
            // 
            // comboBoxAdjustmentRange
            // 
            this.comboBoxAdjustmentRange.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.comboBoxAdjustmentRange.FormattingEnabled = true;
            this.comboBoxAdjustmentRange.Items.AddRange(new object[] {
            "Aerial imaging range",
            "Fine tuning range",
            "Basic adjustment range",
            "Coarse range"});
            this.comboBoxAdjustmentRange.Location = new System.Drawing.Point(6, 95);
            this.comboBoxAdjustmentRange.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxAdjustmentRange.Name = "comboBoxAdjustmentRange";
            this.comboBoxAdjustmentRange.Size = new System.Drawing.Size(156, 28);
            this.comboBoxAdjustmentRange.TabIndex = 29;
            this.comboBoxAdjustmentRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdjustmentRange_SelectedIndexChanged);
            // 
            // trackBarPitch
            // 
            this.trackBarPitch.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarPitch.LargeChange = 1;
            this.trackBarPitch.Location = new System.Drawing.Point(330, 23);
            this.trackBarPitch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarPitch.Maximum = 100;
            this.trackBarPitch.Minimum = -100;
        }

#endregion
    }
}
