using System.Drawing.Imaging;
using OpenTK.Graphics.OpenGL;
using System.Threading;

public unsafe partial class TetraModel
{
	public static Mutex mutex = new Mutex();

	public int tetra_cnt = 0; // amount of tetras for sure less than 2 bln.
	public int point_cnt = 0; // amount of points for sure less than 2 bln.
	public int index_cnt = 0; // amount of indexes for sure less than 2 bln.
	public int vertex_cnt = 0; // amount of vertex for sure less than 2 bln.
	public int* vertex_data = null;
	public uint* color_data = null;
	public uint* index_data = null;

	public uint oglVertexBuffer;
	public uint oglColorBuffer;
	public uint oglIndexBuffer;

	/// <summary>
	/// Leaves color_data, tetra_cnt and vertex_cnt as they are; they are set fresh only by
	/// updateVertexSlave.
	/// </summary>
	public void init()
	{
		vertex_data = null;
		point_cnt = 0;
		index_cnt = 0;
		index_data = null;
	}

	/// <summary>
	/// Master only; slaves share these arrays through updateVertexSlave, so freeing them from a
	/// slave would double-free.
	/// </summary>
	public void deleteMaster() {
	  if (vertex_data != null)
		Native.free(vertex_data);

	  if (index_data != null)
		Native.free(index_data);

	  if (color_data != null)
		Native.free(color_data);

	  // point_cnt and vertex_cnt are left unchanged, but their data is gone.
	  index_cnt = 0;
	  tetra_cnt = 0;
	  vertex_data = null;
	  index_data = null;
	  color_data = null;
	}

	public void updateVertexSlave(TetraModel master)
	{
	  tetra_cnt = master.tetra_cnt;
	  point_cnt = master.point_cnt;
	  vertex_data = master.vertex_data;
	  vertex_cnt = master.vertex_cnt;
	  index_data = master.index_data;
	  index_cnt = master.index_cnt;
	  color_data = master.color_data;
	}
}	// class TetraModel
