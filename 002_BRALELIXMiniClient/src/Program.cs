/*
 * Starts the client. When a newer release is reported, it stops other running copies of this
 * program and hands over to the updater executable. Otherwise, or when the updater file is absent,
 * it opens the login form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using BRALELIX.Mini.Client.Logic.Version;


namespace BRALELIX.Mini.Client
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new SYS_ReleaseVersionLogic().HasNewVersion())
            {
                var pname = Process.GetCurrentProcess().ProcessName;
                var pid = Process.GetCurrentProcess().Id;
                // Processes are matched by name, and the current process is skipped by its id so
                // that it does not kill itself.
                foreach (Process p in Process.GetProcessesByName(pname))
                {
                    // A copy that cannot be killed (e.g. of another user) is left running.
                    try
                    {
                        if (pid != p.Id) p.Kill();
                    }
                    catch (System.ComponentModel.Win32Exception)
                    { }
                }

                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + SYS_ReleaseVersionLogic.updateExeFile))
                {
                    // The updater gets this executable's file name as its only argument. No
                    // message loop is started, so the client ends here.
                    ProcessStartInfo proc = new ProcessStartInfo(AppDomain.CurrentDomain.BaseDirectory + SYS_ReleaseVersionLogic.updateExeFile, Path.GetFileName(Application.ExecutablePath));
                    Process.Start(proc);
                    Application.ExitThread();
                }
                else
                {
                    // Without the updater file, the client carries on with the version it is
                    // running.
                    Application.Run(new frmLogin());
                }
            }
            else
            {
                Application.Run(new frmLogin());
            }
        }
       
    }
}
