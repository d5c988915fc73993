/*
 * Tests dialogs from the GuiDlg library, reached through an extern alias, on their own without the
 * main window. Each ClassificationMask test writes, in a fresh temp folder, a project naming
 * classes.ptc and, if given, that file. It passes the project to setPtcFile and checks the list
 * items and the unmanaged mask read through the cMask256 pointer. ShowAndDo runs the user's steps
 * from the Shown event, so they act on a visible modal dialog and the OK button ends ShowDialog.
 */
extern alias GuiDlgLib;
using System.IO;
using System.Windows.Forms;
using GuiDlgLib::GuiDlg;
using Xunit;

public unsafe class GuiDlgTests
{
	static T Find<T>(Form form, string name) where T : Control
	{
		return (T)form.Controls.Find(name, true)[0];
	}

	static bool MaskBit(ClassificationMask dlg, int level)
	{
		// Uses the same byte and bit layout as the main window's masks: byte level >> 3, bit level
		// & 7.
		return (dlg.cMask256->mask[level >> 3] & (1 << (level & 7))) != 0;
	}

	static string MakeProject(string classLines)
	{
		// A random folder name for each call keeps tests from reading each other's class files.
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(dir);
		string prj = Path.Combine(dir, "area.prj");
		File.WriteAllText(prj, "[TerraScan project]\nPointClasses=classes.ptc\n");
		if (classLines != null)
		{
			File.WriteAllText(Path.Combine(dir, "classes.ptc"), classLines);
		}
		return prj;
	}

	/// <summary>
	/// Shows the dialog as the program does, modal, and runs the user's steps once it is up.
	/// </summary>
	static DialogResult ShowAndDo(Form dlg, System.Action steps)
	{
		// The handler must be attached before ShowDialog, which does not return until the dialog
		// closes.
		dlg.Shown += (s, e) => steps();
		return dlg.ShowDialog();
	}

	[Fact]
	public void ClassListFromProjectThenInvertAndApplyGiveTheMask()
	{
		using (ClassificationMask dlg = new ClassificationMask())
		{
			// The line "not a class" is skipped, leaving three classes, each visible in the mask,
			// and the mask's empty flag is 0.
			Assert.True(dlg.setPtcFile(MakeProject("2,Ground,6\nnot a class\n9,Water,41,0000FF\n40,Wires,3\n")));
			Assert.Equal(new object[] { "Ground", "Water", "Wires" }, new object[] { dlg.checkedListBoxClasses.Items[0], dlg.checkedListBoxClasses.Items[1], dlg.checkedListBoxClasses.Items[2] });
			Assert.Equal(3, dlg.checkedListBoxClasses.Items.Count);
			Assert.True(MaskBit(dlg, 2) && MaskBit(dlg, 9) && MaskBit(dlg, 40));
			Assert.Equal(0, dlg.cMask256->empty);
			// Water is unchecked and then the list inverted, so only Water is checked when OK is
			// clicked: bit 9 is set, and bits 2 and 40 are clear.
			DialogResult result = ShowAndDo(dlg, () =>
			{
				dlg.checkedListBoxClasses.SetItemChecked(1, false);
				Find<Button>(dlg, "buttonInvert").PerformClick();
				Find<Button>(dlg, "buttonOk").PerformClick();
			});
			Assert.Equal(DialogResult.OK, result);
			Assert.False(MaskBit(dlg, 2) || MaskBit(dlg, 40));
			Assert.True(MaskBit(dlg, 9));
		}
	}

	[Fact]
	public void LoadShowsTheMaskAndAllChecksEveryClass()
	{
		using (ClassificationMask dlg = new ClassificationMask())
		{
			// Row 0 is unchecked before the dialog is shown, but it must be checked again once the
			// dialog is up, as the mask still holds it; All then checks every class.
			dlg.setPtcFile(MakeProject("1,Default,0\n2,Ground,6\n"));
			dlg.checkedListBoxClasses.SetItemChecked(0, false);
			bool checkedOnLoad = false;
			ShowAndDo(dlg, () =>
			{
				checkedOnLoad = dlg.checkedListBoxClasses.GetItemChecked(0);
				dlg.checkedListBoxClasses.SetItemChecked(0, false);
				dlg.checkedListBoxClasses.SetItemChecked(1, false);
				Find<Button>(dlg, "buttonAll").PerformClick();
				Find<Button>(dlg, "buttonOk").PerformClick();
			});
			Assert.True(checkedOnLoad);
			Assert.True(MaskBit(dlg, 1) && MaskBit(dlg, 2));
		}
	}

	[Fact]
	public void MissingClassFileGivesTheDefaultList()
	{
		using (ClassificationMask dlg = new ClassificationMask())
		{
			// With no class file, setPtcFile must return false and give a default list of 32
			// entries with Ground at index 2, bits 0 to 31 set and 32 clear.
			Assert.False(dlg.setPtcFile(MakeProject(null)));
			Assert.Equal(32, dlg.checkedListBoxClasses.Items.Count);
			Assert.Equal("Ground", dlg.checkedListBoxClasses.Items[2]);
			Assert.True(MaskBit(dlg, 0) && MaskBit(dlg, 31));
			Assert.False(MaskBit(dlg, 32));
			// Dispose runs here and again at the end of the using block; the pointer must be null
			// after the first call.
			dlg.Dispose();
			Assert.True(dlg.cMask256 == null);
		}
	}

	[Fact]
	public void ChannelCheckBoxesGiveTheChannelMask()
	{
		using (ChannelSelection dlg = new ChannelSelection())
		{
			string[] boxes = { "checkBoxRGB", "checkBoxIntensity", "checkBoxClassification", "checkBoxElevation", "checkBoxDensity", "checkBoxSurface", "checkBoxSurfel" };
			foreach (string box in boxes)
			{
				Find<CheckBox>(dlg, box).Checked = box == "checkBoxRGB" || box == "checkBoxClassification" || box == "checkBoxSurfel";
			}
			// RGB, Classification and Surfel must give bits 1, 7 and 21: 2 + 128 + 2097152.
			Assert.Equal(2uL | 128uL | 2097152uL, dlg.getChannelMask());
		}
	}

	[Fact]
	public void SnapRadiusKeepsANumberAndOnlyTheDigitsOfOtherText()
	{
		using (SnapSettings dlg = new SnapSettings())
		{
			// Text that is not a number keeps only its digits, so "1x5" becomes "15" and "abc"
			// becomes empty; a number such as "0.5" stays as typed.
			dlg.textBoxSnapRadius.Text = "1x5";
			Assert.Equal("15", dlg.textBoxSnapRadius.Text);
			dlg.textBoxSnapRadius.Text = "abc";
			Assert.Equal("", dlg.textBoxSnapRadius.Text);
			dlg.textBoxSnapRadius.Text = "0.5";
			Assert.Equal("0.5", dlg.textBoxSnapRadius.Text);
		}
	}
}
