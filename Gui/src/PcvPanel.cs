/*
 * A Windows Forms panel holding one view's OpenGL state: context handles, stereo buffers and
 * offsets, the stereo cursor, shape and model arrays, a camera and a RenderingParams. Cursor and
 * cursor-text changes sit between Module1.pcvLockPageSec and pcvReleasePageLockSec for this
 * viewId. The two transparent render helpers set depth and blend state, call renderAD once or
 * twice, and end with depth testing and blending off.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.ExceptionServices;
using System.Security;

public partial class PcvPanel : Panel
{
	static unsafe SnapMouse *snapMouse;
	static unsafe SnapMouse *snapRef;
	bool stereoEnabled;
	public static unsafe void *snapMutex;
	public bool anaglyphMode;
	public bool quadStereoAble;
	public int iSize;
	public int jSize;
	public int maxISize;
	public int maxJSize;
	public int recordCounter;
	public Bitmap lImg;
	public Bitmap rImg;
	public string recordDir;
	public double xlp_pix;
	public double xrp_pix;
	public double yp_pix;
	public double stereoDistance_pix;
	public double initialStereoDistance_pix;
	public short leftOffset;
	public short rightOffset;
	public short xLeftOffset;
	public short xRightOffset;

	unsafe public HDC__ *hdc;
	unsafe public HGLRC__	*hglrc;
	public bool showImg;
	public bool hasValidDC;
	public bool hasValidBuffers;
	public bool hasRendered;
	public bool rightFrame;
	public int shapeMode;
	public int lineMode;
	public StereoCursor cursor;
	public ActiveShape shape;
	public VectorModelArray vectorModelArray;
	public TexturedModelArray texturedModelArray;
	public TetraModelArray tetraModelArray;
	public PcvTexture pcvTexture;
	public TextRendering textRendering;
	public readonly RenderingParams rp;
	public readonly DualBufferCamera camera;
	public DualBufferCamera escapeCamera;
	unsafe public FramebufferDesc *leftEyeDesc;
	unsafe public FramebufferDesc *rightEyeDesc;
	public int viewId;
	public bool isActive;
	unsafe public uint *leftBuf;
	unsafe public uint *rightBuf;
	unsafe uint *imageData;

	int mouseXL;
	int mouseXR;
	int mouseY;

	/// <summary>
	/// The old cursor is freed before being replaced; the new one takes the current anaglyph mode
	/// and builds its program while the page lock is held.
	/// </summary>
	public void changeCursor (StereoCursor newCursor)
	{
        Module1.pcvLockPageSec (viewId);
        if (cursor != null)
				cursor.free ();
			cursor = newCursor;
			newCursor.init (anaglyphMode);
			cursor.createProgram ();
		Module1.pcvReleasePageLockSec (viewId);
		GC.KeepAlive (this);
	}
	public bool useRealRightFrame ()
	{
		// Same as !stereoEnabled || quadStereoAble: stereo without quad-buffer support gives
		// false, and mono always gives true.
		return quadStereoAble && stereoEnabled || !stereoEnabled;
	}
	public void setCursorText (string txt)
	{
		Module1.pcvLockPageSec (viewId);
		rp.cursorInfoText = txt;
		Module1.pcvReleasePageLockSec (viewId);
		GC.KeepAlive (this);
	}
	public void clear ()
	{
		// Only re-enables writes to all four colour channels; no buffer is cleared.
		Module1.glColorMask (1, 1, 1, 1);
		GC.KeepAlive (this);
	}
	unsafe public void SwapOpenGLBuffers ()
	{
		// Skipped until a valid device context exists and a frame has been rendered.
		if (hasValidDC && hasRendered)
				Module1.SwapBuffers (hdc);
		GC.KeepAlive (this);
	}
	public void resetRecordCounter ()
	{
		recordCounter = 0;
	}
	unsafe public void renderADTransparent (AfterDraw ad, ProjectionImageData *view, SnapMouse *snap)
	{
		Module1.glEnable (GLConst.GL_DEPTH_TEST);
		Module1.glDepthFunc (GLConst.GL_ALWAYS);
		shape.updateLineStyle (ad, 0.7f);
		// Mode 0 draws once with a depth test that always passes, so the shape shows over
		// everything.
		if (shapeMode == 0) {
			renderAD (ad, view);
		} else {
			// Mode 4 first adds a blended pass without depth testing; other non-zero modes get
			// only the GL_LESS pass.
			if (shapeMode == 4) {
				Module1.glDisable (GLConst.GL_DEPTH_TEST);
				Module1.glEnable (GLConst.GL_BLEND);
				Module1.glBlendFunc (GLConst.GL_ONE_MINUS_SRC_ALPHA, GLConst.GL_SRC_ALPHA);
				renderAD (ad, view);
			}
			Module1.glEnable (GLConst.GL_DEPTH_TEST);
			Module1.glDepthFunc (GLConst.GL_LESS);
			Module1.glDisable (GLConst.GL_BLEND);
			renderAD (ad, view);
		}
		Module1.glDisable (GLConst.GL_DEPTH_TEST);
		Module1.glDisable (GLConst.GL_BLEND);
		GC.KeepAlive (this);
	}
	/// <summary>
	/// Always two passes: blended and depth-free with line style 0.78, then depth-tested with
	/// GL_LESS and style 0.5 while blending stays on.
	/// </summary>
	unsafe public void renderCSTransparent (AfterDraw ad, ProjectionImageData *view, SnapMouse *snap)
	{
		Module1.glEnable (GLConst.GL_DEPTH_TEST);
		Module1.glDepthFunc (GLConst.GL_ALWAYS);
		shape.updateLineStyle (ad, 0.78f);
		Module1.glDisable (GLConst.GL_DEPTH_TEST);
		Module1.glEnable (GLConst.GL_BLEND);
		Module1.glBlendFunc (GLConst.GL_ONE_MINUS_SRC_ALPHA, GLConst.GL_SRC_ALPHA);
		renderAD (ad, view);
		shape.updateLineStyle (ad, 0.5f);
		Module1.glEnable (GLConst.GL_DEPTH_TEST);
		Module1.glDepthFunc (GLConst.GL_LESS);
		renderAD (ad, view);
		Module1.glDisable (GLConst.GL_DEPTH_TEST);
		Module1.glDisable (GLConst.GL_BLEND);
		GC.KeepAlive (this);
	}
	public void setRecordDir (string dir)
	{
		recordDir = dir;
	}
	public void updateStereoImagePairDepth (double stereoDistance_pix)
	{
		this.stereoDistance_pix = stereoDistance_pix;
		// Half the change from the initial distance, rounded by adding 0.5 and truncating toward
		// zero: initial 40 and new 30 give 5.5, so 5 left and -5 right; new 50 gives -4.5, so -4.
		short roundOffset = (short)((this.initialStereoDistance_pix - stereoDistance_pix) * 0.5 + 0.5);
		leftOffset = roundOffset;
		rightOffset = (short)(-roundOffset);
	}
	public void resetStereoImagePairDepth (double stereoDistance_pix, short xLeftOffset, short xRightOffset)
	{

	}
	void setModeColor (AfterDraw ad)
	{
		// Priority runs dragging, cursor on list, reference, default; anaglyph mode uses grey
		// levels and the other mode uses colours.
		if (anaglyphMode)
			if (ad.isDragging)
				Module1.glColor3ub (255, 255, 255);
			else if (ad.isCursorOnList)
				Module1.glColor3ub (176, 176, 176);
			else if (ad.isReference)
				Module1.glColor3ub (128, 128, 128);
			else
				Module1.glColor3ub (192, 192, 192);
		else
			if (ad.isDragging)
				Module1.glColor3ub (208, 128, 0);
		else if (ad.isCursorOnList)
				Module1.glColor3ub (176, 0, 0);
		else if (ad.isReference)
				Module1.glColor3ub (0, 128, 0);
		else
				Module1.glColor3ub (0, 192, 0);
		GC.KeepAlive (this);
	}
	void drawCross (float mx, float my, int addRadius_pix, AfterDraw ad)
	{
		float fillRangex, fillRangey;

		// Arm length is addRadius_pix plus 13 pixels, divided by jSize across and by panel height
		// down: radius 7 with jSize 800 gives 20/800 = 0.025.
		double pw = addRadius_pix + 13;
		fillRangex = (float)pw / this.jSize;
		fillRangey = (float)pw / this.Size.Height;
		// A 6-pixel black cross goes down first, then a 2-pixel coloured one 2 pixels shorter per
		// arm, leaving a dark border.
		Module1.glLineWidth (6);
		Module1.glColor3ub (0, 0, 0);
		Module1.glBegin (GLConst.GL_LINE_STRIP);
		Module1.glVertex2f (mx - fillRangex, my);
		Module1.glVertex2f (fillRangex + mx, my);
		Module1.glEnd ();
		Module1.glBegin (GLConst.GL_LINE_STRIP);
		Module1.glVertex2f (mx, my - fillRangey);
		Module1.glVertex2f (mx, fillRangey + my);
		Module1.glEnd ();
		Module1.glLineWidth (2);
		setModeColor (ad);
		fillRangex -= 2.0f / this.jSize;
		fillRangey -= 2.0f / this.Size.Height;
		Module1.glBegin (GLConst.GL_LINE_STRIP);
		Module1.glVertex2f (mx - fillRangex, my);
		Module1.glVertex2f (fillRangex + mx, my);
		Module1.glEnd ();
		Module1.glBegin (GLConst.GL_LINE_STRIP);
		Module1.glVertex2f (mx, my - fillRangey);
		Module1.glVertex2f (mx, fillRangey + my);
		Module1.glEnd ();
		GC.KeepAlive (this);
	}
	void drawCircle (float mouseX, float mouseY, int addRadius_pix)
	{
		float fillRangex, fillRangey;
		float angle, sx, sy;
		double angleStep;
		double fillLength;
		double pw = addRadius_pix + 13;
		fillRangex = (float)pw / this.jSize;
		fillRangey = (float)pw / this.Size.Height;
		// Uses the current line width and colour; vertices go every 2π/10 radians from 0 while
		// below 2π, and the one after the loop returns to angle 0 to close the ring.
		Module1.glBegin (GLConst.GL_LINE_STRIP);
		angle = 0.0f;
		fillLength = (float)(Math.Acos (-1) * 2);
		if (0 < fillLength) {
			angleStep = fillLength / 10;
			do {
				sy = Module1.sinf (angle);
				sx = Module1.cosf (angle);
				Module1.glVertex2f (sx * fillRangex + mouseX, sy * fillRangey + mouseY);
				angle = (float)(angle + angleStep);
			} while (angle < fillLength);
		}
		Module1.glVertex2f (fillRangex + mouseX, mouseY);
		Module1.glEnd ();
		GC.KeepAlive (this);
	}


	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected override void Dispose (bool disposing)
	{
		// Nested finally blocks run base.Dispose and rp.Dispose even if destroy throws; the
		// finaliser path reaches only the base.
		if (disposing) {
			try {
				destroy ();
			} finally {
				try {
					base.Dispose (true);
				} finally {
					rp.Dispose ();
				}
			}
		} else {
			base.Dispose (false);
		}
	}
}
