/*
 * Keeps cursor geometry as native float arrays, GL buffer handles and a shader program handle, and
 * draws it with glDrawArrays on whatever arrays and program the caller has bound. The base draw
 * emits vertex_cnt points. The two plane cursors draw two 2-vertex line strips, then a 44-vertex
 * triangle strip, and only on the first iteration a run of pointsCnt points. Both skip drawing
 * while no program handle is set.
 */
using System;
using System.Drawing.Imaging;
using OpenTK.Graphics.OpenGL;
using System.Windows.Forms;
using System.Runtime;
using System.Runtime.ExceptionServices;

public unsafe partial class StereoCursor
{
	public unsafe sbyte* vertexShaderSrc = null;
	public unsafe sbyte* geometryShaderSrc= null;
	public unsafe sbyte* fragmentShaderSrc = null;
 
	public int vertex_cnt;
	public float* vertex_data = null;
	public float* color_data = null;

	public uint oglVertexBuffer;
	public uint oglColorBuffer;
	public uint oglCursorProgram;

	public int cursorDisplayType;
	public int cursorDisplayFlags;
	public int cursorMode;

	public virtual void updateVertex(SnapMouse* snap)
	{

	}

	public virtual void draw(bool firstIteration)
	{
		// Nothing is bound here, so the caller must bind the vertex arrays and program before
		// calling draw.
		GL.DrawArrays(PrimitiveType.Points, 0, vertex_cnt);

		GC.KeepAlive(this);
	}
} 

public partial class Cursor2xPlane : StereoCursor
{
	public int pointsCnt;

	public override void draw(bool firstIteration)
	{
		if (oglCursorProgram != 0)
		{
		  GL.LineWidth(6); 
		  GL.DrawArrays(PrimitiveType.LineStrip, 0, 2);
		  GL.DrawArrays(PrimitiveType.LineStrip, 2, 2);

		  // In this layout the triangle strip starts at vertex 6 and covers vertices 6–49, and the
		  // points start at 52.
		  GL.DrawArrays(PrimitiveType.TriangleStrip, 6, 44);
		  if (firstIteration)
		   {
			// Point size and line width are global GL state and stay set for later draws.
			GL.PointSize(8);
			GL.DrawArrays(PrimitiveType.Points, 52, pointsCnt); 
		   } 
		}

		GC.KeepAlive(this);
	}
};

public partial class CursorPlane : StereoCursor
{
	public int pointsCnt;

	public override void draw(bool firstIteration)
	{
		if (oglCursorProgram != 0)
		{
			GL.LineWidth(6); 
			GL.DrawArrays(PrimitiveType.LineStrip, 0, 2);
			GL.DrawArrays(PrimitiveType.LineStrip, 2, 2);

			// Here the strip directly follows the two line strips, covering vertices 4–47, and the
			// points follow at 48.
			GL.DrawArrays(PrimitiveType.TriangleStrip, 4, 44);
			if (firstIteration)
			 {
			  GL.PointSize(8);
			  GL.DrawArrays(PrimitiveType.Points, 48, pointsCnt); 
			 } 
		}

		GC.KeepAlive(this);
	}
}
