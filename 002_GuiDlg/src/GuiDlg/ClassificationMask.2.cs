using System;
using System.Globalization;
using System.IO;

namespace GuiDlg
{
	public partial class ClassificationMask
	{
		/// <summary>
		/// Checks the rows whose class level is set in the mask, so the dialog opens as the mask
		/// stands.
		/// </summary>
		private unsafe void ClassificationMask_Load(object sender, EventArgs e)
		{
			for (int i = 0; i < checkedListBoxClasses.Items.Count; i++)
			{
				uint level = classificationLevels[i];
				checkedListBoxClasses.SetItemChecked(i, level < 256 && (cMask256->mask[level >> 3] & (1 << (int)(level & 7))) != 0);
			}
		}
		private void buttonOk_Click(object sender, EventArgs e)
		{
			updateMask();
			printClassification();
			Close();
		}
		/// <summary>
		/// Rebuilds the mask from the check boxes: one bit per class level, set when its row is
		/// checked. Levels of 256 or more have no bit.
		/// </summary>
		private unsafe void updateMask()
		{
			for (int i = 0; i < 32; i++)
			{
				cMask256->mask[i] = 0;
			}
			for (int i = 0; i < checkedListBoxClasses.Items.Count; i++)
			{
				uint level = classificationLevels[i];
				if (level < 256 && checkedListBoxClasses.GetItemChecked(i))
				{
					cMask256->mask[level >> 3] |= (byte)(1 << (int)(level & 7));
				}
			}
			cMask256->empty = 0;
		}
		/// <summary>
		/// Reads a class file, one class a line: "level,name,colour index[,RRGGBB]". Other lines
		/// are skipped. The file is read whole before the list changes, so a file that can't be
		/// read leaves the list as it was. Every class starts checked.
		/// </summary>
		private void setPtcFileDirect(string classFilePath)
		{
			string[] lines = File.ReadAllLines(classFilePath);
			checkedListBoxClasses.Items.Clear();
			hasRgb = false;
			foreach (string line in lines)
			{
				string[] fields = line.Split(',');
				uint level;
				uint colorIndex;
				if (fields.Length < 3 || checkedListBoxClasses.Items.Count >= 256 || !uint.TryParse(fields[0].Trim(), out level) || !uint.TryParse(fields[2].Trim(), out colorIndex))
				{
					continue;
				}
				int i = checkedListBoxClasses.Items.Add(fields[1].Trim(), true);
				classificationLevels[i] = level;
				classificationColorIndexes[i] = colorIndex;
				classificationColorRgbTable[i] = 16777215u;
				uint rgb;
				if (fields.Length > 3 && uint.TryParse(fields[3].Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgb))
				{
					classificationColorRgbTable[i] = rgb;
					hasRgb = true;
				}
			}
			updateMask();
		}
	}
}
