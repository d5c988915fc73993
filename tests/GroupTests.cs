/*
 * Opens its own main window on a project built from one LAS file and a class file listing Ground
 * (2) and Building (6). It drives the classification and group menus, answering each modal dialog
 * through Window.Answering. It then checks the bit masks in Module1 and the files the commit items
 * write beside the project. The form is closed in finally, even when an assert fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class GroupTests
{
	static void Click(Gui.Form1 form, string item)
	{
		Window.Field<ToolStripItem>(form, item).PerformClick();
	}

	/// <summary>Picks the class of row index in the classify dialog and says OK.</summary>
	static void PickClass(Gui.Form1 form, string item, int index)
	{
		Window.Answering(dialog =>
		{
			((Gui.ClassificationSelect)dialog).comboBoxClassificationCode.SelectedIndex = index;
			dialog.DialogResult = DialogResult.OK;
			return true;
		}, () => Click(form, item));
	}

	/// <summary>
	/// Byte level &gt;&gt; 3, bit level &amp; 7: level 6 is byte 0 bit 6, and level 9 is byte 1 bit
	/// 1.
	/// </summary>
	static bool Bit(byte[] mask, int level)
	{
		return (mask[level >> 3] & (1 << (level & 7))) != 0;
	}

	[Fact]
	public unsafe void ClassesShowSnapClassifyAndGroupChangesCommit()
	{
		string dir = Window.ProgramDir();
		string ptc = Path.Combine(dir, "classes.ptc");
		File.WriteAllText(ptc, "2,Ground,6\n6,Building,3\n");
		Gui.Form1 form = Window.Open(dir);
		try
		{
			string project = Module1.pcvCreateProject(new[] { ProjectTests.Las(dir, "a.las", 10, 0, 0, 0, 10, 20, 5) });
			ProjectTests.Load(form, project, ptc);

			// Row 0 is Ground, so unchecking it must clear visible bit 2 and leave Building's bit
			// 6 set.
			Window.Answering(dialog =>
			{
				((Gui.ClassificationMask)dialog).checkedListBoxClasses.SetItemChecked(0, false);
				((Button)dialog.Controls.Find("buttonOk", true)[0]).PerformClick();
				return true;
			}, () => Click(form, "toolStripMenuItemClassificationMask"));
			Assert.False(Bit(Module1.visibleMask, 2));
			Assert.True(Bit(Module1.visibleMask, 6));

			// Row 1 is Building: disabling snap on it must clear snap bit 6 and leave the visible
			// mask as it was.
			PickClass(form, "disableSnapOnClassToolStripMenuItem", 1);
			Assert.False(Bit(Module1.snapMask, 6));
			Assert.False(Bit(Module1.visibleMask, 2));

			Click(form, "selectAllToolStripMenuItem");
			PickClass(form, "classifySelectedToolStripMenuItem", 1);
			Click(form, "commitClassificationChangesToTerraScanProjectToolStripMenuItem");
			// Selects all and classifies as row 1, so committing must write Class=6 to the
			// .classification file.
			Assert.Contains("Class=6", File.ReadAllText(Path.ChangeExtension(project, ".classification")));

			// Merge and then split must write the lines Merge and Trim, in that order, to the
			// .groups file, and point editing must be off afterwards.
			Click(form, "mergeSelectedGroupsToolStripMenuItem");
			Click(form, "splitCurrentGroupToolStripMenuItem");
			Assert.False(Module1.pointEditing);
			Click(form, "commitGroupChangesToTerraScanProjectToolStripMenuItem");
			Assert.Equal(new[] { "Merge", "Trim" }, File.ReadAllLines(Path.ChangeExtension(project, ".groups")));
			// Disposed twice, the classification dialog frees its mask once.
			form.classificationMask.Dispose();
			form.classificationMask.Dispose();
			Assert.True(form.classificationMask.cMask256 == null);
		}
		finally
		{
			Window.Close(form);
		}
	}
}
