/*
 * Drives digitizing in the shared main window through menu clicks, reflected mouse handlers and
 * private methods reached by name. It then checks the shapes held in Form1's static afterDraw,
 * offsetElement and refDraw, plus the status bar text. The constructor runs before each test: it
 * clicks the active item and chain mode, then puts the camera 10 above the ground with identity
 * rotation. A click at the view's centre therefore lands at x 0 on the ground. The form is shared
 * through the class fixture, so a test resets any feature code it sets.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class DigitizeTests : IClassFixture<MainWindow>
{
	readonly Gui.Form1 form;
	/// <summary>The lowest elevation of the project that an earlier test left loaded, where the mouse's ray ends.</summary>
	readonly double ground = Module1.bounds == null ? 0 : Module1.bounds[2];

	public DigitizeTests(MainWindow window)
	{
		form = window.form;
		Window.Field<ToolStripItem>(form, "activeToolStripMenuItem").PerformClick();
		Window.Field<ToolStripItem>(form, "chainToolStripMenuItem").PerformClick();
		// Copying into the camera's existing arrays keeps the same array objects that the asserts
		// later read through form.pcvPanel.camera.
		Array.Copy(new[] { 0, 0, ground + 10 }, form.pcvPanel.camera.camPos, 3);
		Array.Copy(new[] { 1, 0, 0, 0, 1, 0, 0, 0, 1.0 }, form.pcvPanel.camera.rotMatrix, 9);
	}

	void Mouse(string name, MouseButtons button, int x, int y, int delta = 0)
	{
		// The mouse handlers are protected members of Control, so reflection with NonPublic and
		// Instance calls them on the panel. The event carries one click and the given wheel delta.
		typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.pcvPanel, new object[] { new MouseEventArgs(button, 1, x, y, delta) });
	}

	void Click(int x, int y)
	{
		// The move comes first, so the press and release happen where the cursor already is, as
		// with a real click.
		Mouse("OnMouseMove", MouseButtons.None, x, y);
		Mouse("OnMouseDown", MouseButtons.Left, x, y);
		Mouse("OnMouseUp", MouseButtons.Left, x, y);
	}

	string Status()
	{
		// Searches the form's controls recursively for statusStrip1 and reads its
		// pointCoordinatesLabel item.
		return ((StatusStrip)form.Controls.Find("statusStrip1", true)[0]).Items["pointCoordinatesLabel"].Text;
	}

	static double Distance(Point3Dm a, Point3Dm b)
	{
		return Math.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y) + (b.z - a.z) * (b.z - a.z));
	}

	[Fact]
	public void ChainDigitizedByMouseShowsItsLength()
	{
		// The clicks are the centre, 100 px right, then 100 px right and 50 px up; the asserts
		// expect the third vertex on the ground with y above 0.
		int cx = form.pcvPanel.Width / 2, cy = form.pcvPanel.Height / 2;
		Click(cx, cy);
		Click(cx + 100, cy);
		Click(cx + 100, cy - 50);
		Point3Dm[] p = Gui.Form1.afterDraw.digiPoints;
		Assert.Equal(3, p.Length);
		Assert.Equal(0, p[0].x, 6);
		Assert.Equal(ground, p[2].z, 6);
		Assert.True(p[2].y > 0);
		// The status bar shows the chain's length, the sum of both segments, with three decimals
		// and " m".
		Assert.Equal((Distance(p[0], p[1]) + Distance(p[1], p[2])).ToString("F3") + " m", Status());
		// Modify: a drag from near the second vertex takes it along instead of panning.
		Window.Field<ToolStripItem>(form, "modifyElementsToolStripMenuItem").PerformClick();
		// The press is 4 px from the second vertex's screen position. Dragging 50 px down must
		// take that vertex to y below 0, and the camera position must be unchanged afterwards.
		Mouse("OnMouseDown", MouseButtons.Left, cx + 104, cy);
		Mouse("OnMouseMove", MouseButtons.Left, cx + 104, cy + 50);
		Mouse("OnMouseUp", MouseButtons.Left, cx + 104, cy + 50);
		Window.Field<ToolStripItem>(form, "createElementsToolStripMenuItem").PerformClick();
		// p is the array taken before the drag, so this assert passes only if the vertex was
		// changed in place.
		Assert.True(p[1].y < 0 && p[1].x > p[0].x && !Gui.Form1.afterDraw.isDragging);
		Assert.Equal(new[] { 0, 0, ground + 10 }, form.pcvPanel.camera.camPos);
		double lastX = p[2].x;
		// Reversing the vertex order must put the old last vertex first.
		Window.Field<ToolStripItem>(form, "reverseOrderOfVerticesshiftRToolStripMenuItem").PerformClick();
		Assert.Equal(lastX, Gui.Form1.afterDraw.digiPoints[0].x);
		// Clicking the active item again empties the shape, and its three vertices are kept in
		// undoAfterDraw.
		Window.Field<ToolStripItem>(form, "activeToolStripMenuItem").PerformClick();
		Assert.Empty(Gui.Form1.afterDraw.digiPoints);
		Assert.Equal(3, Gui.Form1.undoAfterDraw.digiPoints.Length);
	}

	[Fact]
	public void FilledPolygonShowsItsArea()
	{
		Window.Field<ToolStripItem>(form, "filledPolygonToolStripMenuItem").PerformClick();
		// The rectangle is 2 by 4 at z 1, so its area is 8. After the switch to an open polygon,
		// showMeasurement must still report the area.
		foreach (double[] xyz in new[] { new[] { 0, 0, 1.0 }, new[] { 2, 0, 1.0 }, new[] { 2, 4, 1.0 }, new[] { 0, 4, 1.0 } })
		{
			Window.Call(form, "addPoint", xyz);
		}
		Assert.Equal("8.000 m2", Status());
		Window.Field<ToolStripItem>(form, "openPolygonToolStripMenuItem").PerformClick();
		Window.Call(form, "showMeasurement");
		Assert.Equal("8.000 m2", Status());
	}

	[Fact]
	public void SinglePointHoldsTheLastClick()
	{
		// In single point mode the second click replaces the first, leaving one vertex with x
		// above 0 and no measurement in the status bar.
		Window.Field<ToolStripItem>(form, "singlePointToolStripMenuItem").PerformClick();
		Click(form.pcvPanel.Width / 2, form.pcvPanel.Height / 2);
		Click(form.pcvPanel.Width / 2 + 100, form.pcvPanel.Height / 2);
		Assert.True(Gui.Form1.afterDraw.digiPoints.Length == 1 && Gui.Form1.afterDraw.digiPoints[0].x > 0);
		Assert.Equal("", Status());
	}

	[Fact]
	public void OffsetElementMeetsAtCornersAndTheWheelRaisesIt()
	{
		// With a fixed offset of 2000, the corner at (28.110, 3.780) comes out at (26.110, 5.780),
		// a shift of 2 on each axis.
		Window.Field<TextBox>(form, "textBoxOffsetFixedX").Text = "2000";
		Window.Field<CheckBox>(form, "checkBoxUpwardsLeft").Checked = true;
		foreach (double[] xyz in new[] { new[] { -12.439, 3.780, 0 }, new[] { 28.110, 3.780, 0 }, new[] { 28.110, 39.463, 0 } })
		{
			Window.Call(form, "addPoint", xyz);
		}
		Window.Call(form, "buttonDeriveCurb_Click", form, EventArgs.Empty);
		Point3Dm corner = Gui.Form1.offsetElement.digiPoints[1];
		Assert.Equal(new[] { 26.110, 5.780 }, new[] { Math.Round(corner.x, 3), Math.Round(corner.y, 3) });
		double z = corner.z;
		Window.Field<ToolStripItem>(form, "offsetElementZToolStripMenuItem").PerformClick();
		// A wheel delta of 240, two notches of 120, must raise the corner by settings.deltaZ /
		// 500, and the camera must not move.
		Mouse("OnMouseWheel", MouseButtons.None, 10, 10, 240);
		Window.Field<ToolStripItem>(form, "createElementsToolStripMenuItem").PerformClick();
		Assert.Equal(z + form.settings.deltaZ / 500.0, corner.z, 9);
		Assert.Equal(new[] { 0, 0, ground + 10 }, form.pcvPanel.camera.camPos);
	}

	[Fact]
	public void ExportedShapesComeBackAsReferenceLayers()
	{
		// The feature code and colour are set before the points are added, so the exported shape
		// carries them; the code is cleared at the end because the form is shared.
		Gui.Form1.afterDraw.featureCode = "Curb";
		Gui.Form1.afterDraw.color = 0xFF123456;
		Window.Call(form, "addPoint", new[] { 1.5, 2, 3.0 });
		Window.Call(form, "addPoint", new[] { 4.0, 5, 6.25 });
		string file = Path.Combine(Window.ProgramDir(), "all.shp.txt");
		// The file written from all shapes is read back with importShapes, and the Curb layer's
		// first shape must keep its coordinates, colour and chain type.
		PointExport.writeShapes(file, (AfterDraw[])Window.Call(form, "allShapes"));
		Window.Call(form, "importShapes", file);
		AfterDraw imported = Array.Find(form.refDraw, layer => layer.Length > 0 && layer[0].featureCode == "Curb")[0];
		Assert.Equal(new[] { 1.5, 2, 3, 4, 5, 6.25 }, new[] { imported.digiPoints[0].x, imported.digiPoints[0].y, imported.digiPoints[0].z, imported.digiPoints[1].x, imported.digiPoints[1].y, imported.digiPoints[1].z });
		Assert.Equal(new object[] { 0xFF123456, Gui.ShapeType.chain }, new object[] { imported.color, imported.type });
		// Identify, then select, the nearest shape of the reference layers with a click.
		Window.Call(form, "identifyShapeToolStripMenuItem_Click", form, EventArgs.Empty);
		Click(form.pcvPanel.Width / 2, form.pcvPanel.Height / 2);
		Window.Call(form, "identifyShapeToolStripMenuItem_Click", form, EventArgs.Empty);
		// The status shows the identified length: sqrt(2.5² + 3² + 3.25²) = sqrt(25.8125) ≈ 5.081.
		// The active shape keeps its two points.
		Assert.Equal(new object[] { "Curb 5.081 m", 2 }, new object[] { Status(), Gui.Form1.afterDraw.digiPoints.Length });
		Window.Field<ToolStripItem>(form, "activeToolStripMenuItem").PerformClick();
		// The active shape was just emptied, so selecting copies the clicked reference shape into
		// it, including its second vertex's z of 6.25.
		Window.Call(form, "selectShapeToolStripMenuItem_Click", form, EventArgs.Empty);
		Click(form.pcvPanel.Width / 2, form.pcvPanel.Height / 2);
		Window.Field<ToolStripItem>(form, "createElementsToolStripMenuItem").PerformClick();
		Assert.Equal(new object[] { "Curb", 6.25 }, new object[] { Gui.Form1.afterDraw.featureCode, Gui.Form1.afterDraw.digiPoints[1].z });
		Gui.Form1.afterDraw.featureCode = "";
	}

	[Fact]
	public void CrossSectionFromTwoPointsAndClipping()
	{
		Window.Call(form, "addPoint", new[] { 0, 0, 0.0 });
		Window.Call(form, "addPoint", new[] { 4, 0, 0.0 });
		// With the line from (0,0,0) to (4,0,0), the camera goes to (2,-4,0), facing the middle
		// from 4 away. The front clip is set csThickness / 200 nearer than that distance.
		Window.Field<ToolStripItem>(form, "defineCrossSectionToolStripMenuItem").PerformClick();
		Assert.Equal(Gui.ShapeType.eShapeXSection, Gui.Form1.cameraLockedDraw.type);
		Assert.Same(Gui.Form1.cameraLockedDraw, form.pcvPanel2.rp.camLocked);
		Assert.Equal(new[] { 2, -4, 0.0 }, form.pcvPanel.camera.camPos);
		Assert.Equal(4 - form.settings.csThickness / 200.0, Module1.clipFront, 9);
		// Resetting the clip sets both planes to NaN; the back clip can be set again, and
		// resetting zoom and perspective clears it once more.
		Window.Field<ToolStripItem>(form, "resetClipToolStripMenuItem").PerformClick();
		Assert.True(double.IsNaN(Module1.clipFront) && double.IsNaN(Module1.clipBack));
		Window.Field<ToolStripItem>(form, "setBackClipToolStripMenuItem").PerformClick();
		Assert.False(double.IsNaN(Module1.clipBack));
		Window.Field<ToolStripItem>(form, "resetZoomAndPerspectiveToolStripMenuItem").PerformClick();
		Assert.True(double.IsNaN(Module1.clipBack));
	}
}
