using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Gui
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// Ends with EndInit and ResumeLayout calls, so no control setup may follow.
    /// </summary>
    private void InitializeComponentPart5()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
      this.trackBarPitch.Name = "trackBarPitch";
      this.trackBarPitch.Size = new System.Drawing.Size(156, 69);
      this.trackBarPitch.TabIndex = 22;
      this.trackBarPitch.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarPitch.Value = 5;
      this.trackBarPitch.Scroll += new System.EventHandler(this.trackBarPitch_Scroll);

      this.trackBarRoll.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.trackBarRoll.LargeChange = 1;
      this.trackBarRoll.Location = new System.Drawing.Point(168, 23);
      this.trackBarRoll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.trackBarRoll.Maximum = 100;
      this.trackBarRoll.Minimum = -100;
      this.trackBarRoll.Name = "trackBarRoll";
      this.trackBarRoll.Size = new System.Drawing.Size(156, 69);
      this.trackBarRoll.TabIndex = 21;
      this.trackBarRoll.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarRoll.Value = 5;
      this.trackBarRoll.Scroll += new System.EventHandler(this.trackBarRoll_Scroll);

      this.trackBarHeading.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.trackBarHeading.LargeChange = 1;
      this.trackBarHeading.Location = new System.Drawing.Point(6, 23);
      this.trackBarHeading.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.trackBarHeading.Maximum = 100;
      this.trackBarHeading.Minimum = -100;
      this.trackBarHeading.Name = "trackBarHeading";
      this.trackBarHeading.Size = new System.Drawing.Size(156, 69);
      this.trackBarHeading.TabIndex = 23;
      this.trackBarHeading.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarHeading.Value = 5;
      this.trackBarHeading.Scroll += new System.EventHandler(this.trackBarHeading_Scroll);

      this.groupBox14.Controls.Add(this.label35);
      this.groupBox14.Controls.Add(this.trackBarRMix);
      this.groupBox14.Location = new System.Drawing.Point(1504, 6);
      this.groupBox14.Name = "groupBox14";
      this.groupBox14.Size = new System.Drawing.Size(171, 129);
      this.groupBox14.TabIndex = 54;
      this.groupBox14.TabStop = false;
      this.groupBox14.Text = "Image Mix";

      this.label35.AutoSize = true;
      this.label35.Location = new System.Drawing.Point(6, 102);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(49, 20);
      this.label35.TabIndex = 52;
      this.label35.Text = "R-Mix";
      this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

      this.trackBarRMix.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.trackBarRMix.LargeChange = 1;
      this.trackBarRMix.Location = new System.Drawing.Point(6, 28);
      this.trackBarRMix.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.trackBarRMix.Maximum = 1000;
      this.trackBarRMix.Name = "trackBarRMix";
      this.trackBarRMix.Size = new System.Drawing.Size(156, 69);
      this.trackBarRMix.TabIndex = 51;
      this.trackBarRMix.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarRMix.Value = 5;
      this.trackBarRMix.Scroll += new System.EventHandler(this.trackBarRMix_Scroll);

      this.tabPageCameraAdjustment.Controls.Add(this.groupBox12);
      this.tabPageCameraAdjustment.Location = new System.Drawing.Point(4, 29);
      this.tabPageCameraAdjustment.Name = "tabPageCameraAdjustment";
      this.tabPageCameraAdjustment.Size = new System.Drawing.Size(1669, 144);
      this.tabPageCameraAdjustment.TabIndex = 15;
      this.tabPageCameraAdjustment.Text = "Visibility";
      this.tabPageCameraAdjustment.UseVisualStyleBackColor = true;

      this.groupBox12.Controls.Add(this.buttonApplyLens);
      this.groupBox12.Controls.Add(this.buttonResetAdjustmentsLens);
      this.groupBox12.Controls.Add(this.label34);
      this.groupBox12.Controls.Add(this.textBoxP2);
      this.groupBox12.Controls.Add(this.label33);
      this.groupBox12.Controls.Add(this.textBoxP1);
      this.groupBox12.Controls.Add(this.label32);
      this.groupBox12.Controls.Add(this.textBoxA5);
      this.groupBox12.Controls.Add(this.label31);
      this.groupBox12.Controls.Add(this.textBoxA3);
      this.groupBox12.Controls.Add(this.label29);
      this.groupBox12.Controls.Add(this.textBoxR0);
      this.groupBox12.Controls.Add(this.trackBarF4);
      this.groupBox12.Controls.Add(this.trackBarF5);
      this.groupBox12.Controls.Add(this.trackBarF3);
      this.groupBox12.Controls.Add(this.trackBarF2);
      this.groupBox12.Controls.Add(this.checkBoxBorders);
      this.groupBox12.Controls.Add(this.trackBarBorders);
      this.groupBox12.Controls.Add(this.trackBarF1);
      this.groupBox12.Controls.Add(this.checkBoxTimeStamp);
      this.groupBox12.Controls.Add(this.trackBarTimeStamp);
      this.groupBox12.Location = new System.Drawing.Point(8, 3);
      this.groupBox12.Name = "groupBox12";
      this.groupBox12.Size = new System.Drawing.Size(1538, 138);
      this.groupBox12.TabIndex = 1;
      this.groupBox12.TabStop = false;
      this.groupBox12.Text = "Image Visibility";

      this.buttonApplyLens.Location = new System.Drawing.Point(978, 100);
      this.buttonApplyLens.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.buttonApplyLens.Name = "buttonApplyLens";
      this.buttonApplyLens.Size = new System.Drawing.Size(74, 31);
      this.buttonApplyLens.TabIndex = 48;
      this.buttonApplyLens.Text = "Apply";
      this.buttonApplyLens.UseVisualStyleBackColor = true;
      this.buttonApplyLens.Click += new System.EventHandler(this.buttonApplyLens_Click);

      this.buttonResetAdjustmentsLens.Location = new System.Drawing.Point(1058, 100);
      this.buttonResetAdjustmentsLens.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.buttonResetAdjustmentsLens.Name = "buttonResetAdjustmentsLens";
      this.buttonResetAdjustmentsLens.Size = new System.Drawing.Size(74, 31);
      this.buttonResetAdjustmentsLens.TabIndex = 47;
      this.buttonResetAdjustmentsLens.Text = "Reset";
      this.buttonResetAdjustmentsLens.UseVisualStyleBackColor = true;
      this.buttonResetAdjustmentsLens.Click += new System.EventHandler(this.buttonResetAdjustmentsLens_Click);

      this.label34.AutoSize = true;
      this.label34.Location = new System.Drawing.Point(872, 75);
      this.label34.Name = "label34";
      this.label34.Size = new System.Drawing.Size(28, 20);
      this.label34.TabIndex = 46;
      this.label34.Text = "P2";
      this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

      this.textBoxP2.Location = new System.Drawing.Point(816, 102);
      this.textBoxP2.Name = "textBoxP2";
      this.textBoxP2.Size = new System.Drawing.Size(156, 26);
      this.textBoxP2.TabIndex = 45;
      this.textBoxP2.Tag = "";
      this.textBoxP2.Leave += new System.EventHandler(this.textBoxP2_Leave);

      this.label33.AutoSize = true;
      this.label33.Location = new System.Drawing.Point(710, 78);
      this.label33.Name = "label33";
      this.label33.Size = new System.Drawing.Size(28, 20);
      this.label33.TabIndex = 44;
      this.label33.Text = "P1";
      this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

      this.textBoxP1.Location = new System.Drawing.Point(654, 105);
      this.textBoxP1.Name = "textBoxP1";
      this.textBoxP1.Size = new System.Drawing.Size(156, 26);
      this.textBoxP1.TabIndex = 43;
      this.textBoxP1.Tag = "";
      this.textBoxP1.Leave += new System.EventHandler(this.textBoxP1_Leave);

      this.label32.AutoSize = true;
      this.label32.Location = new System.Drawing.Point(548, 75);
      this.label32.Name = "label32";
      this.label32.Size = new System.Drawing.Size(29, 20);
      this.label32.TabIndex = 42;
      this.label32.Text = "A5";
      this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

      this.textBoxA5.Location = new System.Drawing.Point(492, 102);
      this.textBoxA5.Name = "textBoxA5";
      this.textBoxA5.Size = new System.Drawing.Size(156, 26);
      this.textBoxA5.TabIndex = 41;
      this.textBoxA5.Tag = "";
      this.textBoxA5.Leave += new System.EventHandler(this.textBoxA5_Leave);

      this.label31.AutoSize = true;
      this.label31.Location = new System.Drawing.Point(386, 75);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(29, 20);
      this.label31.TabIndex = 40;
      this.label31.Text = "A3";
      this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

      this.textBoxA3.Location = new System.Drawing.Point(330, 102);
      this.textBoxA3.Name = "textBoxA3";
      this.textBoxA3.Size = new System.Drawing.Size(156, 26);
      this.textBoxA3.TabIndex = 39;
      this.textBoxA3.Tag = "";
      this.textBoxA3.Leave += new System.EventHandler(this.textBoxA3_Leave);

      this.label29.AutoSize = true;
      this.label29.Location = new System.Drawing.Point(224, 75);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(30, 20);
      this.label29.TabIndex = 38;
      this.label29.Text = "R0";
      this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

      this.textBoxR0.Location = new System.Drawing.Point(168, 102);
      this.textBoxR0.Name = "textBoxR0";
      this.textBoxR0.Size = new System.Drawing.Size(156, 26);
      this.textBoxR0.TabIndex = 37;
      this.textBoxR0.Tag = "";
      this.textBoxR0.Leave += new System.EventHandler(this.textBoxR0_Leave);

      this.trackBarF4.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.trackBarF4.LargeChange = 1;
      this.trackBarF4.Location = new System.Drawing.Point(654, 28);
      this.trackBarF4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.trackBarF4.Maximum = 1000;
      this.trackBarF4.Name = "trackBarF4";
      this.trackBarF4.Size = new System.Drawing.Size(156, 69);
      this.trackBarF4.TabIndex = 35;
      this.trackBarF4.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarF4.Value = 500;
      this.trackBarF4.Scroll += new System.EventHandler(this.trackBarFx_Scroll);

      this.trackBarF5.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.trackBarF5.LargeChange = 1;
      this.trackBarF5.Location = new System.Drawing.Point(816, 28);
      this.trackBarF5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.trackBarF5.Maximum = 1000;
      this.trackBarF5.Name = "trackBarF5";
      this.trackBarF5.Size = new System.Drawing.Size(156, 69);
      this.trackBarF5.TabIndex = 34;
      this.trackBarF5.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarF5.Value = 500;
      this.trackBarF5.Scroll += new System.EventHandler(this.trackBarFx_Scroll);

      this.trackBarF3.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.trackBarF3.LargeChange = 1;
      this.trackBarF3.Location = new System.Drawing.Point(492, 28);
      this.trackBarF3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.trackBarF3.Maximum = 1000;
      this.trackBarF3.Name = "trackBarF3";
      this.trackBarF3.Size = new System.Drawing.Size(156, 69);
      this.trackBarF3.TabIndex = 32;
      this.trackBarF3.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarF3.Value = 500;
      this.trackBarF3.Scroll += new System.EventHandler(this.trackBarFx_Scroll);

      this.trackBarF2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.trackBarF2.LargeChange = 1;
      this.trackBarF2.Location = new System.Drawing.Point(330, 28);
      this.trackBarF2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.trackBarF2.Maximum = 1000;
      this.trackBarF2.Name = "trackBarF2";
      this.trackBarF2.Size = new System.Drawing.Size(156, 69);
      this.trackBarF2.TabIndex = 31;
      this.trackBarF2.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarF2.Value = 500;
      this.trackBarF2.Scroll += new System.EventHandler(this.trackBarFx_Scroll);

      this.checkBoxBorders.AutoSize = true;
      this.checkBoxBorders.Checked = true;
      this.checkBoxBorders.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxBorders.Location = new System.Drawing.Point(6, 95);
      this.checkBoxBorders.Name = "checkBoxBorders";
      this.checkBoxBorders.Size = new System.Drawing.Size(91, 24);
      this.checkBoxBorders.TabIndex = 30;
      this.checkBoxBorders.Text = "Borders";
      this.checkBoxBorders.UseVisualStyleBackColor = true;
      this.checkBoxBorders.CheckedChanged += new System.EventHandler(this.checkBoxBorders_CheckedChanged);

      this.trackBarBorders.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.trackBarBorders.LargeChange = 1;
      this.trackBarBorders.Location = new System.Drawing.Point(6, 28);
      this.trackBarBorders.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.trackBarBorders.Maximum = 1000;
      this.trackBarBorders.Name = "trackBarBorders";
      this.trackBarBorders.Size = new System.Drawing.Size(156, 69);
      this.trackBarBorders.TabIndex = 29;
      this.trackBarBorders.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarBorders.Value = 50;
      this.trackBarBorders.Scroll += new System.EventHandler(this.trackBarBorders_Scroll);

      this.trackBarF1.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.trackBarF1.LargeChange = 1;
      this.trackBarF1.Location = new System.Drawing.Point(168, 28);
      this.trackBarF1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.trackBarF1.Maximum = 1000;
      this.trackBarF1.Name = "trackBarF1";
      this.trackBarF1.Size = new System.Drawing.Size(156, 69);
      this.trackBarF1.TabIndex = 27;
      this.trackBarF1.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarF1.Value = 500;
      this.trackBarF1.Scroll += new System.EventHandler(this.trackBarFx_Scroll);

      this.checkBoxTimeStamp.AutoSize = true;
      this.checkBoxTimeStamp.Location = new System.Drawing.Point(1365, 95);
      this.checkBoxTimeStamp.Name = "checkBoxTimeStamp";
      this.checkBoxTimeStamp.Size = new System.Drawing.Size(120, 24);
      this.checkBoxTimeStamp.TabIndex = 26;
      this.checkBoxTimeStamp.Text = "Time Stamp";
      this.checkBoxTimeStamp.UseVisualStyleBackColor = true;
      this.checkBoxTimeStamp.Visible = false;
      this.checkBoxTimeStamp.CheckedChanged += new System.EventHandler(this.checkBoxTimeStamp_CheckedChanged);

      this.trackBarTimeStamp.BackColor = System.Drawing.SystemColors.ActiveBorder;
      this.trackBarTimeStamp.LargeChange = 1;
      this.trackBarTimeStamp.Location = new System.Drawing.Point(1365, 28);
      this.trackBarTimeStamp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.trackBarTimeStamp.Maximum = 1000;
      this.trackBarTimeStamp.Name = "trackBarTimeStamp";
      this.trackBarTimeStamp.Size = new System.Drawing.Size(156, 69);
      this.trackBarTimeStamp.TabIndex = 25;
      this.trackBarTimeStamp.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBarTimeStamp.Value = 10;
      this.trackBarTimeStamp.Visible = false;
      this.trackBarTimeStamp.Scroll += new System.EventHandler(this.trackBarTimeStamp_Scroll);

      // tabPage2
      this.tabPage2.BackColor = System.Drawing.Color.Transparent;
      this.tabPage2.Controls.Add(this.flowLayoutPanel4);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(960, 34);
      this.tabPage2.TabIndex = 3;
      this.tabPage2.Text = "General";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // flowLayoutPanel4
      // 
      this.flowLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
      this.flowLayoutPanel4.Controls.Add(this.label6);
      this.flowLayoutPanel4.Controls.Add(this.trackBar1);
      this.flowLayoutPanel4.Controls.Add(this.label8);
      this.flowLayoutPanel4.Controls.Add(this.trackBar2);
      this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
      this.flowLayoutPanel4.Name = "flowLayoutPanel4";
      this.flowLayoutPanel4.Size = new System.Drawing.Size(954, 28);
      this.flowLayoutPanel4.TabIndex = 1;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(30, 6);
      this.label6.Margin = new System.Windows.Forms.Padding(30, 6, 3, 0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(105, 20);
      this.label6.TabIndex = 20;
      this.label6.Text = "Stereo Depth";
      // 
      // trackBar1
      // 
      this.trackBar1.BackColor = System.Drawing.Color.White;
      this.trackBar1.LargeChange = 1;
      this.trackBar1.Location = new System.Drawing.Point(141, 3);
      this.trackBar1.Maximum = 10000;
      this.trackBar1.Name = "trackBar1";
      this.trackBar1.Size = new System.Drawing.Size(104, 69);
      this.trackBar1.TabIndex = 21;
      this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBar1.Value = 5000;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(278, 6);
      this.label8.Margin = new System.Windows.Forms.Padding(30, 6, 3, 0);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(80, 20);
      this.label8.TabIndex = 22;
      this.label8.Text = "Point Size";
      // 
      // trackBar2
      // 
      this.trackBar2.BackColor = System.Drawing.Color.White;
      this.trackBar2.LargeChange = 2000;
      this.trackBar2.Location = new System.Drawing.Point(364, 3);
      this.trackBar2.Maximum = 500000;
      this.trackBar2.Name = "trackBar2";
      this.trackBar2.Size = new System.Drawing.Size(104, 69);
      this.trackBar2.TabIndex = 23;
      this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBar2.Value = 250000;
      // 
      // tabPage3
      // 
      this.tabPage3.BackColor = System.Drawing.Color.Transparent;
      this.tabPage3.Controls.Add(this.flowLayoutPanel5);
      this.tabPage3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.tabPage3.Location = new System.Drawing.Point(4, 22);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage3.Size = new System.Drawing.Size(960, 34);
      this.tabPage3.TabIndex = 0;
      this.tabPage3.Text = "Surface";
      this.tabPage3.UseVisualStyleBackColor = true;
      // 
      // flowLayoutPanel5
      // 
      this.flowLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel5.Controls.Add(this.trackBar3);
      this.flowLayoutPanel5.Controls.Add(this.label9);
      this.flowLayoutPanel5.Controls.Add(this.trackBar4);
      this.flowLayoutPanel5.Controls.Add(this.label11);
      this.flowLayoutPanel5.Controls.Add(this.trackBar5);
      this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 3);
      this.flowLayoutPanel5.Name = "flowLayoutPanel5";
      this.flowLayoutPanel5.Size = new System.Drawing.Size(954, 28);
      this.flowLayoutPanel5.TabIndex = 1;
      // 
      // trackBar3
      // 
      this.trackBar3.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.trackBar3.LargeChange = 1;
      this.trackBar3.Location = new System.Drawing.Point(3, 3);
      this.trackBar3.Name = "trackBar3";
      this.trackBar3.Size = new System.Drawing.Size(104, 69);
      this.trackBar3.TabIndex = 15;
      this.trackBar3.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBar3.Value = 5;
      this.trackBar3.Visible = false;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(113, 6);
      this.label9.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(70, 20);
      this.label9.TabIndex = 16;
      this.label9.Text = "Contrast";
      // 
      // trackBar4
      // 
      this.trackBar4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.trackBar4.Location = new System.Drawing.Point(189, 3);
      this.trackBar4.Name = "trackBar4";
      this.trackBar4.Size = new System.Drawing.Size(104, 69);
      this.trackBar4.TabIndex = 18;
      this.trackBar4.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBar4.Value = 10;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(299, 6);
      this.label11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(46, 20);
      this.label11.TabIndex = 3;
      this.label11.Text = "Level";
      // 
      // trackBar5
      // 
      this.trackBar5.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.trackBar5.LargeChange = 1;
      this.trackBar5.Location = new System.Drawing.Point(351, 3);
      this.trackBar5.Name = "trackBar5";
      this.trackBar5.Size = new System.Drawing.Size(104, 69);
      this.trackBar5.TabIndex = 14;
      this.trackBar5.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBar5.Value = 10;
      // 
      // tabPage5
      // 
      this.tabPage5.Controls.Add(this.flowLayoutPanel6);
      this.tabPage5.Location = new System.Drawing.Point(4, 22);
      this.tabPage5.Name = "tabPage5";
      this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage5.Size = new System.Drawing.Size(960, 34);
      this.tabPage5.TabIndex = 5;
      this.tabPage5.Text = "Elevation";
      this.tabPage5.UseVisualStyleBackColor = true;
      // 
      // flowLayoutPanel6
      // 
      this.flowLayoutPanel6.Controls.Add(this.label12);
      this.flowLayoutPanel6.Controls.Add(this.trackBar6);
      this.flowLayoutPanel6.Controls.Add(this.textBox1);
      this.flowLayoutPanel6.Controls.Add(this.label14);
      this.flowLayoutPanel6.Controls.Add(this.label15);
      this.flowLayoutPanel6.Controls.Add(this.trackBar7);
      this.flowLayoutPanel6.Controls.Add(this.label16);
      this.flowLayoutPanel6.Controls.Add(this.checkBox1);
      this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 3);
      this.flowLayoutPanel6.Name = "flowLayoutPanel6";
      this.flowLayoutPanel6.Size = new System.Drawing.Size(954, 28);
      this.flowLayoutPanel6.TabIndex = 0;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(3, 6);
      this.label12.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(85, 20);
      this.label12.TabIndex = 18;
      this.label12.Text = "Start Level";
      // 
      // trackBar6
      // 
      this.trackBar6.BackColor = System.Drawing.Color.White;
      this.trackBar6.LargeChange = 100;
      this.trackBar6.Location = new System.Drawing.Point(94, 3);
      this.trackBar6.Maximum = 10000;
      this.trackBar6.Minimum = -10000;
      this.trackBar6.Name = "trackBar6";
      this.trackBar6.Size = new System.Drawing.Size(104, 69);
      this.trackBar6.TabIndex = 22;
      this.trackBar6.TickStyle = System.Windows.Forms.TickStyle.None;
      // 
      // textBox1
      // 
      this.textBox1.Location = new System.Drawing.Point(204, 3);
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(70, 26);
      this.textBox1.TabIndex = 0;
      this.textBox1.Text = "0.0";
      this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(280, 6);
      this.label14.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(22, 20);
      this.label14.TabIndex = 19;
      this.label14.Text = "m";
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(308, 6);
      this.label15.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(50, 20);
      this.label15.TabIndex = 20;
      this.label15.Text = "Slope";
      // 
      // trackBar7
      // 
      this.trackBar7.BackColor = System.Drawing.Color.White;
      this.trackBar7.LargeChange = 10;
      this.trackBar7.Location = new System.Drawing.Point(364, 3);
      this.trackBar7.Maximum = 500;
      this.trackBar7.Minimum = 1;
      this.trackBar7.Name = "trackBar7";
      this.trackBar7.Size = new System.Drawing.Size(104, 69);
      this.trackBar7.TabIndex = 21;
      this.trackBar7.TickStyle = System.Windows.Forms.TickStyle.None;
      this.trackBar7.Value = 50;
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(474, 6);
      this.label16.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(66, 20);
      this.label16.TabIndex = 25;
      this.label16.Text = "Gamma";
      // 
      // checkBox1
      // 
      this.checkBox1.AutoSize = true;
      this.checkBox1.Location = new System.Drawing.Point(546, 3);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(128, 24);
      this.checkBox1.TabIndex = 24;
      this.checkBox1.Text = "Monochrome";
      this.checkBox1.UseVisualStyleBackColor = true;
      // 
      // timer2
      // 
      this.timer2.Interval = 1;
      this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(0, 36);
      this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.splitContainer1.Size = new System.Drawing.Size(1677, 729);
      this.splitContainer1.SplitterDistance = 1140;
      this.splitContainer1.SplitterWidth = 12;
      this.splitContainer1.TabIndex = 6;
      this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
      this.splitContainer1.Resize += new System.EventHandler(this.panelView_Resize);
      // 
      // timer3
      // 
      this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableSnapOnClassToolStripMenuItem,
            this.disableSnapOnClassToolStripMenuItem,
            this.toolStripSeparator10,
            this.imageSelectionModeToolStripMenuItem,
            this.assignImageToSelectionToolStripMenuItem,
            this.toolStripSeparator17,
            this.createElementsToolStripMenuItem,
            this.modifyElementsToolStripMenuItem,
            this.toolStripSeparator11,
            this.fullScreenToolStripMenuItem,
            this.toolStripSeparator16,
            this.centeredSMouseModeToolStripMenuItem,
            this.centeredVMouseModeToolStripMenuItem,
            this.lockedCenteredModeToolStripMenuItem,
            this.toolStripSeparator14,
            this.dynamicCSToolStripMenuItem,
            this.defineCrossSectionToolStripMenuItem1,
            this.defaultCrossSectionToolStripMenuItem,
            this.toolStripMenuItemSetDefault});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(512, 482);
      this.contextMenuStrip1.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStrip1_Closed);
      // 
      // enableSnapOnClassToolStripMenuItem
      // 
      this.enableSnapOnClassToolStripMenuItem.Name = "enableSnapOnClassToolStripMenuItem";
      this.enableSnapOnClassToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.enableSnapOnClassToolStripMenuItem.Text = "Enable Snap on Class";
      this.enableSnapOnClassToolStripMenuItem.Click += new System.EventHandler(this.enableSnapOnClassToolStripMenuItem_Click);
      // 
      // disableSnapOnClassToolStripMenuItem
      // 
      this.disableSnapOnClassToolStripMenuItem.Name = "disableSnapOnClassToolStripMenuItem";
      this.disableSnapOnClassToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.disableSnapOnClassToolStripMenuItem.Text = "Disable Snap on Class";
      this.disableSnapOnClassToolStripMenuItem.Click += new System.EventHandler(this.disableSnapOnClassToolStripMenuItem_Click);
      // 
      // toolStripSeparator10
      // 
      this.toolStripSeparator10.Name = "toolStripSeparator10";
      this.toolStripSeparator10.Size = new System.Drawing.Size(508, 6);
      // 
      // imageSelectionModeToolStripMenuItem
      // 
      this.imageSelectionModeToolStripMenuItem.Name = "imageSelectionModeToolStripMenuItem";
      this.imageSelectionModeToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.imageSelectionModeToolStripMenuItem.Text = "Image Selection Mode";
      this.imageSelectionModeToolStripMenuItem.Click += new System.EventHandler(this.imageSelectionModeToolStripMenuItem_Click);
      // 
      // assignImageToSelectionToolStripMenuItem
      // 
      this.assignImageToSelectionToolStripMenuItem.Name = "assignImageToSelectionToolStripMenuItem";
      this.assignImageToSelectionToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.assignImageToSelectionToolStripMenuItem.Text = "Assign Image to Selection";
      this.assignImageToSelectionToolStripMenuItem.Click += new System.EventHandler(this.assignImageToSelectionToolStripMenuItem_Click);
      // 
      // toolStripSeparator17
      // 
      this.toolStripSeparator17.Name = "toolStripSeparator17";
      this.toolStripSeparator17.Size = new System.Drawing.Size(508, 6);
      // 
      // createElementsToolStripMenuItem
      // 
      this.createElementsToolStripMenuItem.Checked = true;
      this.createElementsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.createElementsToolStripMenuItem.Name = "createElementsToolStripMenuItem";
      this.createElementsToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.createElementsToolStripMenuItem.Text = "Create Elements";
      this.createElementsToolStripMenuItem.Click += new System.EventHandler(this.createElementsToolStripMenuItem_Click);
      // 
      // modifyElementsToolStripMenuItem
      // 
      this.modifyElementsToolStripMenuItem.Name = "modifyElementsToolStripMenuItem";
      this.modifyElementsToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.modifyElementsToolStripMenuItem.Text = "Modify Elements";
      this.modifyElementsToolStripMenuItem.Click += new System.EventHandler(this.modifyElementsToolStripMenuItem_Click);
      // 
      // toolStripSeparator11
      // 
      this.toolStripSeparator11.Name = "toolStripSeparator11";
      this.toolStripSeparator11.Size = new System.Drawing.Size(508, 6);
      // 
      // fullScreenToolStripMenuItem
      // 
      this.fullScreenToolStripMenuItem.Name = "fullScreenToolStripMenuItem";
      this.fullScreenToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.fullScreenToolStripMenuItem.Text = "Full Screen";
      this.fullScreenToolStripMenuItem.Click += new System.EventHandler(this.fullScreenToolStripMenuItem_Click);
      // 
      // toolStripSeparator16
      // 
      this.toolStripSeparator16.Name = "toolStripSeparator16";
      this.toolStripSeparator16.Size = new System.Drawing.Size(508, 6);
      // 
      // centeredSMouseModeToolStripMenuItem
      // 
      this.centeredSMouseModeToolStripMenuItem.Name = "centeredSMouseModeToolStripMenuItem";
      this.centeredSMouseModeToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.centeredSMouseModeToolStripMenuItem.Text = "Static Centered Mouse Mode [optional Stealth Mouse]";
      this.centeredSMouseModeToolStripMenuItem.Click += new System.EventHandler(this.centeredSMouseModeToolStripMenuItem_Click);
      // 
      // centeredVMouseModeToolStripMenuItem
      // 
      this.centeredVMouseModeToolStripMenuItem.Name = "centeredVMouseModeToolStripMenuItem";
      this.centeredVMouseModeToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.centeredVMouseModeToolStripMenuItem.Text = "View based Centered Mouse Mode";
      this.centeredVMouseModeToolStripMenuItem.Click += new System.EventHandler(this.centeredVMouseModeToolStripMenuItem_Click);
      // 
      // lockedCenteredModeToolStripMenuItem
      // 
      this.lockedCenteredModeToolStripMenuItem.Name = "lockedCenteredModeToolStripMenuItem";
      this.lockedCenteredModeToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.lockedCenteredModeToolStripMenuItem.Text = "Locked Centered Mouse Mode";
      this.lockedCenteredModeToolStripMenuItem.Click += new System.EventHandler(this.centeredMouseModeToolStripMenuItem_Click);
      // 
      // toolStripSeparator14
      // 
      this.toolStripSeparator14.Name = "toolStripSeparator14";
      this.toolStripSeparator14.Size = new System.Drawing.Size(508, 6);
      // 
      // dynamicCSToolStripMenuItem
      // 
      this.dynamicCSToolStripMenuItem.Name = "dynamicCSToolStripMenuItem";
      this.dynamicCSToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.dynamicCSToolStripMenuItem.Text = "Dynamic CS";
      this.dynamicCSToolStripMenuItem.Click += new System.EventHandler(this.dynamicCSToolStripMenuItem_Click);
      // 
      // defineCrossSectionToolStripMenuItem1
      // 
      this.defineCrossSectionToolStripMenuItem1.Name = "defineCrossSectionToolStripMenuItem1";
      this.defineCrossSectionToolStripMenuItem1.Size = new System.Drawing.Size(511, 32);
      this.defineCrossSectionToolStripMenuItem1.Text = "Define Cross Section";
      this.defineCrossSectionToolStripMenuItem1.Click += new System.EventHandler(this.defineCrossSectionToolStripMenuItem_Click);
      // 
      // defaultCrossSectionToolStripMenuItem
      // 
      this.defaultCrossSectionToolStripMenuItem.Name = "defaultCrossSectionToolStripMenuItem";
      this.defaultCrossSectionToolStripMenuItem.Size = new System.Drawing.Size(511, 32);
      this.defaultCrossSectionToolStripMenuItem.Text = "Default Cross Section";
      this.defaultCrossSectionToolStripMenuItem.Click += new System.EventHandler(this.defaultCrossSectionToolStripMenuItem_Click);
      // 
      // toolStripMenuItemSetDefault
      // 
      this.toolStripMenuItemSetDefault.Name = "toolStripMenuItemSetDefault";
      this.toolStripMenuItemSetDefault.Size = new System.Drawing.Size(511, 32);
      this.toolStripMenuItemSetDefault.Text = "Set Current CS as Default";
      this.toolStripMenuItemSetDefault.Visible = false;
      this.toolStripMenuItemSetDefault.Click += new System.EventHandler(this.toolStripMenuItemSetDefault_Click);
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1677, 974);
      this.Controls.Add(this.splitContainer1);
      this.Controls.Add(this.tabLayers);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.menuStrip1);
      this.DoubleBuffered = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MainMenuStrip = this.menuStrip1;
      this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.Name = "Form1";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "TerraStereo";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
      this.Load += new System.EventHandler(this.Form1_Load);
      this.Shown += new System.EventHandler(this.Form1_Shown);
      this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);

      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.trackBarPointSize.EndInit();
      this.trackBarMovementSpeed.EndInit();
      this.tabLayers.ResumeLayout(false);
      this.tabPageDisplay.ResumeLayout(false);
      this.flowLayoutPanel10.ResumeLayout(false);
      this.groupBoxFitView.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.trackBarRenderingContrast.EndInit();
      this.groupBoxCamera.ResumeLayout(false);
      this.groupBoxCamera.PerformLayout();
      this.trackBarZoom.EndInit();
      this.groupBoxStereo.ResumeLayout(false);
      this.groupBoxStereo.PerformLayout();
      this.trackBarZeroDistance.EndInit();
      this.trackBarStereoDistance.EndInit();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.tabPageChannel.ResumeLayout(false);
      this.flowLayoutPanel12.ResumeLayout(false);
      this.groupBoxSurface.ResumeLayout(false);
      this.groupBoxSurface.PerformLayout();
      this.trackBarGroundLevel.EndInit();
      this.trackBarGroundGradientContrast.EndInit();
      this.trackBarGammaIntensity.EndInit();
      this.groupBoxRGB.ResumeLayout(false);
      this.groupBoxRGB.PerformLayout();
      this.trackBarSaturation.EndInit();
      this.trackBarIntensityLowLimit.EndInit();
      this.groupBoxRGBI.ResumeLayout(false);
      this.groupBoxRGBI.PerformLayout();
      this.trackBarTransparency.EndInit();
      this.trackBarRgbIntensityRatio.EndInit();
      this.groupBoxGeometry.ResumeLayout(false);
      this.groupBoxGeometry.PerformLayout();
      this.trackBarLimitSurfelSize.EndInit();
      this.groupBoxDensityClip.ResumeLayout(false);
      this.groupBoxDensityClip.PerformLayout();
      this.trackBarDensity.EndInit();
      this.groupBoxElevation.ResumeLayout(false);
      this.groupBoxElevation.PerformLayout();
      this.trackBarStartElevation.EndInit();
      this.trackBarElevationEnd.EndInit();
      this.groupBoxDistance.ResumeLayout(false);
      this.groupBoxDistance.PerformLayout();
      this.trackBarDistance.EndInit();
      this.tabPageUser.ResumeLayout(false);
      this.flowLayoutPanel2.ResumeLayout(false);
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.trackBarIPD.EndInit();
      this.trackBarNearClip.EndInit();
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.trackBarQuality.EndInit();
      this.groupBox8.ResumeLayout(false);
      this.groupBox8.PerformLayout();
      this.trackBarDeltaZ.EndInit();
      this.trackBarLabelSize.EndInit();
      this.tabPageTrj.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.tabPageCameras.ResumeLayout(false);
      this.groupBox9.ResumeLayout(false);
      this.groupBox9.PerformLayout();
      this.tabPageImages.ResumeLayout(false);
      this.groupBox13.ResumeLayout(false);
      this.groupBox13.PerformLayout();
      this.trackBarLeverZ.EndInit();
      this.trackBarLeverY.EndInit();
      this.trackBarLeverX.EndInit();
      this.groupBox10.ResumeLayout(false);
      this.groupBox10.PerformLayout();
      this.trackBarDz.EndInit();
      this.trackBarDy.EndInit();
      this.trackBarDx.EndInit();
      this.groupBox11.ResumeLayout(false);
      this.groupBox11.PerformLayout();
      this.trackBarPitch.EndInit();
      this.trackBarRoll.EndInit();
      this.trackBarHeading.EndInit();
      this.groupBox14.ResumeLayout(false);
      this.groupBox14.PerformLayout();
      this.trackBarRMix.EndInit();
      this.tabPageCameraAdjustment.ResumeLayout(false);
      this.groupBox12.ResumeLayout(false);
      this.groupBox12.PerformLayout();
      this.trackBarF4.EndInit();
      this.trackBarF5.EndInit();
      this.trackBarF3.EndInit();
      this.trackBarF2.EndInit();
      this.trackBarBorders.EndInit();
      this.trackBarF1.EndInit();
      this.trackBarTimeStamp.EndInit();
      this.tabPage2.ResumeLayout(false);
      this.flowLayoutPanel4.ResumeLayout(false);
      this.flowLayoutPanel4.PerformLayout();
      this.trackBar1.EndInit();
      this.trackBar2.EndInit();
      this.tabPage3.ResumeLayout(false);
      this.flowLayoutPanel5.ResumeLayout(false);
      this.flowLayoutPanel5.PerformLayout();
      this.trackBar3.EndInit();
      this.trackBar4.EndInit();
      this.trackBar5.EndInit();
      this.tabPage5.ResumeLayout(false);
      this.flowLayoutPanel6.ResumeLayout(false);
      this.flowLayoutPanel6.PerformLayout();
      this.trackBar6.EndInit();
      this.trackBar7.EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.contextMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
