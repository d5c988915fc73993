/*
 * Each test opens its own main window from the program directory and closes it, mostly in finally.
 * The tests cover start-up, shutdown, settings kept across a restart, mouse and key handling, and
 * the coordinates shown for the 3D cursor. Mouse events go to a view by calling Control's
 * protected handlers through reflection; keys go to Form1_KeyDown, and the test reads the Handled
 * flag.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class MainWindowTests
{
	[Fact]
	public unsafe void OpensAndClosesWithItsThreadsEnded()
	{
		Gui.Form1 form = Window.Open(Window.ProgramDir());
		// Both worker threads must be alive while the window is open, and each must end within 5
		// seconds after Close.
		Assert.True(form.threadHandle.IsAlive && form.threadHandle2.IsAlive);
		Assert.Same(form.pcvPanel, form.pcvPanelActive);
		Window.Close(form);
		Assert.True(form.threadHandle.Join(5000) && form.threadHandle2.Join(5000));
		// A view disposed again frees no matrix twice.
		form.pcvPanel.Dispose();
		Assert.True(form.pcvPanel.rp.mvpl == null && form.pcvPanel.rp.vpir == null);
	}

	[Fact]
	public void SettingsOkIsReadByTheNextStart()
	{
		string dir = Window.ProgramDir();
		Gui.Form1 form = Window.Open(dir);
		// The User tab's values outlive a cancelled settings dialog.
		Window.Field<TrackBar>(form, "trackBarNearClip").Value = 150;
		Window.Field<TrackBar>(form, "trackBarIPD").Value = 70;
		Window.Call(form, "trackBarIPD_Scroll", form, EventArgs.Empty);
		// This handler stays attached. On the second show it runs first, and the later handler's
		// OK overrides its Cancel, because handlers run in the order they were added.
		form.settings.Shown += (s, e) => form.settings.DialogResult = DialogResult.Cancel;
		Window.Field<ToolStripItem>(form, "settingsToolStripMenuItem").PerformClick();
		form.settings.Shown += (s, e) =>
		{
			// A size box left without a number keeps the size, with no restart.
			form.settings.textBoxImageWidth.Text = "";
			Window.Call(form.settings, "textBoxImageWidth_Leave", form.settings, EventArgs.Empty);
			form.settings.textBoxUnits.Text = "ft";
			form.settings.comboBoxAngleUnits.SelectedIndex = 1;
			form.settings.DialogResult = DialogResult.OK;
		};
		Window.Field<ToolStripItem>(form, "settingsToolStripMenuItem").PerformClick();
		// Units and angle type are static on AfterDraw, so finally puts them back to m and DEG
		// after this test.
		Assert.Equal("ft", AfterDraw.unit);
		Assert.Equal(AngleType.GON, AfterDraw.angleType);
		Window.Close(form);
		form = Window.Open(dir);
		try
		{
			Assert.Equal("ft", form.settings.textBoxUnits.Text);
			Assert.Equal(1, form.settings.comboBoxAngleUnits.SelectedIndex);
			Assert.Equal(70, Window.Field<TrackBar>(form, "trackBarIPD").Value);
			Assert.Equal(1.5, form.pcvPanel.nearClip);
		}
		finally
		{
			Window.Close(form);
			AfterDraw.unit = "m";
			AfterDraw.angleType = AngleType.DEG;
		}
	}

	[Fact]
	public void StartsWithoutSettingsFileOnTheShippedDefaults()
	{
		string dir = Window.ProgramDir();
		// With no settings.ini, OK must write the shipped defaults, including an image width of
		// 1920.
		File.Delete(Path.Combine(dir, "settings.ini"));
		Gui.Form1 form = Window.Open(dir);
		form.settings.Shown += (s, e) => form.settings.DialogResult = DialogResult.OK;
		Window.Field<ToolStripItem>(form, "settingsToolStripMenuItem").PerformClick();
		Window.Close(form);
		Assert.Contains("textBoxImageWidth=1920", File.ReadAllLines(Path.Combine(dir, "settings.ini")));
	}

	static void Mouse(Control view, string name, MouseButtons button, int clicks)
	{
		typeof(Control).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { new MouseEventArgs(button, clicks, 10, 10, 0) });
	}

	[Fact]
	public void MiddleClickOpensTheCursorMenuUnlessItIsADoubleClick()
	{
		Gui.Form1 form = Window.Open(Window.ProgramDir());
		try
		{
			// A single middle press is followed by a double click. After waiting past the
			// double-click time and pumping messages, the cursor menu must not be open; a fresh
			// single press must then open it.
			Mouse(form.pcvPanel, "OnMouseDown", MouseButtons.Middle, 1);
			Mouse(form.pcvPanel, "OnMouseUp", MouseButtons.Middle, 1);
			Mouse(form.pcvPanel, "OnMouseDown", MouseButtons.Middle, 2);
			Mouse(form.pcvPanel, "OnMouseDoubleClick", MouseButtons.Middle, 2);
			System.Threading.Thread.Sleep(SystemInformation.DoubleClickTime + 100);
			Application.DoEvents();
			Assert.False(form.cursorMenuOpen);
			Mouse(form.pcvPanel, "OnMouseDown", MouseButtons.Middle, 1);
			Window.Pump(() => form.cursorMenuOpen);
		}
		finally
		{
			Window.Close(form);
		}
	}

	[Fact]
	public void KeysClickTheItemsThatTheMenusPromise()
	{
		Gui.Form1 form = Window.Open(Window.ProgramDir());
		Func<Keys, bool> key = k =>
		{
			KeyEventArgs e = new KeyEventArgs(k);
			Window.Call(form, "Form1_KeyDown", form, e);
			return e.Handled;
		};
		try
		{
			// Z and Alt+D must be handled and check their items. W twice sets wheel mode 3 and
			// then 2, and P checks identify.
			Assert.True(key(Keys.Z));
			Assert.True(Window.Field<ToolStripMenuItem>(form, "zToolStripMenuItem").Checked);
			Assert.True(key(Keys.D | Keys.Alt));
			Assert.True(Window.Field<ToolStripMenuItem>(form, "enableProgilingToolStripMenuItem").Checked);
			key(Keys.W);
			Assert.Equal(3, form.wheelOperationMode);
			key(Keys.W);
			Assert.Equal(2, form.wheelOperationMode);
			key(Keys.P);
			Assert.True(Window.Field<ToolStripMenuItem>(form, "identifyShapeToolStripMenuItem").Checked);
		}
		finally
		{
			Window.Close(form);
		}
	}

	[Fact]
	public void MouseMoveOverAViewMovesThe3DCursor()
	{
		string dir = Window.ProgramDir();
		Gui.Form1 form = Window.Open(dir);
		try
		{
			// The mouse's ray meets the data's lowest elevation.
			ProjectTests.Load(form, Module1.pcvCreateProject(new[] { ProjectTests.Las(dir, "a.las", 10, -1, -1, 95, 1, 1, 110) }));
			PcvPanel view = form.pcvPanel;
			// The camera is put 10 above the lowest elevation, 95, which the asserted Z shows is
			// where the ray meets the data.
			view.camera.camPos[2] = 105;
			// The mouse is half the view's height right of centre. That ray lies half the field of
			// view off centre, so it lands 10 · tan(fov/2) east, at N 0 and Z 95.
			typeof(Control).GetMethod("OnMouseMove", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { new MouseEventArgs(MouseButtons.None, 0, view.Width / 2 + view.Height / 2, view.Height / 2, 0) });
			StatusStrip status = (StatusStrip)form.Controls.Find("statusStrip1", true)[0];
			double expected = 10 * Math.Tan(PcvPanel.fieldOfView_deg * Math.PI / 360);
			Assert.Equal(string.Format("N {0:F3}  E {1:F3}  Z {2:F3}", 0.0, expected, 95.0), status.Items["toolStripStatusLabelCoordinates"].Text);
			Assert.Equal(view.Width / 2 + view.Height / 2, view.xlp_pix);
		}
		finally
		{
			Window.Close(form);
		}
	}
}
