/*
 * Holds the shader sources, vertex, normal, UV and texture data, and GL object ids for one shape
 * array. One instance can act as master: it owns the tesselator, registers itself in the static
 * master field, and creates the shared mutex. The static ready flags are shared by every instance.
 */
using System.Drawing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

public class TetraShapeArray
{
  public static TetraShapeArray master = null;
  public static Mutex mutex;
  public bool showFill;
  public bool isMaster;
  public unsafe sbyte* vertexShaderSrc;
  public unsafe sbyte* geometryShaderSrc;
  public unsafe sbyte* fragmentShaderSrc;
  public int vertex_cnt;
  public unsafe int* vertex_data;
  public unsafe uint* texture_data;
  public unsafe uint* normal_data;
  public int elementCount;
  public uint oglVertexBuffer;
  public uint oglNormalBuffer;
  public unsafe float* uv_data;
  public Bitmap texture;
  public uint oglUVBuffer;
  public uint oglTextureBuffer;
  public uint oglVertexArrayBuffer;
  public Tesselator tesselator;
  public uint oglProgram;
  public static bool masterReady = false;
  public static bool slaveReady = false;

  /// <summary>
  /// Points the shaders at the module's shader texts, with no geometry shader, and clears the data
  /// pointers. Only a master continues and replaces the static master, its ready flag and its
  /// mutex.
  /// </summary>
  public unsafe void init([MarshalAs(UnmanagedType.U1)] bool initAsMaster)
  {
    this.vertexShaderSrc = Module1.tetraShapeVertexShader;
    this.geometryShaderSrc = null;
    this.fragmentShaderSrc = Module1.tetraShapeFragmentShader;
    this.vertex_data = null;
    this.uv_data = null;
    this.normal_data = null;
    this.vertex_cnt = 0;
    this.isMaster = initAsMaster;
    if (!initAsMaster)
      return;
    this.tesselator = new Tesselator();
    TetraShapeArray.master = this;
    TetraShapeArray.masterReady = false;
    TetraShapeArray.mutex = new Mutex();
  }

  /// <summary>
  /// Does nothing on a non-master; on the master it clears both static ready flags.
  /// </summary>
  public void initTesselation()
  {
    if (!this.isMaster)
      return;
    TetraShapeArray.masterReady = false;
    TetraShapeArray.slaveReady = false;
  }

  public TetraShapeArray()
  {
  }
}
