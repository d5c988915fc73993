using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using OpenTK.Platform;

/// <summary>
/// A view: its camera, the shapes and models that it draws, and its GL context, which is made,
/// used and freed on the view's render thread.
/// </summary>
public partial class PcvPanel
{
	/// <summary>Vertical field of view of the cameras, in degrees.</summary>
	public const double fieldOfView_deg = 45;
	static readonly Type xplat = Type.GetType ("System.Windows.Forms.XplatUIX11, System.Windows.Forms");
	IntPtr display;

	[DllImport ("libX11.so.6")]
	static extern IntPtr XOpenDisplay (IntPtr name);
	[DllImport ("libX11.so.6")]
	static extern int XDefaultScreen (IntPtr display);
	[DllImport ("libX11.so.6")]
	static extern IntPtr XRootWindow (IntPtr display, int screen);
	[DllImport ("libX11.so.6")]
	static extern int XCloseDisplay (IntPtr display);
	readonly IntPtr windowHandle;
	IWindowInfo windowInfo;
	public IGraphicsContext glContext;
	/// <summary>The near clip plane's distance, the eyes' distance apart, and the distance that
	/// the eyes see nothing apart at, in metres.</summary>
	public double nearClip = 0.1;
	public double eyeSeparation;
	public double zeroParallaxDistance = 10;
	/// <summary>The shapes of each layer, as addExtraDraw gave them.</summary>
	public AfterDraw [][]extraDraws = new AfterDraw [0][];

	static PcvPanel ()
	{
		Toolkit.Init (new ToolkitOptions { Backend = PlatformBackend.PreferX11 });
		GraphicsContext.ShareContexts = false;
	}

