// Stand-in for the native point-cloud engine (the pcv* calls): it keeps the state that the
// program sets and answers from it; it renders no points.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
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

	/// <summary>What the program set, as the engine keeps it.</summary>
	public static bool projectLoaded;
	public static int activeViewId;
	public static int splitEnds;
	public static int mergedGroups;
	public static bool imageListEnabled;
	public static bool imageListAttached;
	public static int committedImageIndexes;
	public static bool telemetryWindow;
	public static int cameraEnableMask;
	public static bool imageMemoryFlushed;
	public static List<uint> savedCameras = new List<uint>();
	public static int featureDialogs;
	public static long debugArg;
	public static uint rgbInputWidth = 8;
	public static ulong cpuMemoryUsageLimit;
	public static bool interruptRequested;
	public static int reInits;

	public static bool pcvIsProjectLoaded()
	{
		return projectLoaded;
	}

	public static void pcvSetActiveViewId(int viewId)
	{
		activeViewId = viewId;
	}

	/// <summary>Ends a split: by clipping, or back to the whole group.</summary>
	public static void pcvSplitEnd(bool clip)
	{
		splitEnds++;
	}

	public static void pcvMergeSelectedGroups()
	{
		mergedGroups++;
	}

	public static void pcvEnableImageList(bool enable)
	{
		imageListEnabled = enable;
	}

	public static void pcvDetachImageList()
	{
		imageListAttached = false;
		imageListEnabled = false;
	}

	public static void pcvCommitImageIndex()
	{
		committedImageIndexes++;
	}

	public static void pcvTelemetryWindow(bool show)
	{
		telemetryWindow = show;
	}

	public static void pcvSetCameraEnable(int camId, bool enable)
	{
		cameraEnableMask = enable ? cameraEnableMask | 1 << camId : cameraEnableMask & ~(1 << camId);
	}

	public static void pcvFlushImageMemory(bool flush)
	{
		imageMemoryFlushed = flush;
	}

	public static void pcvSaveCamera(uint camId)
	{
		savedCameras.Add(camId);
	}

	public static void pcvOpenFeatureDlg()
	{
		featureDialogs++;
	}

	public static void pcvDebug(long arg)
	{
		debugArg = arg;
	}

	public static void pcvSetRgbInputWidth(uint bitWidth)
	{
		rgbInputWidth = bitWidth;
	}

	public static void pcvSetCpuMemoryUsageLimit(ulong limit)
	{
		cpuMemoryUsageLimit = limit;
	}

	/// <summary>Asks the running task to stop.</summary>
	public static void pcvCalculateInterrupt()
	{
		interruptRequested = true;
	}

	public static void pcvReInit()
	{
		reInits++;
	}

	/// <summary>
	/// The memory that renders here use, in MB: the machine's, as the GL renderer runs in it.
	/// </summary>
	public static ulong pcvGetGPUDetectedMemory()
	{
		Match m = File.Exists("/proc/meminfo") ? Regex.Match(File.ReadAllText("/proc/meminfo"), @"MemTotal:\s+(\d+) kB") : Match.Empty;
		return m.Success ? ulong.Parse(m.Groups[1].Value) / 1000 : 0;
	}

	/// <summary>
	/// The MB that a view's frame buffers take: four bytes of colour and four of depth a pixel,
	/// twice in stereo.
	/// </summary>
	public static ulong pcvCalcFrameBufMemory(int height, int width, bool stereo)
	{
		return (ulong)height * (ulong)width * 8 * (stereo ? 2UL : 1UL) / 1000000;
	}

	/// <summary>The loaded data's bounds, lowest then highest x, y, z; null before any.</summary>
	public static double[] bounds;

	public static bool pcvGetBounds(double* min, double* max)
	{
		if (bounds == null)
		{
			return false;
		}
		for (int i = 0; i < 3; i++)
		{
			min[i] = bounds[i];
			max[i] = bounds[3 + i];
		}
		return true;
	}
}
