// Stand-in for UserActivityHook of the gma global hook library, which no package registry serves.
// Written from JustType's calls: a Windows low-level keyboard hook raising KeyDown and KeyUp; no mouse hook.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace gma.System.Windows
{
    /// <summary>
    /// Global keyboard hook: reports the keys pressed and released in any application.
    /// </summary>
    public class UserActivityHook
    {
        private const int WH_KEYBOARD_LL = 13;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_SYSKEYDOWN = 0x104;
        private const int WM_SYSKEYUP = 0x105;

        private delegate int HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("User32.dll", EntryPoint = "SetWindowsHookEx")]
        private static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, int dwThreadId);

        [DllImport("User32.dll", EntryPoint = "UnhookWindowsHookEx")]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("User32.dll", EntryPoint = "CallNextHookEx")]
        private static extern int CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Keeps the hook procedure alive while Windows holds it.
        /// </summary>
        private HookProc keyboardHookProcedure;
        private IntPtr keyboardHook = IntPtr.Zero;

        /// <summary>
        /// Occurs when a key is pressed; KeyCode is the key's virtual-key code.
        /// </summary>
        public event KeyEventHandler KeyDown;

        /// <summary>
        /// Occurs when a key is released; KeyCode is the key's virtual-key code.
        /// </summary>
        public event KeyEventHandler KeyUp;

        /// <summary>
        /// Creates the hook and installs the keyboard hook when asked.
        /// </summary>
        /// <param name="installMouseHook">Unused: no mouse events are reported.</param>
        /// <param name="installKeyboardHook">true to install the keyboard hook at once.</param>
        public UserActivityHook(bool installMouseHook, bool installKeyboardHook)
        {
            if (installKeyboardHook)
                Start();
        }

        /// <summary>
        /// Installs the keyboard hook.
        /// </summary>
        public void Start()
        {
            if (keyboardHook != IntPtr.Zero)
                return;
            keyboardHookProcedure = new HookProc(KeyboardHookProc);
            keyboardHook = SetWindowsHookEx(WH_KEYBOARD_LL, keyboardHookProcedure, Marshal.GetHINSTANCE(Assembly.GetExecutingAssembly().GetModules()[0]), 0);
        }

        /// <summary>
        /// Removes the keyboard hook.
        /// </summary>
        public void Stop()
        {
            if (keyboardHook == IntPtr.Zero)
                return;
            UnhookWindowsHookEx(keyboardHook);
            keyboardHook = IntPtr.Zero;
        }

        /// <summary>
        /// Low-level keyboard procedure: the first field of KBDLLHOOKSTRUCT is the virtual-key code.
        /// </summary>
        private int KeyboardHookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                KeyEventArgs e = new KeyEventArgs((Keys)Marshal.ReadInt32(lParam));
                int message = wParam.ToInt32();
                if ((message == WM_KEYDOWN || message == WM_SYSKEYDOWN) && KeyDown != null)
                    KeyDown(this, e);
                else if ((message == WM_KEYUP || message == WM_SYSKEYUP) && KeyUp != null)
                    KeyUp(this, e);
            }
            return CallNextHookEx(keyboardHook, nCode, wParam, lParam);
        }
    }
}
