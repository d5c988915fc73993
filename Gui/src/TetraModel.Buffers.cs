using System;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;

/// <summary>
/// Tetrahedra over points (three ints each, in UOR), drawn as their four triangles.
/// </summary>
public unsafe partial class TetraModel
{
	/// <summary>The corners of each face of a tetrahedron.</summary>
	static readonly int[] faces = { 0, 1, 2, 0, 1, 3, 0, 2, 3, 1, 2, 3 };

	public void createBuffers()
	{
		oglVertexBuffer = (uint)GL.GenBuffer();
		oglColorBuffer = (uint)GL.GenBuffer();
		oglIndexBuffer = (uint)GL.GenBuffer();
	}

	/// <summary>
	/// Copies the points and their colours (white without), and makes the faces' indexes, since
	/// the caller frees its arrays after the call.
	/// </summary>
	public void updateVertexMaster(int pointCnt, int tetCnt, int* points, int* tetIndexes, uint* pointColors, uint* tetraColors)
	{
		point_cnt = pointCnt;
		vertex_cnt = pointCnt;
		tetra_cnt = tetCnt;
		index_cnt = 12 * tetCnt;
		vertex_data = (int*)Module1.malloc((ulong)Math.Max(pointCnt, 1) * 12);
		color_data = (uint*)Module1.malloc((ulong)Math.Max(pointCnt, 1) * 4);
		index_data = (uint*)Module1.malloc((ulong)Math.Max(index_cnt, 1) * 4);
		for (int i = 0; i < 3 * pointCnt; i++)
		{
			vertex_data[i] = points[i];
		}
		for (int i = 0; i < pointCnt; i++)
		{
			color_data[i] = pointColors != null ? pointColors[i] : 0xFFFFFFFF;
		}
		for (int i = 0; i < index_cnt; i++)
		{
			index_data[i] = (uint)tetIndexes[4 * (i / 12) + faces[i % 12]];
		}
	}

	public void transmitVertexData()
	{
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglVertexBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(vertex_cnt * 12), (IntPtr)vertex_data, BufferUsageHint.StaticDraw);
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglColorBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(vertex_cnt * 4), (IntPtr)color_data, BufferUsageHint.StaticDraw);
		GL.BindBuffer(BufferTarget.ElementArrayBuffer, oglIndexBuffer);
		GL.BufferData(BufferTarget.ElementArrayBuffer, (IntPtr)(index_cnt * 4), (IntPtr)index_data, BufferUsageHint.StaticDraw);
	}

	public void draw(bool lines)
	{
		ModelArray.bindVertexArrays(oglVertexBuffer, oglColorBuffer);
		GL.BindBuffer(BufferTarget.ElementArrayBuffer, oglIndexBuffer);
		GL.PolygonMode(MaterialFace.FrontAndBack, lines ? PolygonMode.Line : PolygonMode.Fill);
		GL.DrawElements(PrimitiveType.Triangles, index_cnt, DrawElementsType.UnsignedInt, IntPtr.Zero);
		GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);
	}

	/// <summary>The GL buffers only: a slave shares its master's arrays.</summary>
	public void free()
	{
		GL.DeleteBuffer(oglVertexBuffer);
		GL.DeleteBuffer(oglColorBuffer);
		GL.DeleteBuffer(oglIndexBuffer);
	}
}
