/*
 * A modal dialog for choosing which point-cloud channels to convert, laid out as two group boxes
 * of checkboxes with Convert and Cancel buttons. The buttons close the form through their
 * DialogResult values, OK and Cancel, so the form has no click handlers. After ShowDialog returns,
 * the caller reads the choice through getChannelMask, which turns the checkbox states into a bit
 * mask. Dispose(true) releases the component container before the base form is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace GuiDlg
{
	public class ChannelSelection : Form

	{
		private CheckBox checkBoxRGB;

		private CheckBox checkBoxIntensity;

		private CheckBox checkBoxClassification;

		private CheckBox checkBoxDensity;

		private CheckBox checkBoxSurface;

		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private Button buttonConvert;

		private Button buttonCancel;

		private Label label1;

		private CheckBox checkBoxElevation;

		private CheckBox checkBoxSurfel;

		private Container components;
		/// <summary>
		/// If InitializeComponent throws, the half-built form is disposed before the exception
		/// leaves the constructor.
		/// </summary>
		public ChannelSelection()
		{
			bool initialized = false;
			try
			{
				InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}
		private void releaseResources()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
			GC.KeepAlive(this);
		}
		private void InitializeComponent()
		{
			this.checkBoxRGB = new System.Windows.Forms.CheckBox();
			this.checkBoxIntensity = new System.Windows.Forms.CheckBox();
			this.checkBoxClassification = new System.Windows.Forms.CheckBox();
			this.checkBoxDensity = new System.Windows.Forms.CheckBox();
			this.checkBoxSurface = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxElevation = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonConvert = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.checkBoxSurfel = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			base.SuspendLayout();
			this.checkBoxRGB.AutoSize = true;
			this.checkBoxRGB.Checked = true;
			this.checkBoxRGB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRGB.Location = new System.Drawing.Point(16, 29);
			this.checkBoxRGB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.checkBoxRGB.Name = "checkBoxRGB";
			this.checkBoxRGB.Size = new System.Drawing.Size(71, 24);
			this.checkBoxRGB.TabIndex = 0;
			this.checkBoxRGB.Text = "RGB";
			this.checkBoxRGB.UseVisualStyleBackColor = true;
			this.checkBoxIntensity.AutoSize = true;
			this.checkBoxIntensity.Location = new System.Drawing.Point(16, 65);
			this.checkBoxIntensity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.checkBoxIntensity.Name = "checkBoxIntensity";
			this.checkBoxIntensity.Size = new System.Drawing.Size(95, 24);
			this.checkBoxIntensity.TabIndex = 1;
			this.checkBoxIntensity.Text = "Intensity";
			this.checkBoxIntensity.UseVisualStyleBackColor = true;
			this.checkBoxClassification.AutoSize = true;
			this.checkBoxClassification.Checked = true;
			this.checkBoxClassification.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxClassification.Location = new System.Drawing.Point(16, 100);
			this.checkBoxClassification.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.checkBoxClassification.Name = "checkBoxClassification";
			this.checkBoxClassification.Size = new System.Drawing.Size(128, 24);
			this.checkBoxClassification.TabIndex = 2;
			this.checkBoxClassification.Text = "Classification";
			this.checkBoxClassification.UseVisualStyleBackColor = true;
			this.checkBoxDensity.AutoSize = true;
			this.checkBoxDensity.Checked = true;
			this.checkBoxDensity.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxDensity.Location = new System.Drawing.Point(16, 29);
			this.checkBoxDensity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.checkBoxDensity.Name = "checkBoxDensity";
			this.checkBoxDensity.Size = new System.Drawing.Size(88, 24);
			this.checkBoxDensity.TabIndex = 3;
			this.checkBoxDensity.Text = "Density";
			this.checkBoxDensity.UseVisualStyleBackColor = true;
			this.checkBoxSurface.AutoSize = true;
			this.checkBoxSurface.Location = new System.Drawing.Point(188, 31);
			this.checkBoxSurface.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.checkBoxSurface.Name = "checkBoxSurface";
			this.checkBoxSurface.Size = new System.Drawing.Size(91, 24);
			this.checkBoxSurface.TabIndex = 4;
			this.checkBoxSurface.Text = "Surface";
			this.checkBoxSurface.UseVisualStyleBackColor = true;
			this.groupBox1.Controls.Add(this.checkBoxElevation);
			this.groupBox1.Controls.Add(this.checkBoxRGB);
			this.groupBox1.Controls.Add(this.checkBoxIntensity);
			this.groupBox1.Controls.Add(this.checkBoxClassification);
			this.groupBox1.Location = new System.Drawing.Point(18, 9);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox1.Size = new System.Drawing.Size(300, 205);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Basic Channels";
			this.checkBoxElevation.AutoSize = true;
			this.checkBoxElevation.Checked = true;
			this.checkBoxElevation.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxElevation.Location = new System.Drawing.Point(16, 134);
			this.checkBoxElevation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.checkBoxElevation.Name = "checkBoxElevation";
			this.checkBoxElevation.Size = new System.Drawing.Size(100, 24);
			this.checkBoxElevation.TabIndex = 3;
			this.checkBoxElevation.Text = "Elevation";
			this.checkBoxElevation.UseVisualStyleBackColor = true;
			this.groupBox2.Controls.Add(this.checkBoxSurfel);
			this.groupBox2.Controls.Add(this.checkBoxDensity);
			this.groupBox2.Controls.Add(this.checkBoxSurface);
			this.groupBox2.Location = new System.Drawing.Point(18, 224);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.groupBox2.Size = new System.Drawing.Size(300, 106);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Arithmetic Channels";
			this.buttonConvert.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonConvert.Location = new System.Drawing.Point(18, 340);
			this.buttonConvert.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.buttonConvert.Name = "buttonConvert";
			this.buttonConvert.Size = new System.Drawing.Size(112, 35);
			this.buttonConvert.TabIndex = 7;
			this.buttonConvert.Text = "Convert";
			this.buttonConvert.UseVisualStyleBackColor = true;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(206, 340);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(112, 35);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.checkBoxSurfel.AutoSize = true;
			this.checkBoxSurfel.Location = new System.Drawing.Point(16, 72);
			this.checkBoxSurfel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.checkBoxSurfel.Name = "checkBoxSurfel";
			this.checkBoxSurfel.Size = new System.Drawing.Size(158, 24);
			this.checkBoxSurfel.TabIndex = 5;
			this.checkBoxSurfel.Text = "Surfel (GPU only)";
			this.checkBoxSurfel.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(340, 389);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.buttonConvert);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.Name = "ChannelSelection";
			this.Text = "ChannelSelection";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			base.ResumeLayout(false);
		}
		/// <summary>
		/// Each checked box ORs in its own bit, so the order of the tests does not matter. With
		/// nothing checked the result is 0.
		/// </summary>
		public ulong getChannelMask()
		{
			// Each box maps to one power of two: RGB 2, Intensity 32, Elevation 64, Classification
			// 128, Surface 65536, Surfel 2097152, Density 268435456. The boxes checked by default
			// (RGB, Classification, Elevation, Density) give 2 | 128 | 64 | 268435456 =
			// 0x100000C2.
			ulong mask = checkBoxRGB.Checked ? 2uL : 0uL;
			if (this.checkBoxIntensity.Checked)
			{
				mask |= 32uL;
			}
			if (this.checkBoxClassification.Checked)
			{
				mask |= 128uL;
			}
			if (this.checkBoxElevation.Checked)
			{
				mask |= 64uL;
			}
			if (this.checkBoxDensity.Checked)
			{
				mask |= 268435456uL;
			}
			if (this.checkBoxSurface.Checked)
			{
				mask |= 65536uL;
			}
			if (this.checkBoxSurfel.Checked)
			{
				mask |= 2097152uL;
			}
			// Keeps the form reachable until every checkbox has been read.
			GC.KeepAlive(this);
			return mask;
		}
		public void setGpuMode()
		{
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose(true) sits in a finally, so the base form is still disposed if
			// releasing the components throws.
			if (disposing)
			{
				try
				{
					releaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
