/*
 * Finds the top-level window of class Progman, which holds the desktop icons, and calls ShowWindow
 * on it; HideIcons_Window passes command 0 and ShowIcons_Window passes command 5. StopProgram
 * calls ShowIcons_Window before the process exits.
 */
using System;
using System.Runtime.InteropServices;

namespace Welcome
{
    class HideShow_DesktopIcons
    {
      [DllImport("User32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        public static void HideIcons_Window()
        {
            IntPtr progman= FindWindowEx(IntPtr.Zero, IntPtr.Zero, "Progman", null);
            ShowWindow(progman, 0);
        }

        public static void ShowIcons_Window()
        {
            IntPtr progman = FindWindowEx(IntPtr.Zero, IntPtr.Zero, "Progman", null);
            ShowWindow(progman, 5);
        }
    }
}
