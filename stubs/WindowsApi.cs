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

	/// <summary>The window style that full screen saves and puts back.</summary>
	public static uint savedWindowStyle;
	static int cursorCounter;

	/// <summary>Counts shows up and hides down; the cursor shows while the count is 0 or more.</summary>
	public static int ShowCursor(int show)
	{
		cursorCounter += show != 0 ? 1 : -1;
		if (show != 0 && cursorCounter == 0)
		{
			Cursor.Show();
		}
		else if (show == 0 && cursorCounter == -1)
		{
			Cursor.Hide();
		}
		return cursorCounter;
	}

	/// <summary>SM_CXSCREEN (0) and SM_CYSCREEN (1): the primary screen's size.</summary>
	public static int GetSystemMetrics(int index)
	{
		switch (index)
		{
		case 0:
			return Screen.PrimaryScreen.Bounds.Width;
		case 1:
			return Screen.PrimaryScreen.Bounds.Height;
		default:
			return 0;
		}
	}

	const int GWL_STYLE = -16;
	const int GWL_EXSTYLE = -20;
	const uint WS_OVERLAPPEDWINDOW = 0x00CF0000;
	const uint WS_CAPTION = 0x00C00000;
	const uint WS_VISIBLE = 0x10000000;
	const uint WS_EX_TOPMOST = 0x8;

	/// <summary>The style (GWL_STYLE) or extended style (GWL_EXSTYLE) of the window.</summary>
	public static int GetWindowLongW(HWND__* hwnd, int index)
	{
		Form form = Control.FromHandle((IntPtr)hwnd) as Form;
		if (form == null)
		{
			return 0;
		}
		if (index == GWL_EXSTYLE)
		{
			return form.TopMost ? (int)WS_EX_TOPMOST : 0;
		}
		return (int)((form.FormBorderStyle != FormBorderStyle.None ? WS_OVERLAPPEDWINDOW : 0) | (form.Visible ? WS_VISIBLE : 0));
	}

	/// <summary>A style with a caption gives the window a sizable border, one without none.</summary>
	public static long SetWindowLongPtrW(HWND__* hwnd, int index, long value)
	{
		long old = GetWindowLongW(hwnd, index);
		Form form = Control.FromHandle((IntPtr)hwnd) as Form;
		if (form != null && index == GWL_STYLE)
		{
			form.FormBorderStyle = (value & WS_CAPTION) != 0 ? FormBorderStyle.Sizable : FormBorderStyle.None;
		}
		else if (form != null && index == GWL_EXSTYLE)
		{
			form.TopMost = (value & WS_EX_TOPMOST) != 0;
		}
		return old;
	}

	/// <summary>
	/// Moves and sizes the window unless SWP_NOMOVE (2) or SWP_NOSIZE (1); after HWND_TOPMOST (-1)
	/// it stays on top.
	/// </summary>
	public static int SetWindowPos(HWND__* hwnd, HWND__* insertAfter, int x, int y, int cx, int cy, uint flags)
	{
		Control window = Control.FromHandle((IntPtr)hwnd);
		if (window == null)
		{
			return 0;
		}
		if ((flags & 2) == 0)
		{
			window.Location = new System.Drawing.Point(x, y);
		}
		if ((flags & 1) == 0)
		{
			window.Size = new System.Drawing.Size(cx, cy);
		}
		if (insertAfter == (HWND__*)(-1) && window is Form)
		{
			((Form)window).TopMost = true;
		}
		return 1;
	}

	public static int SetWindowPos(HWND__* hwnd, int insertAfter, int x, int y, int cx, int cy, int flags)
	{
		return SetWindowPos(hwnd, (HWND__*)insertAfter, x, y, cx, cy, (uint)flags);
	}
}
