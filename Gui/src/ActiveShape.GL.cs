using System;
using OpenTK.Graphics.OpenGL;

/// <summary>
/// The shape being digitized, tessellated into one element per line or triangle, drawn with the
/// shape program (Module1.shapeVertexShader, shapeFragmentShader).
/// </summary>
public partial class ActiveShape
{
	float alpha;
	float lineWidth = 1;
	PrimitiveType mode;

	public unsafe void createProgram()
	{
		oglProgram = Module1.createProgram(vertexShaderSrc, geometryShaderSrc, fragmentShaderSrc);
		oglVertexBuffer = (uint)GL.GenBuffer();
		oglColorBuffer = (uint)GL.GenBuffer();
	}

	/// <summary>
	/// Takes the shape's line width and the transparency of the pass: 0 is opaque, 0.7 mostly
	/// see-through, as the views blend.
	/// </summary>
	public void updateLineStyle(AfterDraw ad, float alpha)
	{
		this.alpha = alpha;
		lineWidth = ad.weight;
	}

	/// <summary>
	/// Tessellates the shape in its colour and uploads it; a shape without points draws nothing.
	/// </summary>
	public unsafe void update(AfterDraw ad)
	{
		vertex_cnt = 0;
		elementCount = 0;
		if (ad.digiPoints.Length == 0)
		{
			return;
		}
		if (tesselator == null)
		{
			tesselator = new Tesselator();
			tesselator.init(Tesselator.mastersPerUOR);
		}
		tesselator.resetForCounting();
		ShapeType type = tesselator.addShape(ad);
		int cnt = tesselator.getTotalVertexCnt();
		if (cnt == 0 || !realloc(cnt))
		{
			return;
		}
		uint* colors = (uint*)Module1.malloc((ulong)cnt * 4);
		tesselator.initForCreation(vertex_data, elementStartOffset, elementVertexCount, colors);
		tesselator.addShape(ad);
		vertex_cnt = cnt;
		elementCount = tesselator.getTotalElemCnt();
		mode = type == ShapeType.triangles ? PrimitiveType.Triangles : type == ShapeType.polygon || type == ShapeType.mesh ? PrimitiveType.LineLoop : PrimitiveType.LineStrip;
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglVertexBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(cnt * 12), (IntPtr)vertex_data, BufferUsageHint.DynamicDraw);
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglColorBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(cnt * 4), (IntPtr)colors, BufferUsageHint.DynamicDraw);
		Module1.free(colors);
	}

	/// <summary>Draws the shape's elements and its points through the matrix mvp.</summary>
	public unsafe void draw(glm.detail.tmat4x4* mvp)
	{
		if (oglProgram == 0 || elementCount == 0)
		{
			return;
		}
		GL.UseProgram(oglProgram);
		GL.UniformMatrix4(GL.GetUniformLocation(oglProgram, "mvp"), 1, false, mvp->m);
		GL.Uniform1(GL.GetUniformLocation(oglProgram, "alpha"), alpha);
		ModelArray.bindVertexArrays(oglVertexBuffer, oglColorBuffer);
		GL.LineWidth(lineWidth);
		GL.MultiDrawArrays(mode, elementStartOffset, elementVertexCount, elementCount);
		GL.PointSize(lineWidth + 4);
		GL.DrawArrays(PrimitiveType.Points, 0, vertex_cnt);
		ModelArray.unbindVertexArrays();
		GL.UseProgram(0);
	}

	/// <summary>
	/// The destructor's body: frees the vertex arrays and, when a program was made, the GL objects,
	/// so it runs on the thread whose context made them.
	/// </summary>
	unsafe void destroy()
	{
		if (oglProgram != 0)
		{
			GL.DeleteProgram(oglProgram);
			GL.DeleteBuffer(oglVertexBuffer);
			GL.DeleteBuffer(oglColorBuffer);
			oglProgram = 0;
		}
		Module1.free(vertex_data);
		Module1.free(elementVertexCount);
		Module1.free(elementStartOffset);
		vertex_data = null;
		elementVertexCount = null;
		elementStartOffset = null;
		if (tesselator != null)
		{
			tesselator.Dispose();
		}
	}
}
