/*
 * Adds a Window extension that edits the window's Win32 style bits. It reads the GWL_STYLE value,
 * clears the minimize-box and maximize-box flags, keeps every other bit, and writes the result
 * back.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public static class WindowExtensions
    {
        const int GWL_STYLE = -16;
        const int WS_MAXIMIZEBOX = 0x10000;
        const int WS_MINIMIZEBOX = 0x20000;

        [DllImport("user32.dll")]
        static extern int GetWindowLong(IntPtr hwnd, int index);

        [DllImport("user32.dll")]
        static extern int SetWindowLong(IntPtr hwnd, int index, int value);

        public static void HideMinimizeAndMaximizeButtons(this Window window)
        {
            // Handle is zero until the window's native window has been created, for example by
            // Show, so calling this earlier changes no window.
            var hwnd = new WindowInteropHelper(window).Handle;
            SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~WS_MAXIMIZEBOX & ~WS_MINIMIZEBOX);
        }
    }
}
