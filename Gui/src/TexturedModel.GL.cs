/*
 * Builds and draws textured triangle models for a master and slave view. updateVertexMaster
 * expands the caller's indexed points and uvs into one vertex and one uv per triangle corner, and
 * copies the bitmap into a packed BGRA array. transmitVertexData then uploads these into the GL
 * buffers and texture, and draw binds them to attributes 0 and 2. In addModel the master builds,
 * uploads and appends a model, sets masterReady, waits for slaveReady and frees the caller's
 * arrays. The slave waits for masterReady and takes the master's newest model.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;

/// <summary>
/// Triangles with a texture: a vertex (three ints in UOR) and a uv per corner; the texture is held
/// as BGRA bytes.
/// </summary>
public unsafe partial class TexturedModel
{
	public void createBuffers()
	{
		oglVertexBuffer = (uint)GL.GenBuffer();
		oglUVBuffer = (uint)GL.GenBuffer();
		oglTextureBuffer = (uint)GL.GenTexture();
	}

	public void updateVertexMaster(int pointCnt, int triangleCnt, int* points, float* uvs, int* triangles, int* uvMaps, Bitmap texture)
	{
		// Corners are not shared, because triangles and uvMaps index separately, so one point can
		// carry a different uv in each triangle. For example, 2 triangles give 6 vertices: 72
		// bytes of positions and 48 bytes of uvs.
		vertex_cnt = 3 * triangleCnt;
		elementCount = triangleCnt;
		// Max with 1 keeps the allocation non-zero when there are no triangles.
		vertex_data = (int*)Module1.malloc((ulong)Math.Max(vertex_cnt, 1) * 12);
		uv_data = (float*)Module1.malloc((ulong)Math.Max(vertex_cnt, 1) * 8);
		for (int k = 0; k < vertex_cnt; k++)
		{
			for (int i = 0; i < 3; i++)
			{
				// triangles[k] is the point index of corner k, and each point is three ints.
				vertex_data[3 * k + i] = points[3 * triangles[k] + i];
			}
			// uvMaps[k] picks corner k's uv pair independently of its point index.
			uv_data[2 * k] = uvs[2 * uvMaps[k]];
			uv_data[2 * k + 1] = uvs[2 * uvMaps[k] + 1];
		}
		textureWidth = (uint)texture.Width;
		textureHeight = (uint)texture.Height;
		// Four bytes a pixel, so a 256 by 128 texture needs 131072 bytes.
		textureCompressedSize = textureWidth * textureHeight * 4;
		textureCompressed = (byte*)Module1.malloc(textureCompressedSize);
		// Format32bppArgb lays each pixel out in memory as B, G, R, A, which is why the upload
		// declares Bgra.
		BitmapData bits = texture.LockBits(new Rectangle(0, 0, texture.Width, texture.Height), ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
		for (int y = 0; y < texture.Height; y++)
		{
			// The copy goes row by row because Stride can be wider than width times 4, while the
			// destination rows are packed.
			Buffer.MemoryCopy((byte*)bits.Scan0 + y * bits.Stride, textureCompressed + y * textureWidth * 4, textureWidth * 4, textureWidth * 4);
		}
		texture.UnlockBits(bits);
	}

	public void transmitVertexData()
	{
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglVertexBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(vertex_cnt * 12), (IntPtr)vertex_data, BufferUsageHint.StaticDraw);
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglUVBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(vertex_cnt * 8), (IntPtr)uv_data, BufferUsageHint.StaticDraw);
		GL.BindTexture(TextureTarget.Texture2D, oglTextureBuffer);
		GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
		GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);
		GL.TexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba, (int)textureWidth, (int)textureHeight, 0, OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, (IntPtr)textureCompressed);
	}

	public void draw()
	{
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglVertexBuffer);
		GL.EnableVertexAttribArray(0);
		// The integer pointer keeps the UOR coordinates as ints for the shader's ivec3 input.
		GL.VertexAttribIPointer(0, 3, VertexAttribIntegerType.Int, 0, IntPtr.Zero);
		// The textured shaders read only locations 0 and 2.
		GL.DisableVertexAttribArray(1);
		GL.BindBuffer(BufferTarget.ArrayBuffer, oglUVBuffer);
		GL.EnableVertexAttribArray(2);
		GL.VertexAttribPointer(2, 2, VertexAttribPointerType.Float, false, 0, 0);
		GL.BindTexture(TextureTarget.Texture2D, oglTextureBuffer);
		GL.DrawArrays(PrimitiveType.Triangles, 0, vertex_cnt);
	}

	/// <summary>The GL objects only: a slave shares its master's arrays.</summary>
	public void free()
	{
		GL.DeleteBuffer(oglVertexBuffer);
		GL.DeleteBuffer(oglUVBuffer);
		GL.DeleteTexture(oglTextureBuffer);
	}
}

public unsafe partial class TexturedModelArray
{
	/// <summary>The texture's first row is the image's top, where v is 1.</summary>
	public static sbyte* shader_vertex_textured = (sbyte*)Marshal.StringToHGlobalAnsi(@"#version 400
uniform dmat4 mvp;
layout(location = 0) in ivec3 vertex;
layout(location = 2) in vec2 uv;
out vec2 vUv;
void main()
{
	gl_Position = vec4(mvp * dvec4(vertex, 1.0));
	vUv = vec2(uv.x, 1.0 - uv.y);
}");
	/// <summary>
	/// Colour comes from the texture and opacity from the alpha uniform; the texture's own alpha is
	/// dropped.
	/// </summary>
	public static sbyte* shader_fragment_textured = (sbyte*)Marshal.StringToHGlobalAnsi(@"#version 400
uniform sampler2D image;
uniform float alpha;
in vec2 vUv;
out vec4 fragColor;
void main()
{
	fragColor = vec4(texture(image, vUv).rgb, alpha);
}");

	public unsafe void createProgram()
	{
		oglProgram = Module1.createProgram(vertexShaderSrc, null, fragmentShaderSrc);
	}

	/// <summary>
	/// As VectorModelArray's: the master builds the model from the caller's arrays and frees them,
	/// the slave takes the master's newest one.
	/// </summary>
	public bool addModel(int pointCnt, int triangleCnt, int* points, float* uvs, int* triangles, int* uvMaps, Bitmap texture)
	{
		// Without a program this returns false and leaves the caller's arrays unfreed.
		if (oglProgram == 0)
		{
			return false;
		}
		TexturedModel model = new TexturedModel();
		model.init();
		model.createBuffers();
		if (isMaster)
		{
			model.updateVertexMaster(pointCnt, triangleCnt, points, uvs, triangles, uvMaps, texture);
			model.transmitVertexData();
			append(model);
			masterReady = true;
			// Only after the slave has taken the model are the caller's arrays freed. The bitmap
			// is not freed here.
			while (!slaveReady)
			{
				Module1.Sleep(10);
			}
			Module1.free(points);
			Module1.free(uvs);
			Module1.free(triangles);
			Module1.free(uvMaps);
		}
		else
		{
			while (!masterReady)
			{
				Module1.Sleep(10);
			}
			// The last model is the one the master appended just before setting masterReady.
			model.updateVertexSlave(master.models[master.models.Length - 1]);
			model.transmitVertexData();
			append(model);
			slaveReady = true;
		}
		return true;
	}

	void append(TexturedModel model)
	{
		// The array grows by one on every add.
		Array.Resize(ref models, models.Length + 1);
		models[models.Length - 1] = model;
	}

	public override void updateUniform(SnapMouse* snap, ProjectionImageData* view, glm.detail.tmat4x4* dvp, [MarshalAs(UnmanagedType.U1)] bool anaglyph, [MarshalAs(UnmanagedType.U1)] bool rightFrame, [MarshalAs(UnmanagedType.U1)] bool lineKernel)
	{
		setMatrix(oglProgram, dvp);
	}

	public override void setAlpha(float alpha)
	{
		setAlpha(oglProgram, alpha);
	}

	public override void draw()
	{
		GL.UseProgram(oglProgram);
		foreach (TexturedModel model in models)
		{
			model.draw();
		}
		unbindVertexArrays();
		GL.UseProgram(0);
	}
}
