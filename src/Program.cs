/*
 * Runs Form1 as the main form on an STA thread, then ends the whole process with exit code 0 once
 * its message loop returns.
 */
using System;
using System.Windows.Forms;

namespace EvdaNex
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
            Application.Run(new Form1());
            // 后台线程永不结束; Mono正常退出时会中止它们, 其catch会弹出消息框使进程无法结束, 所以直接退出
            Environment.Exit(0);
        }
    }
}
