/*
 * Sends one keystroke through user32 keybd_event, wrapped in its modifiers. Each requested
 * modifier goes down in the order Shift, Ctrl, Alt, Win. The key then goes down and up, and the
 * modifiers come up in reverse order, so the target sees a properly nested chord. The two shorter
 * overloads pass false for the modifiers they leave out.
 */
using System;
using System.Runtime.InteropServices;

namespace SSWin32
{
    /// <summary>
    /// Sends one key with its modifiers. key is a Windows virtual-key code carried in a char.
    /// </summary>
    public class KeyControl
    {
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        /// <summary>
        /// A dwFlags value of 0 sends a key-down, and this bit turns the same call into the
        /// matching key-up. Scan code 0 and no extra info are passed on every call.
        /// </summary>
        private const uint KEYEVENTF_KEYUP = 0x0002;
        private const byte VK_SHIFT = 0x10;
        private const byte VK_CONTROL = 0x11;
        private const byte VK_MENU = 0x12;
        private const byte VK_LWIN = 0x5B;

        public static void ssKeySet(char key)
        {
            ssKeySet(key, false, false, false, false);
        }

        public static void ssKeySet(char key, bool shift, bool ctrl, bool alt)
        {
            ssKeySet(key, shift, ctrl, alt, false);
        }

        public static void ssKeySet(char key, bool shift, bool ctrl, bool alt, bool win)
        {
            //修飾キーを押してからキーを押して離し、修飾キーを逆順に離す
            if (shift) keybd_event(VK_SHIFT, 0, 0, UIntPtr.Zero);
            if (ctrl) keybd_event(VK_CONTROL, 0, 0, UIntPtr.Zero);
            if (alt) keybd_event(VK_MENU, 0, 0, UIntPtr.Zero);
            if (win) keybd_event(VK_LWIN, 0, 0, UIntPtr.Zero);

            // Only the low byte of the char reaches keybd_event, so a char above 0xFF sends a
            // different virtual-key code; for example 0x141 goes out as 0x41.
            keybd_event((byte)key, 0, 0, UIntPtr.Zero);
            keybd_event((byte)key, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);

            if (win) keybd_event(VK_LWIN, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
            if (alt) keybd_event(VK_MENU, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
            if (ctrl) keybd_event(VK_CONTROL, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
            if (shift) keybd_event(VK_SHIFT, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
        }
    }
}
