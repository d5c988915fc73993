/*
 * Holds texture-rendering state with no behaviour here: shader source pointers, unmanaged vertex
 * and UV arrays with counts, OpenGL object names for left and right texture, depth and pixel
 * buffers, a program, image size and a stereo flag.
 */
using System;

public partial class PcvTexture
{
	unsafe public sbyte *vertexShaderSrc;
	unsafe public sbyte *geometryShaderSrc;
	unsafe public sbyte *fragmentShaderSrc;

	public int vertex_cnt;
	public int alloc_cnt;

	unsafe public float *vertex_data;
	unsafe public float *uv_data;
    public UInt32 oglVertexBuffer;
    public UInt32 oglUvBuffer;
    public UInt32 oglTextureBufferL;
    public UInt32 oglTextureBufferR;
    public UInt32 oglDepthBufferL;
    public UInt32 oglDepthBufferR;
    public UInt32 oglPixelBufferL;
    public UInt32 oglPixelBufferR;
    public UInt32 oglDepthPBOL;
    public UInt32 oglDepthPBOR;
    public UInt32 oglProgram;

	public int iSize;
	public int jSize;

	public bool stereo;
}
