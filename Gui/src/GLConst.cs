/// <summary>
/// The OpenGL enum values that the views pass to Module1's GL entry points.
/// </summary>
public static class GLConst
{
	public const uint GL_LINE_STRIP = 0x0003;
	public const uint GL_LESS = 0x0201;
	public const uint GL_ALWAYS = 0x0207;
	public const uint GL_SRC_ALPHA = 0x0302;
	public const uint GL_ONE_MINUS_SRC_ALPHA = 0x0303;
	public const uint GL_DEPTH_TEST = 0x0B71;
	public const uint GL_BLEND = 0x0BE2;
}
