public partial class PointExport {
  public PointExport(){}
}

/// <summary>
/// A field-only holder with a char buffer, offsets, line counters, a continuation flag, and arrays
/// of shapes, feature codes and feature counts.
/// </summary>
public class ThreadReadShape {
	public int id;
	public int nThread;
	public unsafe char* buffer;
	public uint offset;
	public uint offsetPrevLine;
	public uint lines;
	public uint linesLeft;
	public bool shapeContinues;
	public AfterDraw fence;
	public AfterDraw[] shape;
	public string[] featureCode;
	public int[] featureCnt;
}
