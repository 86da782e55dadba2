/*
 * Minimizes or restores all windows by sending a WM_COMMAND to the taskbar window, found by its
 * class name Shell_TrayWnd, with MIN_ALL or MIN_ALL_UNDO as the command id in wParam. StopProgram
 * calls MaximizeAll before exiting.
 */
using System;
using System.Runtime.InteropServices;


namespace Welcome
{
    class MinimizeOrMaximize_Windows
    {
       
        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr SendMessage(IntPtr hWnd, int Msg,IntPtr wParam, IntPtr lParam);
        private const int WM_COMMAND = 0x111;
        private const int MIN_ALL     = 419;
        private const int MIN_ALL_UNDO   = 416;

        public static void MaximizeAll()
        {
            IntPtr Shell=FindWindow("Shell_TrayWnd",null); 
            SendMessage(Shell, WM_COMMAND, (IntPtr)MIN_ALL_UNDO, IntPtr.Zero);
        }

        public static void MinimizeAll()
        {
            IntPtr Shell = FindWindow("Shell_TrayWnd", null);
            SendMessage(Shell, WM_COMMAND, (IntPtr)MIN_ALL ,IntPtr.Zero);
        }
    }
}
