/// <summary>
/// The C runtime's free, for the model arrays that Module1.malloc allocated.
/// </summary>
internal static unsafe class Native
{
	public static void free(void* p)
	{
		Module1.free(p);
	}
}
