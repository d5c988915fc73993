/*
 * Plain mutable record with no methods: ints, uint counters, a flag and an unmanaged sbyte
 * pointer.
 */
using System.Runtime.CompilerServices;
using System.Security;

public class ThreadReadShape
{
	public int id;

	public int nThread;

	public unsafe sbyte* buffer;

	public uint offset;

	public uint lines;

	public uint linesLeft;

	public bool shapeContinues;
}
