/*
 * A dialog that sets which of 32 point classes are visible, kept as a 256-entry class table plus a
 * natively allocated ClassificationMask256 block. The constructor builds the default table with
 * every row checked and writes it into the block. setPtcFile can replace the table with one read
 * from the class file that a project file names. On Load the rows are checked from the block.
 * Invert and All change only the checkboxes, and Apply copies the checked rows back into the block
 * and closes. The channel and raster combo boxes are public for callers to fill and read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GuiDlg
{
	public partial class ClassificationMask : Form

	{
		/// <summary>
		/// Native block allocated in makeDefaultClassificationList and freed in releaseResources.
		/// </summary>
		public unsafe ClassificationMask256* cMask256;
		private Button buttonOk;
		private Button buttonInvert;
		public CheckedListBox checkedListBoxClasses;
		/// <summary>
		/// Row i of the list has class level classificationLevels[i]. ClassMask.has and
		/// ClassMask.fill use this array to map rows to bits of the block.
		/// </summary>
		private uint[] classificationLevels;
		private uint[] classificationColorIndexes;
		private uint[] classificationColorRgbTable;
		private Button buttonAll;

		private GroupBox groupBox1;
		private GroupBox groupBox3;
		public ComboBox comboBoxChannel;
		private GroupBox groupBox2;
		/// <summary>
		/// Holds what ClassMask.read returns for a class file. makeDefaultClassificationList resets
		/// it to false.
		/// </summary>
		private bool hasRgb;
		public ComboBox comboBoxRaster;
		private Container components;
		/// <summary>
		/// If setup throws, the partly built form is disposed before the exception leaves.
		/// </summary>
		public ClassificationMask()
		{
			bool initialized = false;
			try
			{
				InitializeComponent();
				makeDefaultClassificationList();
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
		private unsafe void releaseResources()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
			// Runs only through Dispose(true). The finalizer path never frees this block, and a
			// second Dispose finds the pointer cleared.
			Module1.delete(this.cMask256);
			this.cMask256 = null;
			GC.KeepAlive(this);
		}
		private void InitializeComponent()
		{
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonInvert = new System.Windows.Forms.Button();
			this.checkedListBoxClasses = new System.Windows.Forms.CheckedListBox();
			this.buttonAll = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.comboBoxChannel = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.comboBoxRaster = new System.Windows.Forms.ComboBox();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			base.SuspendLayout();
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(255, 329);
			this.buttonOk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(112, 35);
			this.buttonOk.TabIndex = 10;
			this.buttonOk.Text = "Apply";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(buttonOk_Click);
			this.buttonInvert.Location = new System.Drawing.Point(6, 329);
			this.buttonInvert.Name = "buttonInvert";
			this.buttonInvert.Size = new System.Drawing.Size(118, 35);
			this.buttonInvert.TabIndex = 15;
			this.buttonInvert.Text = "Invert";
			this.buttonInvert.UseVisualStyleBackColor = true;
			this.buttonInvert.Click += new System.EventHandler(buttonInvert_Click);
			this.checkedListBoxClasses.FormattingEnabled = true;
			this.checkedListBoxClasses.Items.AddRange(new object[32]
			{
				"Unclassified",
				"Default",
				"Ground",
				"Low vegetation",
				"Medium vegetation",
				"High vegetation",
				"Building",
				"Low point",
				"Model keypoints",
				"Vector building",
				"Bridge",
				"Class 11",
				"Class 12",
				"Class 13",
				"Class 14",
				"Class 15",
				"Class 16",
				"Class 17",
				"Class 18",
				"Class 19",
				"Class 20",
				"Class 21",
				"Class 22",
				"Class 23",
				"Class 24",
				"Class 25",
				"Class 26",
				"Class 27",
				"Class 28",
				"Class 29",
				"Class 30",
				"Class 31"
			});
			this.checkedListBoxClasses.Location = new System.Drawing.Point(6, 25);
			this.checkedListBoxClasses.Name = "checkedListBoxClasses";
			this.checkedListBoxClasses.Size = new System.Drawing.Size(361, 298);
			this.checkedListBoxClasses.TabIndex = 16;
			this.buttonAll.Location = new System.Drawing.Point(130, 329);
			this.buttonAll.Name = "buttonAll";
			this.buttonAll.Size = new System.Drawing.Size(118, 35);
			this.buttonAll.TabIndex = 17;
			this.buttonAll.Text = "All";
			this.buttonAll.UseVisualStyleBackColor = true;
			this.buttonAll.Click += new System.EventHandler(buttonAll_Click);
			this.groupBox1.Controls.Add(this.checkedListBoxClasses);
			this.groupBox1.Controls.Add(this.buttonOk);
			this.groupBox1.Controls.Add(this.buttonAll);
			this.groupBox1.Controls.Add(this.buttonInvert);
			this.groupBox1.Location = new System.Drawing.Point(12, 166);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(377, 374);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Classification Visibility";
			this.groupBox3.Controls.Add(this.comboBoxChannel);
			this.groupBox3.Location = new System.Drawing.Point(12, 14);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox3.Size = new System.Drawing.Size(377, 67);
			this.groupBox3.TabIndex = 43;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Channel";
			this.comboBoxChannel.FormattingEnabled = true;
			this.comboBoxChannel.Location = new System.Drawing.Point(6, 27);
			this.comboBoxChannel.Name = "comboBoxChannel";
			this.comboBoxChannel.Size = new System.Drawing.Size(365, 28);
			this.comboBoxChannel.TabIndex = 44;
			this.groupBox2.Controls.Add(this.comboBoxRaster);
			this.groupBox2.Location = new System.Drawing.Point(12, 91);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox2.Size = new System.Drawing.Size(377, 67);
			this.groupBox2.TabIndex = 44;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Relation with Vectors";
			this.comboBoxRaster.FormattingEnabled = true;
			this.comboBoxRaster.Items.AddRange(new object[4]
			{
				"PointCloud Off ",
				"PointCloud In Front of Vectors",
				"Default Setting",
				"PointCloud Behind Vectors"
			});
			this.comboBoxRaster.Location = new System.Drawing.Point(6, 27);
			this.comboBoxRaster.Name = "comboBoxRaster";
			this.comboBoxRaster.Size = new System.Drawing.Size(365, 28);
			this.comboBoxRaster.TabIndex = 44;
			base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(401, 550);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupBox1);
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.Name = "ClassificationMask";
			this.Text = "Channel and Visibility";
			base.Load += new System.EventHandler(ClassificationMask_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			base.ResumeLayout(false);
		}
		/// <summary>
		/// Fills only the first Items.Count of the 256 slots and checks those items. A filled slot
		/// gets its own level, colour index 0 and RGB 0xFFFFFF. With 32 items, slots 32 to 255 stay
		/// 0.
		/// </summary>
		private unsafe void makeDefaultClassificationList()
		{
			this.hasRgb = false;
			// A later call keeps the block allocated at construction.
			void* ptr = this.cMask256 != null ? this.cMask256 : Module1.@new(36uL);
			this.cMask256 = (ClassificationMask256*)ptr;
			*(int*)ptr = 1;
			this.classificationLevels = new uint[256];
			this.classificationColorIndexes = new uint[256];
			this.classificationColorRgbTable = new uint[256];
			int i = 0;
			// With 32 items, rows 0 to 31 are filled and the loop breaks once i reaches 32. The
			// 256 bound stops the loop at the array size. With no items, no slot is filled, so
			// every slot stays 0 until the colour indexes below are set.
			if (0 < checkedListBoxClasses.Items.Count)
			{
				while (i < 256)
				{
					this.classificationLevels[i] = (uint)i;
					this.classificationColorIndexes[i] = 0u;
					this.classificationColorRgbTable[i] = 16777215u;
					this.checkedListBoxClasses.SetItemChecked(i, true);
					i++;
					if (i >= checkedListBoxClasses.Items.Count)
					{
						break;
					}
				}
			}
			// Set after the loop, so these colour indexes replace the defaults for classes 1 to
			// 12.
			this.classificationColorIndexes[1] = 0u;
			this.classificationColorIndexes[2] = 6u;
			this.classificationColorIndexes[3] = 114u;
			this.classificationColorIndexes[4] = 50u;
			this.classificationColorIndexes[5] = 2u;
			this.classificationColorIndexes[6] = 3u;
			this.classificationColorIndexes[7] = 5u;
			this.classificationColorIndexes[8] = 43u;
			this.classificationColorIndexes[9] = 41u;
			this.classificationColorIndexes[10] = 0u;
			this.classificationColorIndexes[11] = 0u;
			this.classificationColorIndexes[12] = 8u;
			// In the constructor this runs before Load, so the block already shows every row as
			// checked when Load reads it back.
			updateMask();
		}
		public void printClassification()
		{
		}
		/// <summary>
		/// channels must not be null, but null entries are skipped. Items are appended, so repeated
		/// calls add duplicates.
		/// </summary>
		public void setAvailableChannels(string[] channels)
		{
			// An empty array adds nothing. For { "a", null, "b" } only "a" and "b" are added.
			int i = 0;
			if (0 < channels.Length)
			{
				do
				{
					string channel = channels[i];
					if (channel != null)
					{
						comboBoxChannel.Items.Add(channel);
					}
					i++;
				}
				while (i < channels.Length);
			}
			GC.KeepAlive(this);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool setPtcFile(string prjFileName)
		{
			StreamReader streamReader = null;
			try
			{
				streamReader = new StreamReader(prjFileName);
				string line = null;
				while (true)
				{
					line = streamReader.ReadLine();
					if (line == null)
					{
						break;
					}
					// The first line that contains the key decides the result. LastIndexOf takes
					// the text after the last occurrence on that line.
					if (line.Contains("PointClasses="))
					{
						int pos = line.LastIndexOf("PointClasses=");
						// 13 is the length of "PointClasses=". For example, "PointClasses=cls.txt"
						// yields "cls.txt".
						pos += 13;
						string classFileName = new string(line.ToCharArray(pos, line.Length - pos));
						// A backslash is searched for only when the name has no '/'.
						pos = prjFileName.LastIndexOf("/");
						if (pos < 0)
						{
							pos = prjFileName.LastIndexOf("\\");
						}
						// A separator at index 0 or 1, or as the last character, is rejected. The
						// break then leads to the default list.
						if (pos <= 1 || pos >= prjFileName.Length - 1)
						{
							break;
						}
						// The class file name is taken relative to the project file's folder,
						// keeping the separator.
						string classFilePath = new string(prjFileName.ToCharArray(0, pos + 1)) + classFileName;
						setPtcFileDirect(classFilePath);
						streamReader.Close();
						return true;
					}
				}
				// This runs when no line holds the key and when a separator is rejected. In both
				// cases the method returns false.
				makeDefaultClassificationList();
				streamReader.Close();
			}
			catch (Exception)
			{
				// Any exception, such as a missing project file or a failure while reading the
				// class file, closes the reader, restores the default list and returns false.
				if (streamReader != null)
					streamReader.Close();
				makeDefaultClassificationList();
			}
			return false;
		}
		/// <summary>
		/// Only the checkboxes change here. The block follows them only when Apply runs updateMask.
		/// </summary>
		private void buttonInvert_Click(object sender, EventArgs e)
		{
			int i = 0;
			if (0 < checkedListBoxClasses.Items.Count)
			{
				while (i < 256)
				{
					checkedListBoxClasses.SetItemChecked(i, !checkedListBoxClasses.GetItemChecked(i));
					i++;
					if (i >= checkedListBoxClasses.Items.Count)
					{
						break;
					}
				}
			}
			GC.KeepAlive(this);
		}
		private void buttonAll_Click(object sender, EventArgs e)
		{
			int i = 0;
			if (0 < checkedListBoxClasses.Items.Count)
			{
				while (i < 256)
				{
					checkedListBoxClasses.SetItemChecked(i, true);
					i++;
					if (i >= checkedListBoxClasses.Items.Count)
					{
						break;
					}
				}
			}
			GC.KeepAlive(this);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// This follows the same order as ChannelSelection: the resources, including the native
			// block, are freed first, then the base form.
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
