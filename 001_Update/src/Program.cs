/*
 * Starts the update window on an STA thread, handing frmUpdate the first command-line argument, or
 * an empty string when none is given.
 */
using System;
using System.Windows.Forms;

namespace Update
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。参数：更新完成后要启动的客户端程序文件名
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmUpdate(args.Length > 0 ? args[0] : ""));
        }
    }
}
