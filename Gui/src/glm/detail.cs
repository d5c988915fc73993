namespace glm.detail
{
	/// <summary>
	/// A 4x4 matrix of doubles (128 bytes).
	/// </summary>
	public unsafe struct tmat4x4
	{
		public fixed double m[16];
	}

	/// <summary>
	/// A 3x3 matrix of doubles.
	/// </summary>
	public unsafe struct tmat3x3
	{
		public fixed double m[9];
	}
}
