/*
 * Starts the updater's main window after registering a process-wide crash handler. When
 * VMHelper.QuickMode or SingleInstance is set and another copy is already running, that copy's
 * window is brought forward and this launch exits.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using SeasonCommon;

namespace SanguoSeasonUpdater
{
    internal static class Program
    {
        /// <summary>
        /// 應用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Registered first so that exceptions from the running-instance check below also reach
            // the handler.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            if (VMHelper.QuickMode || VMHelper.SingleInstance)
            {
                Process oldProcess = RunningProcess.GetRunningProcess();
                if (oldProcess != null)
                {
                    // 1 is the Win32 show-normal command, which restores a minimized window before
                    // it is brought to the front.
                    NativeMethods.ShowWindowAsync(oldProcess.MainWindowHandle, 1);
                    NativeMethods.SetForegroundWindow(oldProcess.MainWindowHandle);
                    return;
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            LogManager.WriteLog(LogType.Error, "異常:" + e.ExceptionObject, true);
            // Passes the game version and the URL-encoded exception text to the site's service
            // page.
            WebTools.OpenLink(VMHelper.WebSite2 + "service.aspx?ver=" + VMHelper.GameVersion + "&mes=" + e.ExceptionObject.NullToString().UrlEncodePath(), false);
            MessageBox.Show("遊戲導引界面運行出錯, 謹表歉意，請關注官網相關更新....\n\n" + e.ExceptionObject);
        }
    }
}
