/*
 * Writes a two-camera mission and a three-image list into the program directory and attaches them
 * to the shared form. It then works through camera adjustment, lens, save, clear, time stamp and
 * detach in order, each step starting from the state the step before left. Controls are set
 * directly, and their handlers are called by name, since setting a value raises no Scroll.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>The Cameras, Images and Visibility tabs on a mission that the test makes.</summary>
public class ImageTests : IClassFixture<MainWindow>
{
	readonly Gui.Form1 form;

	public ImageTests(MainWindow window)
	{
		form = window.form;
	}

	T Control<T>(string name)
	{
		return Window.Field<T>(form, name);
	}

	void Handle(string handler)
	{
		Window.Call(form, handler, form, EventArgs.Empty);
	}

	[Fact]
	public void MissionCamerasAdjustLensSaveAndClear()
	{
		string dir = Window.ProgramDir();
		string mission = Path.Combine(dir, "flight.mis");
		File.WriteAllLines(mission, new[] { "[TerraPhoto mission v2]", "CameraCount=2", "Name0=Front", "Name1=Back" });
		string images = Path.Combine(dir, "flight.iml");
		File.WriteAllLines(images, new[] { "[TerraPhoto image list v5]", "Image=a", "Camera=0", "Image=b", "Camera=1", "Image=c", "Camera=1" });
		Control<ToolStripMenuItem>("noTextureToolStripMenuItem").PerformClick();
		// No texture is chosen first, so the image list stays disabled after attaching while all
		// three images are counted.
		Window.Call(form, "attachMission", mission, images);
		Assert.False(Module1.imageListEnabled);
		Assert.Equal(3, Module1.imageCount);
		Control<ToolStripMenuItem>("imageSelectionModeToolStripMenuItem").PerformClick();
		// In image selection mode, a wheel delta of 600 must move to image 2. Assigning it must
		// check and enable checkBoxCam1, while checkBoxCam2 stays disabled.
		typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.pcvPanel, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, 600) });
		Control<ToolStripMenuItem>("assignImageToSelectionToolStripMenuItem").PerformClick();
		Assert.Equal(2, Module1.assignedImage);
		Assert.True(Control<CheckBox>("checkBoxCam1").Checked && Control<CheckBox>("checkBoxCam1").Enabled);
		Assert.False(Control<CheckBox>("checkBoxCam2").Enabled);

		Control<RadioButton>("radioButtonCam1").Checked = true;
		Module1.MissionCamera back = Module1.pcvGetCamera(1);
		// A heading of 10 must give adjustment 0.25. Applying must move it into correction, zero
		// the adjustment and put the slider back to 0.
		Control<TrackBar>("trackBarHeading").Value = 10;
		Handle("trackBarHeading_Scroll");
		Assert.Equal(0.25, back.adjustment[0], 9);
		Handle("buttonApplyAttitudeCorr_Click");
		Assert.Equal(new[] { 0.25, 0 }, new[] { back.correction[0], back.adjustment[0] });
		Assert.Equal(0, Control<TrackBar>("trackBarHeading").Value);
		// Lever X 20 must show 0.6000 through the shared lever handler and give adjustment[6] of
		// 0.6; the reset button sets it back to 0.
		Control<TrackBar>("trackBarLeverX").Value = 20;
		Handle("trackBarDz_Scroll");
		Assert.Equal("0.6000", Control<Label>("labelLeverX").Text);
		Control<ComboBox>("comboBoxAdjustmentRangeLever").SelectedIndex = 0;
		Assert.Equal(0.6, back.adjustment[6], 9);
		Handle("buttonResetAdjustmentsLever_Click");
		Assert.Equal(0, back.adjustment[6]);

		Control<TextBox>("textBoxR0").Text = "12.5";
		// Leaving A3 with "abc" puts "0" in it. Applying must store R0's 12.5 in lens[0], and an
		// F1 of 750 must then show R0 as 18.75.
		Control<TextBox>("textBoxA3").Text = "abc";
		Handle("textBoxA3_Leave");
		Assert.Equal("0", Control<TextBox>("textBoxA3").Text);
		Handle("buttonApplyLens_Click");
		Assert.Equal(12.5, back.lens[0]);
		Control<TrackBar>("trackBarF1").Value = 750;
		Handle("trackBarFx_Scroll");
		Assert.Equal("18.75", Control<TextBox>("textBoxR0").Text);

		Control<TrackBar>("trackBarLeverZ").Value = 7;
		Handle("trackBarDz_Scroll");
		// The save prompt is answered Yes. camera1.cal must hold lever Z 7 as 0.007 in the ninth
		// adjustment value, and the 0.25 heading correction.
		Window.Answering(dialog => { dialog.DialogResult = DialogResult.Yes; return true; }, () => Control<ToolStripMenuItem>("saveActiveCameraToolStripMenuItem").PerformClick());
		Assert.Contains("Adjustment=0 0 0 0 0 0 0 0 0.007", File.ReadAllText(Path.Combine(dir, "camera1.cal")));
		Assert.Contains("Correction=0.25 0 0", File.ReadAllText(Path.Combine(dir, "camera1.cal")));
		// Clearing must zero the correction and show 0 in the lens box.
		Control<ToolStripMenuItem>("clearActiveCameraToolStripMenuItem").PerformClick();
		Assert.Equal(0, Module1.pcvGetCamera(1).correction[0]);
		Assert.Equal("0", Control<TextBox>("textBoxR0").Text);

		// The slider is set before the box is checked, so turning the filter on must report time
		// stamp 40 with the filter at 1.
		Control<TrackBar>("trackBarTimeStamp").Value = 40;
		Control<CheckBox>("checkBoxTimeStamp").Checked = true;
		Assert.Equal(new[] { 1, 40.0 }, new[] { Module1.renderingParameters["timeStampFilter"], Module1.renderingParameters["timeStamp"] });

		// After detaching, the saved session must still hold a mission line, with an empty value.
		Control<ToolStripMenuItem>("detachMissionToolStripMenuItem").PerformClick();
		Window.Call(form, "saveSession", Path.Combine(dir, "after.ses"));
		Assert.Contains("mission=", File.ReadAllLines(Path.Combine(dir, "after.ses")));
	}
}
