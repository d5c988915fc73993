using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class MainWindowTests
{
	[Fact]
	public void OpensAndClosesWithItsThreadsEnded()
	{
		Gui.Form1 form = Window.Open(Window.ProgramDir());
		Assert.True(form.threadHandle.IsAlive && form.threadHandle2.IsAlive);
		Assert.Same(form.pcvPanel, form.pcvPanelActive);
		Window.Close(form);
		Assert.True(form.threadHandle.Join(5000) && form.threadHandle2.Join(5000));
	}

	[Fact]
	public void SettingsOkIsReadByTheNextStart()
	{
		string dir = Window.ProgramDir();
		Gui.Form1 form = Window.Open(dir);
		form.settings.Shown += (s, e) =>
		{
			form.settings.textBoxUnits.Text = "ft";
			form.settings.comboBoxAngleUnits.SelectedIndex = 1;
			form.settings.DialogResult = DialogResult.OK;
		};
		Window.Field<ToolStripItem>(form, "settingsToolStripMenuItem").PerformClick();
		Assert.Equal("ft", AfterDraw.unit);
		Assert.Equal(AngleType.GON, AfterDraw.angleType);
		Window.Close(form);
		form = Window.Open(dir);
		try
		{
			Assert.Equal("ft", form.settings.textBoxUnits.Text);
			Assert.Equal(1, form.settings.comboBoxAngleUnits.SelectedIndex);
		}
		finally
		{
			Window.Close(form);
			AfterDraw.unit = "m";
			AfterDraw.angleType = AngleType.DEG;
		}
	}

	[Fact]
	public void MouseMoveOverAViewMovesThe3DCursor()
	{
		Gui.Form1 form = Window.Open(Window.ProgramDir());
		try
		{
			PcvPanel view = form.pcvPanel;
			view.camera.camPos[2] = 10;
			typeof(Control).GetMethod("OnMouseMove", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { new MouseEventArgs(MouseButtons.None, 0, view.Width / 2 + view.Height / 2, view.Height / 2, 0) });
			StatusStrip status = (StatusStrip)form.Controls.Find("statusStrip1", true)[0];
			double expected = 10 * Math.Tan(PcvPanel.fieldOfView_deg * Math.PI / 360);
			Assert.Equal(string.Format("N {0:F3}  E {1:F3}  Z {2:F3}", 0.0, expected, 0.0), status.Items["toolStripStatusLabelCoordinates"].Text);
			Assert.Equal(view.Width / 2 + view.Height / 2, view.xlp_pix);
		}
		finally
		{
			Window.Close(form);
		}
	}
}
