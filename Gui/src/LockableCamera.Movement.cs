using System;

public partial class LockableCamera
{
	/// <summary>
	/// Moves the active camera ds along its view, or along its trajectory; when locked the other
	/// camera moves by the same offset.
	/// </summary>
	public void move (double ds, bool useTrajectory)
	{
		double []before = (double [])camActive.camPos.Clone ();
		camActive.move (ds, useTrajectory);
		followActive (before);
	}
	/// <summary>
	/// Moves the active camera ds ahead in the horizontal plane (from a view straight down, towards
	/// the screen's top); when locked the other camera moves by the same offset.
	/// </summary>
	public void moveXY (double ds)
	{
		double []m = camActive.rotMatrix;
		double fx = -m [6], fy = -m [7];
		if (fx * fx + fy * fy < 1e-12) {
			fx = m [3];
			fy = m [4];
		}
		double f = Math.Sqrt (fx * fx + fy * fy);
		double []before = (double [])camActive.camPos.Clone ();
		camActive.camPos [0] += ds * fx / f;
		camActive.camPos [1] += ds * fy / f;
		followActive (before);
	}
	void followActive (double []before)
	{
		if (lock12 == LockCameraState.unlocked)
			return;
		for (int i = 0; i < 3; i++)
			camOther.camPos [i] += camActive.camPos [i] - before [i];
	}
	/// <summary>
	/// Turns other about the world's vertical to the heading of active.
	/// </summary>
	void turnZ (DualBufferCamera other, DualBufferCamera active)
	{
		double []a = active.rotMatrix;
		double []o = other.rotMatrix;
		other.turnZ (Math.Atan2 (a [1], a [0]) - Math.Atan2 (o [1], o [0]));
	}
	/// <summary>
	/// Turns a camera about the snap point xyz: levelled on it first when level, then by dx and dy
	/// about its own axes and by dz about the vertical through xyz. other picks the other camera,
	/// as parallel locked views take the active one's turn.
	/// </summary>
	unsafe public void turnUsingSnap (Point3Dd *xyz, double dx, double dy, double dz, bool level, bool other)
	{
		DualBufferCamera cam = other ? camOther : camActive;
		if (level)
			cam.setViewHorizontal (xyz);
		cam.turn (dx, dy, 0, level);
		cam.turnZUsingSnap (xyz, dz);
	}
}
