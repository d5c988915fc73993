using System;
using Xunit;

public unsafe class CameraTests
{
	static void Near(double[] expected, double[] actual)
	{
		for (int i = 0; i < expected.Length; i++)
		{
			Assert.Equal(expected[i], actual[i], 9);
		}
	}

	[Fact]
	public void MoveGoesAlongTheViewAndTurnsLeaveTheTopView()
	{
		DualBufferCamera cam = new DualBufferCamera();
		cam.camPos[2] = 10;
		cam.move(2, false);
		Near(new[] { 0, 0, 8.0 }, cam.camPos);
		cam.turn(0, 0.3, 0, true);
		Near(new[] { 0, 0, 1.0 }, new[] { cam.rotMatrix[6], cam.rotMatrix[7], cam.rotMatrix[8] });
		cam.turn(Math.PI / 2, 0, 0, true);
		cam.move(1, false);
		Near(new[] { -Math.Sin(0.3), Math.Cos(0.3), 8 }, cam.camPos);
		cam.turn(0.2, 0.1, 0.4, false);
		double[] m = cam.rotMatrix;
		Assert.Equal(0, m[0] * m[3] + m[1] * m[4] + m[2] * m[5], 9);
		Assert.Equal(1, m[6] * m[6] + m[7] * m[7] + m[8] * m[8], 9);
	}

	[Fact]
	public void LevelledViewLooksAtThePointFromItsDistance()
	{
		DualBufferCamera cam = new DualBufferCamera();
		cam.camPos[0] = 1;
		cam.camPos[2] = 10;
		Point3Dd p = new Point3Dd { x = 1, y = 0, z = 0 };
		cam.setViewHorizontal(&p);
		Near(new[] { 1, -10, 0.0 }, cam.camPos);
		Near(new[] { 1, 0, 0, 0, 0, 1, 0, -1, 0.0 }, cam.rotMatrix);
		cam.turnZUsingSnap(&p, Math.PI / 2);
		Near(new[] { 11, 0, 0.0 }, cam.camPos);
		cam.move(10, false);
		Near(new[] { 1, 0, 0.0 }, cam.camPos);
	}
}
