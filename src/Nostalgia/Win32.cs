using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Lormenix.Nostalgia {
    /// <summary>
    ///     User32.dll functions used by the Nostalgia components.
    /// </summary>
    internal static class Win32 {
        [DllImport("User32.dll", EntryPoint = "FindWindowEx", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, string windowTitle);

        [DllImport("User32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto)]
        public static extern int GetClassName(IntPtr windowHandle, StringBuilder className, int maxCount);

        [DllImport("User32.dll", EntryPoint = "GetWindowLong")]
        public static extern uint GetWindowLong(IntPtr windowHandle, int index);

        [DllImport("User32.dll", EntryPoint = "GetWindowText", CharSet = CharSet.Auto)]
        public static extern int GetWindowText(IntPtr windowHandle, StringBuilder text, int maxCount);

        [DllImport("User32.dll", EntryPoint = "SetWinEventHook")]
        public static extern IntPtr SetWinEventHook(uint eventMin, uint eventMax, IntPtr moduleHandle, [MarshalAs(UnmanagedType.FunctionPtr)] Delegate callback, uint processId, uint threadId, uint flags);

        [DllImport("User32.dll", EntryPoint = "UnhookWinEvent")]
        public static extern bool UnhookWinEvent(IntPtr hook);
    }
}
