/*
 * Stores one textured mesh per frame as native arrays (positions, normals, UVs and a compressed
 * texture) plus GL buffer handles. A master model owns the native memory and frees it in
 * deleteMaster. A slave copies the master's pointers and sizes, so both share one allocation.
 * TexturedModelArray holds the per-frame models. The array initialised as master publishes itself
 * in the static master field, and other arrays build their models from it with cloneFromMaster.
 */
using System;
using System.Drawing.Imaging;
using OpenTK.Graphics.OpenGL;
using System.Windows.Forms;
using System.Runtime;
using System.Threading;
using System.Runtime.ExceptionServices;

public unsafe partial class TexturedModel
{
	public static Mutex mutex = new Mutex();

	public int vertex_cnt;
	public int* vertex_data = null;
	public uint* normal_data = null;

	public int elementCount;

	public uint oglVertexBuffer;
	public uint oglNormalBuffer;
	public uint oglUVBuffer;
	public float* uv_data = null;

	public uint textureWidth;
	public uint textureHeight;

	public uint textureCompressedSize;
	public byte* textureCompressed = null;

	public uint oglTextureBuffer;

	public void init()
	{
		vertex_data = null;
		uv_data = null;
		normal_data = null;
		vertex_cnt = 0;
	}

	/// <summary>
	/// Each array is freed only if non-null, and afterwards the pointers are nulled and the counts
	/// zeroed, so a repeated call frees nothing twice. Slaves that copied these pointers still hold
	/// them after this runs.
	/// </summary>
	public void deleteMaster()
	{
		if (vertex_data != null)
		  Native.free(vertex_data);

		if (normal_data != null)
		  Native.free(normal_data);

		if (uv_data != null)
		  Native.free(uv_data);

		if (textureCompressed != null)
		  Native.free(textureCompressed);

		vertex_cnt = 0;
		elementCount = 0;
		vertex_data = null;
		uv_data = null;
		normal_data = null;
		textureCompressed = null;
	
	}

	/// <summary>
	/// The pointers are copied, not the data. The slave's arrays stay valid only until the master's
	/// deleteMaster frees them. GL handles are not copied, so each slave keeps its own buffers.
	/// </summary>
	public void updateVertexSlave(TexturedModel master) {
	  normal_data = master.normal_data;
	  vertex_data = master.vertex_data;
	  uv_data = master.uv_data;
	  vertex_cnt = master.vertex_cnt;
	  elementCount = master.elementCount;
	  textureCompressed = master.textureCompressed;
	  textureCompressedSize = master.textureCompressedSize;
	  textureWidth = master.textureWidth;
	  textureHeight = master.textureHeight;
	}
}

public unsafe partial class TexturedModelArray: ModelArray
{
	public static TexturedModelArray master;
	public TexturedModel[] models;
	public sbyte * vertexShaderSrc;
	public sbyte * fragmentShaderSrc;

	
	public override void init(bool initAsMaster)
	{		
		base.init(initAsMaster);

		vertexShaderSrc = shader_vertex_textured;
		fragmentShaderSrc = shader_fragment_textured;
		models = new TexturedModel[0];

		// cloneFromMaster reads master.models, so the master array must be initialised before any
		// slave clones from it.
		if (isMaster)
		 {
		  master = this;
		 }
	}

	public void clear()
	{
		// Every model releases its own buffers through free. Only the master also frees the native
		// arrays, because slave models share that memory.
		for (int frame = 0; frame < models.Length; frame++)
		  {		  			
			models[frame].free();
	  		if (isMaster)
	  		  models[frame].deleteMaster();
	  	  }
		// The field is reset to an empty array rather than null, so later loops and free still
		// work.
		models = new TexturedModel[0];
	}

	public override void free()
	{
		base.free();

		foreach (var model in models)
		 {
		  model.free();
		 }

		GC.KeepAlive(this);
	}

	public void cloneFromMaster() {
	  TexturedModel[] masterModels = master.models;

	  int size = masterModels.Length;
	  models = new TexturedModel[size];

	  for (int frame = 0; frame < models.Length; frame++)
		 {
	  		models[frame] = new TexturedModel();
	  		models[frame].init();
	  
	  		// The buffers must exist and the master's data pointers must be copied before
	  		// transmitVertexData uploads them. For example, a master with 3 frames yields 3 slave
	  		// models, each with its own GL buffers.
	  		models[frame].createBuffers();
	  		models[frame].updateVertexSlave(masterModels[frame]);
	  		models[frame].transmitVertexData();	  			  
		}

	  GC.KeepAlive(this);
	}
}
