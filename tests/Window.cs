using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>The main window as the program opens it, in a program folder of its own.</summary>
public static class Window
{
	/// <summary>A program folder with the settings that the program ships.</summary>
	public static string ProgramDir()
	{
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(dir);
		File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.ini"), Path.Combine(dir, "settings.ini"));
		return dir;
	}

	public static Gui.Form1 Open(string dir)
	{
		Gui.Form1 form = new Gui.Form1(dir, 0);
		form.Show();
		Application.DoEvents();
		return form;
	}

	/// <summary>Closing a window that is not a dialog disposes it.</summary>
	public static void Close(Gui.Form1 form)
	{
		form.Close();
		Assert.True(form.IsDisposed);
	}

	public static T Field<T>(object form, string name)
	{
		return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
	}

	public static object Call(object form, string name, params object[] args)
	{
		return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
	}

	/// <summary>
	/// Runs action while the user answers each dialog that opens: answer gets it and says
	/// whether it is done with. Returns the titles of the dialogs answered.
	/// </summary>
	public static List<string> Answering(Func<Form, bool> answer, Action action)
	{
		List<string> answered = new List<string>();
		Timer timer = new Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			List<Form> open = new List<Form>();
			foreach (Form form in Application.OpenForms)
			{
				open.Add(form);
			}
			foreach (Form form in open)
			{
				if (form.Modal && answer(form))
				{
					answered.Add(form.Text);
				}
			}
		};
		timer.Start();
		try
		{
			action();
		}
		finally
		{
			timer.Dispose();
		}
		return answered;
	}

	/// <summary>Lets the window's timers run until done says so, for five seconds at most.</summary>
	public static void Pump(Func<bool> done)
	{
		DateTime end = DateTime.Now.AddSeconds(5);
		while (!done() && DateTime.Now < end)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(10);
		}
		Assert.True(done());
	}

	/// <summary>Recorded frames are JPEG images, whose colours come back within a few steps.</summary>
	public static void Near(Color expected, Color actual)
	{
		Assert.True(Math.Abs(expected.R - actual.R) + Math.Abs(expected.G - actual.G) + Math.Abs(expected.B - actual.B) < 60, actual.ToString());
	}
}
