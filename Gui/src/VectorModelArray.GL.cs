using System;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;

public partial class ModelArray
{
	/// <summary>Frees the program, on the thread whose context made it.</summary>
	public virtual void free()
	{
		if (oglProgram != 0)
		{
			GL.DeleteProgram(oglProgram);
			oglProgram = 0;
		}
	}

	/// <summary>
	/// Feeds the shape program: int vertices at location 0, their ARGB colours at 1.
	/// </summary>
	public static void bindVertexArrays(uint vertexBuffer, uint colorBuffer)
	{
		GL.BindBuffer(BufferTarget.ArrayBuffer, vertexBuffer);
		GL.EnableVertexAttribArray(0);
		GL.VertexAttribIPointer(0, 3, VertexAttribIntegerType.Int, 0, IntPtr.Zero);
		GL.BindBuffer(BufferTarget.ArrayBuffer, colorBuffer);
		GL.EnableVertexAttribArray(1);
		GL.VertexAttribIPointer(1, 1, VertexAttribIntegerType.UnsignedInt, 0, IntPtr.Zero);
	}

	public static void unbindVertexArrays()
	{
		GL.DisableVertexAttribArray(0);
		GL.DisableVertexAttribArray(1);
		GL.DisableVertexAttribArray(2);
		GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
	}

	/// <summary>Sets the program's matrix from dvp (4x4 doubles, column after column).</summary>
	protected static unsafe void setMatrix(uint program, glm.detail.tmat4x4* dvp)
	{
		GL.UseProgram(program);
		GL.UniformMatrix4(GL.GetUniformLocation(program, "mvp"), 1, false, dvp->m);
	}

	protected static void setAlpha(uint program, float alpha)
	{
		GL.UseProgram(program);
		GL.Uniform1(GL.GetUniformLocation(program, "alpha"), alpha);
	}
}

public partial class VectorModelArray
{
	public unsafe void createProgram()
	{
		vertexShaderSrc = Module1.shapeVertexShader;
		fragmentShaderSrc = Module1.shapeFragmentShader;
		oglProgram = Module1.createProgram(vertexShaderSrc, null, fragmentShaderSrc);
	}

	public override unsafe void updateUniform(SnapMouse* snap, ProjectionImageData* view, glm.detail.tmat4x4* dvp, [MarshalAs(UnmanagedType.U1)] bool anaglyph, [MarshalAs(UnmanagedType.U1)] bool rightFrame, [MarshalAs(UnmanagedType.U1)] bool lineKernel)
	{
		setMatrix(oglProgram, dvp);
	}

	public override void setAlpha(float alpha)
	{
		setAlpha(oglProgram, alpha);
	}

	/// <summary>The filled triangles of every layer, when showFill.</summary>
	public override void draw()
	{
		drawModels(showFill, false);
	}

	/// <summary>The lines of every layer.</summary>
	public override void drawLines()
	{
		drawModels(false, true);
	}

	void drawModels(bool fill, bool lines)
	{
		GL.UseProgram(oglProgram);
		foreach (VectorModel model in models)
		{
			if (model != null)
			{
				model.draw(fill, lines);
			}
		}
		unbindVertexArrays();
		GL.UseProgram(0);
	}
}
