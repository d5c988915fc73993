/*
 * Builds a snap-settings form with seven view checkboxes (1 to 6 and Stereo View), a three-entry
 * operation list, a radius box labelled "m", and OK and Cancel buttons. The view checkboxes,
 * radius box and operation list are public fields, so their state can be read or set from outside
 * the form. The radius box's two handlers test its text as a double and, when parsing fails,
 * replace it with PointExport.getIntString's result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GuiDlg
{
	/// <summary>
	/// Summary description for SnapSettings.
	/// </summary>
	public class SnapSettings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// All view boxes start checked, so snapping is on for every view until cleared.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBoxEnableSnap6;
		public System.Windows.Forms.CheckBox checkBoxEnableSnap5;
		public System.Windows.Forms.CheckBox checkBoxEnableSnap4;
		public System.Windows.Forms.CheckBox checkBoxEnableSnap3;
		public System.Windows.Forms.CheckBox checkBoxEnableSnap2;
		public System.Windows.Forms.CheckBox checkBoxEnableSnap1;
		public System.Windows.Forms.CheckBox checkBoxEnableSnapStereo;
		public System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelSnapRadiusUnit;
		private System.Windows.Forms.Label labelSnapRadius;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Starts with no text, and no check runs until the text changes or the box is validated.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxSnapRadius;
		/// <summary>
		/// No item is selected at start, so SelectedIndex stays -1 until one is picked or set; the
		/// first two item texts end in a space.
		/// </summary>
		public System.Windows.Forms.ComboBox comboBoxSnapType;
		/// <summary>
		/// When the form is shown with ShowDialog, both buttons close it through their DialogResult
		/// alone, with no click handler.
		/// </summary>
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SnapSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose frees the designer container; on the finalizer path
			// disposing is false and only the base cleanup runs.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.checkBoxEnableSnap6 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableSnap5 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableSnap4 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableSnap3 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableSnap2 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableSnap1 = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableSnapStereo = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelSnapRadiusUnit = new System.Windows.Forms.Label();
			this.labelSnapRadius = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxSnapRadius = new System.Windows.Forms.TextBox();
			this.comboBoxSnapType = new System.Windows.Forms.ComboBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.checkBoxEnableSnap6);
			this.groupBox4.Controls.Add(this.checkBoxEnableSnap5);
			this.groupBox4.Controls.Add(this.checkBoxEnableSnap4);
			this.groupBox4.Controls.Add(this.checkBoxEnableSnap3);
			this.groupBox4.Controls.Add(this.checkBoxEnableSnap2);
			this.groupBox4.Controls.Add(this.checkBoxEnableSnap1);
			this.groupBox4.Controls.Add(this.checkBoxEnableSnapStereo);
			this.groupBox4.Location = new System.Drawing.Point(12, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(286, 93);
			this.groupBox4.TabIndex = 46;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Enable";
			// 
			// checkBoxEnableSnap6
			// 
			this.checkBoxEnableSnap6.AutoSize = true;
			this.checkBoxEnableSnap6.Checked = true;
			this.checkBoxEnableSnap6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnableSnap6.Location = new System.Drawing.Point(56, 55);
			this.checkBoxEnableSnap6.Name = "checkBoxEnableSnap6";
			this.checkBoxEnableSnap6.Size = new System.Drawing.Size(44, 24);
			this.checkBoxEnableSnap6.TabIndex = 6;
			this.checkBoxEnableSnap6.Text = "6";
			this.checkBoxEnableSnap6.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableSnap5
			// 
			this.checkBoxEnableSnap5.AutoSize = true;
			this.checkBoxEnableSnap5.Checked = true;
			this.checkBoxEnableSnap5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnableSnap5.Location = new System.Drawing.Point(6, 55);
			this.checkBoxEnableSnap5.Name = "checkBoxEnableSnap5";
			this.checkBoxEnableSnap5.Size = new System.Drawing.Size(44, 24);
			this.checkBoxEnableSnap5.TabIndex = 5;
			this.checkBoxEnableSnap5.Text = "5";
			this.checkBoxEnableSnap5.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableSnap4
			// 
			this.checkBoxEnableSnap4.AutoSize = true;
			this.checkBoxEnableSnap4.Checked = true;
			this.checkBoxEnableSnap4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnableSnap4.Location = new System.Drawing.Point(156, 25);
			this.checkBoxEnableSnap4.Name = "checkBoxEnableSnap4";
			this.checkBoxEnableSnap4.Size = new System.Drawing.Size(44, 24);
			this.checkBoxEnableSnap4.TabIndex = 4;
			this.checkBoxEnableSnap4.Text = "4";
			this.checkBoxEnableSnap4.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableSnap3
			// 
			this.checkBoxEnableSnap3.AutoSize = true;
			this.checkBoxEnableSnap3.Checked = true;
			this.checkBoxEnableSnap3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnableSnap3.Location = new System.Drawing.Point(106, 25);
			this.checkBoxEnableSnap3.Name = "checkBoxEnableSnap3";
			this.checkBoxEnableSnap3.Size = new System.Drawing.Size(44, 24);
			this.checkBoxEnableSnap3.TabIndex = 3;
			this.checkBoxEnableSnap3.Text = "3";
			this.checkBoxEnableSnap3.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableSnap2
			// 
			this.checkBoxEnableSnap2.AutoSize = true;
			this.checkBoxEnableSnap2.Checked = true;
			this.checkBoxEnableSnap2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnableSnap2.Location = new System.Drawing.Point(56, 25);
			this.checkBoxEnableSnap2.Name = "checkBoxEnableSnap2";
			this.checkBoxEnableSnap2.Size = new System.Drawing.Size(44, 24);
			this.checkBoxEnableSnap2.TabIndex = 2;
			this.checkBoxEnableSnap2.Text = "2";
			this.checkBoxEnableSnap2.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableSnap1
			// 
			this.checkBoxEnableSnap1.AutoSize = true;
			this.checkBoxEnableSnap1.Checked = true;
			this.checkBoxEnableSnap1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnableSnap1.Location = new System.Drawing.Point(6, 25);
			this.checkBoxEnableSnap1.Name = "checkBoxEnableSnap1";
			this.checkBoxEnableSnap1.Size = new System.Drawing.Size(44, 24);
			this.checkBoxEnableSnap1.TabIndex = 1;
			this.checkBoxEnableSnap1.Text = "1";
			this.checkBoxEnableSnap1.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableSnapStereo
			// 
			this.checkBoxEnableSnapStereo.AutoSize = true;
			this.checkBoxEnableSnapStereo.Checked = true;
			this.checkBoxEnableSnapStereo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnableSnapStereo.Location = new System.Drawing.Point(156, 55);
			this.checkBoxEnableSnapStereo.Name = "checkBoxEnableSnapStereo";
			this.checkBoxEnableSnapStereo.Size = new System.Drawing.Size(121, 24);
			this.checkBoxEnableSnapStereo.TabIndex = 0;
			this.checkBoxEnableSnapStereo.Text = "Stereo View";
			this.checkBoxEnableSnapStereo.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelSnapRadiusUnit);
			this.groupBox1.Controls.Add(this.labelSnapRadius);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.textBoxSnapRadius);
			this.groupBox1.Controls.Add(this.comboBoxSnapType);
			this.groupBox1.Location = new System.Drawing.Point(12, 111);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(286, 101);
			this.groupBox1.TabIndex = 47;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Type";
			// 
			// labelSnapRadiusUnit
			// 
			this.labelSnapRadiusUnit.AutoSize = true;
			this.labelSnapRadiusUnit.Location = new System.Drawing.Point(233, 65);
			this.labelSnapRadiusUnit.Name = "labelSnapRadiusUnit";
			this.labelSnapRadiusUnit.Size = new System.Drawing.Size(22, 20);
			this.labelSnapRadiusUnit.TabIndex = 4;
			this.labelSnapRadiusUnit.Text = "m";
			// 
			// labelSnapRadius
			// 
			this.labelSnapRadius.AutoSize = true;
			this.labelSnapRadius.Location = new System.Drawing.Point(6, 65);
			this.labelSnapRadius.Name = "labelSnapRadius";
			this.labelSnapRadius.Size = new System.Drawing.Size(59, 20);
			this.labelSnapRadius.TabIndex = 3;
			this.labelSnapRadius.Text = "Radius";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 20);
			this.label1.TabIndex = 2;
			this.label1.Text = "Operation";
			// 
			// textBoxSnapRadius
			// 
			this.textBoxSnapRadius.Location = new System.Drawing.Point(127, 59);
			this.textBoxSnapRadius.Name = "textBoxSnapRadius";
			this.textBoxSnapRadius.Size = new System.Drawing.Size(100, 26);
			this.textBoxSnapRadius.TabIndex = 1;
			this.textBoxSnapRadius.TextChanged += new System.EventHandler(this.textBoxSnapRadius_TextChanged);
			this.textBoxSnapRadius.Validated += new System.EventHandler(this.textBoxSnapRadius_Validated);
			// 
			// comboBoxSnapType
			// 
			this.comboBoxSnapType.FormattingEnabled = true;
			this.comboBoxSnapType.Items.AddRange(new object[] {
            "Closest Point ",
            "Plane ",
            "Cross Plane"});
			this.comboBoxSnapType.Location = new System.Drawing.Point(106, 25);
			this.comboBoxSnapType.Name = "comboBoxSnapType";
			this.comboBoxSnapType.Size = new System.Drawing.Size(121, 28);
			this.comboBoxSnapType.TabIndex = 0;
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(12, 218);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(130, 38);
			this.buttonOk.TabIndex = 48;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(168, 218);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(130, 38);
			this.buttonCancel.TabIndex = 49;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// SnapSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(310, 268);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox4);
			this.Name = "SnapSettings";
			this.Text = "Snap";
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void textBoxSnapRadius_TextChanged(object sender, EventArgs e)
		{
			// Text set by the program is tidied at once; what the user types is checked when focus
			// leaves the box.
			if (!textBoxSnapRadius.Focused)
				textBoxSnapRadius_Validated(sender, e);
		}

		private void textBoxSnapRadius_Validated(object sender, EventArgs e)
		{
			try
			{
				// Only whether the text parses matters; the value is discarded. Parsing follows
				// the current culture, and empty text throws, so it is rewritten too.
				double check = Convert.ToDouble(textBoxSnapRadius.Text);
			}
			catch (Exception)
			{
				// Assigning a different text raises TextChanged, which runs this check again on
				// the new text.
				textBoxSnapRadius.Text = PointExport.getIntString(textBoxSnapRadius.Text);
			}
		}
	}
}
