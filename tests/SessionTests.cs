/*
 * Writes trajectory files and checks that a saved session, the camera's attachment to a trajectory
 * and a saved view position bring their state back. The session test saves through one main
 * window, closes it and opens a second, so only what the session file holds can restore the
 * project, classes, trajectories and camera. The other two tests drive pcvPanel's camera through
 * form.camera and read the DualBufferCamera fields afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class SessionTests
{
	/// <summary>A TerraScan trajectory file of positions (x, y, z, heading) after a bare header.</summary>
	static void Trj(string file, params double[] xyzh)
	{
		using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
		{
			// Eight ASCII characters; with the four ints and 8 zero bytes the header is 32 bytes,
			// the value written next but one.
			writer.Write("TSCANTRJ".ToCharArray());
			writer.Write(20010715);
			writer.Write(32);
			// Four doubles make one position.
			writer.Write(xyzh.Length / 4);
			// Each record is 64 bytes: a leading 0.0 plus x, y, z and heading make 40, and 24 zero
			// bytes follow.
			writer.Write(64);
			writer.Write(new byte[8]);
			for (int i = 0; i < xyzh.Length; i += 4)
			{
				writer.Write(0.0);
				for (int k = 0; k < 4; k++)
				{
					writer.Write(xyzh[i + k]);
				}
				writer.Write(new byte[24]);
			}
		}
	}

	static void Click(Gui.Form1 form, string item)
	{
		Window.Field<ToolStripItem>(form, item).PerformClick();
	}

	[Fact]
	public void SessionBringsBackProjectFilesAndCamera()
	{
		string dir = Window.ProgramDir();
		string session = Path.Combine(dir, "work.ses");
		string trajectories = Directory.CreateDirectory(Path.Combine(dir, "trj")).FullName;
		Trj(Path.Combine(trajectories, "line1.trj"), 0, 0, 0, 90, 10, 0, 0, 90);
		string ptc = Path.Combine(dir, "classes.ptc");
		File.WriteAllText(ptc, "2,Ground,6\n6,Building,3\n");
		Gui.Form1 form = Window.Open(dir);
		string project = Module1.pcvCreateProject(new[] { ProjectTests.Las(dir, "a.las", 10, 0, 0, 0, 10, 20, 5) });
		ProjectTests.Load(form, project, ptc, trajectories);
		// A mission with a single camera and its image list.
		File.WriteAllLines(Path.Combine(dir, "f.mis"), new[] { "CameraCount=1", "Name0=Front" });
		File.WriteAllLines(Path.Combine(dir, "f.iml"), new[] { "Image=a" });
		Window.Call(form, "attachMission", Path.Combine(dir, "f.mis"), Path.Combine(dir, "f.iml"));
		Assert.Equal(new object[] { "Ground", "Building" }, new object[] { form.classificationSelect.comboBoxClassificationCode.Items[0], form.classificationSelect.comboBoxClassificationCode.Items[1] });
		// 123 can only come back through the session file.
		form.pcvPanel.camera.camPos[0] = 123;
		// loadPrevious reads this default session file.
		form.settings.defaultSessionFile = session;
		Click(form, "saveToolStripMenuItem1");
		Window.Close(form);

		// Module1's trajectory folder is changed before reopening, so one trajectory after loading
		// has to come from the session.
		Module1.pcvAttachTrajectories(dir);
		form = Window.Open(dir);
		try
		{
			Click(form, "loadPreviousToolStripMenuItem");
			Window.Pump(() => form.activeProcessingTaskId == Gui.ActiveProcessingTaskId.none);
			Assert.Equal(project, Module1.projectFile);
			Assert.Equal(ptc, form.classificationMask.ptcFile);
			Assert.Equal(1, form.numTrj);
			Assert.Equal(123, form.pcvPanel.camera.camPos[0]);
			Assert.False(Window.Field<CheckBox>(form, "checkBoxCam1").Enabled);
		}
		finally
		{
			Window.Close(form);
		}
	}

	[Fact]
	public void CameraAttachesToATrajectoryAndMovesAlongIt()
	{
		string dir = Window.ProgramDir();
		// Three poles along x at 0, 10 and 20, rising in z from 0 to 2, all with heading 90.
		Trj(Path.Combine(dir, "line1.trj"), 0, 0, 0, 90, 10, 0, 1, 90, 20, 0, 2, 90);
		Gui.Form1 form = Window.Open(dir);
		try
		{
			Window.Call(form, "attachTrajectories", dir);
			Assert.Equal(3, form.trjDraw[0].digiPoints.Length);
			Assert.True(Window.Field<ToolStripItem>(form, "detachToolStripMenuItem").Enabled);
			DualBufferCamera cam = form.pcvPanel.camera;
			cam.camPos[0] = 9;
			cam.camPos[1] = 3;
			// From (9,3) the camera snaps to the nearest pole, (10,0,1).
			Click(form, "attachToTrajectoryToolStripMenuItem");
			Assert.True(cam.trjAttached);
			Assert.Equal(new[] { 10, 0, 1.0 }, cam.camPos);
			Assert.Equal(-1, cam.rotMatrix[6], 9);
			form.camera.move(5, true);
			Assert.Equal(1, cam.poleIndex);
			// The segment from (10,0,1) to (20,0,2) has length sqrt(101), so 5 along it advances x
			// by 5 * 10 / sqrt(101) = 5 / sqrt(1.01).
			Assert.Equal(10 + 5 / Math.Sqrt(1.01), cam.camPos[0], 6);
			form.camera.move(100, true);
			// A move past the end stops at the last pole.
			Assert.Equal(new[] { 20, 0, 2.0 }, cam.camPos);
			Click(form, "detachToolStripMenuItem");
			Click(form, "reattachToolStripMenuItem");
			Assert.True(cam.trjAttached);
		}
		finally
		{
			Window.Close(form);
		}
	}

	[Fact]
	public void SavedPositionRestores()
	{
		string dir = Window.ProgramDir();
		Gui.Form1 form = Window.Open(dir);
		try
		{
			form.settings.textBoxRecordDir.Text = dir;
			DualBufferCamera cam = form.pcvPanel.camera;
			cam.camPos[2] = 7.25;
			form.camera.turn(0, 0.4, 0, true);
			// Cloned because turn changes rotMatrix in place.
			double[] rotation = (double[])cam.rotMatrix.Clone();
			Click(form, "saveToolStripMenuItem");
			cam.camPos[2] = 1;
			form.camera.turn(0, 1, 0, true);
			Click(form, "restoreToolStripMenuItem");
			Assert.Equal(7.25, cam.camPos[2]);
			Assert.Equal(rotation, cam.rotMatrix);
			Assert.False(cam.trjAttached);
		}
		finally
		{
			Window.Close(form);
		}
	}
}
