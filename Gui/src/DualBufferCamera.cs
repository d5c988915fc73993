using System;

/// <summary>
/// The camera of a view. The rows of rotMatrix are the camera's right, up and back axes in world
/// coordinates, so it looks along the third row reversed; the identity looks straight down.
/// </summary>
public unsafe class DualBufferCamera
{
	/// <summary>The position; callers write through the array.</summary>
	public readonly double[] camPos = new double[3];
	public readonly double[] rotMatrix = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };
	public bool trjAttached;
	public int trjCnt;
	public int trjIndex;
	public int poleIndex;
	public double polePos;
	/// <summary>Set while this camera is one of a locked pair.</summary>
	public bool locked;

	public void @lock()
	{
		locked = true;
	}

	public void unlock()
	{
		locked = false;
	}

	public DualBufferCamera()
	{
	}

	/// <summary>A copy of source's position, rotation and trajectory state.</summary>
	public DualBufferCamera(DualBufferCamera source)
	{
		Array.Copy(source.camPos, camPos, 3);
		Array.Copy(source.rotMatrix, rotMatrix, 9);
		trjAttached = source.trjAttached;
		trjCnt = source.trjCnt;
		trjIndex = source.trjIndex;
		poleIndex = source.poleIndex;
		polePos = source.polePos;
	}

	/// <summary>
	/// Moves ds along the viewing axis or, attached and asked to, ds along the trajectory, from
	/// its start to its end.
	/// </summary>
	public void move(double ds, bool useTrajectory)
	{
		TrjPosition[] t = Module1.pcvGetTrajectory(trjIndex);
		if (useTrajectory && trjAttached && t != null && t.Length > 0)
		{
			setPolePos(t, Math.Min(Math.Max(polePos + ds, 0), t[t.Length - 1].pos));
			return;
		}
		for (int i = 0; i < 3; i++)
		{
			camPos[i] -= ds * rotMatrix[6 + i];
		}
	}

	/// <summary>Places the camera at pos along the trajectory t, between its poles.</summary>
	public void setPolePos(TrjPosition[] t, double pos)
	{
		polePos = pos;
		poleIndex = 0;
		while (poleIndex + 1 < t.Length && t[poleIndex + 1].pos <= pos)
		{
			poleIndex++;
		}
		TrjPosition a = t[poleIndex], b = t[Math.Min(poleIndex + 1, t.Length - 1)];
		double f = b.pos > a.pos ? (pos - a.pos) / (b.pos - a.pos) : 0;
		camPos[0] = a.x + f * (b.x - a.x);
		camPos[1] = a.y + f * (b.y - a.y);
		camPos[2] = a.z + f * (b.z - a.z);
	}

	/// <summary>
	/// Turns by dy about the up axis (the world's vertical when lockGround), then by dx about the
	/// right axis and by dz about the viewing axis; lockGround keeps the horizon level and takes
	/// no roll. Angles in radians.
	/// </summary>
	public void turn(double dx, double dy, double dz, bool lockGround)
	{
		if (lockGround)
		{
			rotate(0, 0, 1, dy);
		}
		else
		{
			rotate(rotMatrix[3], rotMatrix[4], rotMatrix[5], dy);
		}
		rotate(rotMatrix[0], rotMatrix[1], rotMatrix[2], dx);
		if (!lockGround)
		{
			rotate(rotMatrix[6], rotMatrix[7], rotMatrix[8], dz);
		}
		orthonormalize();
	}

	/// <summary>Turns the heading by tz about the world's vertical.</summary>
	public void turnZ(double tz)
	{
		rotate(0, 0, 1, tz);
	}

	/// <summary>Turns by dz about the vertical through position, moving round it.</summary>
	public void turnZUsingSnap(Point3Dd* position, double dz)
	{
		double c = Math.Cos(dz), s = Math.Sin(dz);
		double x = camPos[0] - position->x, y = camPos[1] - position->y;
		camPos[0] = position->x + c * x - s * y;
		camPos[1] = position->y + s * x + c * y;
		turnZ(dz);
	}

	/// <summary>
	/// Levels the view on xyz: the heading stays (from a view straight down, the screen's up
	/// becomes ahead), and the camera moves so that xyz lies ahead at the same distance.
	/// </summary>
	public void setViewHorizontal(Point3Dd* xyz)
	{
		double fx = -rotMatrix[6], fy = -rotMatrix[7];
		if (fx * fx + fy * fy < 1e-12)
		{
			fx = rotMatrix[3];
			fy = rotMatrix[4];
		}
		double f = Math.Sqrt(fx * fx + fy * fy);
		fx /= f;
		fy /= f;
		double dx = xyz->x - camPos[0], dy = xyz->y - camPos[1], dz = xyz->z - camPos[2];
		double d = Math.Sqrt(dx * dx + dy * dy + dz * dz);
		double[] r = { fy, -fx, 0, 0, 0, 1, -fx, -fy, 0 };
		Array.Copy(r, rotMatrix, 9);
		camPos[0] = xyz->x - d * fx;
		camPos[1] = xyz->y - d * fy;
		camPos[2] = xyz->z;
	}

	public void getCameraPosition(LabelPoint* xyz)
	{
		xyz->x = camPos[0];
		xyz->y = camPos[1];
		xyz->z = camPos[2];
	}

	public void getCameraPosition(Point3Dd* xyz)
	{
		xyz->x = camPos[0];
		xyz->y = camPos[1];
		xyz->z = camPos[2];
	}

	public void getRotMatrix(glm.detail.tmat3x3* rotMatrix)
	{
		getRotMatrix(rotMatrix->m);
	}

	public void getRotMatrix(double* rotMatrix)
	{
		for (int i = 0; i < 9; i++)
		{
			rotMatrix[i] = this.rotMatrix[i];
		}
	}

	/// <summary>Turns the three axes by angle about the unit axis (x, y, z).</summary>
	void rotate(double x, double y, double z, double angle)
	{
		double c = Math.Cos(angle), s = Math.Sin(angle);
		for (int row = 0; row < 9; row += 3)
		{
			double vx = rotMatrix[row], vy = rotMatrix[row + 1], vz = rotMatrix[row + 2];
			double dot = (x * vx + y * vy + z * vz) * (1 - c);
			rotMatrix[row] = vx * c + (y * vz - z * vy) * s + x * dot;
			rotMatrix[row + 1] = vy * c + (z * vx - x * vz) * s + y * dot;
			rotMatrix[row + 2] = vz * c + (x * vy - y * vx) * s + z * dot;
		}
	}

	/// <summary>Keeps the axes unit length and square to each other as small turns add up.</summary>
	void orthonormalize()
	{
		double[] m = rotMatrix;
		double n = Math.Sqrt(m[6] * m[6] + m[7] * m[7] + m[8] * m[8]);
		m[6] /= n;
		m[7] /= n;
		m[8] /= n;
		// right = up x back, then up = back x right
		double rx = m[4] * m[8] - m[5] * m[7], ry = m[5] * m[6] - m[3] * m[8], rz = m[3] * m[7] - m[4] * m[6];
		n = Math.Sqrt(rx * rx + ry * ry + rz * rz);
		m[0] = rx / n;
		m[1] = ry / n;
		m[2] = rz / n;
		m[3] = m[7] * m[2] - m[8] * m[1];
		m[4] = m[8] * m[0] - m[6] * m[2];
		m[5] = m[6] * m[1] - m[7] * m[0];
	}
}
