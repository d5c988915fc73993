using System;
using OpenTK.Graphics.OpenGL;

/// <summary>
/// The engine's images of a view, left and right: iSize rows of jSize ARGB pixels, the top row
/// first, drawn over the whole view.
/// </summary>
public partial class PcvTexture
{
	public unsafe void init(int iSize, int jSize, bool stereo)
	{
		this.iSize = iSize;
		this.jSize = jSize;
		this.stereo = stereo;
		vertexShaderSrc = Module1.quadVertexShader;
		geometryShaderSrc = null;
		fragmentShaderSrc = Module1.quadFragmentShader;
	}

	public unsafe void createProgram()
	{
		oglProgram = Module1.createProgram(vertexShaderSrc, geometryShaderSrc, fragmentShaderSrc);
		oglVertexBuffer = (uint)GL.GenBuffer();
		oglTextureBufferL = (uint)GL.GenTexture();
		oglTextureBufferR = (uint)GL.GenTexture();
	}

	/// <summary>Takes the images; the right one only in stereo.</summary>
	public unsafe void upload(uint* left, uint* right)
	{
		upload(oglTextureBufferL, left);
		if (stereo)
		{
			upload(oglTextureBufferR, right);
		}
	}

	unsafe void upload(uint texture, uint* image)
	{
		GL.BindTexture(TextureTarget.Texture2D, texture);
		GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Nearest);
		GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Nearest);
		GL.TexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba, jSize, iSize, 0, PixelFormat.Bgra, PixelType.UnsignedByte, (IntPtr)image);
	}

	/// <summary>Takes an image of its own size in place of the engine's, for playback.</summary>
	public void upload(bool rightFrame, System.Drawing.Bitmap image)
	{
		System.Drawing.Imaging.BitmapData bits = image.LockBits(new System.Drawing.Rectangle(0, 0, image.Width, image.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
		GL.BindTexture(TextureTarget.Texture2D, rightFrame ? oglTextureBufferR : oglTextureBufferL);
		GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
		GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);
		GL.TexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba, image.Width, image.Height, 0, PixelFormat.Bgra, PixelType.UnsignedByte, bits.Scan0);
		image.UnlockBits(bits);
	}

	/// <summary>Draws the image over the view, shift moving it sideways (2 is the view's width).</summary>
	public void draw(bool rightFrame, float shift)
	{
		GL.Disable(EnableCap.DepthTest);
		TextRendering.drawQuad(oglProgram, 0, oglVertexBuffer, rightFrame && stereo ? oglTextureBufferR : oglTextureBufferL, shift - 1, -1, shift + 1, 1);
	}

	public void free()
	{
		if (oglProgram != 0)
		{
			GL.DeleteProgram(oglProgram);
			GL.DeleteBuffer(oglVertexBuffer);
			GL.DeleteTexture(oglTextureBufferL);
			GL.DeleteTexture(oglTextureBufferR);
			oglProgram = 0;
		}
	}
}
