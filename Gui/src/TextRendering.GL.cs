using System;
using System.Drawing;
using System.Drawing.Imaging;
using OpenTK.Graphics.OpenGL;

/// <summary>
/// Text drawn with System.Drawing into an image, which goes to the view as a textured quad.
/// </summary>
public partial class TextRendering
{
	uint oglTexture;
	static readonly Font font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold, GraphicsUnit.Pixel);

	public unsafe void createProgram()
	{
		oglProgram = Module1.createProgram(vertexShaderSrc, geometryShaderSrc, fragmentShaderSrc);
		oglVertexArray = (uint)GL.GenVertexArray();
		oglVertexBuffer = (uint)GL.GenBuffer();
		oglTexture = (uint)GL.GenTexture();
	}

	/// <summary>
	/// Draws text in colour, scale times its size, with its top left corner at (x, y) pixels from
	/// the top left of a view of width by height pixels.
	/// </summary>
	public void drawText(string text, int x, int y, int width, int height, Color color, float scale = 1f)
	{
		if (oglProgram == 0 || string.IsNullOrEmpty(text))
		{
			return;
		}
		Size size = System.Windows.Forms.TextRenderer.MeasureText(text, font);
		using (Bitmap image = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1)))
		{
			using (Graphics g = Graphics.FromImage(image))
			{
				g.Clear(Color.Transparent);
				using (Brush brush = new SolidBrush(color))
				{
					g.DrawString(text, font, brush, 0, 0);
				}
			}
			BitmapData bits = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			GL.BindTexture(TextureTarget.Texture2D, oglTexture);
			GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Nearest);
			GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Nearest);
			GL.TexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba, image.Width, image.Height, 0, OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, bits.Scan0);
			image.UnlockBits(bits);
		}
		float left = 2f * x / width - 1, right = 2f * (x + size.Width * scale) / width - 1;
		float top = 1 - 2f * y / height, bottom = 1 - 2f * (y + size.Height * scale) / height;
		drawQuad(oglProgram, oglVertexArray, oglVertexBuffer, oglTexture, left, bottom, right, top);
	}

	/// <summary>
	/// Draws a texture over the rectangle from (left, bottom) to (right, top) in window
	/// coordinates (-1 to 1), its first row at the top, blended by its alpha.
	/// </summary>
	public static void drawQuad(uint program, uint vertexArray, uint vertexBuffer, uint texture, float left, float bottom, float right, float top)
	{
		float[] quad = { left, top, 0, 0, right, top, 1, 0, left, bottom, 0, 1, right, bottom, 1, 1 };
		GL.UseProgram(program);
		GL.BindVertexArray(vertexArray);
		GL.BindBuffer(BufferTarget.ArrayBuffer, vertexBuffer);
		GL.BufferData(BufferTarget.ArrayBuffer, (IntPtr)(quad.Length * 4), quad, BufferUsageHint.StreamDraw);
		GL.EnableVertexAttribArray(0);
		GL.VertexAttribPointer(0, 2, VertexAttribPointerType.Float, false, 16, 0);
		GL.EnableVertexAttribArray(2);
		GL.VertexAttribPointer(2, 2, VertexAttribPointerType.Float, false, 16, 8);
		GL.BindTexture(TextureTarget.Texture2D, texture);
		GL.Enable(EnableCap.Blend);
		GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
		GL.DrawArrays(PrimitiveType.TriangleStrip, 0, 4);
		GL.Disable(EnableCap.Blend);
		ModelArray.unbindVertexArrays();
		GL.BindVertexArray(0);
		GL.UseProgram(0);
	}

	public void free()
	{
		if (oglProgram != 0)
		{
			GL.DeleteProgram(oglProgram);
			GL.DeleteVertexArray(oglVertexArray);
			GL.DeleteBuffer(oglVertexBuffer);
			GL.DeleteTexture(oglTexture);
			oglProgram = 0;
		}
	}
}
