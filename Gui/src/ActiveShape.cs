/*
 * Holds unmanaged buffers for one drawable shape: flat int vertex data, per-element start offsets
 * and vertex counts, shader sources and OpenGL handles. init points the shader sources at
 * Module1's shape shaders and sizes every buffer for 10 vertices. realloc grows the buffers when a
 * larger vertex count arrives. Dispose(true) hands teardown to destroy.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public partial class ActiveShape : IDisposable {
	public Tesselator tesselator;
	public unsafe ShapeMeasurementInfo* shapeMeasurementInfo;
	public unsafe sbyte* vertexShaderSrc;
	public unsafe sbyte* geometryShaderSrc;
	public unsafe sbyte* fragmentShaderSrc;
	public int vertex_cnt;
	public int alloc_cnt;
	public unsafe int* vertex_data;
	public unsafe int* elementStartOffset;
	public unsafe int* elementVertexCount;
	public int elementCount;
	public uint oglVertexBuffer;
	public uint oglColorBuffer;
	public uint oglProgram;

	public unsafe void init([MarshalAs(UnmanagedType.U1)] bool anaglyph) {
		vertexShaderSrc = Module1.shapeVertexShader;
		geometryShaderSrc = null;
		fragmentShaderSrc = Module1.shapeFragmentShader;
		vertex_data = null;
		vertex_cnt = 0;
		alloc_cnt = 10;
		// 120 bytes is alloc_cnt 10 times three 4-byte ints, so vertex_data holds three ints per
		// vertex.
		vertex_data = (int*)Module1.malloc(120ul);
		elementVertexCount = (int*)Module1.malloc(intArrayBytes((ulong)alloc_cnt));
		elementStartOffset = (int*)Module1.malloc(intArrayBytes((ulong)alloc_cnt));
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns count*4 bytes, but saturates to ulong.MaxValue once count exceeds 0x3FFFFFFFFFFFFFFF
	/// so the product cannot wrap into a small size.
	/// </summary>
	static ulong intArrayBytes(ulong count) {
		return count <= 0x3FFFFFFFFFFFFFFFul ? count * 4ul : ulong.MaxValue;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	unsafe bool realloc(int vertexCnt) {
		// Growing frees and reallocates without copying, so existing contents are lost; a count
		// that already fits keeps the buffers untouched.
		if (vertexCnt <= alloc_cnt) {
			return true;
		}
		if (null != vertex_data) {
			Module1.free(vertex_data);
			vertex_data = null;
		}
		if (null != elementVertexCount) {
			Module1.free(elementVertexCount);
			elementVertexCount = null;
		}
		if (null != elementStartOffset) {
			Module1.free(elementStartOffset);
			elementStartOffset = null;
		}
		vertex_data = (int*)Module1.malloc(intArrayBytes((ulong)(vertexCnt * 3)));
		elementVertexCount = (int*)Module1.malloc(intArrayBytes((ulong)vertexCnt));
		elementStartOffset = (int*)Module1.malloc(intArrayBytes((ulong)vertexCnt));
		// A null vertex_data zeroes both counts and reports failure.
		if (null != vertex_data) {
			alloc_cnt = vertexCnt;
			return true;
		} else {
			vertex_cnt = 0;
			alloc_cnt = 0;
			return false;
		}
	}

	/// <summary>
	/// destroy runs only on the explicit Dispose path, never from finalization.
	/// </summary>
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			destroy();
		}
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
