/// <summary>
/// The settings' stereo mode, its combo box index plus one.
/// </summary>
public enum OpenGLStereoModes
{
	MONO = 1,
	ANAGLYPH = 2,
	SWAP_LR = 3
}
