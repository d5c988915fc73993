using System;
using System.Drawing;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;

/// <summary>
/// A layer's shapes or a surface as int vertices in UOR with an ARGB colour each, in elements that
/// the tesselator's storages give, one storage after the other.
/// </summary>
public partial class VectorModel
{
	public void createBuffers()
	{
		oglVertexBuffer = (uint)GL.GenBuffer();
		oglColorBuffer = (uint)GL.GenBuffer();
	}

	/// <summary>
	/// Counts the shapes, then fills arrays of that size with them; each shape's measurement goes
	/// with it into shapeMeasurementInfo.
	/// </summary>
	public unsafe void updateVertexMaster(AfterDraw[] shapes, ProjectionImageData* view)
	{
		tesselator = new Tesselator();
		tesselator.init(Tesselator.mastersPerUOR);
		tesselator.resetForCounting();
		foreach (AfterDraw ad in shapes)
		{
			tesselator.addShape(ad);
		}
		allocate(tesselator.getTotalVertexCnt(), tesselator.getTotalElemCnt());
		tesselator.initForCreation(vertex_data, elementStartOffset, elementVertexCount, color_data);
		shapeCount = shapes.Length;
		shapeMeasurementInfo = (ShapeMeasurementInfo**)Module1.malloc((ulong)(shapeCount * sizeof(IntPtr)));
		for (int i = 0; i < shapeCount; i++)
		{
			ShapeType type = tesselator.addShape(shapes[i]);
			ShapeMeasurementInfo* info = (ShapeMeasurementInfo*)Module1.malloc((ulong)sizeof(ShapeMeasurementInfo));
			info->value = tesselator.calcMeasurement(&info->label, type);
			info->type = (int)type;
			shapeMeasurementInfo[i] = info;
		}
	}

	/// <summary>
	/// A surface of triangles over points (three ints each): every corner gets its own vertex,
	/// coloured from the texture at its uv where both are given, else white.
	/// </summary>
	public unsafe void updateVertexMaster(int pointCnt, int triangleCnt, int* points, float* uvs, int* triangles, int* uvMaps, Bitmap texture)
	{
		allocate(3 * triangleCnt, triangleCnt);
		tesselator = new Tesselator();
		tesselator.init(Tesselator.mastersPerUOR);
		tesselator.initForTriangles(vertex_data, elementStartOffset, elementVertexCount, color_data, triangleCnt);
		for (int k = 0; k < 3 * triangleCnt; k++)
		{
			int* p = points + 3 * triangles[k];
			vertex_data[3 * k] = p[0];
			vertex_data[3 * k + 1] = p[1];
			vertex_data[3 * k + 2] = p[2];
			color_data[k] = 0xFFFFFFFF;
			if (texture != null && uvs != null && uvMaps != null)
			{
				float* uv = uvs + 2 * uvMaps[k];
				int x = Math.Min(Math.Max((int)(uv[0] * texture.Width), 0), texture.Width - 1);
				int y = Math.Min(Math.Max((int)((1 - uv[1]) * texture.Height), 0), texture.Height - 1);
				color_data[k] = (uint)texture.GetPixel(x, y).ToArgb();
			}
		}
		for (int t = 0; t < triangleCnt; t++)
		{
			elementStartOffset[t] = 3 * t;
			elementVertexCount[t] = 3;
		}
	}

	unsafe void allocate(int vertexCnt, int elemCnt)
	{
		vertex_cnt = vertexCnt;
		elementCount = elemCnt;
		vertex_data = (int*)Module1.malloc((ulong)Math.Max(vertexCnt, 1) * 12);
		color_data = (uint*)Module1.malloc((ulong)Math.Max(vertexCnt, 1) * 4);
		elementStartOffset = (int*)Module1.malloc((ulong)Math.Max(elemCnt, 1) * 4);
		elementVertexCount = (int*)Module1.malloc((ulong)Math.Max(elemCnt, 1) * 4);
	}

	public unsafe void transmitVertexData()
	{
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglVertexBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(vertex_cnt * 12), (IntPtr)vertex_data, BufferUsageHint.StaticDraw);
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglColorBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(vertex_cnt * 4), (IntPtr)color_data, BufferUsageHint.StaticDraw);
	}

	/// <summary>
	/// Draws the elements of each storage of the tesselator, which a slave shares with its master,
	/// as its type is drawn: triangles only with fill, the other types only with lines.
	/// </summary>
	public unsafe void draw(bool fill, bool lines)
	{
		if (tesselator == null)
		{
			return;
		}
		ModelArray.bindVertexArrays(oglVertexBuffer, oglColorBuffer);
		GL.LineWidth(lineWidth);
		for (int index = 0; index < tesselator.storage.Length; index++)
		{
			PrimitiveStorage s = tesselator.storage[index];
			bool isFill = index == (int)ShapeType.triangles;
			if (s.cntElem > 0 && (isFill ? fill : lines) && index != (int)ShapeType.tetra)
			{
				PrimitiveType mode = isFill ? PrimitiveType.Triangles : index == (int)ShapeType.polygon || index == (int)ShapeType.mesh ? PrimitiveType.LineLoop : PrimitiveType.LineStrip;
				GL.MultiDrawArrays(mode, s.baseOffset, s.baseCnt, s.cntElem);
			}
		}
	}

	/// <summary>The GL buffers only: a slave shares its master's arrays.</summary>
	public void free()
	{
		GL.DeleteBuffer(oglVertexBuffer);
		GL.DeleteBuffer(oglColorBuffer);
		oglVertexBuffer = 0;
		oglColorBuffer = 0;
	}

	/// <summary>The master's arrays, measurements and tesselator.</summary>
	public unsafe void deleteMaster()
	{
		Module1.free(vertex_data);
		Module1.free(color_data);
		Module1.free(elementStartOffset);
		Module1.free(elementVertexCount);
		for (int i = 0; i < shapeCount; i++)
		{
			Module1.free(shapeMeasurementInfo[i]);
		}
		Module1.free(shapeMeasurementInfo);
		vertex_data = null;
		color_data = null;
		elementStartOffset = null;
		elementVertexCount = null;
		shapeMeasurementInfo = null;
		shapeCount = 0;
		vertex_cnt = 0;
		tesselator.Dispose();
	}
}
