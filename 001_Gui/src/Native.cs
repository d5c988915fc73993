/// <summary>
/// The C runtime's free, for the model arrays that Module1.arp allocated.
/// </summary>
internal static unsafe class Native
{
	public static void free(void* p)
	{
		Module1.aro(p);
	}
}
