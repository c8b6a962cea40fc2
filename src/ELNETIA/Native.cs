/*
 * Calls into the Windows user32 library.
 */
using System;
using System.Runtime.InteropServices;

namespace ELNETIA
{
    internal static class Native
    {
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, uint wParam, uint lParam);
    }
}
