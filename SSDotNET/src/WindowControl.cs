/*
 * Moves and resizes the foreground window through user32 calls, taking each display's working area
 * from Windows Forms Screen. Every action first measures the window with getRestoredRect, which
 * un-maximizes it so the bounds read are the normal ones. place turns flags and numbers into a new
 * rectangle against one working area, and nextScreen orders the displays by left edge to find a
 * neighbour. ssMoveWindow tries the current display first and falls through to the neighbour only
 * when a NEXT flag leaves the window where it already is.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SSWin32
{
    /// <summary>
    /// Moves and sizes the foreground window within the working area of the display that holds it.
    /// </summary>
    public class WindowControl
    {
        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", EntryPoint = "GetWindowRect")]
        static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll", EntryPoint = "MoveWindow")]
        static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        static extern bool ShowWindow(IntPtr hWnd, int cmd);

        [DllImport("user32.dll", EntryPoint = "IsZoomed")]
        static extern bool IsZoomed(IntPtr hWnd);

        /// <summary>
        /// The field order must match the Win32 RECT that GetWindowRect fills, four ints in Left,
        /// Top, Right, Bottom order; reordering them would scramble the marshalled values.
        /// </summary>
        private struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        private const int SW_MAXIMIZE = 3;
        private const int SW_MINIMIZE = 6;
        private const int SW_RESTORE = 9;

        /// <summary>
        /// 位置・サイズの指定なし。座標として使われない値。
        /// </summary>
        public const int SSWIN_NONE = int.MinValue;
        /// <summary>
        /// These are bit flags and may be OR-ed together. Within each axis place checks MAX before
        /// HALF for size, LEFT before RIGHT and TOP before BOTTOM for position, so when both of a
        /// pair are set only the first takes effect.
        /// </summary>
        public const int SSWIN_WIDTH_MAX = 0x0001;
        public const int SSWIN_WIDTH_HALF = 0x0002;
        public const int SSWIN_HIGHT_MAX = 0x0004;
        public const int SSWIN_HIGHT_HALF = 0x0008;
        public const int SSWIN_LEFT = 0x0010;
        public const int SSWIN_RIGHT = 0x0020;
        public const int SSWIN_TOP = 0x0040;
        public const int SSWIN_BOTTOM = 0x0080;
        /// <summary>
        /// Besides aligning like LEFT or RIGHT, these make ssMoveWindow step to the neighbouring
        /// display when the alignment would change nothing.
        /// </summary>
        public const int SSWIN_LEFT_NEXT = 0x0100;
        public const int SSWIN_RIGHT_NEXT = 0x0200;

        public static void ssMaximizeActiveWindow()
        {
            ShowWindow(GetForegroundWindow(), SW_MAXIMIZE);
        }

        public static void ssMinimizeActiveWindow()
        {
            ShowWindow(GetForegroundWindow(), SW_MINIMIZE);
        }

        public static void ssMoveWindow(int x, int y, int flag)
        {
            ssMoveWindow(x, y, SSWIN_NONE, SSWIN_NONE, flag);
        }

        /// <summary>
        /// Flags win over numbers, and SSWIN_NONE keeps the window's own value. LEFT_NEXT and
        /// RIGHT_NEXT go on to the neighbouring display when the window already stands so.
        /// </summary>
        public static void ssMoveWindow(int x, int y, int width, int height, int flag)
        {
            IntPtr hWnd = GetForegroundWindow();
            Rectangle win = getRestoredRect(hWnd);
            Screen screen = Screen.FromRectangle(win);
            Rectangle rect = place(screen.WorkingArea, win, x, y, width, height, flag);

            // Comparing with the restored rectangle detects that the window already stands where
            // the flags put it. For example, a 400-wide window at 400,0 on an 800-wide area
            // computes to the same rectangle under WIDTH_HALF and RIGHT_NEXT, so the window moves
            // on.
            if (rect == win && (flag & (SSWIN_LEFT_NEXT | SSWIN_RIGHT_NEXT)) != 0)
            {
                bool right = (flag & SSWIN_RIGHT_NEXT) != 0;
                // round is false, so past the outermost display next is null and rect stays equal
                // to win; MoveWindow then leaves the window where it was.
                Screen next = nextScreen(screen, right, false);
                if (next != null)
                {
                    //隣のディスプレイでは向かい合う側の端に寄せる
                    flag &= ~(SSWIN_LEFT_NEXT | SSWIN_RIGHT_NEXT);
                    // The flags are applied again against the neighbour's working area, so HALF
                    // now means half of that display; for an area 640 wide at 800,0, that is width
                    // 320 at X 800.
                    rect = place(next.WorkingArea, win, x, y, width, height, flag | (right ? SSWIN_LEFT : SSWIN_RIGHT));
                }
            }
            MoveWindow(hWnd, rect.X, rect.Y, rect.Width, rect.Height, true);
        }

        /// <summary>
        /// Moves the window to the next display on that side in order of X, keeping its offset in
        /// the working area; past the last display it goes round to the far end.
        /// </summary>
        public static void ssMoveDisplay(bool right, bool maximize)
        {
            IntPtr hWnd = GetForegroundWindow();
            Rectangle win = getRestoredRect(hWnd);
            Screen screen = Screen.FromRectangle(win);
            Rectangle from = screen.WorkingArea;
            Rectangle to = nextScreen(screen, right, true).WorkingArea;

            // The offset from the working area's top-left corner and the window's size carry over.
            // A window at 100,100 on an area at 0,0 lands at 900,100 on an area at 800,0.
            MoveWindow(hWnd, to.X + win.X - from.X, to.Y + win.Y - from.Y, win.Width, win.Height, true);
            // Maximizing comes after the move so that the window fills the display it has just
            // reached.
            if (maximize) ShowWindow(hWnd, SW_MAXIMIZE);
        }

        private static Rectangle getRestoredRect(IntPtr hWnd)
        {
            RECT r;
            // A maximized window is restored before it is measured, so its rectangle and the
            // display found from it are the normal ones, and the later MoveWindow acts on a window
            // that is not maximized.
            if (IsZoomed(hWnd)) ShowWindow(hWnd, SW_RESTORE);
            GetWindowRect(hWnd, out r);
            return Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom);
        }

        /// <summary>
        /// Starts from the current rectangle and sets width, height, X and Y each on its own. For
        /// each one, a flag for that axis wins, otherwise a number other than SSWIN_NONE is used,
        /// and otherwise the value stays. Size is settled before position because RIGHT and BOTTOM
        /// subtract the new width and height.
        /// </summary>
        private static Rectangle place(Rectangle area, Rectangle win, int x, int y, int width, int height, int flag)
        {
            Rectangle rect = win;

            if ((flag & SSWIN_WIDTH_MAX) != 0) rect.Width = area.Width;
            else if ((flag & SSWIN_WIDTH_HALF) != 0) rect.Width = area.Width / 2;
            else if (width != SSWIN_NONE) rect.Width = width;

            if ((flag & SSWIN_HIGHT_MAX) != 0) rect.Height = area.Height;
            else if ((flag & SSWIN_HIGHT_HALF) != 0) rect.Height = area.Height / 2;
            else if (height != SSWIN_NONE) rect.Height = height;

            if ((flag & (SSWIN_LEFT | SSWIN_LEFT_NEXT)) != 0) rect.X = area.Left;
            else if ((flag & (SSWIN_RIGHT | SSWIN_RIGHT_NEXT)) != 0) rect.X = area.Right - rect.Width;
            else if (x != SSWIN_NONE) rect.X = x;

            if ((flag & SSWIN_TOP) != 0) rect.Y = area.Top;
            else if ((flag & SSWIN_BOTTOM) != 0) rect.Y = area.Bottom - rect.Height;
            else if (y != SSWIN_NONE) rect.Y = y;

            return rect;
        }

        /// <summary>
        /// Sorts the displays by the left edge of their bounds, finds the current one by equal
        /// bounds and steps one place either way. Off either end, round wraps to the far end;
        /// without round the result is null.
        /// </summary>
        private static Screen nextScreen(Screen screen, bool right, bool round)
        {
            List<Screen> screens = new List<Screen>(Screen.AllScreens);
            screens.Sort((a, b) => a.Bounds.X.CompareTo(b.Bounds.X));
            int i = screens.FindIndex(s => s.Bounds == screen.Bounds) + (right ? 1 : -1);
            if (i < 0 || i >= screens.Count)
            {
                if (round == false) return null;
                i = right ? 0 : screens.Count - 1;
            }
            return screens[i];
        }
    }
}
