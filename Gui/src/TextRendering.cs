public partial class TextRendering
{
	unsafe public sbyte *vertexShaderSrc;
	unsafe public sbyte *geometryShaderSrc;
	unsafe public sbyte *fragmentShaderSrc;
	public uint oglVertexArray;
	public uint oglVertexBuffer;
	public uint oglProgram;
	/// <summary>
	/// Borrows Module1's quad vertex and fragment sources by pointer, copying no text, and clears
	/// the geometry source.
	/// </summary>
	unsafe public void init ()
	{
		vertexShaderSrc = Module1.quadVertexShader;
		geometryShaderSrc = null;
		fragmentShaderSrc = Module1.quadFragmentShader;
	}
}
