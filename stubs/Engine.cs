// Stand-in for the native point-cloud engine (the pcv* calls): it keeps the state that the
// program sets and answers from it; it renders no points.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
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
		groupChanges.Add(clip ? "Trim" : "ResetTrim");
	}

	public static void pcvMergeSelectedGroups()
	{
		mergedGroups++;
		groupChanges.Add("Merge");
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

	/// <summary>
	/// Writes the camera's adjustments (lever arm included), corrections and lens to
	/// camera&lt;id&gt;.cal beside the mission.
	/// </summary>
	public static void pcvSaveCamera(uint camId)
	{
		savedCameras.Add(camId);
		MissionCamera cam = pcvGetCamera((int)camId);
		if (cam != null && attachedMission != null)
		{
			File.WriteAllLines(Path.Combine(Path.GetDirectoryName(attachedMission), "camera" + camId + ".cal"), new[] { "Name=" + cam.name, "Adjustment=" + string.Join(" ", cam.adjustment), "Correction=" + string.Join(" ", cam.correction), "Lens=" + string.Join(" ", cam.lens) });
		}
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

	/// <summary>The loaded project: its file, the point files that it lists and their points.</summary>
	public static string projectFile;
	public static List<string> pointFiles = new List<string>();
	public static ulong pointCount;
	/// <summary>The channel shown, and a bit for each channel that the project holds.</summary>
	public static int activeChannel = -1;
	public static ulong channels;
	public static bool shadowProject;
	public static uint shadowBlockSize_MPoints;
	public static double scannerFrequency_Hz;
	/// <summary>The running task's steps; each poll of pcvGetProgress does the next.</summary>
	static readonly Queue<Action> task = new Queue<Action>();
	static int taskSteps;

	/// <summary>
	/// Writes a project file beside the first of the point files, listing each as a block, and
	/// returns its name.
	/// </summary>
	public static string pcvCreateProject(string[] files)
	{
		string prj = Path.ChangeExtension(files[0], ".prj");
		List<string> lines = new List<string> { "[TerraScan project]" };
		foreach (string file in files)
		{
			lines.Add("Block " + Path.GetFileName(file));
		}
		File.WriteAllLines(prj, lines);
		return prj;
	}

	public static void pcvSetConversionOptions(bool shadow, uint blockSize_MPoints, double frequency_Hz)
	{
		shadowProject = shadow;
		shadowBlockSize_MPoints = blockSize_MPoints;
		scannerFrequency_Hz = frequency_Hz;
	}

	/// <summary>
	/// Starts loading the project with the channels of channelMask, showing initialChannel: a
	/// step for each point file (its "Block" lines, beside the project), whose LAS header gives
	/// bounds and points. False, with nothing started, when a file can't be found.
	/// </summary>
	public static bool pcvOpenProject(string prjFile, ulong channelMask, uint initialChannel)
	{
		if (!File.Exists(prjFile))
		{
			return false;
		}
		List<string> files = new List<string>();
		foreach (string line in File.ReadAllLines(prjFile))
		{
			if (line.StartsWith("Block "))
			{
				files.Add(Path.Combine(Path.GetDirectoryName(prjFile), line.Substring(6).Trim()));
			}
		}
		if (!files.TrueForAll(File.Exists))
		{
			return false;
		}
		projectLoaded = false;
		bounds = null;
		pointCount = 0;
		points.Clear();
		pointFiles = files;
		foreach (string file in files)
		{
			task.Enqueue(() => readPointFile(file));
		}
		startTask(() =>
		{
			projectFile = prjFile;
			channels = channelMask | 1UL << (int)initialChannel;
			activeChannel = (int)initialChannel;
			projectLoaded = true;
		});
		return true;
	}

	/// <summary>The loaded project as the engine describes it: its files, points, bounds and channel.</summary>
	public static string pcvGetProjectInfo()
	{
		if (!projectLoaded)
		{
			return "No project loaded";
		}
		List<string> lines = new List<string> { "Project: " + projectFile };
		lines.AddRange(pointFiles.ConvertAll(file => "Point file: " + file));
		lines.Add("Points: " + pointCount);
		lines.Add("Bounds: " + string.Join(" ", bounds ?? new double[0]));
		lines.Add("Channel: " + activeChannel);
		return string.Join(Environment.NewLine, lines);
	}

	/// <summary>The loaded points' x, y and z, one after the other.</summary>
	public static List<double> points = new List<double>();

	/// <summary>
	/// Adds a LAS file's bounds and point count from its header, and its points: each record
	/// starts with x, y and z as integers of the header's scale and offset.
	/// </summary>
	static void readPointFile(string file)
	{
		using (BinaryReader reader = new BinaryReader(File.OpenRead(file)))
		{
			if (new string(reader.ReadChars(4)) != "LASF")
			{
				return;
			}
			reader.BaseStream.Position = 25;
			byte minor = reader.ReadByte();
			reader.BaseStream.Position = 96;
			long dataOffset = reader.ReadUInt32();
			reader.BaseStream.Position = 105;
			long recordLength = reader.ReadUInt16();
			ulong count = reader.ReadUInt32();
			// Scale and offset of x, y, z, then max x, min x, max y, min y, max z, min z.
			reader.BaseStream.Position = 131;
			double[] header = new double[12];
			for (int i = 0; i < 12; i++)
			{
				header[i] = reader.ReadDouble();
			}
			if (count == 0 && minor >= 4)
			{
				reader.BaseStream.Position = 247;
				count = reader.ReadUInt64();
			}
			pointCount += count;
			// As many records as the file holds of those that the header counts.
			for (long i = 0; i < (long)count && dataOffset + (i + 1) * recordLength <= reader.BaseStream.Length; i++)
			{
				reader.BaseStream.Position = dataOffset + i * recordLength;
				for (int k = 0; k < 3; k++)
				{
					points.Add(reader.ReadInt32() * header[k] + header[3 + k]);
				}
			}
			double[] fileBounds = { header[7], header[9], header[11], header[6], header[8], header[10] };
			if (bounds == null)
			{
				bounds = fileBounds;
			}
			for (int i = 0; i < 3; i++)
			{
				bounds[i] = Math.Min(bounds[i], fileBounds[i]);
				bounds[3 + i] = Math.Max(bounds[3 + i], fileBounds[3 + i]);
			}
		}
	}

	/// <summary>
	/// The height of the points under (x, y): the highest of those within radius of it across,
	/// else the nearest one's; false without points.
	/// </summary>
	public static bool pcvGetPointsHeight(double x, double y, double radius, double* z)
	{
		double nearest = double.MaxValue, highest = double.MinValue;
		for (int i = 0; i + 2 < points.Count; i += 3)
		{
			double d = (points[i] - x) * (points[i] - x) + (points[i + 1] - y) * (points[i + 1] - y);
			if (d <= radius * radius)
			{
				highest = Math.Max(highest, points[i + 2]);
			}
			if (d < nearest)
			{
				nearest = d;
				*z = points[i + 2];
			}
		}
		if (highest > double.MinValue)
		{
			*z = highest;
		}
		return nearest < double.MaxValue;
	}

	/// <summary>
	/// The channels that a combined channel shows together, as its name says (RGB 1, Intensity 5,
	/// Elevation 6, Classification 7, Surface 16, Surfel 21, Groups 31, Assigned Image 40,
	/// Gaussian Splat 50); No Color and Transparent need none.
	/// </summary>
	static readonly Dictionary<int, ulong> combinedChannels = new Dictionary<int, ulong>
	{
		{ 0, 0 }, { 52, 0 }, { 9, 1UL << 6 | 1UL << 16 }, { 10, 1UL << 1 | 1UL << 16 }, { 12, 1UL << 7 | 1UL << 5 },
		{ 20, 1UL << 1 | 1UL << 5 | 1UL << 21 }, { 22, 1UL << 31 | 1UL << 50 }, { 23, 1UL << 31 | 1UL << 21 },
		{ 27, 1UL << 31 | 1UL << 5 }, { 45, 1UL << 31 | 1UL << 1 }, { 46, 1UL << 40 | 1UL << 21 }
	};

	/// <summary>
	/// Starts showing a channel that the project holds, or a combined one whose channels it
	/// holds; false when it holds none such.
	/// </summary>
	public static bool pcvSetChannel(int channel)
	{
		ulong needed = combinedChannels.ContainsKey(channel) ? combinedChannels[channel] : 1UL << channel;
		if (!projectLoaded || channel < 0 || channel >= 64 || (channels & needed) != needed)
		{
			return false;
		}
		startTask(() => activeChannel = channel);
		return true;
	}

	/// <summary>Starts computing a channel over each point file, then shows it.</summary>
	public static bool pcvCreateChannel(int channel)
	{
		if (!projectLoaded || channel < 0 || channel >= 64)
		{
			return false;
		}
		foreach (string file in pointFiles)
		{
			task.Enqueue(() => { });
		}
		startTask(() =>
		{
			channels |= 1UL << channel;
			activeChannel = channel;
		});
		return true;
	}

	static void startTask(Action last)
	{
		task.Enqueue(last);
		taskSteps = task.Count;
		interruptRequested = false;
	}

	/// <summary>
	/// Does the running task's next step and answers how far it is, 1 to 100; -1 once it has
	/// ended, or ended at an interrupt, before the steps that remained.
	/// </summary>
	public static int pcvGetProgress()
	{
		if (interruptRequested)
		{
			task.Clear();
			interruptRequested = false;
		}
		if (task.Count == 0)
		{
			return -1;
		}
		task.Dequeue()();
		return 100 * (taskSteps - task.Count) / taskSteps;
	}

	public static int pcvGetChannel()
	{
		return activeChannel;
	}

	/// <summary>The trajectories: those of the folder attached, then the visualization one.</summary>
	public static List<TrjPosition[]> trajectories = new List<TrjPosition[]>();
	static TrjPosition[] visualization;

	/// <summary>
	/// Reads the TerraScan trajectory files (*.trj) of a folder in place of those before, and
	/// answers how many there are. Each position's pos is its distance along the trajectory.
	/// </summary>
	public static int pcvAttachTrajectories(string folder)
	{
		trajectories.Clear();
		foreach (string file in Directory.GetFiles(folder, "*.trj"))
		{
			using (BinaryReader reader = new BinaryReader(File.OpenRead(file)))
			{
				if (new string(reader.ReadChars(8)) != "TSCANTRJ")
				{
					continue;
				}
				reader.ReadInt32();
				int headerSize = reader.ReadInt32();
				TrjPosition[] positions = new TrjPosition[reader.ReadInt32()];
				int positionSize = reader.ReadInt32();
				for (int i = 0; i < positions.Length; i++)
				{
					// A record: time, x, y, z, heading, roll, pitch, then what the trajectory
					// carries besides.
					reader.BaseStream.Position = headerSize + (long)i * positionSize + 8;
					positions[i] = new TrjPosition { x = reader.ReadDouble(), y = reader.ReadDouble(), z = reader.ReadDouble(), Heading = reader.ReadDouble(), Roll = reader.ReadDouble(), Pitch = reader.ReadDouble() };
				}
				trajectories.Add(measure(positions));
			}
		}
		if (visualization != null)
		{
			trajectories.Add(visualization);
		}
		return trajectories.Count;
	}

	/// <summary>Puts the visualization trajectory after the folder's, in place of one before.</summary>
	public static int pcvSetVisualizationTrajectory(TrjPosition[] positions)
	{
		if (visualization != null)
		{
			trajectories.Remove(visualization);
		}
		visualization = measure(positions);
		trajectories.Add(visualization);
		return trajectories.Count;
	}

	static TrjPosition[] measure(TrjPosition[] positions)
	{
		for (int i = 1; i < positions.Length; i++)
		{
			TrjPosition a = positions[i - 1], b = positions[i];
			b.pos = a.pos + Math.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y) + (b.z - a.z) * (b.z - a.z));
		}
		return positions;
	}

	public static TrjPosition[] pcvGetTrajectory(int index)
	{
		return index >= 0 && index < trajectories.Count ? trajectories[index] : null;
	}

	/// <summary>How the engine renders points: quality, size, contrast, channel parameters...</summary>
	public static Dictionary<string, double> renderingParameters = new Dictionary<string, double>();

	public static void pcvSetRenderingParameter(string name, double value)
	{
		renderingParameters[name] = value;
	}

	/// <summary>
	/// A camera of the mission: its adjustments as the sliders stand (heading, roll, pitch,
	/// principal point x, y, z, lever arm x, y, z), the corrections applied, and its lens (R0,
	/// A3, A5, P1, P2).
	/// </summary>
	public class MissionCamera
	{
		public string name;
		public double[] adjustment = new double[9];
		public double[] correction = new double[9];
		public double[] lens = new double[5];
	}

	public static List<MissionCamera> missionCameras = new List<MissionCamera>();
	public static string attachedMission;
	public static int imageCount;
	public static int assignedImage = -1;
	public static int imagesAssigned;

	/// <summary>
	/// Takes the cameras of a TerraPhoto mission file (CameraCount=, Name0= ...) and counts the
	/// images of its image list (Image= lines); false when either can't be read.
	/// </summary>
	public static bool pcvAttachMission(string missionFile, string imageListFile)
	{
		if (!File.Exists(missionFile) || !File.Exists(imageListFile))
		{
			return false;
		}
		Dictionary<string, string> mission = new Dictionary<string, string>();
		foreach (string line in File.ReadAllLines(missionFile))
		{
			int split = line.IndexOf('=');
			if (split > 0)
			{
				mission[line.Substring(0, split)] = line.Substring(split + 1);
			}
		}
		int count;
		int.TryParse(mission.ContainsKey("CameraCount") ? mission["CameraCount"] : "0", out count);
		missionCameras.Clear();
		for (int i = 0; i < count; i++)
		{
			missionCameras.Add(new MissionCamera { name = mission.ContainsKey("Name" + i) ? mission["Name" + i] : "" });
		}
		imageCount = Array.FindAll(File.ReadAllLines(imageListFile), l => l.StartsWith("Image=")).Length;
		attachedMission = missionFile;
		imageListAttached = true;
		imageListEnabled = true;
		return true;
	}

	public static int pcvGetImageCount()
	{
		return imageCount;
	}

	public static MissionCamera pcvGetCamera(int camId)
	{
		return camId >= 0 && camId < missionCameras.Count ? missionCameras[camId] : null;
	}

	/// <summary>Adds the adjustments from first on to the corrections, which leaves them at none.</summary>
	public static void pcvApplyAdjustment(int camId, int first, int count)
	{
		MissionCamera cam = pcvGetCamera(camId);
		for (int i = first; cam != null && i < first + count; i++)
		{
			cam.correction[i] += cam.adjustment[i];
			cam.adjustment[i] = 0;
		}
	}

	/// <summary>The camera's adjustments, corrections and lens back to none.</summary>
	public static void pcvClearCamera(int camId)
	{
		MissionCamera cam = pcvGetCamera(camId);
		if (cam != null)
		{
			missionCameras[camId] = new MissionCamera { name = cam.name };
		}
	}

	/// <summary>The current image goes to the selected points.</summary>
	public static void pcvAssignImage(int image)
	{
		assignedImage = image;
		imagesAssigned++;
	}

	/// <summary>The classes shown and snapped to, a bit per level; the selection; what changed.</summary>
	public static byte[] visibleMask = new byte[32];
	public static byte[] snapMask = new byte[32];
	public static bool allSelected;
	public static bool pointEditing;
	public static List<string> classificationChanges = new List<string>();
	public static List<string> groupChanges = new List<string>();

	public static void pcvSetVisibilityMask(ClassificationMask256* mask)
	{
		Marshal.Copy((IntPtr)mask->mask, visibleMask, 0, 32);
	}

	public static void pcvSetSnapMask(ClassificationMask256* mask)
	{
		Marshal.Copy((IntPtr)mask->mask, snapMask, 0, 32);
	}

	public static void pcvSelectAll()
	{
		allSelected = true;
	}

	public static void pcvClearSelection()
	{
		allSelected = false;
	}

	public static void pcvSetPointEditing(bool active)
	{
		pointEditing = active;
	}

	/// <summary>The selected points get the class of this level, until committed.</summary>
	public static void pcvClassifySelected(uint level)
	{
		if (allSelected)
		{
			classificationChanges.Add("Points=All Class=" + level);
		}
	}

	/// <summary>Writes the classification changes beside the project, as &lt;project&gt;.classification.</summary>
	public static void pcvCommitClassification()
	{
		commit(".classification", classificationChanges);
	}

	/// <summary>Writes the group changes beside the project, as &lt;project&gt;.groups.</summary>
	public static void pcvCommitGroups()
	{
		commit(".groups", groupChanges);
	}

	static void commit(string extension, List<string> changes)
	{
		if (projectFile != null && changes.Count > 0)
		{
			File.AppendAllLines(Path.ChangeExtension(projectFile, extension), changes);
			changes.Clear();
		}
	}

	/// <summary>
	/// The clip planes, as distances from the camera along its view: points nearer than the
	/// front or further than the back are not drawn; NaN is no plane.
	/// </summary>
	public static double clipFront = double.NaN;
	public static double clipBack = double.NaN;

	public static void pcvSetFrontClip(double distance)
	{
		clipFront = distance;
	}

	public static void pcvSetBackClip(double distance)
	{
		clipBack = distance;
	}

	public static void pcvResetClip()
	{
		clipFront = clipBack = double.NaN;
	}
}
