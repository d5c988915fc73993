// Stand-in for the Windows API (kernel32, user32, gdi32) that the program calls: small working
// replacements over .NET and Windows Forms.
using System;
using System.Threading;
using System.Windows.Forms;

internal static unsafe partial class Module1
{
	public static void Sleep(uint ms)
	{
		Thread.Sleep((int)ms);
	}

	public static uint GetTickCount()
	{
		return (uint)Environment.TickCount;
	}

	/// <summary>A window's device context: the window itself stands for it.</summary>
	public static HDC__* GetDC(HWND__* hwnd)
	{
		return (HDC__*)hwnd;
	}

	/// <summary>Shows the back buffer of the view whose device context hdc is.</summary>
	public static int SwapBuffers(HDC__* hdc)
	{
		PcvPanel panel = Control.FromHandle((IntPtr)hdc) as PcvPanel;
		if (panel == null || panel.glContext == null)
		{
			return 0;
		}
		panel.glContext.SwapBuffers();
		return 1;
	}
}
