/*
 * Declares the Win32 constants, the RECT layout and the user32 and kernel32 entry points needed to
 * hook window activation on the current thread, find a window's owner and its rectangle, and move
 * a window.
 */
using System;
using System.Runtime.InteropServices;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// The user32 / kernel32 calls CustomMessageBox makes to centre a message box on its owner.
    /// </summary>
    public static class WinAPI
    {
        /// <summary>
        /// GetWindowLong with this index returns the handle of the window's owner.
        /// </summary>
        public const int GWL_HWNDPARENT = -8;
        /// <summary>
        /// CBT hook code sent when a window is about to be activated.
        /// </summary>
        public const int HCBT_ACTIVATE = 5;
        /// <summary>
        /// Together these flags make SetWindowPos only move the window, ignoring cx, cy and
        /// hWndInsertAfter.
        /// </summary>
        public const int SWP_NOSIZE = 0x0001;
        public const int SWP_NOZORDER = 0x0004;

        /// <summary>
        /// The delegate given to SetWindowsHookEx must stay referenced until UnhookWindowsHookEx,
        /// or the garbage collector may free it while Windows still calls it.
        /// </summary>
        public delegate IntPtr HOOKPROC(int nCode, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Sequential layout matches the Win32 RECT: four ints that GetWindowRect fills in screen
        /// coordinates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            public RECT(int left, int top, int right, int bottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
            }
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// The thread ID is a DWORD; it is taken as IntPtr because SetWindowsHookEx is declared
        /// with IntPtr parameters.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern IntPtr GetCurrentThreadId();

        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowsHookEx(int idHook, HOOKPROC lpfn, IntPtr hInstance, IntPtr threadId);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool UnhookWindowsHookEx(IntPtr hHook);

        [DllImport("user32.dll")]
        public static extern IntPtr CallNextHookEx(IntPtr hHook, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, int uFlags);
    }
}
