// Stand-in for the devices' drivers: the 3D mouse's SDK (Si*) and the FTDI chip of the stealth
// mouse (FT_*). No device is present, so the program goes on without one.
internal static unsafe partial class Module1
{
	/// <summary>SPW_DLL_LOAD_ERROR: the 3D mouse's driver is not there.</summary>
	public static int SiInitialize()
	{
		return 4;
	}

	public static int SiTerminate()
	{
		return 0;
	}

	/// <summary>FT_DEVICE_NOT_FOUND: no stealth mouse is plugged in.</summary>
	public static uint FT_Open(int deviceNumber, void** handle)
	{
		*handle = null;
		return 2;
	}

	public static uint FT_Close(void* handle)
	{
		return 0;
	}
}
