/*
 * Carries what a render pass reads, such as frame and image pointers, AfterDraw shapes, views and
 * cursor text, and owns six unmanaged 4x4 matrices set to identity in the constructor and released
 * through Dispose.
 */
using System;

public class RenderingParams : IDisposable
{
	unsafe public uint  *imageData;
	unsafe public uint *leftFrame;
	unsafe public uint *rightFrame;
	public AfterDraw afterDrawOverlay;
	/// <summary>The shape being digitized.</summary>
	public AfterDraw ad;
	public AfterDraw camLocked;
	public int renderFlags;
	public float resamplingRatio;
	unsafe public ProjectionImageData *view;
	unsafe public ProjectionImageData *escapeView;
	unsafe public SnapMouse *comparisonPoint;
	public string cursorInfoText;

	unsafe public glm.detail.tmat4x4* mvpl;
	unsafe public glm.detail.tmat4x4* mvpr;
	unsafe public glm.detail.tmat4x4* vpl;
	unsafe public glm.detail.tmat4x4* vpr;
	unsafe public glm.detail.tmat4x4* vpil;
	unsafe public glm.detail.tmat4x4* vpir;

	unsafe public RenderingParams () {
		mvpl = newMatrix ();
		mvpr = newMatrix ();
		vpl = newMatrix ();
		vpr = newMatrix ();
		vpil = newMatrix ();
		vpir = newMatrix ();
		cursorInfoText = "";
	}

	unsafe static glm.detail.tmat4x4 *newMatrix ()
	{
		// Returns null if allocation fails; if initIdentity throws, the 128-byte block is released
		// before the exception propagates.
		glm.detail.tmat4x4 *matrix = (glm.detail.tmat4x4 *)Module1.@new (128);
		if (matrix == null)
			return null;
		bool constructed = false;
		try {
			matrix = Module1.initIdentity (matrix);
			constructed = true;
		} finally {
			if (!constructed)
				Module1.delete (matrix, 128);
		}
		return matrix;
	}

	unsafe void deleteMatrices ()
	{
		// Freed in reverse order of allocation with the same 128-byte size; null entries, from a
		// failed allocation or an earlier Dispose, are skipped.
		if (vpir != null)
			Module1.delete (vpir, 128);
		if (vpil != null)
			Module1.delete (vpil, 128);
		if (vpr != null)
			Module1.delete (vpr, 128);
		if (vpl != null)
			Module1.delete (vpl, 128);
		if (mvpr != null)
			Module1.delete (mvpr, 128);
		if (mvpl != null)
			Module1.delete (mvpl, 128);
		// A second Dispose finds nothing left to free.
		mvpl = mvpr = vpl = vpr = vpil = vpir = null;
		GC.KeepAlive (this);
	}

	/// <summary>
	/// Dispose(false) frees nothing, so only the disposing path releases the matrices.
	/// </summary>
	protected virtual void Dispose (bool disposing)
	{
		if (disposing)
			deleteMatrices ();
	}

	public void Dispose ()
	{
		Dispose (true);
		GC.SuppressFinalize (this);
		GC.KeepAlive (this);
	}
}
