/*
 * Drives two PcvPanel views and their ThreadOpenGL render threads directly, without the main
 * window, and inspects the JPEG frames they record. Views is a class fixture shared by the
 * RenderTests tests, so tests clear the shapes and layers they put on the panels. Requests reach
 * both threads through fireRequests, and the waitIdleAll inside Frame makes the render finish
 * before its file is read.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Two views on their own render threads in one window, as the main window joins them.
/// </summary>
public sealed class Views : IDisposable
{
	public readonly Form form = new Form { ClientSize = new Size(400, 200) };
	/// <summary>
	/// Two views side by side in the 400 by 200 window, each 200 by 200.
	/// </summary>
	public readonly PcvPanel[] panels = { new PcvPanel(0), new PcvPanel(1) };
	public readonly ThreadOpenGL[] threads = new ThreadOpenGL[2];
	/// <summary>
	/// A random temporary folder for the recorded frames.
	/// </summary>
	public readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

	public Views()
	{
		Directory.CreateDirectory(dir);
		for (int i = 0; i < 2; i++)
		{
			panels[i].SetBounds(200 * i, 0, 200, 200);
			form.Controls.Add(panels[i]);
		}
		// Showing the form and pumping once gives the panels their window handles before render
		// threads are built on them.
		form.Show();
		Application.DoEvents();
		for (int i = 0; i < 2; i++)
		{
			threads[i] = new ThreadOpenGL(form, panels[i]);
			// A background thread does not keep the test process alive if its render loop never
			// ends.
			new Thread(threads[i].run) { IsBackground = true }.Start();
			panels[i].camera.camPos[2] = 10;
			panels[i].setRecordDir(dir);
		}
		// One empty AfterDraw array per view.
		ThreadOpenGL.init(threads[0], threads[1], new[] { new AfterDraw[0], new AfterDraw[0] });
	}

	/// <summary>Renders both views, recording the frame, and returns the first view's image.</summary>
	public Bitmap Frame()
	{
		// recordFrame makes each view write the frame it renders.
		ThreadOpenGL.fireRequests(ThreadOpenGLMessage.MULTI_LAYER, new ThreadOpenGLParams { recordFrame = true });
		ThreadOpenGL.waitIdleAll();
		string file = Path.Combine(dir, string.Format("tstereoL0_{0:D5}.jpg", panels[0].recordCounter - 1));
		using (Bitmap image = new Bitmap(file))
		{
			// A Bitmap loaded from a file keeps that file locked until disposed, so the pixels are
			// copied and the file is released.
			return new Bitmap(image);
		}
	}

	public void Dispose()
	{
		threads[0].Dispose();
		threads[1].Dispose();
		form.Dispose();
	}
}

public class RenderTests : IClassFixture<Views>
{
	readonly Views views;

	public RenderTests(Views views)
	{
		this.views = views;
	}

	static AfterDraw Square(Gui.ShapeType type, uint color, double half)
	{
		AfterDraw ad = new AfterDraw();
		ad.setShapeType(type);
		ad.color = color;
		ad.digiPoints = new Point3Dm[4];
		// Corners (-h,-h), (h,-h), (h,h), (-h,h) in order; z stays at its default.
		double[] xy = { -half, -half, half, -half, half, half, -half, half };
		for (int i = 0; i < 4; i++)
		{
			ad.digiPoints[i] = new Point3Dm();
			ad.digiPoints[i].x = xy[2 * i];
			ad.digiPoints[i].y = xy[2 * i + 1];
		}
		return ad;
	}

	[Fact]
	public void ProgramsLinkOnBothThreads()
	{
		foreach (PcvPanel panel in views.panels)
		{
			// A non-zero id means each shader program was created on both render threads.
			Assert.NotEqual(0u, panel.vectorModelArray.oglProgram);
			Assert.NotEqual(0u, panel.tetraModelArray.oglProgram);
			Assert.NotEqual(0u, panel.texturedModelArray.oglProgram);
			Assert.NotEqual(0u, panel.shape.oglProgram);
			Assert.NotEqual(0u, panel.cursor.oglCursorProgram);
			Assert.NotEqual(0u, panel.textRendering.oglProgram);
			Assert.NotEqual(0u, panel.pcvTexture.oglProgram);
		}
	}

	[Fact]
	public void LayerModelReachesBothViewsAndShows()
	{
		AfterDraw square = Square(Gui.ShapeType.FilledPolygon, 0xFFFF0000, 2);
		// The same parameters go to both requests: a red filled square of half 2 and a white chain
		// of half 3 on layer 3.
		ThreadOpenGLParams p = new ThreadOpenGLParams { extraDraw = new[] { square, Square(Gui.ShapeType.Chain, 0xFFFFFFFF, 3) }, showFill = true, layerId = 3 };
		ThreadOpenGL.fireRequests(ThreadOpenGLMessage.ADD_POINTS, p);
		ThreadOpenGL.fireRequests(ThreadOpenGLMessage.ADD_POLYGONS, p);
		// The view keeps the very AfterDraw instance passed in.
		Assert.Same(square, views.panels[1].extraDraws[3][0]);
		// 6 triangle vertices for the filled square plus 4 for the chain, matching the tesselator
		// counts checked in ShapeTests.
		Assert.Equal(10, views.panels[0].vectorModelArray.models[3].vertex_cnt);
		Assert.Equal(10, views.panels[1].vectorModelArray.models[3].vertex_cnt);
		Color centre = views.Frame().GetPixel(100, 100);
		Window.Near(Color.FromArgb(255, 0, 0), centre);
		// The chain's side at x = 3 shows with lines on top, not with lines off.
		for (int mode = 0; mode < 2; mode++)
		{
			// One parameter set per view, both with the same line mode.
			ThreadOpenGL.fireRequests(ThreadOpenGLMessage.updateCursor, new ThreadOpenGLParams { newCursor = new StereoCursor(), lineMode = mode }, new ThreadOpenGLParams { newCursor = new StereoCursor(), lineMode = mode });
			Bitmap frame = views.Frame();
			// The chain's side at x = 3 falls within columns 165 to 179; its white line raises
			// green above 150 only when lineMode is 1.
			Assert.Equal(mode == 1, Enumerable.Range(165, 15).Max(x => frame.GetPixel(x, 100).G) > 150);
		}
		ThreadOpenGL.fireRequests(ThreadOpenGLMessage.clearVectorModels, new ThreadOpenGLParams { layerId = 3 });
		// With layer 3 cleared, the centre is background again.
		Window.Near(Color.Black, views.Frame().GetPixel(100, 100));
	}

	[Fact]
	public void ShapeDrawnAfterHaltAndRelease()
	{
		// The threads are halted so that none draws while rp.ad is replaced from the test thread.
		ThreadOpenGL.waitIdleAndHalt();
		foreach (PcvPanel panel in views.panels)
		{
			panel.rp.ad = Square(Gui.ShapeType.FilledPolygon, 0xFF00FF00, 1);
		}
		ThreadOpenGL.releaseHalt();
		try
		{
			Color centre = views.Frame().GetPixel(100, 100);
			Assert.True(centre.G > 200 && centre.R < 100, centre.ToString());
		}
		finally
		{
			// Removed again because the fixture is shared with the other tests.
			views.panels[0].rp.ad = views.panels[1].rp.ad = null;
		}
	}

	[Fact]
	public void MeasurementLabelDrawnAtTheLabelScale()
	{
		// A Z measurement's label starts at the middle of its last segment, 24 pixels above the centre.
		views.panels[0].rp.ad = Square(Gui.ShapeType.Z, 0xFF000000, 1);
		int[] yellow = new int[2];
		for (int scale = 1; scale <= 2; scale++)
		{
			views.panels[0].vectorModelArray.labelScaling = scale;
			Bitmap frame = views.Frame();
			for (int x = 100; x < 200; x++)
				for (int y = 70; y < 130; y++)
					yellow[scale - 1] += frame.GetPixel(x, y).R > 160 && frame.GetPixel(x, y).B < 100 ? 1 : 0;
		}
		views.panels[0].rp.ad = null;
		// Doubling the scale roughly quadruples the label's area, so more than three times as many
		// pixels are required, with at least 20 at scale 1.
		Assert.True(yellow[0] > 20 && yellow[1] > 3 * yellow[0], yellow[0] + " " + yellow[1]);
	}

	[Fact]
	public void CursorDrawnWhereTheMouseIs()
	{
		views.panels[0].xlp_pix = 50;
		views.panels[0].yp_pix = 60;
		ThreadOpenGL.fireRequests(ThreadOpenGLMessage.updateCursor, new ThreadOpenGLParams { newCursor = new CursorPlane() }, new ThreadOpenGLParams { newCursor = new CursorPlane() });
		Bitmap frame = views.Frame();
		// 20 pixels right of the mouse point is yellow; 20 below it is background.
		Window.Near(Color.FromArgb(255, 255, 0), frame.GetPixel(50 + 20, 60));
		Window.Near(Color.Black, frame.GetPixel(50 + 20, 80));
	}

	[Fact]
	public unsafe void HighResolutionImageHasTheAskedSizeAndNumber()
	{
		HighResolutionImage hires = new HighResolutionImage();
		hires.setRecordDir(views.dir);
		// Height comes first, so 30, 50 gives a 50 by 30 image; the second call writes number
		// 00001, so numbering starts at 0.
		hires.createHighResImage(30, 50, null);
		hires.createHighResImage(30, 50, null);
		using (Bitmap image = new Bitmap(Path.Combine(views.dir, "hires00001.png")))
		{
			Assert.Equal(new Size(50, 30), image.Size);
		}
	}
}
