using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Security.Permissions;

namespace PelvaDex
{
    /// <summary>
    /// Entry point; only one running copy is allowed.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
                // If another copy is found, Main returns before any form exists.
                Process p = RunningInstance();
                if (p != null)
                {
                    MessageBox.Show("Программа уже запущена ");
                    Application.Exit();
                    return;
                }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);
            RibbonForm RF = new RibbonForm();
            // Collections are loaded before the message loop starts.
            RF.FindCollection();
            Application.Run(RF);
        }


        
        /// <summary>
        /// Returns the first other process that has the same process name and runs from this
        /// assembly's location, with '/' turned into '\\', or null.
        /// </summary>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            foreach (Process process in processes)
            {
                // Ignore the current process
                if (process.Id != current.Id)
                {
                    if (Assembly.GetExecutingAssembly().Location.Replace("/","\\") == process.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }
            return null;
        }

    }
}
