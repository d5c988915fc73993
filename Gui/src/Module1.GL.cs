using System;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;

/// <summary>
/// The OpenGL half of the native code: the GL 1.1 entry points that the views call, over OpenTK,
/// and the shader sources, held as ANSI text.
/// </summary>
internal static unsafe partial class Module1
{
	/// <summary>Vertex shader of shapes and models: int vertices in UOR, one ARGB colour each.</summary>
	public static sbyte* shapeVertexShader = ansi(@"#version 400
uniform dmat4 mvp;
layout(location = 0) in ivec3 vertex;
layout(location = 1) in uint color;
out vec4 vColor;
void main()
{
	gl_Position = vec4(mvp * dvec4(vertex, 1.0));
	vColor = vec4(uvec4(color >> 16, color >> 8, color, color >> 24) & 0xFFu) / 255.0;
}");
	/// <summary>Its fragment shader; alpha is the transparency that the views blend with.</summary>
	public static sbyte* shapeFragmentShader = ansi(@"#version 400
uniform float alpha;
in vec4 vColor;
out vec4 fragColor;
void main()
{
	fragColor = vec4(vColor.rgb, alpha);
}");
	public static sbyte* tetraShapeVertexShader = shapeVertexShader;
	public static sbyte* tetraShapeFragmentShader = shapeFragmentShader;
	/// <summary>Vertex shader of text and images: a quad in window coordinates with its texture.</summary>
	public static sbyte* quadVertexShader = ansi(@"#version 400
layout(location = 0) in vec2 vertex;
layout(location = 2) in vec2 uv;
out vec2 vUv;
void main()
{
	gl_Position = vec4(vertex, 0.0, 1.0);
	vUv = uv;
}");
	public static sbyte* quadFragmentShader = ansi(@"#version 400
uniform sampler2D image;
in vec2 vUv;
out vec4 fragColor;
void main()
{
	fragColor = texture(image, vUv);
}");
	/// <summary>Vertex shader of the cursor: offsets in pixels from its centre in the view.</summary>
	public static sbyte* cursorVertexShader = ansi(@"#version 400
uniform vec2 center;
uniform vec2 viewport;
layout(location = 0) in vec2 vertex;
layout(location = 1) in vec4 color;
out vec4 vColor;
void main()
{
	gl_Position = vec4((center + vertex) / viewport * 2.0 - 1.0, 0.0, 1.0);
	vColor = color;
}");
	public static sbyte* cursorFragmentShader = ansi(@"#version 400
in vec4 vColor;
out vec4 fragColor;
void main()
{
	fragColor = vColor;
}");
	/// <summary>The cursor in grey, so that it shows the same through both anaglyph filters.</summary>
	public static sbyte* cursorFragmentShaderGrey = ansi(@"#version 400
in vec4 vColor;
out vec4 fragColor;
void main()
{
	fragColor = vec4(vec3(dot(vColor.rgb, vec3(0.299, 0.587, 0.114))), vColor.a);
}");

	static sbyte* ansi(string text)
	{
		return (sbyte*)Marshal.StringToHGlobalAnsi(text);
	}

	/// <summary>
	/// Compiles and links a program from the sources; a null source is left out. Returns 0, with
	/// the compiler's log on the error output, when a stage fails.
	/// </summary>
	public static uint createProgram(sbyte* vertexShaderSrc, sbyte* geometryShaderSrc, sbyte* fragmentShaderSrc)
	{
		int program = GL.CreateProgram();
		sbyte*[] sources = { vertexShaderSrc, geometryShaderSrc, fragmentShaderSrc };
		ShaderType[] types = { ShaderType.VertexShader, ShaderType.GeometryShader, ShaderType.FragmentShader };
		int status;
		for (int i = 0; i < 3; i++)
		{
			if (sources[i] == null)
			{
				continue;
			}
			int shader = GL.CreateShader(types[i]);
			GL.ShaderSource(shader, new string(sources[i]));
			GL.CompileShader(shader);
			GL.GetShader(shader, ShaderParameter.CompileStatus, out status);
			if (status == 0)
			{
				Console.Error.WriteLine(GL.GetShaderInfoLog(shader));
				GL.DeleteShader(shader);
				GL.DeleteProgram(program);
				return 0;
			}
			GL.AttachShader(program, shader);
			GL.DeleteShader(shader);
		}
		GL.LinkProgram(program);
		GL.GetProgram(program, GetProgramParameterName.LinkStatus, out status);
		if (status == 0)
		{
			Console.Error.WriteLine(GL.GetProgramInfoLog(program));
			GL.DeleteProgram(program);
			return 0;
		}
		return (uint)program;
	}

	public static void glEnable(uint cap)
	{
		GL.Enable((EnableCap)cap);
	}

	public static void glDisable(uint cap)
	{
		GL.Disable((EnableCap)cap);
	}

	public static void glDepthFunc(uint func)
	{
		GL.DepthFunc((DepthFunction)func);
	}

	public static void glBlendFunc(uint sfactor, uint dfactor)
	{
		GL.BlendFunc((BlendingFactorSrc)sfactor, (BlendingFactorDest)dfactor);
	}

	public static void glLineWidth(float width)
	{
		GL.LineWidth(width);
	}

	public static void glColor3ub(byte r, byte g, byte b)
	{
		GL.Color3(r, g, b);
	}

	public static void glColorMask(byte r, byte g, byte b, byte a)
	{
		GL.ColorMask(r != 0, g != 0, b != 0, a != 0);
	}

	public static void glBegin(uint mode)
	{
		GL.Begin((PrimitiveType)mode);
	}

	public static void glEnd()
	{
		GL.End();
	}

	public static void glVertex2f(float x, float y)
	{
		GL.Vertex2(x, y);
	}
}
