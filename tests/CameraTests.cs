/*
 * Tests the camera classes directly. Paired tests use a LockableCamera built over two panels'
 * DualBufferCameras; one test uses a lone DualBufferCamera. Each test calls move, turn, level or
 * lock operations, then compares camPos and rotMatrix with values worked out by hand.
 */
using System;
using Xunit;

public unsafe class CameraTests
{
	/// <summary>
	/// Loops over the length of expected only, so actual may hold more values; each compare uses
	/// nine decimal places.
	/// </summary>
	static void Near(double[] expected, double[] actual)
	{
		for (int i = 0; i < expected.Length; i++)
		{
			Assert.Equal(expected[i], actual[i], 9);
		}
	}

	/// <summary>The cameras of views 1 and 2, as the main window pairs them.</summary>
	static LockableCamera Pair(out DualBufferCamera active, out DualBufferCamera other)
	{
		PcvPanel a = new PcvPanel(1), b = new PcvPanel(2);
		LockableCamera camera = new LockableCamera();
		// After init, the test reads each panel's own camera object, so active and other are the
		// cameras the LockableCamera drives.
		camera.init(a, b, null);
		active = a.camera;
		other = b.camera;
		// Both cameras start 10 up, so a move along the view has a known start: move(2) must give
		// z 8.
		active.camPos[2] = other.camPos[2] = 10;
		return camera;
	}

	[Fact]
	public void MoveGoesAlongTheViewAndTurnsLeaveTheTopView()
	{
		DualBufferCamera active, other;
		LockableCamera camera = Pair(out active, out other);
		// The pair is not locked, so only the active camera moves and the other stays at z 10.
		camera.move(2, false);
		Near(new[] { 0, 0, 8.0 }, active.camPos);
		Near(new[] { 0, 0, 10.0 }, other.camPos);
		camera.turn(0, 0.3, 0, true);
		Assert.True(camera.isTop());
		camera.turn(Math.PI / 2, 0, 0, true);
		Assert.False(camera.isTop());
		// After the quarter turn, move(1) goes along the ground by (-sin 0.3, cos 0.3) and z stays
		// 8; moveXY(1) adds that step again.
		camera.move(1, false);
		Near(new[] { -Math.Sin(0.3), Math.Cos(0.3), 8 }, active.camPos);
		camera.moveXY(1);
		Near(new[] { -2 * Math.Sin(0.3), 2 * Math.Cos(0.3), 8 }, active.camPos);
		// After any turn the matrix must stay orthonormal: rows 0 and 1 have dot product 0 and row
		// 2 has length 1.
		camera.turn(0.2, 0.1, 0.4, false);
		double[] m = active.rotMatrix;
		Assert.Equal(0, m[0] * m[3] + m[1] * m[4] + m[2] * m[5], 9);
		Assert.Equal(1, m[6] * m[6] + m[7] * m[7] + m[8] * m[8], 9);
	}

	[Fact]
	public void LockedPairTurnsAndMovesTogether()
	{
		DualBufferCamera active, other;
		LockableCamera camera = Pair(out active, out other);
		// The other camera is offset by 1 in x, so a locked move shows as a shift rather than a
		// copy: x becomes 1 - 2 sin 0.3.
		other.camPos[0] = 1;
		camera.setLock((LockCameraState)1);
		camera.turn(0, 0.3, 0, true);
		Near(active.rotMatrix, other.rotMatrix);
		camera.moveXY(2);
		Near(new[] { 1 - 2 * Math.Sin(0.3), 2 * Math.Cos(0.3), 10 }, other.camPos);
		Point3Dd p = new Point3Dd { x = 0, y = 0, z = 0 };
		double[] before = (double[])active.camPos.Clone();
		double[] otherBefore = (double[])other.camPos.Clone();
		// While locked, the levelled view must move both cameras by the same step on each axis,
		// not to the same place.
		camera.setViewHorizontal(&p, false);
		for (int i = 0; i < 3; i++)
		{
			Assert.Equal(active.camPos[i] - before[i], other.camPos[i] - otherBefore[i], 9);
		}
		camera.setLock(LockCameraState.unlocked);
		camera.turn(0, 0.5, 0, true);
		Assert.NotEqual(active.rotMatrix[0], other.rotMatrix[0], 6);
	}

	[Fact]
	public void LevelledViewLooksAtThePointFromItsDistance()
	{
		DualBufferCamera cam = new DualBufferCamera();
		cam.camPos[0] = 1;
		cam.camPos[2] = 10;
		Point3Dd p = new Point3Dd { x = 1, y = 0, z = 0 };
		// The camera at (1,0,10) is 10 from the point (1,0,0). Levelling keeps that distance and
		// ends horizontal at (1,-10,0). A quarter turn about the point then gives (11,0,0), and
		// moving 10 reaches the point.
		cam.setViewHorizontal(&p);
		Near(new[] { 1, -10, 0.0 }, cam.camPos);
		Near(new[] { 1, 0, 0, 0, 0, 1, 0, -1, 0.0 }, cam.rotMatrix);
		cam.turnZUsingSnap(&p, Math.PI / 2);
		Near(new[] { 11, 0, 0.0 }, cam.camPos);
		cam.move(10, false);
		Near(new[] { 1, 0, 0.0 }, cam.camPos);
	}

	[Fact]
	public void PositionAndRotationGoOnlyWhereAsked()
	{
		DualBufferCamera active, other;
		LockableCamera camera = Pair(out active, out other);
		camera.turn(0, 0.3, 0, true);
		glm.detail.tmat3x3 rot;
		LabelPoint xyz;
		// A null output is skipped. After the turn, rot.m[0] is cos 0.3, and xyz.z is still the
		// start height of 10.
		camera.getXyzRot(null, &rot);
		Assert.Equal(Math.Cos(0.3), rot.m[0], 9);
		camera.getXyzRot(&xyz, null);
		Assert.Equal(10, xyz.z);
	}
}
