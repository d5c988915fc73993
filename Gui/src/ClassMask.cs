using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// The classification dialogs' class list and its mask: row i of the list is the class of level
/// levels[i], and the mask holds a bit for each level shown.
/// </summary>
internal static unsafe class ClassMask
{
	public static bool has(ClassificationMask256* mask, uint level)
	{
		return level < 256 && (mask->mask[level >> 3] & (1 << (int)(level & 7))) != 0;
	}

	/// <summary>Rebuilds the mask from the list's check boxes.</summary>
	public static void fill(ClassificationMask256* mask, CheckedListBox list, uint[] levels)
	{
		for (int i = 0; i < 32; i++)
		{
			mask->mask[i] = 0;
		}
		for (int i = 0; i < list.Items.Count; i++)
		{
			if (levels[i] < 256 && list.GetItemChecked(i))
			{
				mask->mask[levels[i] >> 3] |= (byte)(1 << (int)(levels[i] & 7));
			}
		}
		mask->empty = 0;
	}

	/// <summary>
	/// Reads a class file into the list, one class a line: "level,name,colour index[,RRGGBB]".
	/// Other lines are skipped. The file is read whole before the list changes, so a file that
	/// can't be read throws with the list as it was. Every class starts checked. Returns whether
	/// a class had an RGB colour.
	/// </summary>
	public static bool read(string classFilePath, CheckedListBox list, uint[] levels, uint[] colorIndexes, uint[] rgbTable)
	{
		string[] lines = File.ReadAllLines(classFilePath);
		bool hasRgb = false;
		list.Items.Clear();
		foreach (string line in lines)
		{
			string[] fields = line.Split(',');
			uint level;
			uint colorIndex;
			if (fields.Length < 3 || list.Items.Count >= 256 || !uint.TryParse(fields[0].Trim(), out level) || !uint.TryParse(fields[2].Trim(), out colorIndex))
			{
				continue;
			}
			int i = list.Items.Add(fields[1].Trim(), true);
			levels[i] = level;
			colorIndexes[i] = colorIndex;
			rgbTable[i] = 16777215u;
			uint rgb;
			if (fields.Length > 3 && uint.TryParse(fields[3].Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgb))
			{
				rgbTable[i] = rgb;
				hasRgb = true;
			}
		}
		return hasRgb;
	}
}
