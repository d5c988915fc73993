/*
 * Draws the array's tetrahedron models with the shared shape shaders. A master model is uploaded
 * and appended, masterReady is set, and the call waits for slaveReady. Each draw runs every model
 * under one program, either filled or as outlines.
 */
using System;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;

public partial class TetraModelArray
{
	public unsafe void createProgram()
	{
		vertexShaderSrc = Module1.shapeVertexShader;
		fragmentShaderSrc = Module1.shapeFragmentShader;
		oglProgram = Module1.createProgram(vertexShaderSrc, null, fragmentShaderSrc);
	}

	/// <summary>
	/// Uploads and appends the model, then publishes it and waits until the slave has taken it.
	/// </summary>
	void addModelMaster(TetraModel model)
	{
		model.transmitVertexData();
		int n = models.Length;
		Array.Resize(ref models, n + 1);
		models[n] = model;
		ModelArray.masterReady = true;
		// Polls every 10 ms until the slave view sets slaveReady.
		while (!ModelArray.slaveReady)
			Module1.Sleep(10);
	}

	public override unsafe void updateUniform(SnapMouse* snap, ProjectionImageData* view, glm.detail.tmat4x4* dvp, [MarshalAs(UnmanagedType.U1)] bool anaglyph, [MarshalAs(UnmanagedType.U1)] bool rightFrame, [MarshalAs(UnmanagedType.U1)] bool lineKernel)
	{
		// Only the view-projection matrix reaches the program; the snap, view and frame flags are
		// not used here.
		setMatrix(oglProgram, dvp);
	}

	public override void setAlpha(float alpha)
	{
		setAlpha(oglProgram, alpha);
	}

	public override void draw()
	{
		drawModels(false);
	}

	public override void drawLines()
	{
		drawModels(true);
	}

	void drawModels(bool lines)
	{
		GL.UseProgram(oglProgram);
		foreach (TetraModel model in models)
			model.draw(lines);
		unbindVertexArrays();
		GL.UseProgram(0);
	}
}
