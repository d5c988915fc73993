/*
 * A per-layer geometry record holding unmanaged vertex, normal and colour arrays, element offsets
 * and counts, OpenGL buffer handles, and the layer's width, style and feature code. init clears
 * the pointers and counts and stores those settings. updateVertexSlave makes this model share a
 * master model's arrays.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

public partial class VectorModel {
	public static Mutex mutex;
	public int layerId;
	public string code;
	public int vertex_cnt;
	public unsafe int* vertex_data;
	public unsafe uint* normal_data;
	public unsafe uint* color_data;
	public unsafe int* elementStartOffset;
	public unsafe int* elementVertexCount;
	public int elementCount;
	public uint oglVertexBuffer;
	public uint oglNormalBuffer;
	public int shapeCount;
	public float lineWidth;
	public uint lineStyle;
	public unsafe ShapeMeasurementInfo** shapeMeasurementInfo;
	public Tesselator tesselator;
	public uint oglColorBuffer;

	public unsafe void init(int id, float lineWidth, uint lStyle, string featureCode) {
		vertex_data = null;
		color_data = null;
		normal_data = null;
		vertex_cnt = 0;
		shapeMeasurementInfo = null;
		shapeCount = 0;
		layerId = id;
		this.lineWidth = lineWidth;
		lineStyle = lStyle;
		code = featureCode;
	}

	/// <summary>
	/// Copies pointers, not data, so slave and master read the same memory and a change through
	/// either is seen by both.
	/// </summary>
	public unsafe void updateVertexSlave(VectorModel master) {
		normal_data = master.normal_data;
		vertex_data = master.vertex_data;
		color_data = master.color_data;
		vertex_cnt = master.vertex_cnt;
		elementCount = master.elementCount;
		tesselator = master.tesselator;
		shapeCount = master.shapeCount;
		shapeMeasurementInfo = master.shapeMeasurementInfo;
	}
}
