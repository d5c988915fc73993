// Stand-in for the native point-cloud engine (the pcv* calls): it keeps the state that the
// program sets and answers from it; it renders no points.
using System.Collections.Generic;
using System.Threading;

internal static unsafe partial class Module1
{
	static readonly Dictionary<int, object> pageLocks = new Dictionary<int, object>();

	static object pageLock(int viewId)
	{
		lock (pageLocks)
		{
			object l;
			if (!pageLocks.TryGetValue(viewId, out l))
			{
				pageLocks[viewId] = l = new object();
			}
			return l;
		}
	}

	/// <summary>Holds a view's render state against the other threads until released.</summary>
	public static void pcvLockPageSec(int viewId)
	{
		Monitor.Enter(pageLock(viewId));
	}

	public static void pcvReleasePageLockSec(int viewId)
	{
		Monitor.Exit(pageLock(viewId));
	}

	/// <summary>The colour that the engine's images show where there are no points.</summary>
	static uint background = 0xFF000000;

	/// <summary>
	/// Renders the view into image, height rows of width ARGB pixels: the background, as there are
	/// no points.
	/// </summary>
	public static void pcvRenderView(ProjectionImageData* view, uint* image, int height, int width)
	{
		for (long i = 0; i < (long)height * width; i++)
		{
			image[i] = background;
		}
	}
}
