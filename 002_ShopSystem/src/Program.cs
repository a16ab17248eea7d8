/*
 * Starts the program's main form unless another process with the same name is already running, in
 * which case it shows a notice and returns. An exception that escapes the form's message loop is
 * handed to kk.GetWebUrl with its stack trace.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Velrorix.BLL;
using Velrorix.Common;
namespace ShopSystem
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
            String strProcessName = Process.GetCurrentProcess().ProcessName;
            Process[] myProcesses = Process.GetProcessesByName(strProcessName);
            // The list from GetProcessesByName includes this process, so a length above one means
            // another process of the same name is running.
            if (myProcesses.Length > 1)
            {
                MessageBox.Show("程序已经在运行中", "系统提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Exit();
            }
            else
            {
                try
                {

                    Application.Run(new MainForm());
                }
                catch (Exception ex)
                {
                    // The stack trace goes to kk.GetWebUrl together with the SoftHelpUrl setting
                    // plus "Error.aspx"; nothing else is done with the exception.
                    kk.GetWebUrl("Error", ex.StackTrace, Properties.Settings.Default.SoftHelpUrl + "Error.aspx");
                }
            }

        }
    }
}
