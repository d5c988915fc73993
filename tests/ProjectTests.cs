/*
 * Builds small LAS files byte by byte, turns them into a project with Module1.pcvCreateProject and
 * loads it through the main window's conversion, answering the dialogs it raises. Las and Load are
 * public so other test classes reuse them. Each test opens a main window of its own and closes it
 * in finally. Conversion and channel work finish after the triggering call returns, so the tests
 * pump messages until activeProcessingTaskId is back to none before asserting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ProjectTests
{
	/// <summary>
	/// A LAS 1.2 header of the points' count and bounds, with the points xyz given (records of
	/// 20 bytes, in millimetres).
	/// </summary>
	public static string Las(string dir, string name, uint count, double minX, double minY, double minZ, double maxX, double maxY, double maxZ, params double[] xyz)
	{
		// 227 bytes is the LAS 1.2 public header size, followed by 20 bytes per point: two points
		// give 267 bytes.
		byte[] header = new byte[227 + xyz.Length / 3 * 20];
		System.Text.Encoding.ASCII.GetBytes("LASF").CopyTo(header, 0);
		// Version major 1 and minor 2.
		header[24] = 1;
		header[25] = 2;
		// Header size and point data offset are both 227, so the records follow the header
		// directly.
		BitConverter.GetBytes((ushort)227).CopyTo(header, 94);
		BitConverter.GetBytes(227u).CopyTo(header, 96);
		// Record length 20; the point format byte at 104 stays 0.
		BitConverter.GetBytes((ushort)20).CopyTo(header, 105);
		// The count is written as given, apart from xyz, so a header can claim 100 points while
		// holding a single record.
		BitConverter.GetBytes(count).CopyTo(header, 107);
		for (int i = 0; i < xyz.Length; i++)
		{
			// A scale of 0.001 for the axis of this value; offsets stay 0.
			BitConverter.GetBytes(0.001).CopyTo(header, 131 + 8 * (i % 3));
			// Value i goes to record i / 3, field i % 3: for i = 5 that is 227 + 20 + 8 = 255, and
			// 5 m is stored as 5000.
			BitConverter.GetBytes((int)(xyz[i] * 1000)).CopyTo(header, 227 + i / 3 * 20 + 4 * (i % 3));
		}
		// LAS stores the bounds from byte 179 as max X, min X, max Y, min Y, max Z, min Z.
		double[] bounds = { maxX, minX, maxY, minY, maxZ, minZ };
		for (int i = 0; i < 6; i++)
		{
			BitConverter.GetBytes(bounds[i]).CopyTo(header, 179 + 8 * i);
		}
		string file = Path.Combine(dir, name);
		File.WriteAllBytes(file, header);
		return file;
	}

	/// <summary>
	/// Opens the project made of LAS files, answering the conversion dialog with OK and, when
	/// given, its class file and trajectory folder.
	/// </summary>
	public static void Load(Gui.Form1 form, string project, string ptc = "", string trajectories = "")
	{
		Window.Answering(dialog =>
		{
			// Only the channel selection dialog gets the class file and trajectory folder; every
			// dialog is closed with OK.
			Gui.ChannelSelection options = dialog as Gui.ChannelSelection;
			if (options != null)
			{
				options.textBoxPTC.Text = ptc;
				options.textBoxTrajectory.Text = trajectories;
			}
			dialog.DialogResult = DialogResult.OK;
			return true;
		}, () => Window.Call(form, "convertProject", project, Gui.ActiveProcessingTaskId.LAS_FILES_PROJECT_RELOAD));
		// The conversion goes on after convertProject returns, so messages are pumped until no
		// task is active.
		Window.Pump(() => form.activeProcessingTaskId == Gui.ActiveProcessingTaskId.none);
	}

	static string TwoFiles(string dir)
	{
		// a.las spans (0,0,0) to (10,20,5) with 100 points, b.las spans (20,10,-5) to (30,40,2)
		// with 50. Joined, that is 150 points from (0,0,-5) to (30,40,5), centred in XY at
		// (15,20).
		return Module1.pcvCreateProject(new[] { Las(dir, "a.las", 100, 0, 0, 0, 10, 20, 5, 10, 20, 5), Las(dir, "b.las", 50, 20, 10, -5, 30, 40, 2, 25, 25, 2) });
	}

	/// <summary>Answers the scanner frequency dialog with text and OK.</summary>
	static Func<Form, bool> Frequency(string text)
	{
		// The cast throws on any other dialog, which fails the test.
		return dialog => { ((Gui.ScannerFrequency)dialog).textBoxScannerFreq1.Text = text; dialog.DialogResult = DialogResult.OK; return true; };
	}

	[Fact]
	public void ProjectOfTwoLasFilesLoadsAndFitsTheirJoinedBounds()
	{
		string dir = Window.ProgramDir();
		Gui.Form1 form = Window.Open(dir);
		try
		{
			Window.Answering(Frequency("250000"), () => Window.Field<ToolStripItem>(form, "setScannerFrequencyToolStripMenuItem").PerformClick());
			// An empty box keeps the frequency, in the menu's dialog and in the conversion's Params.
			Window.Answering(Frequency(""), () => Window.Field<ToolStripItem>(form, "setScannerFrequencyToolStripMenuItem").PerformClick());
			Load(form, TwoFiles(dir));
			Assert.Equal(250000, Module1.scannerFrequency_Hz);
			Window.Answering(Frequency(""), () => Window.Call(form.channelSelection, "buttonParams_Click", null, EventArgs.Empty));
			Assert.Equal(250000, form.channelSelection.frequency1_Hz);
			Assert.True(Window.Field<CheckBox>(form.channelSelection, "checkBoxSurfel").Enabled);
			Assert.True(Module1.pcvIsProjectLoaded());
			Assert.Equal(150ul, Module1.pointCount);
			Assert.Equal(new[] { 0, 0, -5, 30, 40, 5.0 }, Module1.bounds);
			// The camera is centred in XY on the joined bounds.
			Assert.Equal(new[] { 15, 20.0 }, new[] { form.pcvPanel.camera.camPos[0], form.pcvPanel.camera.camPos[1] });
			Assert.Equal(form.pcvPanel.camera.camPos, form.pcvPanel2.camera.camPos);
			// The camera starts above the highest point, z = 5.
			Assert.True(form.pcvPanel.camera.camPos[2] > 5);
			Assert.Equal(7, Module1.activeChannel);
			// Attached to the points, twelve wheel notches towards the ground stop above them.
			Window.Field<ToolStripMenuItem>(form, "lockElevationToPointsToolStripMenuItem").PerformClick();
			// The mouse is put at the panel's centre first so the wheel acts there.
			Window.Call(form, "pcvPanel_MouseMove", form.pcvPanel, new MouseEventArgs(MouseButtons.None, 0, form.pcvPanel.Width / 2, form.pcvPanel.Height / 2, 0));
			// 120 is one wheel notch in Windows mouse events, so this is 12 notches toward the
			// ground.
			Window.Call(form, "pcvPanel_MouseWheel", form.pcvPanel, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 12 * 120));
			Assert.True(form.pcvPanel.camera.camPos[2] > 5);
		}
		finally
		{
			Window.Close(form);
		}
	}

	[Fact]
	public void ChannelsAreCreatedSwitchedAndInterrupted()
	{
		string dir = Window.ProgramDir();
		Gui.Form1 form = Window.Open(dir);
		try
		{
			Load(form, TwoFiles(dir));
			// The elevation group box sits on the channel tab, which is selected so its visibility
			// can be checked.
			Window.Field<TabControl>(form, "tabLayers").SelectedTab = Window.Field<TabPage>(form, "tabPageChannel");
			Window.Field<ToolStripItem>(form, "elevationChannelToolStripMenuItem").PerformClick();
			// The file menu is disabled while a channel is being computed.
			Assert.False(Window.Field<ToolStripItem>(form, "toolStripMenuItemFile").Enabled);
			Window.Pump(() => form.activeProcessingTaskId == Gui.ActiveProcessingTaskId.none);
			Assert.Equal(6, Module1.activeChannel);
			GroupBox elevation = Window.Field<GroupBox>(form, "groupBoxElevation");
			// Top below its own height places the box near the top of the page.
			Assert.True(elevation.Visible && elevation.Top < elevation.Height);
			Window.Field<ToolStripItem>(form, "classificationToolStripMenuItem").PerformClick();
			Window.Pump(() => form.activeProcessingTaskId == Gui.ActiveProcessingTaskId.none);
			Assert.Equal(7, Module1.activeChannel);
			Window.Field<ToolStripItem>(form, "rGBChannelToolStripMenuItem").PerformClick();
			// A click on the bar itself interrupts.
			typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Window.Field<ToolStripProgressBar>(form, "toolStripProgressBar1").ProgressBar, new object[] { EventArgs.Empty });
			Window.Pump(() => form.activeProcessingTaskId == Gui.ActiveProcessingTaskId.none);
			// After the interruption, the bit with value 2 of Module1.channels stays clear and the
			// classification channel stays active.
			Assert.Equal(0ul, Module1.channels & 2);
			Assert.Equal(7, Module1.activeChannel);
			Assert.True(Window.Field<ToolStripItem>(form, "toolStripMenuItemFile").Enabled);
			Window.Field<ToolStripItem>(form, "noColoringToolStripMenuItem").PerformClick();
			Window.Pump(() => Module1.activeChannel == 0);
		}
		finally
		{
			Window.Close(form);
		}
	}

	[Fact]
	public void MissingPointFileIsReported()
	{
		string dir = Window.ProgramDir();
		Gui.Form1 form = Window.Open(dir);
		try
		{
			string project = Path.Combine(dir, "lost.prj");
			// A TerraScan project naming a block file that does not exist.
			File.WriteAllLines(project, new[] { "[TerraScan project]", "Block gone.las" });
			string[] answered = Window.Answering(dialog => { dialog.DialogResult = DialogResult.OK; return true; }, () => Window.Call(form, "convertProject", project, Gui.ActiveProcessingTaskId.CONVERT_TERRA_SCAN_PROJECT)).ToArray();
			Assert.Contains("Error", answered);
			// Nothing is left loaded and no task stays active.
			Assert.Null(form.projectFileName);
			Assert.Equal(Gui.ActiveProcessingTaskId.none, form.activeProcessingTaskId);
		}
		finally
		{
			Window.Close(form);
		}
	}
}
