/*
 * Declares two enums, each starting with NONE, which as the first member is zero and the default
 * value.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SSDotNET;
using SSWin32;

namespace  WindowHelper
{
    public enum HotkeyActionConst
    {
        NONE,
        MINIMIZE,
        MAXIMIZE
    }

    public enum HotkeyConst
    {
        NONE,
        NO_INC,
        EDIT
    }
}
