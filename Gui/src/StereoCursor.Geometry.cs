using System;
using System.Collections.Generic;
using OpenTK.Graphics.OpenGL;

/// <summary>
/// The cursor's vertices are offsets in pixels from its centre, two floats each, with an RGBA
/// colour of four floats; bind places the centre in the view.
/// </summary>
public unsafe partial class StereoCursor
{
	public virtual void init(bool anaglyph)
	{
		vertexShaderSrc = Module1.cursorVertexShader;
		geometryShaderSrc = null;
		fragmentShaderSrc = anaglyph ? Module1.cursorFragmentShaderGrey : Module1.cursorFragmentShader;
		List<float> v = new List<float>();
		addVertices(v);
		vertex_cnt = v.Count / 6;
		vertex_data = (float*)Module1.malloc((ulong)(vertex_cnt * 8));
		color_data = (float*)Module1.malloc((ulong)(vertex_cnt * 16));
		for (int i = 0; i < vertex_cnt; i++)
		{
			for (int k = 0; k < 2; k++)
			{
				vertex_data[2 * i + k] = v[6 * i + k];
			}
			for (int k = 0; k < 4; k++)
			{
				color_data[4 * i + k] = v[6 * i + 2 + k];
			}
		}
	}

	/// <summary>A point cross: the centre and two points on each arm.</summary>
	protected virtual void addVertices(List<float> v)
	{
		add(v, 0, 0, 1, 1, 0);
		for (int r = 4; r <= 8; r += 4)
		{
			add(v, r, 0, 1, 1, 0);
			add(v, -r, 0, 1, 1, 0);
			add(v, 0, r, 1, 1, 0);
			add(v, 0, -r, 1, 1, 0);
		}
	}

	protected static void add(List<float> v, float x, float y, float r, float g, float b)
	{
		v.AddRange(new float[] { x, y, r, g, b, 1 });
	}

	/// <summary>
	/// The two lines of a cross, then a ring of 22 steps as a 44-vertex strip, then the four
	/// points where the ring meets the cross.
	/// </summary>
	protected static void addPlane(List<float> v, bool withGaps)
	{
		add(v, -24, 0, 1, 1, 0);
		add(v, 24, 0, 1, 1, 0);
		add(v, 0, -24, 1, 1, 0);
		add(v, 0, 24, 1, 1, 0);
		if (withGaps)
		{
			add(v, -17, -17, 1, 1, 0);
			add(v, 17, 17, 1, 1, 0);
		}
		for (int i = 0; i < 22; i++)
		{
			double a = 2 * Math.PI * i / 21;
			add(v, (float)(10 * Math.Cos(a)), (float)(10 * Math.Sin(a)), 0, 1, 1);
			add(v, (float)(14 * Math.Cos(a)), (float)(14 * Math.Sin(a)), 0, 1, 1);
		}
		if (withGaps)
		{
			add(v, -17, 17, 1, 1, 0);
			add(v, 17, -17, 1, 1, 0);
		}
		add(v, 14, 0, 1, 0, 0);
		add(v, -14, 0, 1, 0, 0);
		add(v, 0, 14, 1, 0, 0);
		add(v, 0, -14, 1, 0, 0);
	}

	public virtual void createProgram()
	{
		oglCursorProgram = Module1.createProgram(vertexShaderSrc, geometryShaderSrc, fragmentShaderSrc);
		oglVertexBuffer = (uint)GL.GenBuffer();
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglVertexBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(vertex_cnt * 8), (IntPtr)vertex_data, BufferUsageHint.StaticDraw);
		oglColorBuffer = (uint)GL.GenBuffer();
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglColorBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(vertex_cnt * 16), (IntPtr)color_data, BufferUsageHint.StaticDraw);
	}

	/// <summary>
	/// Makes the cursor's program and buffers current, centred at (x, y) pixels of a view of width
	/// by height pixels, so that draw draws it there.
	/// </summary>
	public void bind(float x, float y, float width, float height)
	{
		GL.UseProgram(oglCursorProgram);
		GL.Uniform2(GL.GetUniformLocation(oglCursorProgram, "center"), x, y);
		GL.Uniform2(GL.GetUniformLocation(oglCursorProgram, "viewport"), width, height);
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglVertexBuffer);
		GL.EnableVertexAttribArray(0);
		GL.VertexAttribPointer(0, 2, VertexAttribPointerType.Float, false, 0, 0);
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglColorBuffer);
		GL.EnableVertexAttribArray(1);
		GL.VertexAttribPointer(1, 4, VertexAttribPointerType.Float, false, 0, 0);
	}

	public virtual void free()
	{
		if (oglCursorProgram != 0)
		{
			GL.DeleteProgram(oglCursorProgram);
			GL.DeleteBuffer(oglVertexBuffer);
			GL.DeleteBuffer(oglColorBuffer);
			oglCursorProgram = 0;
		}
		if (vertex_data != null)
		{
			Module1.free(vertex_data);
			Module1.free(color_data);
			vertex_data = null;
			color_data = null;
		}
	}
}

public partial class Cursor2xPlane
{
	protected override void addVertices(List<float> v)
	{
		addPlane(v, true);
		pointsCnt = 4;
	}
}

public partial class CursorPlane
{
	protected override void addVertices(List<float> v)
	{
		addPlane(v, false);
		pointsCnt = 4;
	}
}

/// <summary>Group Select's pointer: a cyan ring of points round the centre.</summary>
public class CursorGroupSelect : StereoCursor
{
	protected override void addVertices(List<float> v)
	{
		add(v, 0, 0, 0, 1, 1);
		for (int i = 0; i < 16; i++)
		{
			add(v, (float)(12 * Math.Cos(Math.PI * i / 8)), (float)(12 * Math.Sin(Math.PI * i / 8)), 0, 1, 1);
		}
	}
}

/// <summary>Point Select's pointer: a magenta square of nine points, the centre one of them.</summary>
public class CursorPointSelect : StereoCursor
{
	protected override void addVertices(List<float> v)
	{
		for (int x = -6; x <= 6; x += 6)
		{
			for (int y = -6; y <= 6; y += 6)
			{
				add(v, x, y, 1, 0, 1);
			}
		}
	}
}
