/*
 * Tests main-window features in a fresh Gui.Form1 that InWindow opens and then closes: recording
 * and playback, high-resolution snapshots, view presets, layout toggles, centered mouse modes,
 * horizon lock, settings, help and profiling. Menu handlers are called by name through Window.Call
 * with the form as sender, and modal dialogs are answered by Window.Answering. Results are checked
 * on disk in the records folder the settings file names, or in form fields and controls read by
 * reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>Views and windows, each test in a main window of its own.</summary>
public class ViewTests
{
	/// <summary>Runs test in a main window whose settings name a record folder of its own.</summary>
	static void InWindow(Action<Gui.Form1, string> test)
	{
		string dir = Window.ProgramDir();
		string records = Path.Combine(dir, "records");
		Directory.CreateDirectory(records);
		// The leading newline puts the key on its own line even when the file does not end with
		// one.
		File.AppendAllText(Path.Combine(dir, "settings.ini"), Environment.NewLine + "textBoxRecordDir=" + records + Environment.NewLine);
		Gui.Form1 form = Window.Open(dir);
		try
		{
			test(form, records);
		}
		finally
		{
			Window.Close(form);
		}
	}

	static void Click(Gui.Form1 form, string handler)
	{
		Window.Call(form, handler, form, EventArgs.Empty);
	}

	static T Shown<T>() where T : Form
	{
		// Single throws unless exactly one such form is open.
		return Application.OpenForms.OfType<T>().Single();
	}

	[Fact]
	public void SnapshotAndRecordingArePlayedBack()
	{
		InWindow((form, records) =>
		{
			Click(form, "takeASnapshotToolStripMenuItem_Click");
			Click(form, "recordViewToolStripMenuItem_Click");
			// Two clicks start and stop recording; with the snapshot that gives two frames.
			Click(form, "recordViewToolStripMenuItem_Click");
			ThreadOpenGL.waitIdleAll();
			string[] frames = Directory.GetFiles(records, "tstereoL*.jpg");
			Assert.Equal(2, frames.Length);
			Size recorded = new Bitmap(frames[0]).Size;
			Assert.Equal(form.pcvPanel.Size, recorded);

			// A frame copied into a subfolder under a later number; the playback list must still
			// hold only the two top-level frames, in ordinal order.
			File.Copy(frames[1], Path.Combine(Directory.CreateDirectory(Path.Combine(records, "old")).FullName, "tstereoL0_00009.jpg"));
			Click(form, "playbackARecordingToolStripMenuItem_Click");
			Assert.Equal(frames.OrderBy(f => f, StringComparer.Ordinal), form.playBackL);
			Assert.False(form.pcvPanel2.Visible);
			// The window takes the size at which the view shows the frames as recorded.
			Window.Pump(() => form.pcvPanel.Size == recorded && form.playBackPosition >= 1);
		});
	}

	[Fact]
	public void HighResolutionImagesHaveTheAskedSize()
	{
		InWindow((form, records) =>
		{
			Window.Answering(dialog =>
			{
				Gui.HiresSettings size = (Gui.HiresSettings)dialog;
				size.textBoxWidth_pix.Text = "64";
				size.textBoxHeight_pix.Text = "48";
				dialog.DialogResult = DialogResult.OK;
				return true;
			}, () => Click(form, "createAHiresSnapshotiToolStripMenuItem_Click"));
			Assert.Equal(new Size(64, 48), new Bitmap(Path.Combine(records, "hires00000.png")).Size);

			Click(form, "toolStripMenuItem5_Click");
			Size view = form.pcvPanel.Size;
			// Each side is 2.5 times the view's, so a 400 by 300 view gives 1000 by 750.
			Assert.Equal(new Size((int)(view.Width * 2.5f), (int)(view.Height * 2.5f)), new Bitmap(Path.Combine(records, "hires00001.png")).Size);
			Assert.True(Window.Field<bool>(form, "hiresImageOnScreen"));
			Click(form, "panelView_Resize");
			Assert.False(Window.Field<bool>(form, "hiresImageOnScreen"));
		});
	}

	[Fact]
	public void ViewPresetsTurnTheSelectedCameraAndSetTheNearClip()
	{
		InWindow((form, records) =>
		{
			ComboBox orientation = Window.Field<ComboBox>(form, "comboBoxOrientation");
			// r is the camera's live array, so it shows each preset as it is applied.
			double[] r = form.pcvPanelSelected.camera.rotMatrix;
			orientation.SelectedIndex = 2;
			Assert.False(form.camera.isTop(0));
			// A level view: the third row of r has no z component.
			Assert.Equal(0, r[8], 6);
			double[] ahead = { -r[6], -r[7] };
			orientation.SelectedIndex = 1;
			Assert.True(form.camera.isTop(0));
			// The top view looks down, and its second row is the previous view's forward
			// direction.
			Assert.Equal(ahead, new[] { r[3], r[4] });
			orientation.SelectedIndex = 3;
			// A quarter turn: (r[3], r[4]) becomes (-ahead[1], ahead[0]).
			Assert.Equal(-ahead[1], r[3], 6);
			Assert.Equal(ahead[0], r[4], 6);
			orientation.SelectedIndex = 0;
			Assert.Equal(new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 }, r);

			Window.Field<ComboBox>(form, "comboBoxScene").SelectedIndex = 0;
			Assert.Equal(0.1, form.pcvPanel.nearClip, 6);
		});
	}

	[Fact]
	public void SingleViewToolbarAndFullScreenToggleAndComeBack()
	{
		InWindow((form, records) =>
		{
			SplitContainer split = Window.Field<SplitContainer>(form, "splitContainer1");
			Control toolbar = Window.Field<Control>(form, "tabLayers");
			Control menu = Window.Field<Control>(form, "menuStrip1");
			Click(form, "kViewToolStripMenuItem_Click");
			Assert.True(split.Panel2Collapsed);
			// The first view fills the split container to within 20 pixels.
			Assert.InRange(form.pcvPanel.Width, split.Width - 20, split.Width);
			Click(form, "kViewToolStripMenuItem_Click");
			Assert.True(form.pcvPanel2.Visible);
			Click(form, "toggleToolbarshiftescToolStripMenuItem_Click");
			Assert.False(toolbar.Visible);
			Click(form, "toggleToolbarshiftescToolStripMenuItem_Click");
			Assert.True(toolbar.Visible);

			Click(form, "fullScreenToolStripMenuItem_Click");
			Assert.False(menu.Visible || toolbar.Visible || form.pcvPanel2.Visible);
			Assert.Equal(Screen.PrimaryScreen.Bounds.Size, form.Size);
			Click(form, "fullScreenToolStripMenuItem_Click");
			Assert.True(menu.Visible && toolbar.Visible && form.pcvPanel2.Visible);
		});
	}

	[Fact]
	public void CenteredModesLockThePointerAndStartTheStealthMouse()
	{
		InWindow((form, records) =>
		{
			ProjectTests.Load(form, Module1.pcvCreateProject(new[] { ProjectTests.Las(records, "a.las", 100, 0, 0, 0, 10, 20, 5) }));
			Window.Call(form, "pcvPanel2_MouseEnter", form.pcvPanel2, EventArgs.Empty);
			Assert.True(form.pcvPanel2.Focused);
			Click(form, "enterCenteredMouseOperationModeToolStripMenuItem_Click");
			// The enter that the warp causes keeps the mode.
			Window.Call(form, "pcvPanel_MouseEnter", form.pcvPanel, EventArgs.Empty);
			Assert.True(Window.Field<ToolStripMenuItem>(form, "lockedCenteredModeToolStripMenuItem").Checked);
			Point centre = form.pcvPanel.PointToScreen(new Point(form.pcvPanel.Width / 2, form.pcvPanel.Height / 2));
			Assert.Equal(centre, Cursor.Position);
			double heading = form.pcvPanel.camera.rotMatrix[0];
			Cursor.Position = new Point(centre.X + 40, centre.Y);
			Window.Call(form, "pcvPanel_MouseMove", form.pcvPanel, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
			// The move turns the camera and warps the pointer back to the centre.
			Assert.Equal(centre, Cursor.Position);
			Assert.NotEqual(heading, form.pcvPanel.camera.rotMatrix[0]);
			Click(form, "centeredMouseModeToolStripMenuItem_Click");
			Assert.False(Window.Field<ToolStripMenuItem>(form, "lockedCenteredModeToolStripMenuItem").Checked);

			// Without the device, the stealth mouse's reader ends at once; the mode stays.
			Click(form, "centeredSMouseModeToolStripMenuItem_Click");
			Assert.True(form.SM);
			// In stealth mouse mode, moving over the second view does not make it active.
			Window.Call(form, "pcvPanel_MouseMove", form.pcvPanel2, new MouseEventArgs(MouseButtons.None, 0, 10, 10, 0));
			Assert.Same(form.pcvPanel, form.pcvPanelActive);
			// Waiting for the reader thread to end shows it stops without the device.
			Gui.StealthMouse.readThreadHandle.Join();
			Click(form, "centeredSMouseModeToolStripMenuItem_Click");
			Assert.False(form.SM);
		});
	}

	[Fact]
	public void LockHorizonKeepsTheHorizonLevelWhileTurning()
	{
		InWindow((form, records) =>
		{
			double[] r = form.pcvPanel.camera.rotMatrix;
			Action drag = () =>
			{
				Window.Call(form, "pcvPanel_MouseDown", form.pcvPanel, new MouseEventArgs(MouseButtons.Right, 1, 100, 100, 0));
				Window.Call(form, "pcvPanel_MouseMove", form.pcvPanel, new MouseEventArgs(MouseButtons.Right, 0, 140, 100, 0));
				Window.Call(form, "pcvPanel_MouseUp", form.pcvPanel, new MouseEventArgs(MouseButtons.Right, 1, 140, 100, 0));
			};
			drag();
			// Without the lock, the 40-pixel right drag leaves r[2] at 0.
			Assert.Equal(0, r[2], 6);
			Click(form, "lockHorizonToolStripMenuItem_Click");
			drag();
			// After the menu click, the same drag leaves r[2] non-zero.
			Assert.NotEqual(0, r[2], 3);
		});
	}

	[Fact]
	public void StealthMouseChoicesAreSavedWithTheSettings()
	{
		string dir = Window.ProgramDir();
		Gui.Settings1 settings = new Gui.Settings1(dir, false);
		Window.Answering(dialog =>
		{
			((Gui.StealthMouseSettings)dialog).comboBoxLMB.SelectedIndex = 2;
			dialog.DialogResult = DialogResult.OK;
			return true;
		}, () => Window.Call(settings, "buttonStealthMouse_Click", settings, EventArgs.Empty));
		settings.save();
		// Index 2 in the combo box is saved and read back as 3.
		Assert.Equal(3, Window.Field<int>(new Gui.Settings1(dir, false), "stealthLMB"));
	}

	[Fact]
	public void HelpAboutAndProjectInfoShowTheProgramAndProject()
	{
		InWindow((form, records) =>
		{
			ProjectTests.Load(form, Module1.pcvCreateProject(new[] { ProjectTests.Las(records, "a.las", 100, 0, 0, 0, 10, 20, 5) }));
			Click(form, "helpToolStripMenuItem1_Click");
			Gui.QuickHelp help = Shown<Gui.QuickHelp>();
			Assert.Contains("r\tRecord view <r>", help.listBoxKeys.Items.Cast<string>());
			help.Close();

			// Exactly one dialog, About, is raised, and its first control names the version.
			Assert.Equal(new[] { "About" }, Window.Answering(dialog =>
			{
				Assert.Contains("Version", dialog.Controls[0].Text);
				dialog.DialogResult = DialogResult.OK;
				return true;
			}, () => Click(form, "aboutToolStripMenuItem_Click")));

			Click(form, "projectInfoToolStripMenuItem_Click");
			Gui.ProjectInfo info = Shown<Gui.ProjectInfo>();
			// The project of 100 points shows in the info text.
			Assert.Contains("Points: 100", info.textBoxInfo.Text);
			info.Close();
		});
	}

	[Fact]
	public void ProfilingShowsTheFrameRate()
	{
		InWindow((form, records) =>
		{
			Click(form, "enableProgilingToolStripMenuItem_Click");
			Window.Call(form, "renderAllViews");
			Click(form, "enableProgilingToolStripMenuItem_Click");
			// Toggling on, rendering once and toggling off reports 2 frames in the status bar.
			Assert.Contains("2 frames", Window.Field<ToolStripStatusLabel>(form, "toolStripStatusLabelCoordinates").Text);
		});
	}
}
