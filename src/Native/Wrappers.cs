using System;
using System.Runtime.InteropServices;

namespace MailManager.Common.Native
{
    /// <summary>
    /// P/Invoke declarations of the user32.dll functions that the library calls.
    /// </summary>
    public static class Wrappers
    {
        /// <summary>
        /// Returns the handle of the top-level window with that class and title, or zero when
        /// there is none.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Places a message in the window's queue and returns without waiting.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
    }
}
