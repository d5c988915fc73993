/*
 * Starts the Windows Forms GUI. It marks the process DPI-aware on systems whose OS major version
 * is 6 or later, sets rendering defaults, and reads an optional integer from the first
 * command-line argument. It then runs Form1 centered on screen with the executable's own icon,
 * passing the startup folder and that integer.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Calnevel.TerraStereoExe;
using Point = System.Drawing.Point;


namespace Calnevel.TerraStereoExe
{
    static class Program
    {
        [DllImport("User32")]
        private static extern bool SetProcessDPIAware();
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // SetProcessDPIAware exists in User32 only from major version 6 onward, so this guard
            // keeps older systems from calling a missing entry point.
            if (System.Environment.OSVersion.Version.Major >= 6)
            {
                SetProcessDPIAware();
            }
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            int useMses = 0;
            if (args.Length > 0){
                // With no arguments the value stays 0, while non-numeric text makes
                // Convert.ToInt32 throw FormatException.
                useMses = Convert.ToInt32(args[0]);
            }
            Gui.Form1 fm = new Gui.Form1(Application.StartupPath, useMses);
            for (int i = 0; i<0; i++){
                Thread oThread = new Thread(new ThreadStart(ourThread));
                oThread.Start(); 
            }
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Run blocks until fm closes, and Main ends when it returns.
            Application.Run(fm);
        }
        static void getGuiStatus(IntPtr viewP, IntPtr viewEnableP, IntPtr snapStatusP){
            
        }

        static void callBack(IntPtr pointP){
            Console.WriteLine("HELLO");
        }

        static void ourThread(){
            string workingDir = Application.StartupPath;
            Form fm = new Gui.Form1(@"C:\terra64\tstereo", 1, true);

            fm.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // ShowDialog runs a modal message loop on this thread, so the thread lives until that
            // form closes.
            fm.ShowDialog();
        }
    }
}
