/*
 * MainWindow is the class fixture: it opens one Form1 from the program directory for each test
 * class that uses it, and closes it on Dispose. The DisplayTests set controls the way the user
 * does: radio buttons, sliders followed by their Scroll handler, text boxes, combo boxes and menu
 * items. They then read the effect from Module1.renderingParameters, the panels or the settings.
 * The form is shared, so a test's changes remain for later tests, and some tests put modes back at
 * their end.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public sealed class MainWindow : IDisposable
{
	/// <summary>
	/// xUnit creates one fixture instance per test class that asks for it and disposes it after
	/// that class's tests.
	/// </summary>
	public readonly Gui.Form1 form = Window.Open(Window.ProgramDir());

	public void Dispose()
	{
		Window.Close(form);
	}
}

/// <summary>The Display, Channel and User tabs, each control as the user moves it.</summary>
public class DisplayTests : IClassFixture<MainWindow>
{
	readonly Gui.Form1 form;

	public DisplayTests(MainWindow window)
	{
		form = window.form;
	}

	T Control<T>(string name)
	{
		return Window.Field<T>(form, name);
	}

	/// <summary>Moves a slider as the user does, which raises its Scroll.</summary>
	void Slide(string name, int value)
	{
		// Setting a TrackBar's Value does not raise Scroll, so the handler named after the slider
		// is called directly afterwards.
		Control<TrackBar>(name).Value = value;
		Window.Call(form, name + "_Scroll", form, EventArgs.Empty);
	}

	static double Engine(string name)
	{
		return Module1.renderingParameters[name];
	}

	[Fact]
	public void PointCloudRenderingAndContrastReachTheEngine()
	{
		// Fine must give rendering quality 0, Fast 2, and strong contrast must give contrast 2.
		Control<RadioButton>("radioButtonRenderingFine").Checked = true;
		Assert.Equal(0, Engine("renderingQuality"));
		Control<RadioButton>("radioButtonRenderingFast").Checked = true;
		Assert.Equal(2, Engine("renderingQuality"));
		Slide("trackBarPointSize", 25000);
		Assert.Equal(25000, Engine("pointSize"));
		Control<RadioButton>("radioButtonContrastStrong").Checked = true;
		Assert.Equal(2, Engine("contrast"));
		Slide("trackBarRenderingContrast", 7);
		Assert.Equal(7, Engine("contrastDetails"));
	}

	[Fact]
	public void ChannelParametersReachTheEngine()
	{
		Slide("trackBarStartElevation", 120);
		Assert.Equal("120", Control<TextBox>("textBoxStartElevation").Text);
		Assert.Equal(120, Engine("elevationStart"));
		// "x" goes in first, so the test shows that a non-number does not stop the next valid
		// entry, 340.5, from reaching the engine.
		Control<TextBox>("textBoxEndElevation").Text = "x";
		Control<TextBox>("textBoxEndElevation").Text = "340.5";
		Assert.Equal(340.5, Engine("elevationEnd"));
		Slide("trackBarSaturation", 3);
		Assert.Equal(3, Engine("saturation"));
		Control<ComboBox>("comboBoxHighlightColor").SelectedIndex = 1;
		Assert.Equal(1, Engine("highlight"));
	}

	[Fact]
	public void UserTabQualityLabelsAndNearClip()
	{
		Slide("trackBarQuality", 300);
		Assert.Equal(300, Engine("quality"));
		Assert.Equal(300, form.settings.quality);
		// Label size 150 must give a label scaling of 1.5. Near clip 50 must give 0.5 on the panel
		// while the settings keep 50 and write nearClip=50 to the ini file.
		Slide("trackBarLabelSize", 150);
		Assert.Equal(1.5f, form.pcvPanel2.vectorModelArray.labelScaling);
		Slide("trackBarNearClip", 50);
		Assert.Equal(0.5, form.pcvPanel.nearClip);
		Assert.Equal(50, form.settings.nearClip);
		Assert.Contains("nearClip=50", System.IO.File.ReadAllLines(form.settings.iniFileName));
	}

	[Fact]
	public void RenderingMenuTreeOnlyAndReverseSide()
	{
		Control<ToolStripMenuItem>("treeOnlyToolStripMenuItem").PerformClick();
		// The item toggles, so the expected value follows its check state, whatever that was
		// before this test.
		Assert.Equal(Control<ToolStripMenuItem>("treeOnlyToolStripMenuItem").Checked ? 1 : 0, Engine("treeOnly"));
		Control<ToolStripMenuItem>("dimmedToolStripMenuItem").PerformClick();
		Assert.Equal(1, Engine("reverseSideDimmed"));
		Assert.False(Control<ToolStripMenuItem>("normalToolStripMenuItem").Checked);
	}

	[Fact]
	public unsafe void CameraOffIsParallelAndZoomButtonsScale()
	{
		Window.Call(form, "button2X_Click", form, EventArgs.Empty);
		Assert.Equal(2, form.pcvPanel.rp.view->zoom);
		// Parallel, the data 10 m below keeps its size; Auto stereo comes back with the camera.
		Module1.bounds = new[] { -1, -1, -1, 1, 1, 1.0 };
		form.pcvPanel.camera.camPos[2] = 10;
		Control<RadioButton>("radioButtonStereoAuto").Checked = true;
		Control<RadioButton>("radioButtonCameraOff").Checked = true;
		Assert.Equal(1, form.pcvPanel.rp.view->parallel);
		// Waits for the render threads before the bounds are cleared again. The expected scale is
		// 2 / tan(fov/2) · Height / Width / 10, so data at distance 10 keeps its perspective size.
		ThreadOpenGL.waitIdleAll();
		Module1.bounds = null;
		Assert.Equal(2 / Math.Tan(PcvPanel.fieldOfView_deg * Math.PI / 360) * form.pcvPanel.Height / form.pcvPanel.Width / 10, form.pcvPanel.rp.vpl->m[0], 9);
		Control<RadioButton>("radioButtonCameraOn").Checked = true;
		Assert.Equal(0, form.pcvPanel.rp.view->parallel);
		Assert.True(Control<RadioButton>("radioButtonStereoAuto").Checked);
		Window.Call(form, "button1X_Click", form, EventArgs.Empty);
		Assert.Equal(1, form.pcvPanel.rp.view->zoom);
	}

	[Fact]
	public void StereoSlidersMoveTheImagePairApart()
	{
		// Static stereo must give offsets of equal size and opposite sign, and a zero distance
		// slider of 100 must give a zero-parallax distance of 10.
		Control<RadioButton>("radioButtonStereoStatic").Checked = true;
		Slide("trackBarStereoDistance", 200);
		Slide("trackBarZeroDistance", 100);
		Assert.True(form.pcvPanel.rightOffset >= 9 && form.pcvPanel.leftOffset == -form.pcvPanel.rightOffset);
		Assert.Equal(10, form.pcvPanel2.zeroParallaxDistance);
		// Eye separation is the pupillary distance divided by 1000, times the zero distance of 10,
		// divided by the screen distance divided by 100.
		Assert.Equal(form.settings.pupillaryDistance_mm / 1000.0 * 10 / (form.settings.screenDistance_cm / 100.0), form.pcvPanel.eyeSeparation, 9);
		Control<RadioButton>("radioButtonStereoOff").Checked = true;
		Assert.Equal(0, form.pcvPanel.leftOffset);
	}

	[Fact]
	public void WheelRaisesTheHighlightedElevationInItsMode()
	{
		// The elevation highlight item must set wheel mode 3; from 5, one wheel delta of 240 must
		// leave the highlight elevation at 0.2.
		Control<ToolStripMenuItem>("elevationHighlightToolStripMenuItem").PerformClick();
		Assert.Equal(3, form.wheelOperationMode);
		Module1.renderingParameters["highlightElevation"] = 5;
		typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.pcvPanel, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, 240) });
		Assert.Equal(0.2, Engine("highlightElevation"), 9);
		// Switching back to zoom leaves the shared form's wheel in its usual mode for later tests.
		Control<ToolStripMenuItem>("zoomToolStripMenuItem").PerformClick();
	}

	[Fact]
	public void PointerComboPutsTheCursorIntoBothViews()
	{
		// Shape index 4 must reach the second panel's shapeMode. Cursor index 1 must give each
		// view its own CursorPlane object, and index 4 must give point selection.
		Control<ComboBox>("comboBoxShapes").SelectedIndex = 4;
		Control<ComboBox>("comboBoxCursor").SelectedIndex = 1;
		Assert.IsType<CursorPlane>(form.pcvPanel.cursor);
		Assert.IsType<CursorPlane>(form.pcvPanel2.cursor);
		Assert.NotSame(form.pcvPanel.cursor, form.pcvPanel2.cursor);
		Assert.Equal(4, form.pcvPanel2.shapeMode);
		Control<ComboBox>("comboBoxCursor").SelectedIndex = 4;
		Assert.IsType<CursorPointSelect>(form.pcvPanel2.cursor);
		Assert.Equal(Gui.SubOperationMode.SELECT_POINT, form.subOperationMode);
	}
}
