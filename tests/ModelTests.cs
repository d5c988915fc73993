/*
 * Imports OBJ and tetrahedra model files into the shared main window through its private import
 * method, then checks what both views hold and what they draw. The class fixture gives every test
 * the same MainWindow, so models added by one test stay for the next unless cleared. For that
 * reason the tests count before and after, or read the last slot, rather than assume empty arrays.
 * Middle records one frame of the first view and samples its centre, which is how the tests see
 * the actual drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ModelTests : IClassFixture<MainWindow>
{
	readonly Gui.Form1 form;

	public ModelTests(MainWindow window)
	{
		form = window.form;
	}

	void Import(Func<string, ThreadOpenGLParams> read, ThreadOpenGLMessage kind, string file)
	{
		// kind chooses which model array of the views receives what read returns for file; the
		// asserts that follow rely on the counts being in place when this returns.
		Window.Call(form, "importModel", kind, read, file);
	}

	/// <summary>The middle pixel of view 1's next frame, which it records.</summary>
	Color Middle(string dir)
	{
		form.pcvPanel.setRecordDir(dir);
		ToolStripMenuItem record = Window.Field<ToolStripMenuItem>(form, "recordViewToolStripMenuItem");
		// Recording is switched on only around this single render, so exactly one new frame is
		// written.
		record.Checked = true;
		Window.Call(form, "renderAllViews");
		// The render threads write the JPEG; waiting until all are idle ensures the file exists
		// before it is opened.
		ThreadOpenGL.waitIdleAll();
		record.Checked = false;
		// recordCounter has already moved past the frame just written, so the newest file is the
		// counter minus one: with a counter of 3 this opens tstereoL0_00002.jpg.
		using (Bitmap frame = new Bitmap(Path.Combine(dir, string.Format("tstereoL0_{0:D5}.jpg", form.pcvPanel.recordCounter - 1))))
		{
			// GetPixel returns a Color value, so the result stays valid after the bitmap is
			// disposed.
			return frame.GetPixel(frame.Width / 2, frame.Height / 2);
		}
	}

	[Fact]
	public void TexturedObjShowsInBothViewsAndClears()
	{
		string dir = Window.ProgramDir();
		using (Bitmap red = new Bitmap(2, 2))
		{
			using (Graphics g = Graphics.FromImage(red))
			{
				g.Clear(Color.Red);
			}
			// A 2 by 2 all-red texture, so any sampled texel is red.
			red.Save(Path.Combine(dir, "red.png"), ImageFormat.Png);
		}
		File.WriteAllLines(Path.Combine(dir, "red.mtl"), new[] { "newmtl red", "map_Kd red.png" });
		string obj = Path.Combine(dir, "square.obj");
		// Four corners at plus and minus 2 in the plane z = 0, joined by two faces of three
		// corners each, which gives the 6 vertices asserted below.
		File.WriteAllLines(obj, new[] { "mtllib red.mtl", "v -2 -2 0", "v 2 -2 0", "v 2 2 0", "v -2 2 0", "vt 0 0", "vt 1 0", "vt 1 1", "vt 0 1", "f 1/1 2/2 3/3", "f 1/1 3/3 4/4" });
		// From z = 10 the square covers the centre of the view.
		form.pcvPanel.camera.camPos[2] = 10;
		// Clearing first puts the imported model at index 0 even when earlier tests left models
		// behind.
		Window.Field<ToolStripMenuItem>(form, "clearModelsToolStripMenuItem").PerformClick();
		Import(ModelFile.readObj, ThreadOpenGLMessage.addTexturedModel, obj);
		Assert.Equal(6, form.pcvPanel.texturedModelArray.models[0].vertex_cnt);
		Assert.Equal(6, form.pcvPanel2.texturedModelArray.models[0].vertex_cnt);
		Window.Near(Color.Red, Middle(dir));
		Window.Field<ToolStripMenuItem>(form, "clearModelsToolStripMenuItem").PerformClick();
		Assert.Empty(form.pcvPanel2.texturedModelArray.models);
		// After clearing, the centre falls back to the black background.
		Window.Near(Color.Black, Middle(dir));
	}

	[Fact]
	public void MalformedObjIsReportedAndAddsNothing()
	{
		string dir = Window.ProgramDir();
		string obj = Path.Combine(dir, "bad.obj");
		// The face names vertex 7, but only two vertices are defined.
		File.WriteAllLines(obj, new[] { "v 0 0 0", "v 1 0 0", "f 1 2 7" });
		// Taken before the import because the shared window may already hold models.
		int models = form.pcvPanel.texturedModelArray.models.Length;
		// Answering closes each dialog with OK and yields one string per dialog it answered; one
		// of them must contain Error.
		Assert.Contains("Error", Window.Answering(dialog => { dialog.DialogResult = DialogResult.OK; return true; }, () => Import(ModelFile.readObj, ThreadOpenGLMessage.addTexturedModel, obj)));
		Assert.Equal(models, form.pcvPanel.texturedModelArray.models.Length);
	}

	[Fact]
	public void SurfaceAndTetrahedraModelsReachBothViews()
	{
		string dir = Window.ProgramDir();
		string surface = Path.Combine(dir, "ground.obj");
		File.WriteAllLines(surface, new[] { "v 0 0 0", "v 1 0 0", "v 0 1 0", "f 1 2 3" });
		Import(ModelFile.readObj, ThreadOpenGLMessage.addSurfaceModel, surface);
		// The single triangle lands in slot 1000 of the vector model array with its 3 vertices.
		Assert.Equal(3, form.pcvPanel2.vectorModelArray.models[1000].vertex_cnt);
		string raw = Path.Combine(dir, "cell.txt");
		// The third vertex carries its own colour, and the t line joins points 0 to 3 with a
		// colour of its own.
		File.WriteAllLines(raw, new[] { "v 0 0 0", "v 1 0 0", "v 0 1 0 FFFF0000", "v 0 0 1", "t 0 1 2 3 FF00FF00" });
		string tet = Path.Combine(dir, "cell.tet");
		// The raw text is written out as a .tet file and read back through readTetra, so the
		// import goes through a round trip.
		ModelFile.writeTetra(tet, ModelFile.readRawTetra(raw));
		Import(ModelFile.readTetra, ThreadOpenGLMessage.addTetraModel, tet);
		// The last slot is read because earlier tests may have left tetra models.
		TetraModel model = form.pcvPanel2.tetraModelArray.models[form.pcvPanel2.tetraModelArray.models.Length - 1];
		Assert.Equal(new[] { 4, 12 }, new[] { model.point_cnt, model.index_cnt });
		unsafe
		{
			// The colour given on the third raw vertex survives; the surface model, which has no
			// colours, gets opaque white.
			Assert.Equal(0xFFFF0000, model.color_data[2]);
			Assert.Equal(0xFFFFFFFF, form.pcvPanel2.vectorModelArray.models[1000].color_data[0]);
		}
	}
}
