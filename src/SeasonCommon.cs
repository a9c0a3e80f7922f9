/*
 * Static helpers share global settings, find another running copy of this program, expose two
 * Win32 window calls, append timestamped lines to a log file, open URLs through a shell program
 * and convert strings.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace SeasonCommon
{
    public static class VMHelper
    {
        public static bool QuickMode = false;
        public static bool SingleInstance = true;
        public static string WebSite2 = "http://localhost/";
        public static string GameVersion = "1.0";
    }

    public static class RunningProcess
    {
        public static Process GetRunningProcess()
        {
            Process current = Process.GetCurrentProcess();
            // Matches processes by the current process name and excludes the current one by Id, so
            // the result is null when no other copy is running.
            return Process.GetProcessesByName(current.ProcessName).FirstOrDefault(p => p.Id != current.Id);
        }
    }

    public static class NativeMethods
    {
        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
    }

    public enum LogType
    {
        Error
    }

    public static class LogManager
    {
        public static void WriteLog(LogType logType, string message, bool append)
        {
            // The file is named after the enum value, so LogType.Error writes "Error.log" in the
            // application base directory; append false overwrites it.
            using (StreamWriter writer = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, logType + ".log"), append))
            {
                writer.WriteLine(DateTime.Now + " " + message);
            }
        }
    }

    public static class WebTools
    {
        public static void OpenLink(string url, bool useIE)
        {
            Process.Start(useIE ? "iexplore.exe" : "explorer.exe", url);
        }
    }

    public static class StringExtensions
    {
        public static string NullToString(this object value)
        {
            // A null value yields an empty string instead of throwing.
            return value == null ? "" : value.ToString();
        }

        public static string UrlEncodePath(this string value)
        {
            // EscapeDataString also escapes "/", so a whole path becomes one encoded segment.
            return Uri.EscapeDataString(value);
        }
    }
}
