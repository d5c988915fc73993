/// <summary>
/// Plain field holder: cursor flags, a depth, and coordinates xl, xr, y, sxl, sxr, sy.
/// </summary>
public class CursorArea
{
	public bool cursorVisible;
	public bool cursorStart;
	public bool validSnap;
	public float cursorDepth;
	public int xl;
	public int xr;
	public int y;
	public int sxl;
	public int sxr;
	public int sy;
}
