/*
 * Routes moves and turns to the camera setActive selects and, while lock12 is anything but
 * unlocked, makes a second camera follow some changes. camActive and camOther are the state all
 * operations read: init points them at the first two panels' cameras and setActive re-pairs them.
 * setLock records lock12 and locks or unlocks cameras 1 and 2 together.
 */
using System;

public partial class LockableCamera
{
	public delegate AfterDraw GetCS ();
	public GetCS activeCS;
	DualBufferCamera cam1;
	DualBufferCamera cam2;
	DualBufferCamera cam3;
	DualBufferCamera camActive;
	DualBufferCamera camOther;
	PcvPanel pcv1;
	PcvPanel pcv2;
	PcvPanel pcv3;
	LockCameraState lock12;
	int active;

	/// <summary>
	/// Null panels are skipped, yet setLock then calls cam1 and cam2, so the first two panels must
	/// be given.
	/// </summary>
	public void init (PcvPanel pcv1, PcvPanel pcv2, PcvPanel pcv3)
	{
		if (pcv1 != null) {
			cam1 = pcv1.camera;
			this.pcv1 = pcv1;
		}
		if (pcv2 != null) {
			cam2 = pcv2.camera;
			this.pcv2 = pcv2;
		}
		if (pcv3 != null) {
			cam3 = pcv3.camera;
			this.pcv3 = pcv3;
		}
		this.camActive = cam1;
		this.camOther = cam2;
		setLock (LockCameraState.unlocked);
	}

	public void setLock (LockCameraState lockStatus)
	{
		lock12 = lockStatus;
		switch (lockStatus) {
		case LockCameraState.unlocked:
			cam1.unlock ();
			cam2.unlock ();
			break;

		default:
			cam1.@lock ();
			cam2.@lock ();
			break;
		}
		GC.KeepAlive (this);
	}
	public LockCameraState getLockedState ()
	{
		return lock12;
	}
	/// <summary>
	/// Index 2 pairs the third camera with the first; other values are stored but leave both
	/// cameras as they were.
	/// </summary>
	public void setActive (int active)
	{
		this.active = active;
		switch (active) {
		case 0:
			camActive = cam1;
			camOther = cam2;
			break;
		case 1:
			camActive = cam2;
			camOther = cam1;
			break;
		case 2:
			camActive = cam3;
			camOther = cam1;
			break;
		}

	}

	public void moveActive (double ds, bool useTrajectory)
	{
		camActive.move (ds, useTrajectory);
		GC.KeepAlive (this);
	}
	public void turn (double dx, double dy, double dz, bool lockGround)
	{
		camActive.turn (dx, dy, dz, lockGround);
		// Runs after the active turn, so turnZ receives the active camera's updated state.
		if (lock12 != LockCameraState.unlocked) {
			turnZ (camOther, camActive);
		}
	}
	unsafe public void turnZUsingSnap (Point3Dd *position, double dz)
	{
		camActive.turnZUsingSnap (position, dz);
		GC.KeepAlive (this);
	}
	public void turnZ (double tz)
	{
		camActive.turnZ (tz);
		GC.KeepAlive (this);
	}
	public bool isTop (int camIndex)
	{
		DualBufferCamera cam;
		if (camIndex == 0)
			cam = cam1;
		else
			cam = cam2;
		double []m = cam.rotMatrix;
		double distx = m [6] - 0;
		double disty = m [7] - 0;
		// Elements 6 to 8 of rotMatrix are compared with (0, 0, 1): (0.05, 0.05, 0.99) gives
		// 0.0051, below 0.01, so it counts as top; any index but 0 checks cam2.
		double distz = m [8] - 1;
		if (disty * disty + distx * distx + distz * distz < 0.01)
			return true;
		return false;
	}
	public bool isTop ()
	{
		if (camActive == cam1)
			return isTop (0);
		return isTop (1);
	}
	unsafe public void setViewHorizontal (Point3Dd *xyz, bool parallelLockedMode)
	{
		DualBufferCamera cam = camActive;
		double []p = cam.camPos;
		double distx, disty, distz;
		double posx = p [0];
		double posy = p [1];
		double posz = p [2];


		cam.setViewHorizontal (xyz);
		if (lock12 != LockCameraState.unlocked) {
			if (parallelLockedMode)
				turnUsingSnap (xyz, 0, 0, 0, true, true);
			else {
				// dist is old minus new, so subtracting it shifts camOther by the same move: z
				// going from 10 to 4 gives distz 6 and lowers camOther's z by 6.
				p = camActive.camPos;
				distx = posx - p [0];
				disty = posy - p [1];
				distz = posz - p [2];
				p = camOther.camPos;
				p [0] -= distx;
				p [1] -= disty;
				p [2] -= distz;
			}
		}
	}
	unsafe public void getXyzRot (LabelPoint *xyz, glm.detail.tmat3x3 *rotMatrix)
	{
		if (xyz != null)
			camActive.getCameraPosition (xyz);
		if (rotMatrix != null)
			camActive.getRotMatrix (rotMatrix);
		GC.KeepAlive (this);
	}
	unsafe public void getXyzRot (Point3Dd *xyz, double *rotMatrix)
	{
		camActive.getCameraPosition (xyz);
		camActive.getRotMatrix (rotMatrix);
		GC.KeepAlive (this);
	}
	bool synchOtherView ()
	{
		return lock12 != LockCameraState.unlocked;
	}
}