	/// <summary>View 0 is the master that builds the models, the others take copies.</summary>
	public unsafe PcvPanel (int viewId)
	{
		rp = new RenderingParams ();
		camera = new DualBufferCamera ();
		this.viewId = viewId;
		SetStyle (ControlStyles.Opaque | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
		DoubleBuffered = false;
		shape = new ActiveShape ();
		vectorModelArray = new VectorModelArray ();
		vectorModelArray.init (viewId == 0);
		tetraModelArray = new TetraModelArray ();
		tetraModelArray.init (viewId == 0);
		texturedModelArray = new TexturedModelArray ();
		texturedModelArray.init (viewId == 0);
		pcvTexture = new PcvTexture ();
		textRendering = new TextRendering ();
		if (snapMouse == null) {
			snapMouse = (SnapMouse *)Module1.@new ((ulong)sizeof (SnapMouse));
			snapRef = (SnapMouse *)Module1.@new ((ulong)sizeof (SnapMouse));
		}
		rp.view = (ProjectionImageData *)Module1.@new ((ulong)sizeof (ProjectionImageData));
		*rp.view = new ProjectionImageData ();
		rp.view->zoom = 1;
		windowHandle = Handle;
	}

	/// <summary>Makes the view's GL context current on the calling thread, with its programs.</summary>
	public unsafe void createContext ()
	{
		if (xplat != null) {
			// A connection of the render thread's own, so that it never waits on the one that
			// Windows Forms holds.
			display = XOpenDisplay (IntPtr.Zero);
			int screen = XDefaultScreen (display);
			windowInfo = Utilities.CreateX11WindowInfo (display, screen, windowHandle, XRootWindow (display, screen), IntPtr.Zero);
		} else {
			windowInfo = Utilities.CreateWindowsWindowInfo (windowHandle);
		}
		glContext = new GraphicsContext (GraphicsMode.Default, windowInfo, 2, 1, GraphicsContextFlags.Default);
		glContext.MakeCurrent (windowInfo);
		((IGraphicsContextInternal)glContext).LoadAll ();
		hdc = Module1.GetDC ((HWND__ *)windowHandle);
		hasValidDC = true;
		shape.init (anaglyphMode);
		shape.createProgram ();
		vectorModelArray.createProgram ();
		tetraModelArray.createProgram ();
		texturedModelArray.createProgram ();
		pcvTexture.init (Height, Width, false);
		pcvTexture.createProgram ();
		textRendering.init ();
		textRendering.createProgram ();
		cursor = new StereoCursor ();
		cursor.init (anaglyphMode);
		cursor.createProgram ();
		hasValidBuffers = true;
	}

	/// <summary>Frees the GL objects and the context, on the thread that made them.</summary>
	public void releaseContext ()
	{
		cursor.free ();
		shape.Dispose ();
		vectorModelArray.free ();
		tetraModelArray.free ();
		texturedModelArray.free ();
		pcvTexture.free ();
		textRendering.free ();
		glContext.MakeCurrent (null);
		glContext.Dispose ();
		glContext = null;
		if (display != IntPtr.Zero)
			XCloseDisplay (display);
		display = IntPtr.Zero;
		hasValidDC = false;
		hasValidBuffers = false;
	}

	public void addExtraDraw (int layerId, AfterDraw []shapes)
	{
		if (layerId >= extraDraws.Length)
			Array.Resize (ref extraDraws, layerId + 1);
		extraDraws [layerId] = shapes;
	}

	/// <summary>Empties a layer's model, or, for -1, every model of every kind.</summary>
	public void clearModels (int layerId)
	{
		vectorModelArray.clear (layerId);
		if (layerId == -1) {
			texturedModelArray.clear ();
			tetraModelArray.clear ();
		}
	}

	public unsafe bool addExtraModel (ThreadOpenGLParams p)
	{
		vectorModelArray.showFill = p.showFill;
		return vectorModelArray.addModel (p.layerId, p.extraDraw, rp.view);
	}

	/// <summary>
	/// Draws the frame: the engine's image when it gave one, the models, the shapes, the cursor
	/// and its text; writes it into recordDir when asked, then shows it. In stereo each eye gets
	/// its pass: through the red and cyan filters of an anaglyph, or to its own back buffer where
	/// the display has them; else only the left eye shows.
	/// </summary>
	public unsafe void renderFrame (ThreadOpenGLParams p)
	{
		Module1.pcvLockPageSec (viewId);
		iSize = Height;
		jSize = Width;
		updateMatrices ();
		GL.Viewport (0, 0, jSize, iSize);
		GL.ClearColor (0, 0, 0, 1);
		GL.Clear (ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
		int eyes = stereoEnabled && (anaglyphMode || quadStereoAble) ? 2 : 1;
		for (int eye = 0; eye < eyes; eye++) {
			rightFrame = eye == 1;
			if (eyes == 2 && anaglyphMode)
				GL.ColorMask (!rightFrame, rightFrame, rightFrame, true);
			else if (eyes == 2)
				GL.DrawBuffer (rightFrame ? DrawBufferMode.BackRight : DrawBufferMode.BackLeft);
			GL.Clear (ClearBufferMask.DepthBufferBit);
			renderEye ();
		}
		clear ();
		rightFrame = false;
		textRendering.drawText (rp.cursorInfoText, 4, 4, jSize, iSize, Color.White);
		// Named as the playback reads them: each eye's image, the right one where it has its own.
		if (p != null && p.recordFrame && recordDir != null) {
			saveFrame (ReadBufferMode.Back, Path.Combine (recordDir, string.Format ("tstereoL{0}_{1:D5}.jpg", viewId, recordCounter)), jSize, iSize);
			if (eyes == 2 && !anaglyphMode)
				saveFrame (ReadBufferMode.BackRight, Path.Combine (recordDir, string.Format ("tstereoR{0}_{1:D5}.jpg", viewId, recordCounter)), jSize, iSize);
			recordCounter++;
		}
		hasRendered = true;
		SwapOpenGLBuffers ();
		Module1.pcvReleasePageLockSec (viewId);
	}

	/// <summary>One eye's pass, rightFrame saying which.</summary>
	unsafe void renderEye ()
	{
		short offset = rightFrame ? rightOffset : leftOffset;
		if (leftBuf != null && iSize <= maxISize && jSize <= maxJSize) {
			pcvTexture.init (iSize, jSize, stereoEnabled);
			pcvTexture.upload (leftBuf, rightBuf);
			pcvTexture.draw (rightFrame, 2f * offset / jSize);
		}
		GL.Enable (EnableCap.DepthTest);
		ModelArray []arrays = { vectorModelArray, tetraModelArray, texturedModelArray };
		foreach (ModelArray models in arrays) {
			models.updateUniform (snapMouse, rp.view, rightFrame ? rp.mvpr : rp.mvpl, anaglyphMode, rightFrame, false);
			models.setAlpha (0);
			models.draw ();
		}
		// The lines as the lines mode says, as renderADTransparent draws by the occlusion mode:
		// none when off, over everything on top, else depth-tested.
		GL.DepthFunc (lineMode == 1 ? DepthFunction.Always : DepthFunction.Less);
		for (int i = 0; i < arrays.Length && lineMode != 0; i++)
			arrays [i].drawLines ();
		GL.DepthFunc (DepthFunction.Less);
		GL.Disable (EnableCap.DepthTest);
		if (rp.ad != null) {
			renderADTransparent (rp.ad, rp.view, snapMouse);
			drawMeasurement (rp.ad);
		}
		if (rp.afterDrawOverlay != null)
			renderADTransparent (rp.afterDrawOverlay, rp.view, snapMouse);
		if (rp.camLocked != null)
			renderCSTransparent (rp.camLocked, rp.view, snapMouse);
		cursor.bind ((float)(rightFrame ? xrp_pix : xlp_pix) + offset, (float)(iSize - yp_pix), jSize, iSize);
		cursor.draw (true);
		ModelArray.unbindVertexArrays ();
		GL.UseProgram (0);
	}

	/// <summary>A measurement's value at its label's place in the view, at the label scale.</summary>
	unsafe void drawMeasurement (AfterDraw ad)
	{
		if (!Tesselator.isMeasurement (ad.type) || ad.digiPoints.Length < 2)
			return;
		LabelPoint label;
		double value = Tesselator.measure (ad, &label);
		double *m = (rightFrame ? rp.vpr : rp.vpl)->m;
		double x = m [0] * label.x + m [4] * label.y + m [8] * label.z + m [12];
		double y = m [1] * label.x + m [5] * label.y + m [9] * label.z + m [13];
		double w = m [3] * label.x + m [7] * label.y + m [11] * label.z + m [15];
		if (w > 0)
			textRendering.drawText (Tesselator.measurementText (ad, value), (int)((x / w + 1) * jSize / 2), (int)((1 - y / w) * iSize / 2), jSize, iSize, Color.Yellow, vectorModelArray.labelScaling);
	}

	/// <summary>Draws the shape being digitized; renderADTransparent sets the pass's style.</summary>
	public unsafe void renderAD (AfterDraw ad, ProjectionImageData *view)
	{
		shape.update (ad);
		shape.draw (rightFrame ? rp.mvpr : rp.mvpl);
	}

	/// <summary>
	/// Sets the matrices from the camera: a perspective view of fieldOfView_deg, or parallel
	/// when the view asks for it, of the scale that the perspective has at the distance of what
	/// the view looks at, taking int vertices in UOR to the window. In stereo the eyes
	/// stand eyeSeparation apart across the view and see nothing apart at zeroParallaxDistance;
	/// the image pair's offsets move each eye's picture sideways.
	/// </summary>
	unsafe void updateMatrices ()
	{
		double []r = camera.rotMatrix;
		double []pos = camera.camPos;
		double f = focalLength (), fx = f * iSize / jSize;
		double far = 100000, depth = lookDistance ();
		for (int eye = 0; eye < 2; eye++) {
			double side = stereoEnabled ? (eye == 0 ? -0.5 : 0.5) * eyeSeparation : 0;
			double shift = 2.0 * (eye == 0 ? leftOffset : rightOffset) / jSize;
			double [,]proj = rp.view->parallel != 0
				? new double [,] { { fx / depth, 0, 0, shift }, { 0, f / depth, 0, 0 }, { 0, 0, -2 / (far - nearClip), -(far + nearClip) / (far - nearClip) }, { 0, 0, 0, 1 } }
				: new double [,] { { fx, 0, -fx * side / zeroParallaxDistance - shift, 0 }, { 0, f, 0, 0 }, { 0, 0, (far + nearClip) / (nearClip - far), 2 * far * nearClip / (nearClip - far) }, { 0, 0, -1, 0 } };
			double [,]view = new double [4, 4];
			for (int i = 0; i < 3; i++) {
				for (int k = 0; k < 3; k++)
					view [i, k] = r [3 * i + k];
				view [i, 3] = -(r [3 * i] * pos [0] + r [3 * i + 1] * pos [1] + r [3 * i + 2] * pos [2]);
			}
			view [0, 3] -= side;
			view [3, 3] = 1;
			glm.detail.tmat4x4 *vp = eye == 0 ? rp.vpl : rp.vpr, mvp = eye == 0 ? rp.mvpl : rp.mvpr;
			for (int row = 0; row < 4; row++) {
				for (int col = 0; col < 4; col++) {
					double sum = 0;
					for (int k = 0; k < 4; k++)
						sum += proj [row, k] * view [k, col];
					vp->m [col * 4 + row] = sum;
					mvp->m [col * 4 + row] = col < 3 ? sum * Tesselator.mastersPerUOR : sum;
				}
			}
		}
	}

	/// <summary>
	/// The distance along the view to the data's middle, which fitView looks at, the near clip's
	/// at least; the screen plane's before there is data.
	/// </summary>
	unsafe double lookDistance ()
	{
		double *min = stackalloc double [3], max = stackalloc double [3];
		if (!Module1.pcvGetBounds (min, max))
			return zeroParallaxDistance;
		double d = 0;
		for (int i = 0; i < 3; i++)
			d -= camera.rotMatrix [6 + i] * ((min [i] + max [i]) / 2 - camera.camPos [i]);
		return Math.Max (d, nearClip);
	}

	unsafe double focalLength ()
	{
		return rp.view->zoom / Math.Tan (fieldOfView_deg * Math.PI / 360);
	}

	/// <summary>
	/// The direction in the world of the ray from the camera through pixel (x, y) of the view,
	/// counted from its top left; its component along the viewing axis is 1.
	/// </summary>
	public double []getMouseRay (int x, int y)
	{
		double f = focalLength ();
		double cx = (2.0 * x / Width - 1) * Width / Height / f, cy = (1 - 2.0 * y / Height) / f;
		double []r = camera.rotMatrix;
		double []dir = new double [3];
		for (int i = 0; i < 3; i++)
			dir [i] = cx * r [i] + cy * r [3 + i] - r [6 + i];
		return dir;
	}

	/// <summary>
	/// Writes the frame as drawn so far, read from a back buffer before the swap, without the
	/// alpha that the passes blend with.
	/// </summary>
	void saveFrame (ReadBufferMode buffer, string fileName, int width, int height)
	{
		using (Bitmap image = new Bitmap (width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb)) {
			BitmapData bits = image.LockBits (new Rectangle (0, 0, width, height), ImageLockMode.WriteOnly, image.PixelFormat);
			GL.ReadBuffer (buffer);
			GL.PixelStore (PixelStoreParameter.PackAlignment, 4);
			GL.ReadPixels (0, 0, width, height, OpenTK.Graphics.OpenGL.PixelFormat.Bgr, PixelType.UnsignedByte, bits.Scan0);
			image.UnlockBits (bits);
			image.RotateFlip (RotateFlipType.RotateNoneFlipY);
			image.Save (fileName, ImageFormat.Jpeg);
		}
	}

	public void setStereo (bool enabled)
	{
		stereoEnabled = enabled;
	}

	public void setPlayback (Bitmap left, Bitmap right)
	{
		pcvTexture.upload (false, left);
		if (right != null)
			pcvTexture.upload (true, right);
		pcvTexture.stereo = right != null;
	}

	/// <summary>Shows the playback image over the whole view.</summary>
	public void renderPlayback ()
	{
		GL.Viewport (0, 0, Width, Height);
		GL.Clear (ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
		pcvTexture.draw (false, 0);
		hasRendered = true;
		SwapOpenGLBuffers ();
	}

	/// <summary>
	/// The destructor's body: the image buffers and the view; the shape's and cursor's memory and
	/// the GL objects go with the render thread.
	/// </summary>
	unsafe void destroy ()
	{
		Module1.free (leftBuf);
		Module1.free (rightBuf);
		Module1.free (imageData);
		leftBuf = rightBuf = imageData = null;
		if (leftEyeDesc != null)
			Module1.delete (leftEyeDesc, 12);
		if (rightEyeDesc != null)
			Module1.delete (rightEyeDesc, 12);
		leftEyeDesc = rightEyeDesc = null;
		Module1.delete (rp.view, (ulong)sizeof (ProjectionImageData));
		rp.view = null;
		// While the render thread runs, it still owns the GL objects and frees them when it ends.
		if (glContext == null) {
			if (cursor != null)
				cursor.free ();
			shape.Dispose ();
		}
	}
}
