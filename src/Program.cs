/*
 * Enables visual styles, turns off compatible text rendering, then runs a new frmMain as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace DotNetBarPro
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

            Application.Run(new frmMain());
        }
    }
}
